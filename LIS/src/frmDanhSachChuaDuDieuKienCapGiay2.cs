/*
 * Builds the list of parcels that have Abs(DN) = 1 and Abs(DuDieuKienCapGiay) = 0 and exports it
 * to an Excel XML workbook, with one worksheet per place name. The constructor reads the commune,
 * district and province names once and fills the place-name list. The create button then runs
 * three steps in a fixed order: taoTrangDCDDKCG writes page and sequence numbers into ThuaDat,
 * DanhSachChuaDuDieuKienCapGiay rebuilds the TrangCuoiDSCDDKCG2 summary table, and CreateDanhSach
 * writes the workbook under the commune's folder. All database work goes through one ProcessData
 * instance, whose oDataSet holds the latest ConnectDB result, and the SQL text is built in the
 * shared tmpSQL field. Check boxes choose between two sheet layouts and between full and short
 * origin text, and the open button launches the workbook that matches the current layout choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LIS.Components;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using System.Diagnostics;

namespace LIS
{
    public class frmDanhSachChuaDuDieuKienCapGiay2 : Form
    {
        /// <summary>
        /// Holds the shared connection oConnect and, in oDataSet, the result of the most recent
        /// ConnectDB call. Every method reads Tables[0] straight after its own ConnectDB call,
        /// before another call puts its own result there. DoSQL runs statements that return no rows
        /// and gives back a bool.
        /// </summary>
        ProcessData oProcessData;
        /// <summary>
        /// Supplies the administrative names and codes that the constructor reads once. Each of its
        /// Get methods is given the open connection, which the constructor closes again after the
        /// last of these calls.
        /// </summary>
        Data.LandRecordQueries oCommon;
        /// <summary>
        /// Commune name exactly as GetCommuneNameEscaped returns it, with no Unicode conversion
        /// applied.
        /// </summary>
        string strTenXaSQL = "";
        /// <summary>
        /// Commune, district and province names below are converted to Unicode once in the
        /// constructor and passed to the reports as paraXa, paraHuyen and paraTinh.
        /// </summary>
        string strTen_Phuong_Xa = "";
        string strTenHuyen = "";
        string strTenTinh = "";
        /// <summary>
        /// Passed through Int32.Parse for paraCapHanhChinh, so it must hold an integer string,
        /// otherwise every report method that sets that parameter throws FormatException.
        /// </summary>
        string strMaCapHanhChinh = "";
        /// <summary>
        /// Appended after the place name in each sheet's address line, and in the Mau2 layout after
        /// the residence address. It is concatenated before ConvertToUnicode, so it stays in the
        /// stored encoding until then.
        /// </summary>
        string strDiaChiHanhChinh = "";
        /// <summary>
        /// Stored district title. Each worksheet's first title cell converts it to Unicode and
        /// upper-cases it.
        /// </summary>
        string strTieuDeHuyen = "";
        /// <summary>
        /// Shared buffer for SQL text. Each method overwrites it before every ConnectDB or DoSQL
        /// call, so its content only means something right after it is built.
        /// </summary>
        string tmpSQL = "";
        /// <summary>
        /// Table currently being read. It is reassigned to oProcessData.oDataSet.Tables[0] after a
        /// query, and in several places it is disposed before the next query runs.
        /// </summary>
        System.Data.DataTable oTbl = null;
        Data.FontConverter oConvert;
        /// <summary>
        /// Counter that drives prbar one step per processed row. It is shared by the three long
        /// loops and never reset between them. When it passes 100 it returns to 0 and the bar is
        /// cleared, so the bar cycles once every 101 rows.
        /// </summary>
        int iProgressBar = 0;
        /// <summary>
        /// Place name taken from the second column of the selected list item and passed as
        /// paraDiaDanh to the report methods. It stays null while the list is empty.
        /// </summary>
        string strDiaDanhLuaChon = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Lists place names. FullRowSelect, single selection and HoverSelection are set in
        /// InitializeComponent, so moving the pointer over an item selects it and updates
        /// strDiaDanhLuaChon.
        /// </summary>
        private System.Windows.Forms.ListView lvwDiaDanh;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        /// <summary>
        /// Range 0 to 100 with step 1, set in the constructor to match the wrap of iProgressBar.
        /// </summary>
        private System.Windows.Forms.ProgressBar prbar;
        private LIS.Components.MyXPButton btnTaoThongTinDuDieuKienCapGiay;
        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// At any time exactly one of chkNguonGocTat and chkNguonGoc is checked, because their
        /// CheckedChanged handlers set each other to the opposite state.
        /// </summary>
        private System.Windows.Forms.CheckBox chkNguonGocTat;
        private System.Windows.Forms.CheckBox chkNguonGoc;
        /// <summary>
        /// chkMau2 decides every layout choice in the export. chkMau1 only clears chkMau2 when
        /// chkMau1 is checked, so when both boxes are clear the export uses the chkMau1 layout.
        /// </summary>
        private System.Windows.Forms.CheckBox chkMau2;
        private System.Windows.Forms.CheckBox chkMau1;
        /// <summary>
        /// Opens the workbook last written for the chosen layout. It does not build a new one.
        /// </summary>
        private LIS.Components.MyXPButton btnOpenDanhSach;

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Phan Dieu chinh
        /// <summary>
        ///  Lựa chon danh sách thêm thông tin
        /// </summary>

        public frmDanhSachChuaDuDieuKienCapGiay2()
        {
            // InitializeComponent must run first, because the prbar, lblTieuDe and lvwDiaDanh
            // lines below use controls that it creates.
            InitializeComponent();
            oProcessData = new ProcessData();
            oCommon = new Data.LandRecordQueries();
            oConvert = new Data.FontConverter();
            // A range of 0 to 100 with step 1 matches the point at which every loop wraps
            // iProgressBar after 100.
            prbar.Minimum = 0;
            prbar.Maximum = 100;
            prbar.Step = 1;
            // The connection is opened here only for the LandRecordQueries calls below, which take
            // oConnect as an argument, and it is closed once they finish. Later queries go through
            // ConnectDB and DoSQL instead.
            oProcessData.OpenConnect();
            // The title keeps the stored text without ConvertToUnicode. The label uses the .VnTime
            // font set in InitializeComponent, and the same text is later passed unchanged as
            // paraThongTinDiaDanh.
            lblTieuDe.Text = (oCommon.GetFullAddressWithTitles(oProcessData.oConnect));
            strDiaChiHanhChinh = oCommon.GetFormattedAddress(oProcessData.oConnect);
            strTieuDeHuyen = oCommon.GetDistrictTitle(oProcessData.oConnect);
            strTenXaSQL = oCommon.GetCommuneNameEscaped(oProcessData.oConnect);
            // Names given to reports are converted here, once, so the report methods can use the
            // fields directly.
            strTen_Phuong_Xa = oConvert.ConvertToUnicode(oCommon.GetCommuneName(oProcessData.oConnect));
            strTenHuyen = oConvert.ConvertToUnicode(oCommon.GetDistrictName(oProcessData.oConnect));
            strTenTinh = oConvert.ConvertToUnicode(oCommon.GetProvinceName(oProcessData.oConnect));
            // Kept as a string and parsed only when a report is prepared.
            strMaCapHanhChinh = oCommon.GetAdminLevelId(oProcessData.oConnect);
            oProcessData.oConnect.Close();
            oConvert = new Data.FontConverter();
            // Clearing the list first means that only the rows of the query below end up in it.
            lvwDiaDanh.Items.Clear();
            Data.ListViewLoader oLoadDataListview = new Data.ListViewLoader();
            // Lists each distinct place name of parcels with Abs(DN) = 1 and
            // Abs(DuDieuKienCapGiay) = 0. With Abs, a flag stored as 1 or as -1 passes the first
            // test. This query has no Ma_Xa filter, so it covers every commune in the database.
            tmpSQL = "Select DISTINCT Dia_Danh from ThuaDat a, ChuSD b ";
            // Names equal to one space or null are dropped.
            tmpSQL += " Where a.Ma_CSD = b.Ma_CSD and  (Dia_Danh <> \" \" and Dia_Danh is not null) and abs(DN) = 1  and abs(DuDieuKienCapGiay) = 0  ";
            tmpSQL += " order by Dia_Danh   ";
            oProcessData.ConnectDB(tmpSQL);
            if (oProcessData.oDataSet.Tables.Count > 0)
            {
                // The place name is read from SubItems[1] both here and in
                // lvwDiaDanh_SelectedIndexChanged, so the loader must put it in the second column.
                // The first column is 38 pixels wide and the second 108.
                oLoadDataListview.FillListViewWithRowNumbers(lvwDiaDanh, oProcessData.oDataSet.Tables[0]);
            }
            if (lvwDiaDanh.Items.Count > 0)
            {

                // Selecting the first item gives the form a starting place without the user
                // touching the list.
                lvwDiaDanh.Items[0].Selected = true;


                // Records the first place name so that the report methods have a value from the
                // start.
                this.strDiaDanhLuaChon = lvwDiaDanh.Items[0].SubItems[1].Text;

            }
            // When GlobalDefining.strMaTinh is "82", the form starts with the Mau2 layout instead
            // of the designer default Mau1. chkMau1 is cleared first, so its handler does nothing,
            // and checking chkMau2 then fires a handler that finds chkMau1 already clear.
            if (LIS.Components.GlobalDefining.strMaTinh == "82")
            {
                chkMau1.Checked = false;
                chkMau2.Checked = true;
            }
        }
        #endregion
        #region phan Tien ich
        /// <summary>
        /// Returns the LoaiDon value from the first row of TrangCuoiDSCDDKCG2, or "3" when that
        /// value is empty or the query returns no table. With DISTINCT and no ORDER BY, the
        /// database decides which value comes first when rows differ. Rows[0] is read without
        /// counting rows, so the table must hold at least one row.
        /// </summary>
        private string getLoaiDon()
        {
            string LoaiDon = "3";
            tmpSQL = " Select DISTINCT LoaiDon from TrangCuoiDSCDDKCG2";
            oProcessData.ConnectDB(tmpSQL);
            if (oProcessData.oDataSet.Tables.Count > 0)
            {
                // Only the first row is examined; an empty value there keeps the default "3".
                if (oProcessData.oDataSet.Tables[0].Rows[0]["LoaiDon"].ToString() != string.Empty)
                { LoaiDon = oProcessData.oDataSet.Tables[0].Rows[0]["LoaiDon"].ToString(); }
            }
            return LoaiDon;
        }
        #endregion

        /// <summary>
        /// Runs the whole build in a fixed order. Page numbers go into ThuaDat first, then the
        /// summary table is rebuilt, then the folder is created and the workbook written. The
        /// export selects TrangCDDKCG &gt; 0, so it depends on taoTrangDCDDKCG having run just
        /// before.
        /// </summary>
        private void btnTaoThongTinDuDieuKienCapGiay_Click(object sender, EventArgs e)
        {
            taoTrangDCDDKCG();
            DanhSachChuaDuDieuKienCapGiay();
            // The folder is the startup folder plus the commune code. CreateDSTenChuExportTMU and
            // btnOpenDanhSach_Click build the same path, so all three must change together.
            string strDirectoryPath = Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa;

            // StreamWriter does not create missing folders, so this folder has to exist before
            // CreateDanhSach opens its file.
            if (!Directory.Exists(strDirectoryPath))
            {
                DirectoryInfo di = Directory.CreateDirectory(strDirectoryPath);
            }
            CreateDanhSach();
            // Clears whatever value the wrapping counter left on the bar.
            prbar.Value = 0;

            // Shown after all steps finish. Nothing here reports whether any SQL statement failed.
            DialogResult myDialogResult = MessageBox.Show("Đã tạo xong danh sách chưa đủ điều kiện cấp giấy !", GlobalDefining.messCaption);
        }
        /// <summary>
        /// Gives listed parcels a page number in TrangCDDKCG and a running sequence number in
        /// ThuTuDSCDDKCG. For each place name of the commune it numbers the rows whose owner's DTSD
        /// entry has VietTat 'GDC'. It then numbers the rows whose VietTat is not 'GDC'. A page
        /// ends when the counter sochu passes SoDongTrang, and the start value and limit depend on
        /// the case, as traced below.
        /// </summary>
        private void taoTrangDCDDKCG()
        {
            // sochu counts lines used on the current page, i is the page number, SoDongTrang is
            // the highest line value a page may reach, and sothu is the running sequence number.
            int sochu, i, SoDongTrang, sothu;
            int TongSo = 0;
            // Every parcel of the commune has its page and sequence number reset to 0 before
            // renumbering. Parcels that no longer match the filters therefore keep 0. The export
            // later skips page 0 through "TrangCDDKCG > 0".
            tmpSQL = "Update Thuadat set TrangCDDKCG = 0 , ThuTuDSCDDKCG = 0 Where Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            bool y = oProcessData.DoSQL(tmpSQL);

            // Uses the same filters as the constructor's list but limits them to the current
            // commune and orders by Dia_Danh.
            tmpSQL = "select Distinct Dia_Danh from ThuaDat a, ChuSD b Where a.Ma_CSD = b.Ma_CSD ";
            tmpSQL += " and abs(DN) = 1 and  Abs(DuDieuKienCapGiay)= 0  ";
            tmpSQL += "  and a.Ma_Xa = '" + GlobalDefining.strMaXa + "'   order by Dia_Danh ";
            oProcessData.ConnectDB(tmpSQL);
            if (oProcessData.oDataSet.Tables.Count > 0)
            {
                oTbl = oProcessData.oDataSet.Tables[0];
                TongSo = oTbl.Rows.Count;

                // The names are copied into an array before the loop, because each ConnectDB call
                // inside the loop puts a new result in oDataSet and replaces this table.
                string[] strDiaDanh = new string[TongSo];
                int i_strDiaDanh = 0;
                foreach (DataRow dr in oTbl.Rows)
                {
                    strDiaDanh[i_strDiaDanh] = dr["Dia_Danh"].ToString().Trim();
                    i_strDiaDanh++;
                }
                oTbl.Dispose();

                i_strDiaDanh = 0;
                for (; i_strDiaDanh < TongSo; i_strDiaDanh++)
                {

                    // Selects rows of the current place whose owner's DTSD row has VietTat 'GDC'.
                    // The GROUP BY gives one row per map sheet, parcel and owner, together with
                    // the sort keys. The ORDER BY over Dia_danh, the codeten columns, Ho_CSD and
                    // owner fixes the order in which sequence numbers are handed out.
                    tmpSQL = "Select SH_BD, Ma_Thua, a.Ma_CSD from CHUSD a, THUADAT b, DTSD c ";
                        tmpSQL += " Where a.Ma_CSD = b.Ma_CSD  and a.Ma_Xa = '" + GlobalDefining.strMaXa + "'   and c.Ma_DTSD = a.Ma_DTSD ";
                        // Single quotes in the place name are doubled so that the literal stays
                        // valid SQL.
                        tmpSQL += " And Abs(DN) = 1 And Abs(DuDieuKienCapGiay) = 0  and Dia_danh = '" + strDiaDanh[i_strDiaDanh].Replace("'","''") + "'";    
                        tmpSQL += " and c.VietTat = 'GDC' ";
                        tmpSQL += " Group by  SH_BD, Ma_Thua, a.Ma_CSD , Ma_MDSD ";
                        tmpSQL += " ,Dia_danh, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD ";
                        tmpSQL += " ORDER BY Dia_danh, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, a.Ma_CSD , SH_BD, Ma_Thua ";
                    
                    oProcessData.ConnectDB(tmpSQL);
                    if (oProcessData.oDataSet.Tables.Count > 0)
                    {
                        oTbl = oProcessData.oDataSet.Tables[0];
                        // Three spellings of one place name start at 2 and break after 14; every
                        // other place starts at 4 and breaks after 23. For start 4 and limit 23:
                        // rows 1 to 19 raise sochu to 5 through 23 on page 1. Row 20 makes it 24,
                        // which resets it to 0 and opens page 2, and each later page holds 24 rows
                        // (sochu 0 to 23). For start 2 and limit 14, page 1 holds 12 rows and
                        // later pages 15.
                        if (strDiaDanh[i_strDiaDanh] == "x©m canh" || strDiaDanh[i_strDiaDanh] == "X©m canh" || strDiaDanh[i_strDiaDanh] == "X©m Canh")
                        {
                            sochu = 2;
                            SoDongTrang = 14;
                        }
                        else
                        {
                            sochu = 4;
                            SoDongTrang = 23;
                        }
                        // Page and sequence restart for every place name, so ThuTuDSCDDKCG numbers
                        // rows within one place.
                        i = 1;
                        sothu = 0;

                        foreach (DataRow dr in oTbl.Rows)
                        {
                            sochu++;
                            sothu++;
                            // The increment happens before the test, so the row that crosses the
                            // limit is the first row on the new page, with sochu 0.
                            if (sochu > SoDongTrang) { sochu = 0; i++; }
                            // The update matches on SH_BD, Ma_Thua and commune only, so every
                            // ThuaDat row in the commune with that map sheet and parcel number
                            // gets the same page and sequence. SH_BD and Ma_Thua go in without
                            // quotes, so they must be numeric.
                            tmpSQL = "Update Thuadat set TrangCDDKCG = " + i + " , ThuTuDSCDDKCG = " + sothu;
                            tmpSQL = tmpSQL + "   Where  SH_BD = " + dr["SH_BD"].ToString() + "  and Ma_Thua = " + dr["Ma_Thua"].ToString() + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                            bool t = oProcessData.DoSQL(tmpSQL);
                            // Progress wraps here: at 101 the counter returns to 0 and the bar is
                            // cleared, then PerformStep moves the bar to 1.
                            iProgressBar++;
                            if (iProgressBar > 100)
                            {
                                iProgressBar = 0;
                                prbar.Value = 0;
                            }
                            prbar.PerformStep();
                        }
                    }
                      // Selects rows whose VietTat is not 'GDC'. This query has no Dia_danh
                      // filter, so it spans all such parcels of the commune. It runs again on
                      // every pass of the outer loop with the same ordering, and each pass writes
                      // the same page and sequence numbers over the earlier ones. If the commune
                      // has no listed place names, the outer loop never runs and these rows keep
                      // page 0.
                      tmpSQL = "Select SH_BD, Ma_Thua, a.Ma_CSD from CHUSD a, THUADAT b, DTSD c ";
                    tmpSQL += " Where a.Ma_CSD = b.Ma_CSD  and a.Ma_Xa = '" + GlobalDefining.strMaXa + "'   and c.Ma_DTSD = a.Ma_DTSD ";
                    tmpSQL += " And Abs(DN) = 1 And Abs(DuDieuKienCapGiay) = 0  ";
                    tmpSQL += " and c.VietTat <> 'GDC' ";
                    tmpSQL += " Group by  SH_BD, Ma_Thua, a.Ma_CSD , Ma_MDSD ";
                    tmpSQL += " ,Dia_danh, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD ";
                    tmpSQL += " ORDER BY Dia_danh, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, a.Ma_CSD ,SH_BD, Ma_Thua ";
                  
                    oProcessData.ConnectDB(tmpSQL);
                    if (oProcessData.oDataSet.Tables.Count > 0)
                    {
                        oTbl = oProcessData.oDataSet.Tables[0];
                        // Fixed start 2 and limit 14, the same as for the special place names:
                        // page 1 holds 12 rows and later pages 15.
                        sochu = 2;
                         i = 1;
                        sothu = 0;
                        foreach (DataRow dr in oTbl.Rows)
                        {
                            sochu++;
                            sothu++;
                            SoDongTrang = 14;
                            if (sochu > SoDongTrang) { sochu = 0; i++; }
                            tmpSQL = "Update Thuadat set TrangCDDKCG = " + i + " , ThuTuDSCDDKCG = " + sothu;
                            tmpSQL = tmpSQL + "   Where  SH_BD = " + dr["SH_BD"].ToString() + "  and Ma_Thua = " + dr["Ma_Thua"].ToString() + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                            bool t = oProcessData.DoSQL(tmpSQL);
                            iProgressBar++;
                            if (iProgressBar > 100)
                            {
                                iProgressBar = 0;
                                prbar.Value = 0;
                            }
                            prbar.PerformStep();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds TrangCuoiDSCDDKCG2 with one row per group and a total row. Each group row holds
        /// the owner count SoChu, the parcel count SoThua, the area DienTich and a running SoThuTu.
        /// Owners whose Ma_DTSD is not '1' are pooled under one fixed literal Dia_Danh, while
        /// owners with Ma_DTSD '1' are grouped by their own Dia_Danh. None of these queries filter
        /// on Ma_Xa; grouping by Ma_Xa keeps communes apart in the counts.
        /// </summary>
        private void DanhSachChuaDuDieuKienCapGiay()
        {
            // Dropping the table lets SELECT INTO create it again. The returned flag goes into y
            // and the method continues either way, so a missing table does not stop the rebuild.
            bool y = oProcessData.DoSQL("Drop table TrangCuoiDSCDDKCG2");
            // The inner UNION gives one row per owner and group, and because UNION removes
            // duplicate rows, an owner with several parcels counts once. The outer GROUP BY counts
            // owners per Dia_Danh and Ma_Xa into SoChu and sets SoThua to 0 for the update below
            // to fill. Example: two owners in one place holding three parcels between them give
            // SoChu 2.
            tmpSQL = " Select *  into TrangCuoiDSCDDKCG2 From (SELECT Dia_Danh, Ma_Xa, count(Ma_CSD) AS SoChu, 0 As SoThua  ";
            tmpSQL += " From (";
            tmpSQL += " SELECT a.Ma_CSD, 'C¸c tæ chøc' As Dia_Danh, a.Ma_Xa";
            tmpSQL += " FROM ChuSD AS a, ThuaDat AS b";
            tmpSQL += " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=0 and  Ma_DTSD <> '1'";
            tmpSQL += " GROUP BY  a.Ma_CSD, a.Ma_Xa ";
            tmpSQL += " UNION SELECT a.Ma_CSD, Dia_Danh, a.Ma_Xa";
            tmpSQL += " FROM ChuSD AS a, ThuaDat AS b";
            tmpSQL += " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=0 and  Ma_DTSD = '1'";
            tmpSQL += " and Dia_Danh is not null ";
            tmpSQL += " GROUP BY Dia_Danh, a.Ma_CSD, a.Ma_Xa";
            tmpSQL += " ORDER BY Dia_Danh )";
            tmpSQL += " GROUP BY Dia_Danh, Ma_Xa )";
            oProcessData.DoSQL(tmpSQL);
            // SELECT INTO only creates the selected columns, so LoaiDon, DienTich and SoThuTu are
            // added afterwards as nullable columns.
            tmpSQL = "alter table TrangCuoiDSCDDKCG2  add LoaiDon Number null";
            bool df = oProcessData.DoSQL(tmpSQL);
            tmpSQL = "alter table TrangCuoiDSCDDKCG2  add DienTich Double null";
            bool dg = oProcessData.DoSQL(tmpSQL);
            tmpSQL = "alter table TrangCuoiDSCDDKCG2  add SoThuTu Number null";
            bool sdfg = oProcessData.DoSQL(tmpSQL);
            // Counts parcels and sums Dien_Tich with the same split as the owner counts, so each
            // result row matches one summary row by Dia_Danh. The ORDER BY applies to the whole
            // union and sets the order of SoThuTu.
            tmpSQL = "SELECT count(Ma_Thua) AS SoThua, sum(Dien_Tich) AS DienTich, 'C¸c tæ chøc' As Dia_Danh, a.Ma_Xa";
            tmpSQL += " FROM ChuSD AS a, ThuaDat AS b ";
            tmpSQL += " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=0 and Ma_DTSD <> '1'";
            tmpSQL += " GROUP BY  a.Ma_Xa ";
            tmpSQL += " UNION SELECT count(Ma_Thua) AS SoThua, sum(Dien_Tich) AS DienTich, Dia_Danh, a.Ma_Xa";
            tmpSQL += " FROM ChuSD AS a, ThuaDat AS b ";
            tmpSQL += " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=0 and Ma_DTSD = '1'";
            tmpSQL += " and Dia_Danh is not null ";
            tmpSQL += " GROUP BY Dia_Danh, a.Ma_Xa ";
            tmpSQL += " ORDER BY Dia_Danh ";
            // Dem numbers the groups 1, 2, 3 in the order this query returns them.
            int Dem = 1;
            oProcessData.ConnectDB(tmpSQL);
            if (oProcessData.oDataSet.Tables.Count > 0)
            {
                oTbl = oProcessData.oDataSet.Tables[0];
                foreach (DataRow dr in oTbl.Rows)
                {
                    // SoThua and DienTich are inserted unquoted, as the text that ToString
                    // produces. The WHERE clause matches on Dia_Danh only.
                    tmpSQL = "Update TrangCuoiDSCDDKCG2 set SoThua = " + dr["SoThua"].ToString();
                    tmpSQL = tmpSQL + ", DienTich = " + dr["DienTich"].ToString();
                    tmpSQL = tmpSQL + ", SoThuTu = " + Dem;
                    tmpSQL = tmpSQL + "  Where Dia_Danh = '" + dr["Dia_Danh"].ToString().Replace("'","''") + "'";
                    oProcessData.DoSQL(tmpSQL);
                    iProgressBar++;
                    Dem++;
                    if (iProgressBar > 100)
                    {
                        iProgressBar = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }
            // The totals are summed before the total row is inserted, so they never include that
            // row itself.
            tmpSQL = "select sum(SoChu) as sc, sum(SoThua) as st, sum(DienTich) as dt ";
            tmpSQL += " From TrangCuoiDSCDDKCG2  ";
            oProcessData.ConnectDB(tmpSQL);
            if (oProcessData.oDataSet.Tables.Count > 0)
            {
                oTbl = oProcessData.oDataSet.Tables[0];
                foreach (DataRow dr in oTbl.Rows)
                {
                    // The total row gets SoThuTu 99, LoaiDon 3 and a fixed literal Dia_Danh. All
                    // its values, numbers included, are written as quoted string literals.
                    tmpSQL = "Insert into TrangCuoiDSCDDKCG2(SoThuTu, Dia_Danh, Ma_Xa, SoThua, SoChu, LoaiDon, DienTich)";
                    tmpSQL = tmpSQL + " Values ( '99', 'Tæng céng', '" + GlobalDefining.strMaXa + "'";
                    tmpSQL = tmpSQL + ", '" + dr["st"].ToString() + "'";
                    tmpSQL = tmpSQL + ", '" + dr["sc"].ToString() + "'";
                    tmpSQL += ",'3'";
                    tmpSQL = tmpSQL + ", '" + dr["dt"].ToString() + "')";
                    bool or = oProcessData.DoSQL(tmpSQL);
                }
            }
        }

        /// <summary>
        /// Updates strDiaDanhLuaChon from the second column of the selected item. The event also
        /// fires when the selection is cleared; the Count check skips that case, so the previous
        /// name is kept.
        /// </summary>
        private void lvwDiaDanh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwDiaDanh.SelectedItems.Count > 0)
            {
                this.strDiaDanhLuaChon = this.lvwDiaDanh.Items[this.lvwDiaDanh.SelectedIndices[0]].SubItems[1].Text;
            }
        }

        /// <summary>
        /// Sets the report parameters and shows the report in a new frmReport window. The
        /// parameters are the commune code, the admin level, the commune, district and province
        /// names, and the selected place name. Each one is applied by wrapping one
        /// ParameterDiscreteValue in a ParameterValues collection and passing it to the named
        /// field, so the names must match the report's parameter fields.
        /// </summary>
        private void taoBaoCaoDanhSachKhongDuDieuKienCapGiayTheoDiaDanh(CrystalDecisions.CrystalReports.Engine.ReportClass OCrs)
        {
            frmReport frm = new frmReport();
            // Ma xa
            CrystalDecisions.Shared.ParameterValues ocrMaxa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objMaXa = new ParameterDiscreteValue();
            objMaXa.Value = GlobalDefining.strMaXa;
            ocrMaxa.Add(objMaXa);
            OCrs.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(ocrMaxa);
            // cap hanh chinh
            CrystalDecisions.Shared.ParameterValues ocrMa_Cap = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objMa_Cap = new ParameterDiscreteValue();
            // paraCapHanhChinh is passed as an integer; every other parameter is passed as a
            // string.
            objMa_Cap.Value = Int32.Parse(this.strMaCapHanhChinh);
            ocrMa_Cap.Add(objMa_Cap);
            OCrs.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(ocrMa_Cap);
            // Phuong Xa
            CrystalDecisions.Shared.ParameterValues ocrTen_Xa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objTen_Xa = new ParameterDiscreteValue();
            objTen_Xa.Value = this.strTen_Phuong_Xa;
            ocrTen_Xa.Add(objTen_Xa);
            OCrs.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(ocrTen_Xa);
            //huyện
            CrystalDecisions.Shared.ParameterValues ocrTen_Huyen = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objTen_Huyen = new ParameterDiscreteValue();
            objTen_Huyen.Value = this.strTenHuyen;
            ocrTen_Huyen.Add(objTen_Huyen);
            OCrs.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(ocrTen_Huyen);
            //Tỉnh
            CrystalDecisions.Shared.ParameterValues ocrTen_Tinh = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objTen_Tinh = new ParameterDiscreteValue();
            objTen_Tinh.Value = this.strTenTinh;
            ocrTen_Tinh.Add(objTen_Tinh);
            OCrs.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(ocrTen_Tinh);
            CrystalDecisions.Shared.ParameterValues ocrDiaDanh = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objDiaDanh = new ParameterDiscreteValue();
            // strDiaDanhLuaChon is the name from the list without conversion, and it is null when
            // the list was empty.
            objDiaDanh.Value = this.strDiaDanhLuaChon;
            ocrDiaDanh.Add(objDiaDanh);
            OCrs.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(ocrDiaDanh);
            // The source is set and the viewer refreshed before Show, so the window opens with the
            // parameters already applied.
            frm.cRV.ReportSource = OCrs;
            frm.cRV.Refresh();
            frm.Show();
        }
        /// <summary>
        /// Sets the same parameters as the place-name report, plus paraThongTinDiaDanh, which
        /// carries the title label text exactly as read from the database.
        /// </summary>
        private void taoBaoCaoDanhSachKhongDuDieuKienCapGiayTheoThonByDanhSachTenChu(CrystalDecisions.CrystalReports.Engine.ReportClass OCrs)
        {
            frmReport frm = new frmReport();
            // Ma xa
            CrystalDecisions.Shared.ParameterValues ocrMaxa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objMaXa = new ParameterDiscreteValue();
            objMaXa.Value = GlobalDefining.strMaXa;
            ocrMaxa.Add(objMaXa);
            OCrs.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(ocrMaxa);
            // cap hanh chinh
            CrystalDecisions.Shared.ParameterValues ocrMa_Cap = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objMa_Cap = new ParameterDiscreteValue();
            objMa_Cap.Value = Int32.Parse(this.strMaCapHanhChinh);
            ocrMa_Cap.Add(objMa_Cap);
            OCrs.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(ocrMa_Cap);
            // Phuong Xa
            CrystalDecisions.Shared.ParameterValues ocrTen_Xa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objTen_Xa = new ParameterDiscreteValue();
            objTen_Xa.Value = this.strTen_Phuong_Xa;
            ocrTen_Xa.Add(objTen_Xa);
            OCrs.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(ocrTen_Xa);
            //huyện
            CrystalDecisions.Shared.ParameterValues ocrTen_Huyen = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objTen_Huyen = new ParameterDiscreteValue();
            objTen_Huyen.Value = this.strTenHuyen;
            ocrTen_Huyen.Add(objTen_Huyen);
            OCrs.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(ocrTen_Huyen);
            //Tỉnh
            CrystalDecisions.Shared.ParameterValues ocrTen_Tinh = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objTen_Tinh = new ParameterDiscreteValue();
            objTen_Tinh.Value = this.strTenTinh;
            ocrTen_Tinh.Add(objTen_Tinh);
            OCrs.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(ocrTen_Tinh);
            //ten thon
            CrystalDecisions.Shared.ParameterValues ocrDiaDanh = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objDiaDanh = new ParameterDiscreteValue();
            objDiaDanh.Value = this.strDiaDanhLuaChon;
            ocrDiaDanh.Add(objDiaDanh);
            OCrs.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(ocrDiaDanh);
            //thong tin ten thon
            CrystalDecisions.Shared.ParameterValues ocrThongTinDiaDanh = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objThongTinDiaDanh = new ParameterDiscreteValue();
            objThongTinDiaDanh.Value = this.lblTieuDe.Text;
            ocrThongTinDiaDanh.Add(objThongTinDiaDanh);
            OCrs.DataDefinition.ParameterFields["paraThongTinDiaDanh"].ApplyCurrentValues(ocrThongTinDiaDanh);
            frm.cRV.ReportSource = OCrs;
            frm.cRV.Refresh();
            frm.Show();
        }
        //danh sách cấp lần đầu tổ chức
        private void taoBaoCaoDanhSachChuaDuPHDieuKienCapGiayToChuc(CrystalDecisions.CrystalReports.Engine.ReportClass OCrs)
        {
            // Sets only the commune code, the admin level and the three names; this report
            // receives no place-name parameter.
            frmReport frm = new frmReport();
            // Ma xa
            CrystalDecisions.Shared.ParameterValues ocrMaxa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objMaXa = new ParameterDiscreteValue();
            objMaXa.Value = GlobalDefining.strMaXa;
            ocrMaxa.Add(objMaXa);
            OCrs.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(ocrMaxa);
            // cap hanh chinh
            CrystalDecisions.Shared.ParameterValues ocrMa_Cap = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objMa_Cap = new ParameterDiscreteValue();
            objMa_Cap.Value = Int32.Parse(this.strMaCapHanhChinh);
            ocrMa_Cap.Add(objMa_Cap);
            OCrs.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(ocrMa_Cap);
            // Phuong Xa
            CrystalDecisions.Shared.ParameterValues ocrTen_Xa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objTen_Xa = new ParameterDiscreteValue();
            objTen_Xa.Value = this.strTen_Phuong_Xa;
            ocrTen_Xa.Add(objTen_Xa);
            OCrs.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(ocrTen_Xa);
            //huyện
            CrystalDecisions.Shared.ParameterValues ocrTen_Huyen = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objTen_Huyen = new ParameterDiscreteValue();
            objTen_Huyen.Value = this.strTenHuyen;
            ocrTen_Huyen.Add(objTen_Huyen);
            OCrs.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(ocrTen_Huyen);
            //Tỉnh
            CrystalDecisions.Shared.ParameterValues ocrTen_Tinh = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objTen_Tinh = new ParameterDiscreteValue();
            objTen_Tinh.Value = this.strTenTinh;
            ocrTen_Tinh.Add(objTen_Tinh);
            OCrs.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(ocrTen_Tinh);
            frm.cRV.ReportSource = OCrs;
            frm.cRV.Refresh();
            frm.Show();
        }
        //danh sách chứa đủ điều kiện cấp giấy theo địa danh
        private void taoBaoCaoDanhSachChuaDuPHDieuKienCapGiay(CrystalDecisions.CrystalReports.Engine.ReportClass OCrs)
        {
            // Passes only paraMaxa and paraDiaDanh, without the admin level or names.
            frmReport frm = new frmReport();
            // Ma xa
            CrystalDecisions.Shared.ParameterValues ocrMaxa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objMaXa = new ParameterDiscreteValue();
            objMaXa.Value = GlobalDefining.strMaXa;
            ocrMaxa.Add(objMaXa);
            OCrs.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(ocrMaxa);
            CrystalDecisions.Shared.ParameterValues ocrDiaDanh = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue objDiaDanh = new ParameterDiscreteValue();
            objDiaDanh.Value = this.strDiaDanhLuaChon;
            ocrDiaDanh.Add(objDiaDanh);
            OCrs.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(ocrDiaDanh);
            frm.cRV.ReportSource = OCrs;
            frm.cRV.Refresh();
            frm.Show();
        }
        /// <summary>
        /// Sets the bar to 50 before the export. The export's own steps continue from that value,
        /// and the bar is cleared once it returns.
        /// </summary>
        private void CreateDanhSach()
        {
            prbar.Value = 50;
            CreateDSTenChuExportTMU();
            prbar.Value = 0;

            
        }
        /// <summary>
        /// Writes an Excel XML Spreadsheet workbook. It first reads the distinct pages with
        /// TrangCDDKCG &gt; 0 for owners with Ma_DTSD '1', together with their parcel counts and
        /// areas, into arrays. It then writes the workbook head and styles, followed by one
        /// worksheet per place name containing a title block, page headers, data rows and closing
        /// rows. Only owners with Ma_DTSD '1' appear in the sheets. chkMau2 decides the columns and
        /// page length, and chkNguonGoc decides the origin text.
        /// </summary>
        private void CreateDSTenChuExportTMU()
        {
            tmpSQL = "SELECT DISTINCT a.[TrangCDDKCG], a.Ma_Xa, b.Ma_DTSD ";
            tmpSQL += " FROM Thuadat AS a, ChuSD AS b ";
            tmpSQL += "WHERE a.[TrangCDDKCG] >0 AND a.Ma_CSD =b.Ma_CSD and b.Ma_DTSD = '1' ";
            // vitri, so_chu and tong_dien_tich are parallel arrays with one slot per row of the
            // first query.
            string[] vitri, so_chu, tong_dien_tich;
            int i = 0;
            int stt = 0;
            int sodong = 0;
            int TongsoXa = 0;
            // The whole workbook is written inside this check, so no file is produced when the
            // query returns no table.
            oProcessData.ConnectDB(tmpSQL);
            if (oProcessData.oDataSet.Tables.Count > 0)
            {
                oTbl = oProcessData.oDataSet.Tables[0];
                sodong = oTbl.Rows.Count;
                // The arrays are sized from the first query. The second loop fills the same slots
                // by position, so it relies on the grouped query returning no more rows than this
                // one.
                vitri = new String[sodong];
                so_chu = new String[sodong];
                tong_dien_tich = new String[sodong];
                foreach (DataRow dr in oTbl.Rows)
                {
                    // Each slot starts with "0" counts until the second query fills in its values.
                    vitri[i] = dr["TrangCDDKCG"].ToString();
                    so_chu[i] = "0";
                    tong_dien_tich[i] = "0";
                    i++;
                }

                oTbl.Dispose();
                // For each page of a commune, sums Dien_Tich and counts Ma_Thua for owners with
                // Ma_DTSD '1'. Row i of the result goes into slot i, in the order the database
                // returns the groups.
                tmpSQL = "SELECT DISTINCT a.Ma_Xa, a.TrangCDDKCG, Sum(a.Dien_Tich) AS TongDienTich, Count(a.Ma_Thua) AS TongThua ";
                tmpSQL += " FROM ThuaDat AS a, ChuSd AS b ";
                tmpSQL += " WHERE (((a.Ma_CSD)=[b].[Ma_CSD]) AND ((a.TrangCDDKCG)<>0) AND ((b.Ma_DTSD)='1')) ";
                tmpSQL += " GROUP BY a.Ma_Xa, a.TrangCDDKCG ";
                oProcessData.ConnectDB(tmpSQL);
                i = 0;
                if (oProcessData.oDataSet.Tables.Count > 0)
                {
                    oTbl = oProcessData.oDataSet.Tables[0];
                    foreach (DataRow dr in oTbl.Rows)
                    {
                        so_chu[i] = dr["TongThua"].ToString();
                        tong_dien_tich[i] = dr["TongDienTich"].ToString();
                        i++;
                    }
                }
                oTbl.Dispose();
                // The file name is the commune code plus a fixed suffix ending in 1 or 2 according
                // to the layout, and btnOpenDanhSach_Click builds the same names. The .xls file
                // holds XML text, which Excel reads as a workbook.
                string strFileName = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "DSChuaDuDkCapGiay1.xls";
                if (chkMau2.Checked)
                {
                    strFileName = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "DSChuaDuDkCapGiay2.xls";
                }
                // StreamWriter overwrites an existing file and, with no encoding given, writes
                // UTF-8. The XML declaration names no encoding, which XML readers take as UTF-8,
                // so the Vietnamese text below is read correctly.
                StreamWriter oReader = new StreamWriter(strFileName);
                // The mso-application instruction associates the file with Excel.
                // DocumentProperties and ExcelWorkbook carry fixed metadata and window settings
                // that do not depend on the data.
                oReader.WriteLine("<?xml version='1.0'?> ");
                oReader.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
                oReader.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
                oReader.WriteLine("  xmlns:o='urn:schemas-microsoft-com:office:office'");
                oReader.WriteLine("  xmlns:x='urn:schemas-microsoft-com:office:excel'");
                oReader.WriteLine("  xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
                oReader.WriteLine("  xmlns:html='http://www.w3.org/TR/REC-html40'> ");
                oReader.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
                oReader.WriteLine(" <Author>BinhAn</Author> ");
                oReader.WriteLine(" <LastAuthor>MinhChau</LastAuthor> ");
                oReader.WriteLine(" <LastPrinted>2012-04-10T07:33:38Z</LastPrinted> ");
                oReader.WriteLine(" <Created>2006-09-16T00:32:45Z</Created> ");
                oReader.WriteLine(" <LastSaved>2012-04-10T07:34:39Z</LastSaved> ");
                oReader.WriteLine(" <Company>Cong ty Do Dac Sao Mai</Company> ");
                oReader.WriteLine(" <Version>12.00</Version> ");
                oReader.WriteLine(" </DocumentProperties>");
                oReader.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
                oReader.WriteLine(" <WindowHeight>8850</WindowHeight> ");
                oReader.WriteLine(" <WindowWidth>11355</WindowWidth> ");
                oReader.WriteLine(" <WindowTopX>480</WindowTopX> ");
                oReader.WriteLine(" <WindowTopY>60</WindowTopY> ");
                // Marks the workbook structure as protected, which keeps sheets from being added,
                // removed or renamed in Excel; windows stay unprotected.
                oReader.WriteLine(" <ProtectStructure>True</ProtectStructure> ");
                oReader.WriteLine(" <ProtectWindows>False</ProtectWindows> ");
                oReader.WriteLine(" </ExcelWorkbook> ");
                // Every ss:StyleID used by the cells below must be declared in this block. The IDs
                // are only labels, so renaming one means changing every cell that refers to it.
                // The Default style gives numbers the Fixed format.
                oReader.WriteLine(" <Styles>");
                oReader.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
                oReader.WriteLine(" <NumberFormat ss:Format='Fixed'/>");
                oReader.WriteLine(" </Style>");
                // m38044096 and m38044196 style the merged-down header cells for address and name:
                // bold, centered and fully bordered.
                oReader.WriteLine(" <Style ss:ID='m38044096'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='m38044196'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='m38043912'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='m38043932'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='m38043952'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='m24576100'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                // Styles s62 to s83 serve the title block at the top of each sheet: no borders,
                // Times New Roman, some bold, underlined or wrapped.
                oReader.WriteLine(" <Style ss:ID='s62'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/>");
                oReader.WriteLine(" <Borders/>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'/>");
                oReader.WriteLine(" <Protection ss:Protected='0'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s65'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Borders/>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s66'>");
                oReader.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Borders/>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s67'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/>");
                oReader.WriteLine(" <Borders/>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s69'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Borders/>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1' ss:Underline='Single'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s71'>");
                oReader.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s72'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/>");
                oReader.WriteLine(" <Borders/>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1' ss:Underline='Single'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s74'>");
                oReader.WriteLine(" <Alignment ss:Vertical='Bottom' ss:WrapText='1'/>");
                oReader.WriteLine(" <Borders/>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s75'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Borders/>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s77'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s78'>");
                oReader.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s81'>");
                oReader.WriteLine(" <Font ss:FontName='Arial'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s83'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s85'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders/>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                oReader.WriteLine(" </Style>");
                // s87 is the page-number row, right aligned with a bottom border.
                oReader.WriteLine(" <Style ss:ID='s87'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Top'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                oReader.WriteLine(" </Style>");
                // s95, s153, s154 and s165 to s168 are data cells with left and right borders and
                // a dotted bottom line, so stacked rows read as one ruled table. Their number
                // formats differ: s165 shows whole numbers, and s167 and s168 show one decimal.
                oReader.WriteLine(" <Style ss:ID='s95'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='10'/>");
                oReader.WriteLine(" <NumberFormat/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s107'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" <NumberFormat/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s108'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s109'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s139'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/>");
                oReader.WriteLine(" <Borders/>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1' ss:Underline='Single'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s145'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s146'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Italic='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s153'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='10'/>");
                oReader.WriteLine(" <NumberFormat/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s154'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                oReader.WriteLine(" <NumberFormat/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s165'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                oReader.WriteLine(" <NumberFormat ss:Format='0'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s166'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                oReader.WriteLine(" <NumberFormat/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s167'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                oReader.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s168'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='10'/>");
                oReader.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                oReader.WriteLine(" </Style>");
                // s175 to s177 have only a top border. They make up the last row of each page and
                // close the table frame from below.
                oReader.WriteLine(" <Style ss:ID='s175'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s176'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" <NumberFormat/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s177'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s178'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Top'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                oReader.WriteLine(" </Style>");
                // s179 to s188 are the two-row column header cells. Top-row cells lack a bottom
                // border and second-row cells lack a top border, so each header reads as one cell
                // split over two rows. s187 and s188 have all four borders, for cells merged over
                // both rows.
                oReader.WriteLine(" <Style ss:ID='s179'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s181'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s182'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s183'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s184'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s186'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s187'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                oReader.WriteLine(" <NumberFormat/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" <Style ss:ID='s188'>");
                oReader.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                oReader.WriteLine(" <Borders>");
                oReader.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                oReader.WriteLine(" ss:Color='#000000'/>");
                oReader.WriteLine(" </Borders>");
                oReader.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                oReader.WriteLine(" </Style>");
                oReader.WriteLine(" </Styles>");
                // Fixed phrase that is upper-cased into the second title line.
                string strBiaDanh = "cấp giấy chứng nhận";





                // Xa
                tmpSQL = "select Distinct Dia_Danh from ThuaDat a, ChuSD b Where a.Ma_CSD = b.Ma_CSD ";
                tmpSQL += " and abs(DN) = 1 and  Abs(DuDieuKienCapGiay)= 0  order by Dia_Danh";
                // Runs the same place-name query as the constructor, with no Ma_Xa filter, and
                // each name becomes one worksheet.
                oProcessData.ConnectDB(tmpSQL);
                TongsoXa = 0;
                if (oProcessData.oDataSet.Tables.Count > 0)
                {
                    oTbl = oProcessData.oDataSet.Tables[0];
                    TongsoXa = oTbl.Rows.Count;
                    // Names are copied out before the loop, because the query for each place
                    // replaces oDataSet.
                    string[] strDiaDanh = new string[TongsoXa];
                    int i_strDiaDanh = 0;
                    foreach (DataRow dr in oTbl.Rows)
                    {
                        strDiaDanh[i_strDiaDanh] = dr["Dia_Danh"].ToString().Trim();
                        i_strDiaDanh++;
                    }
                    oTbl.Dispose();
                    i_strDiaDanh = 0;
                    for (; i_strDiaDanh < TongsoXa; i_strDiaDanh++)
                    {
                        // Apostrophes are removed because the name sits inside a single-quoted
                        // attribute, and the stored name is converted for the tab label.
                        oReader.WriteLine(" <Worksheet ss:Name='" + oConvert.ConvertToUnicode(strDiaDanh[i_strDiaDanh].Replace("'", "")) + "'>");
                        // ExpandedColumnCount 14 covers the widest title rows: 4 merged columns,
                        // then 7 merged columns, then three spare cells. ExpandedRowCount is set
                        // far above any row count the sheet will reach.
                        oReader.WriteLine(" <Table ss:ExpandedColumnCount='14' ss:ExpandedRowCount='9999999' x:FullColumns='1'");
                        oReader.WriteLine("  x:FullRows='1' ss:DefaultRowHeight='15'>");
                        // Mau2 has 11 columns: the Span on the seventh entry gives columns 7 and 8
                        // the same width, and Index 9 resumes after them. Mau1 lists its 11 widths
                        // one by one.
                        if (chkMau2.Checked)
                        {
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='27.75'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='99'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='29.25'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='258.75'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='51.5'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='41.25'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='32' ss:Span='1'/>");
                            oReader.WriteLine(" <Column ss:Index='9' ss:AutoFitWidth='0' ss:Width='50.5'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='31.25'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='56.5'/>");
                        }
                        else
                        {
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='27.75'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='99'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='29.25'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='165.75'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='33'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='31'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='56.25'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='32.25'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='56.75'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='61.5'/>");
                            oReader.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='120.25'/>");
                        }
                        // The title block has two rows with a 4-column cell beside a 7-column
                        // cell, a document-number row, and two title rows. It ends with an address
                        // line and an attachment line, each merged across the 11 table columns
                        // (MergeAcross 10).
                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.25'>");
                        //ubnd
                        oReader.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s62'><Data ss:Type='String'>      ỦY BAN NHÂN DÂN " + oConvert.ConvertToUnicode(strTieuDeHuyen).ToUpper() + "</Data></Cell>");
                        oReader.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s65'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>");
                        oReader.WriteLine(" <Cell ss:StyleID='s66'/>");
                        oReader.WriteLine(" <Cell ss:StyleID='s66'/>");
                        oReader.WriteLine(" <Cell ss:StyleID='s66'/>");
                        oReader.WriteLine(" </Row>");
                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.25'>");
                        oReader.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s139'><Data ss:Type='String'>PHÒNG TÀI NGUYÊN VÀ MÔI TRƯỜNG </Data></Cell>");
                        oReader.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s69'><Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell>");
                        oReader.WriteLine(" <Cell ss:StyleID='s71'/>");
                        oReader.WriteLine(" <Cell ss:StyleID='s71'/>");
                        oReader.WriteLine(" <Cell ss:StyleID='s71'/>");
                        oReader.WriteLine(" </Row>");
                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.25'>");
                        oReader.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s75'><Data ss:Type='String'>                   Số:              /</Data></Cell>");
                        oReader.WriteLine(" <Cell ss:StyleID='s72'/>");
                        oReader.WriteLine(" <Cell ss:StyleID='s72'/>");
                        oReader.WriteLine(" <Cell ss:StyleID='s74'/>");
                        oReader.WriteLine(" <Cell ss:StyleID='s69'/>");
                        oReader.WriteLine(" <Cell ss:StyleID='s69'/>");
                        oReader.WriteLine(" <Cell ss:StyleID='s69'/>");
                        oReader.WriteLine(" <Cell ss:StyleID='s69'/>");
                        oReader.WriteLine(" <Cell ss:StyleID='s71'/>");
                        oReader.WriteLine(" <Cell ss:StyleID='s71'/>");
                        oReader.WriteLine(" <Cell ss:StyleID='s71'/>");
                        oReader.WriteLine(" </Row>");

                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                        oReader.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s83'><Data ss:Type='String'>DANH SÁCH HỘ GIA ĐÌNH, CÁ NHÂN CHƯA ĐỦ ĐIỀU KIỆN " + strBiaDanh.ToUpper() + " </Data></Cell>");
                        oReader.WriteLine(" </Row>");
                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                        oReader.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s83'><Data ss:Type='String'>QUYỀN SỬ DỤNG ĐẤT, QUYỀN SỞ HỮU NHÀ Ở VÀ TÀI SẢN KHÁC GẮN LIỀN VỚI ĐẤT </Data></Cell>");
                        oReader.WriteLine(" </Row>");
                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='17.0875' ss:StyleID='s81'>");
                        // The place name and strDiaChiHanhChinh are joined before conversion, so
                        // both must be in the stored encoding.
                        oReader.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s145'><Data ss:Type='String'>Địa chỉ thửa đất: " + oConvert.ConvertToUnicode(strDiaDanh[i_strDiaDanh] + ", " + strDiaChiHanhChinh) + "</Data></Cell>");
                        oReader.WriteLine(" </Row>");
                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='16.0625'>");
                        oReader.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s146'><Data ss:Type='String'>(Kèm theo Tờ trình số            /TTr-TNMT ngày              của Phòng Tài nguyên và Môi trường) </Data></Cell>");
                        oReader.WriteLine(" </Row>");
                        // Resets the owner count for each sheet.
                        stt = 0;
                        // Selects every row of owners with Ma_DTSD '1' in this place. The &
                        // operator joins Ho_CSD and Ten_CSD with two spaces. Ordering by the
                        // codeten columns, Ho_CSD and Ma_CSD keeps all rows of one owner together,
                        // which the Ma_CSD comparison further down depends on.
                        tmpSQL = "SELECT a.Ma_CSD, b.ThuTuDSCDDKCG, b.TrangCDDKCG, a.TENTC, Ho_CSD & \"  \" & Ten_CSD AS HoTen, a.Ma_DTSD, NAM_SINH, b.Dia_danh, a.Dia_danhO, a.Dia_Chi, ";
                        tmpSQL += " b.SH_BD, b.Dien_Tich, b.DienTichTho, b.Ma_Thua, c.MDSuDung, b.NguonGoc, b.NguonGocTat, b.ThoiDiemSuDungDat, a.Ma_Xa ";
                        tmpSQL += " ,SoNha,SoPhatHanhGCN, SoGCN, LoaiDon ";
                        tmpSQL += "  FROM CHUSD AS a, ThuaDat AS b, LoaiDat AS c ";
                        tmpSQL += " WHERE a.Ma_CSD=b.Ma_CSD AND b.MA_MDSD=c.MDSuDung AND Abs(DN)=1 AND Abs([DuDieuKienCapGiay])= 0 ";
                        tmpSQL = tmpSQL + " and a.Ma_DTSD = '1' and b.Dia_danh = '" + strDiaDanh[i_strDiaDanh].Replace("'", "''") + "'";
                        tmpSQL += " order by codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8 , codeten89, Ho_CSD, a.Ma_CSD, b.Dia_danh ";
                        oProcessData.ConnectDB(tmpSQL);
                        if (oProcessData.oDataSet.Tables.Count > 0)
                        {
                            oTbl = oProcessData.oDataSet.Tables[0];
                            // Used to spot the last record, which always closes the current page.
                            int intCountTable = oTbl.Rows.Count;
                            String strDiaChiO = "";
                            string strDiaChiTT = "";
                            string str_nguon_goc = "";
                            string str_nguon_goc_tat = "";
                            // intRowOneLast is the number of records on page 1 and intRowOne the
                            // number on each later page. These are 16 and 24 for Mau2, and 12 and
                            // 16 for Mau1, where each record takes two sheet rows.
                            int intRowOne = 24;
                            int intRowOneLast = 16;
                            if (!chkMau2.Checked)
                            {
                                intRowOne = 16;
                                intRowOneLast = 12;
                            }
                            // row1 is the 1-based position of the next record on its page and
                            // page1 is the page number. row_total_in_page counts every record
                            // already written on this sheet and is not reset at page breaks, so it
                            // yields a running number across pages.
                            int row1 = 1;
                            int page1 = 1;
                            // Holds the previous record's owner, which is compared with the
                            // current one to tell a new owner from a repeat.
                            string Ma_CSD = "";
                            bool is_print_Dia_chi = true;
                            int row_total_in_page = 0;
                            foreach (DataRow dr in oTbl.Rows)
                            {
                                // A page starts when row1 is 1: a blank row, the page number and
                                // the two-row column header are written before the record.
                                if (row1 == 1)
                                {
                                    if (chkMau2.Checked)
                                    {
                                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.1875' ss:StyleID='s81'>");
                                        oReader.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s85'/>");
                                        oReader.WriteLine(" </Row>");
                                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.25' ss:StyleID='s81'>");
                                        oReader.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s87'><Data ss:Type='String'>Trang số: " + page1 + "</Data></Cell>");
                                        oReader.WriteLine(" </Row>");
                                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                                        // Cells with MergeDown also occupy their column in the
                                        // next row, so the second header row jumps over them with
                                        // ss:Index 3 and 5.
                                        oReader.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Số</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044196'><Data ss:Type='String'>Họ và tên</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>Năm</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044096'><Data ss:Type='String'>Địa chỉ thường trú</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>Số</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Số </Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s182'><Data ss:Type='String'>Tờ</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s182'><Data ss:Type='String'>Thửa</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Diện tích</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Đất ở </Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s183'><Data ss:Type='String'>Mục đích</Data></Cell>");
                                        oReader.WriteLine(" </Row>");
                                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>TT</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:Index='3' ss:StyleID='s186'><Data ss:Type='String'>sinh</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:Index='5' ss:StyleID='s186'><Data ss:Type='String'>GCN</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>vào sổ</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s186'><Data ss:Type='String'>bản đồ</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s186'><Data ss:Type='String'>số</Data></Cell>");
                                        // The m² unit is written as rich text in the HTML
                                        // namespace, with the 2 as a superscript.
                                        oReader.WriteLine(" <Cell ss:StyleID='s184'><ss:Data ss:Type='String'");
                                        oReader.WriteLine("   xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s184'><ss:Data ss:Type='String'");
                                        oReader.WriteLine("   xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>sử dụng</Data></Cell>");
                                        oReader.WriteLine(" </Row>");
                                    }
                                    else
                                    {
                                        // In Mau1 the last two header cells are merged over both
                                        // rows, so its second header row ends after column 9.
                                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='16.1875' ss:StyleID='s81'>");
                                        oReader.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s85'/>");
                                        oReader.WriteLine(" </Row>");
                                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.25' ss:StyleID='s81'>");
                                        oReader.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s87'><Data ss:Type='String'>Trang số: " + page1 + "</Data></Cell>");
                                        oReader.WriteLine(" </Row>");
                                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='19.75'>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Số</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044196'><Data ss:Type='String'>Họ và tên</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>Năm</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044096'><Data ss:Type='String'>Địa chỉ thường trú</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>Tờ</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Thửa </Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s182'><Data ss:Type='String'>Diện tích</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s182'><Data ss:Type='String'>Đất ở </Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Mục đích</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s187'><Data ss:Type='String'>Thời điểm bắt đầu sử dụng đất</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s188'><Data ss:Type='String'>Nguồn gốc</Data></Cell>");
                                        oReader.WriteLine(" </Row>");
                                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='19.75'>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>TT</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:Index='3' ss:StyleID='s186'><Data ss:Type='String'>sinh</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:Index='5' ss:StyleID='s186'><Data ss:Type='String'>bản đồ</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>số</Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s186'><ss:Data ss:Type='String'");
                                        oReader.WriteLine("   xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s186'><ss:Data ss:Type='String'");
                                        oReader.WriteLine("   xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>sử dụng</Data></Cell>");
                                        oReader.WriteLine(" </Row>");
                                    }
                                    
                                }
                                
                                // set data
                                strDiaChiTT = "";
                                // strDiaChiTT collects the part of a long address that goes on the
                                // record's second sheet row, and it is cleared for every record.
                                // strDiaChiO starts as the owner's place of residence.
                                strDiaChiO = dr["Dia_danhO"].ToString().Trim();

                                // For four spellings of one place name, the owner's Dia_Chi
                                // replaces that name and is split at spaces. With more than 8
                                // words, the first 7 stay on line one, and up to two more are
                                // added while the line is under 33 characters. A seven-word line
                                // over 40 characters is cut back to 6 words. The remaining words
                                // go to strDiaChiTT, while an address of 8 words or fewer stays
                                // whole on line one.
                                if (strDiaChiO == "x©m canh" || strDiaChiO == "X©m canh" || strDiaChiO == "X©m Canh" || strDiaChiO == "x©m Canh")
                                {
                                    strDiaChiO = oConvert.ConvertToUnicode(dr["Dia_Chi"].ToString());
                                    char[] anphanz = { ' ' };
                                    string[] strMangTen = new String[0];
                                    strMangTen = strDiaChiO.Split(anphanz);

                                    // Example: ten three-letter words give 27 characters for the
                                    // first seven. Adding the eighth makes 31, still under 33, so
                                    // with more than nine words the ninth is also added (35) and
                                    // the tenth alone moves to strDiaChiTT.
                                    if (strMangTen.Length > 8)
                                    {
                                             
                                        strDiaChiO = strMangTen[0].ToString().Trim() + " " + strMangTen[1].ToString().Trim() + " " + strMangTen[2].ToString().Trim();
                                        strDiaChiO = strDiaChiO + " " + strMangTen[3].ToString().Trim() + " " + strMangTen[4].ToString().Trim();
                                        strDiaChiO = strDiaChiO + " " + strMangTen[5].ToString().Trim() + " " + strMangTen[6].ToString().Trim();
                                        // With exactly nine words, the inner else branch moves the
                                        // ninth word to strDiaChiTT rather than adding it to line
                                        // one.
                                        if (strDiaChiO.Length < 33)
                                        {
                                            strDiaChiO = strDiaChiO + " " + strMangTen[7].ToString().Trim();
                                            if (strDiaChiO.Length < 33)
                                            {
                                                if (strMangTen.Length > 9)
                                                {
                                                    strDiaChiO = strDiaChiO + " " + strMangTen[8].ToString().Trim();
                                                    for (int tmp12 = 9; tmp12 < strMangTen.Length; tmp12++)
                                                    {
                                                        strDiaChiTT = strDiaChiTT + " " + strMangTen[tmp12].ToString().Trim();
                                                    }
                                                }
                                                else
                                                {
                                                    for (int tmp23 = 8; tmp23 < strMangTen.Length; tmp23++)
                                                    {
                                                        strDiaChiTT = strDiaChiTT + " " + strMangTen[tmp23].ToString().Trim();
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                for (int tmp26 = 8; tmp26 < strMangTen.Length; tmp26++)
                                                {
                                                    strDiaChiTT = strDiaChiTT + " " + strMangTen[tmp26].ToString().Trim();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            
                                            // Example: ten four-letter words give 34 characters
                                            // for seven words. That is not over 40, so line one
                                            // keeps seven words and words 8 to 10 move down.
                                            if (strDiaChiO.Length > 40)
                                            {
                                                strDiaChiO = strMangTen[0].ToString().Trim() + " " + strMangTen[1].ToString().Trim() + " " + strMangTen[2].ToString().Trim();
                                                strDiaChiO = strDiaChiO + " " + strMangTen[3].ToString().Trim() + " " + strMangTen[4].ToString().Trim();
                                                strDiaChiO = strDiaChiO + " " + strMangTen[5].ToString().Trim();
                                                for (int tmp45 = 6; tmp45 < strMangTen.Length; tmp45++)
                                                {
                                                    strDiaChiTT = strDiaChiTT + " " + strMangTen[tmp45].ToString().Trim();
                                                }
                                            }
                                            else
                                            {
                                                for (int tmp48 = 7; tmp48 < strMangTen.Length; tmp48++)
                                                {
                                                    strDiaChiTT = strDiaChiTT + " " + strMangTen[tmp48].ToString().Trim();
                                                }
                                            }


                                        }
                                        // Removes the leading space left by the joins.
                                        strDiaChiTT = strDiaChiTT.Trim();
                                    }

                                }
                                else
                                {
                                    // Other addresses are built from SoNha, when present, and the
                                    // place of residence. Mau2 also appends strDiaChiHanhChinh,
                                    // while Mau1 does not. All parts are joined before one
                                    // conversion to Unicode.
                                    if (dr["SoNha"].ToString().Trim() != "")
                                    {
                                        if (chkMau2.Checked)
                                        {
                                            strDiaChiO = oConvert.ConvertToUnicode(dr["SoNha"].ToString().Trim() + " " + strDiaChiO + ", " + strDiaChiHanhChinh);
                                        }
                                        else
                                        {
                                            strDiaChiO = oConvert.ConvertToUnicode(dr["SoNha"].ToString().Trim() + " " + strDiaChiO);
                                        }
                                    }
                                    else
                                    {
                                        if (chkMau2.Checked)
                                        {
                                            strDiaChiO = oConvert.ConvertToUnicode(strDiaChiO + ", " + strDiaChiHanhChinh);
                                        }
                                        else
                                        {
                                            strDiaChiO = oConvert.ConvertToUnicode(strDiaChiO);
                                        }
                                    }
                                }
                                // When chkNguonGoc is checked, NguonGoc is split at spaces. With
                                // more than five words, the first five stay in str_nguon_goc for
                                // the record row and the rest go to str_nguon_goc_tat for the
                                // second row; otherwise the whole text stays on the first row.
                                // Mau2 writes neither value.
                                str_nguon_goc_tat = "";
                                if (chkNguonGoc.Checked)
                                {
                                    str_nguon_goc = oConvert.ConvertToUnicode(dr["NguonGoc"].ToString());
                                    char[] anphanz = { ' ' };
                                    string[] strMangTen = new String[0];
                                    strMangTen = str_nguon_goc.Split(anphanz);
                                    if (strMangTen.Length > 5)
                                    {
                                        str_nguon_goc = strMangTen[0].ToString().Trim() + " " + strMangTen[1].ToString().Trim() + " " + strMangTen[2].ToString().Trim();
                                        str_nguon_goc = str_nguon_goc + " " + strMangTen[3].ToString().Trim() + " " + strMangTen[4].ToString().Trim();
                                        for (int i1 = 5; i1 < strMangTen.Length; i1++)
                                        {
                                            str_nguon_goc_tat = str_nguon_goc_tat + " " + strMangTen[i1].ToString().Trim();
                                        }
                                        str_nguon_goc_tat = str_nguon_goc_tat.Trim();
                                    }
                                }
                                // Records arrive grouped by owner, so a change of Ma_CSD marks an
                                // owner's first parcel, and only that record prints strDiaChiTT on
                                // its second row.
                                if (Ma_CSD != dr["Ma_CSD"].ToString().Trim())
                                {
                                    stt++;
                                    is_print_Dia_chi = true;
                                }
                                else { is_print_Dia_chi = false; }

                                if (chkMau2.Checked)
                                {
                                    oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.1575'>");
                                    // The first column numbers the records 1, 2, 3 through the
                                    // whole sheet.
                                    oReader.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='Number'>" + (1 + row_total_in_page) + "</Data></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s154'><Data ss:Type='String'>" + oConvert.ConvertToUnicode(dr["HoTen"].ToString()) + "</Data></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s154'><Data ss:Type='String'>" + dr["Nam_Sinh"].ToString() + "</Data></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>" + strDiaChiO + "</Data></Cell>");
                                    // The issue number is left blank when it is empty or "0".
                                    if (dr["SoPhatHanhGCN"].ToString() != ""
                                        && dr["SoPhatHanhGCN"].ToString() != "0")
                                    {
                                        oReader.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'>" + oConvert.ConvertToUnicode(dr["SoPhatHanhGCN"].ToString()) + "</Data></Cell>");
                                    }
                                    else
                                    {
                                        oReader.WriteLine(" <Cell ss:StyleID='s153'></Cell>");
                                    }
                                    // SoGCN is shown as CH plus five digits, so "123" becomes
                                    // CH00123. A value that does not parse as an integer leaves
                                    // iSoGCN at 0 and gives CH00000.
                                    if (dr["SoGCN"].ToString() != ""
                                        && dr["SoGCN"].ToString() != "0")
                                    {
                                        int iSoGCN = 0;
                                        bool iSoChar = int.TryParse(dr["SoGCN"].ToString(), out iSoGCN);
                                        oReader.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'>CH" + string.Format("{0:00000}", iSoGCN) + "</Data></Cell>");
                                    }
                                    else
                                    {
                                        oReader.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'></Data></Cell>");
                                    }

                                    // Map sheet, parcel and area are written as Number cells from
                                    // their ToString text.
                                    oReader.WriteLine(" <Cell ss:StyleID='s165'><Data ss:Type='Number'>" + dr["SH_BD"].ToString() + "</Data></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s166'><Data ss:Type='Number'>" + dr["Ma_Thua"].ToString() + "</Data></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s167'><Data ss:Type='Number'>" + dr["Dien_Tich"].ToString() + "</Data></Cell>");
                                    // An empty or zero DienTichTho still writes a styled empty
                                    // cell, so the following columns keep their positions.
                                    if (dr["DienTichTho"].ToString() != ""
                                        && dr["DienTichTho"].ToString() != "0")
                                    {
                                        oReader.WriteLine(" <Cell ss:StyleID='s167'><Data ss:Type='Number'>" + dr["DienTichTho"].ToString() + "</Data></Cell>");
                                    }
                                    else
                                    {
                                        oReader.WriteLine("<Cell ss:StyleID='s167'/>");
                                    }
                                    oReader.WriteLine(" <Cell ss:StyleID='s168'><Data ss:Type='String'>" + dr["MDSuDung"].ToString() + "</Data></Cell>");
                                    oReader.WriteLine(" </Row>");
                                }
                                else
                                {
                                    // Mau1 writes two rows per record. The first holds all fields
                                    // and the first part of the address and origin. The second is
                                    // mostly empty bordered cells that carry the overflow text.
                                    oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='13.7575'>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='Number'>" + (1 + row_total_in_page) + "</Data></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s154'><Data ss:Type='String'>" + oConvert.ConvertToUnicode(dr["HoTen"].ToString()) + "</Data></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s154'><Data ss:Type='String'>" + dr["Nam_Sinh"].ToString() + "</Data></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>" + strDiaChiO + "</Data></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='Number'>" + dr["SH_BD"].ToString() + "</Data></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='Number'>" + dr["Ma_Thua"].ToString() + "</Data></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s167'><Data ss:Type='Number'>" + dr["Dien_Tich"].ToString() + "</Data></Cell>");
                                    if (dr["DienTichTho"].ToString() != ""
                                        && dr["DienTichTho"].ToString() != "0")
                                    {
                                        oReader.WriteLine(" <Cell ss:StyleID='s167'><Data ss:Type='Number'>" + dr["DienTichTho"].ToString() + "</Data></Cell>");
                                    }
                                    else
                                    {
                                        oReader.WriteLine("<Cell ss:StyleID='s167'/>");
                                    }
                                    oReader.WriteLine(" <Cell ss:StyleID='s168'><Data ss:Type='String'>" + dr["MDSuDung"].ToString() + "</Data></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s168'><Data ss:Type='String'>" + oConvert.ConvertToUnicode(dr["ThoiDiemSuDungDat"].ToString()) + "</Data></Cell>");
                                    // Shows the first five words of the full origin when
                                    // chkNguonGoc is checked, and otherwise the stored short form
                                    // NguonGocTat.
                                    if (chkNguonGoc.Checked)
                                    {
                                        oReader.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'>" + str_nguon_goc + "</Data></Cell>");
                                    }
                                    else
                                    {
                                        oReader.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'>" + oConvert.ConvertToUnicode(dr["NguonGocTat"].ToString()) + "</Data></Cell>");
                                    }
                                    oReader.WriteLine(" </Row>");
                                    // The second row has blank bordered cells in the same 11
                                    // columns. It holds strDiaChiTT under the address only for a
                                    // new owner, and the origin overflow in the last column.
                                    oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='13.7575'>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    if (is_print_Dia_chi)
                                    {
                                        oReader.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>" + strDiaChiTT + "</Data></Cell>");
                                    }
                                    else
                                    {
                                        oReader.WriteLine(" <Cell ss:StyleID='s95'></Cell>");
                                    }
                                    oReader.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    oReader.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    if (chkNguonGoc.Checked)
                                    {
                                        oReader.WriteLine(" <Cell ss:StyleID='s168'><Data ss:Type='String'>" + str_nguon_goc_tat + "</Data></Cell>");
                                        
                                    }
                                    else
                                    {
                                        oReader.WriteLine(" <Cell ss:StyleID='s168'></Cell>");

                                    }
                                    oReader.WriteLine(" </Row>");
                                    
                                }
                                
                                // go new page and new header
                                if ((row1 == intRowOneLast && page1 == 1) ||
                                    (row1 == intRowOne && page1 != 1) ||
                                     row_total_in_page == intCountTable - 1)
                                {
                                    // Closing rows are written when a page is full or after the
                                    // last record. The three tests share one if, so a last record
                                    // that also fills a page closes it only once. Example for
                                    // Mau2: records 16, 40 and 64 end pages 1, 2 and 3; for Mau1
                                    // the ends are records 12, 28 and 44.
                                    if (chkMau2.Checked)
                                    {
                                        // Mau2 closes with one empty ruled row and one row of
                                        // top-border cells, and Mau1 does the same with lower
                                        // rows.
                                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='19.1575'>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s153'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s154'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s154'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s154'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s153'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s153'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s165'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s153'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s167'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s167'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s168'/>");
                                        oReader.WriteLine(" </Row>");
                                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='19.1575'>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s176'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s177'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s177'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s176'/>");
                                        oReader.WriteLine(" </Row>");
                                    }
                                    else
                                    {
                                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='13.7575'>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s153'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s154'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s154'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s154'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s153'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s153'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s165'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s153'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s167'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s167'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s168'/>");
                                        oReader.WriteLine(" </Row>");
                                        oReader.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='13.7575'>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s176'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s177'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s177'/>");
                                        oReader.WriteLine(" <Cell ss:StyleID='s176'/>");
                                        oReader.WriteLine(" </Row>");
                                    }
                                }
                                // reset data
                                if (row1 == intRowOneLast && page1 == 1)
                                {
                                    // At the end of page 1, row1 goes to 0 and page1 to 2, and
                                    // row1++ below makes row1 1, so the next record writes a new
                                    // page header. The second test cannot fire for the same
                                    // record, because row1 is now 0.
                                    row1 = 0;
                                    page1++;
                                }
                                if (row1 == intRowOne && page1 != 1)
                                {
                                    row1 = 0;
                                    page1++;
                                }
                                row1++;
                                // The previous owner and the running count are updated after the
                                // record is written, so the comparison and the number column above
                                // see the values from before this record.
                                Ma_CSD = dr["Ma_CSD"].ToString().Trim();
                                row_total_in_page++;
                                // Tien trinh progressbar
                                iProgressBar++;
                                if (iProgressBar > 100)
                                {
                                    iProgressBar = 0;
                                    prbar.Value = 0;
                                }
                                prbar.PerformStep();
                            }
                        }
                        // Each worksheet ends with print setup: landscape orientation and fixed
                        // margins. The sheet is also marked selected, and cell formatting, column
                        // and row sizing and sorting are allowed.
                        oReader.WriteLine(" </Table>");
                        oReader.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ");
                        oReader.WriteLine(" <PageSetup> ");
                        oReader.WriteLine(" <Layout x:Orientation='Landscape'/>");
                        oReader.WriteLine(" <Header x:Margin='0'/> ");
                        oReader.WriteLine(" <Footer x:Margin='0'/> ");
                        oReader.WriteLine(" <PageMargins x:Bottom='0.5' x:Left='0.7' x:Right='0.4' x:Top='0.5'/> ");
                        oReader.WriteLine(" </PageSetup> ");
                        oReader.WriteLine(" <Unsynced/> ");
                        oReader.WriteLine(" <Print> ");
                        oReader.WriteLine(" <ValidPrinterInfo/> ");
                        oReader.WriteLine(" <PaperSizeIndex>9</PaperSizeIndex> ");
                        oReader.WriteLine(" <HorizontalResolution>300</HorizontalResolution> ");
                        oReader.WriteLine(" <VerticalResolution>300</VerticalResolution> ");
                        oReader.WriteLine(" </Print> ");
                        oReader.WriteLine(" <Zoom>115</Zoom> ");
                        oReader.WriteLine(" <Selected/> ");
                        oReader.WriteLine(" <TopRowVisible>3</TopRowVisible> ");
                        oReader.WriteLine(" <Panes> ");
                        oReader.WriteLine(" <Pane> ");
                        oReader.WriteLine(" <Number>3</Number> ");
                        oReader.WriteLine(" <ActiveRow>1</ActiveRow> ");
                        oReader.WriteLine(" <ActiveCol>5</ActiveCol> ");
                        oReader.WriteLine(" </Pane> ");
                        oReader.WriteLine(" </Panes> ");
                        oReader.WriteLine(" <ProtectObjects>False</ProtectObjects> ");
                        oReader.WriteLine(" <ProtectScenarios>False</ProtectScenarios> ");
                        oReader.WriteLine(" <AllowFormatCells/> ");
                        oReader.WriteLine(" <AllowSizeCols/> ");
                        oReader.WriteLine(" <AllowSizeRows/> ");
                        oReader.WriteLine(" <AllowSort/> ");
                        oReader.WriteLine(" </WorksheetOptions> ");
                        oReader.WriteLine(" </Worksheet> ");
                    }
                }

                // Close flushes the buffered text, and the file is complete only after this call.
                oReader.WriteLine(" </Workbook> ");
                oReader.Close();
                prbar.Value = 0;
            }
        }
        /// <summary>
        /// Keeps the two origin boxes opposite. Setting the other box raises its own
        /// CheckedChanged, which then sets this box to the state it already has, so no further
        /// event follows.
        /// </summary>
        private void chkNguonGoc_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNguonGoc.Checked == true)
            {
                chkNguonGocTat.Checked = false;
            }
            else
            {
                chkNguonGocTat.Checked = true;
            }
        }

        /// <summary>
        /// Mirror of chkNguonGoc_CheckedChanged, with the same single extra event.
        /// </summary>
        private void chkNguonGocTat_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNguonGocTat.Checked == true)
            {
                chkNguonGoc.Checked = false;
            }
            else
            {
                chkNguonGoc.Checked = true;
            }
        }

        /// <summary>
        /// Checking chkMau1 clears chkMau2. Unchecking it leaves chkMau2 unchanged, so both boxes
        /// can end up clear, which the export treats as the chkMau1 layout.
        /// </summary>
        private void chkMau1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMau1.Checked == true)
            {
                chkMau2.Checked = false;
            }
        }

        /// <summary>
        /// Checking chkMau2 clears chkMau1, and its state alone picks the layout and file name.
        /// </summary>
        private void chkMau2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMau2.Checked == true)
            {
                chkMau1.Checked = false;
            }
        }

        /// <summary>
        /// Opens the last workbook written for the chosen layout, using the same folder and file
        /// names as CreateDSTenChuExportTMU. Process.Start with a file path hands the file to the
        /// program registered for .xls files. If the file does not exist, the user is asked to
        /// build the list first.
        /// </summary>
        private void btnOpenDanhSach_Click(object sender, EventArgs e)
        {
            string sFileName = GlobalDefining.strMaXa + "DSChuaDuDkCapGiay1.xls";
            if (chkMau2.Checked)
            {
                sFileName = GlobalDefining.strMaXa + "DSChuaDuDkCapGiay2.xls";
            }
            FileInfo f = new FileInfo(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + sFileName);
            if (f.Exists)
            {
                Process xProcess = System.Diagnostics.Process.Start(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + sFileName); 
            }
            else
            {
                MessageBox.Show("Vui lòng tạo danh sách chưa đủ điều kiện cấp giấy !", GlobalDefining.messCaption);
            }
        }

        /// <summary>
        /// Releases the designer components, then the form itself through the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer code that lays out the place-name list, option boxes, buttons, progress bar and
        /// the two blue bars, and wires the CheckedChanged, Click and SelectedIndexChanged
        /// handlers. chkNguonGoc and chkMau1 start checked. The list and title use the .VnTime
        /// font, so they display stored names without ConvertToUnicode.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvwDiaDanh = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkNguonGocTat = new System.Windows.Forms.CheckBox();
            this.chkNguonGoc = new System.Windows.Forms.CheckBox();
            this.chkMau2 = new System.Windows.Forms.CheckBox();
            this.chkMau1 = new System.Windows.Forms.CheckBox();
            this.btnOpenDanhSach = new LIS.Components.MyXPButton();
            this.btnTaoThongTinDuDieuKienCapGiay = new LIS.Components.MyXPButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(0, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(551, 8);
            this.panel1.TabIndex = 530;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lvwDiaDanh);
            this.groupBox1.Location = new System.Drawing.Point(3, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(168, 246);
            this.groupBox1.TabIndex = 529;
            this.groupBox1.TabStop = false;
            // 
            // lvwDiaDanh
            // 
            this.lvwDiaDanh.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvwDiaDanh.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwDiaDanh.FullRowSelect = true;
            this.lvwDiaDanh.GridLines = true;
            this.lvwDiaDanh.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwDiaDanh.HideSelection = false;
            this.lvwDiaDanh.HoverSelection = true;
            this.lvwDiaDanh.Location = new System.Drawing.Point(7, 14);
            this.lvwDiaDanh.MultiSelect = false;
            this.lvwDiaDanh.Name = "lvwDiaDanh";
            this.lvwDiaDanh.Size = new System.Drawing.Size(155, 220);
            this.lvwDiaDanh.TabIndex = 479;
            this.lvwDiaDanh.UseCompatibleStateImageBehavior = false;
            this.lvwDiaDanh.View = System.Windows.Forms.View.Details;
            this.lvwDiaDanh.SelectedIndexChanged += new System.EventHandler(this.lvwDiaDanh_SelectedIndexChanged);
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
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(-1, 310);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(541, 18);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 528;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(3, 1);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(537, 47);
            this.lblTieuDe.TabIndex = 526;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(177, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(374, 34);
            this.label1.TabIndex = 536;
            this.label1.Text = "Chúng ta vui lòng kiểm tra thông tin những thửa  nhập sai chính tả địa chỉ đất và cập nhật lại cho đúng trước khi Tạo thông tin.";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(0, 327);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(551, 8);
            this.panel2.TabIndex = 537;
            // 
            // chkNguonGocTat
            // 
            this.chkNguonGocTat.AutoSize = true;
            this.chkNguonGocTat.Location = new System.Drawing.Point(228, 177);
            this.chkNguonGocTat.Name = "chkNguonGocTat";
            this.chkNguonGocTat.Size = new System.Drawing.Size(114, 17);
            this.chkNguonGocTat.TabIndex = 543;
            this.chkNguonGocTat.Text = "Nguồn gốc viết tắt";
            this.chkNguonGocTat.UseVisualStyleBackColor = true;
            this.chkNguonGocTat.CheckedChanged += new System.EventHandler(this.chkNguonGocTat_CheckedChanged);
            // 
            // chkNguonGoc
            // 
            this.chkNguonGoc.AutoSize = true;
            this.chkNguonGoc.Checked = true;
            this.chkNguonGoc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNguonGoc.Location = new System.Drawing.Point(228, 139);
            this.chkNguonGoc.Name = "chkNguonGoc";
            this.chkNguonGoc.Size = new System.Drawing.Size(116, 17);
            this.chkNguonGoc.TabIndex = 542;
            this.chkNguonGoc.Text = "Nguồn gốc đầy đủ";
            this.chkNguonGoc.UseVisualStyleBackColor = true;
            this.chkNguonGoc.CheckedChanged += new System.EventHandler(this.chkNguonGoc_CheckedChanged);
            // 
            // chkMau2
            // 
            this.chkMau2.AutoSize = true;
            this.chkMau2.Location = new System.Drawing.Point(396, 177);
            this.chkMau2.Name = "chkMau2";
            this.chkMau2.Size = new System.Drawing.Size(82, 17);
            this.chkMau2.TabIndex = 545;
            this.chkMau2.Text = "Mẫu Excel2";
            this.chkMau2.UseVisualStyleBackColor = true;
            this.chkMau2.CheckedChanged += new System.EventHandler(this.chkMau2_CheckedChanged);
            // 
            // chkMau1
            // 
            this.chkMau1.AutoSize = true;
            this.chkMau1.Checked = true;
            this.chkMau1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMau1.Location = new System.Drawing.Point(396, 139);
            this.chkMau1.Name = "chkMau1";
            this.chkMau1.Size = new System.Drawing.Size(82, 17);
            this.chkMau1.TabIndex = 544;
            this.chkMau1.Text = "Mẫu Excel1";
            this.chkMau1.UseVisualStyleBackColor = true;
            this.chkMau1.CheckedChanged += new System.EventHandler(this.chkMau1_CheckedChanged);
            // 
            // btnOpenDanhSach
            // 
            this.btnOpenDanhSach.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenDanhSach.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenDanhSach.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenDanhSach.Location = new System.Drawing.Point(194, 268);
            this.btnOpenDanhSach.Name = "btnOpenDanhSach";
            this.btnOpenDanhSach.Size = new System.Drawing.Size(334, 26);
            this.btnOpenDanhSach.TabIndex = 547;
            this.btnOpenDanhSach.Text = "Mở danh sách chưa đủ điều kiện cấp giấy theo địa danh đất";
            this.btnOpenDanhSach.UseVisualStyleBackColor = true;
            this.btnOpenDanhSach.Click += new System.EventHandler(this.btnOpenDanhSach_Click);
            // 
            // btnTaoThongTinDuDieuKienCapGiay
            // 
            this.btnTaoThongTinDuDieuKienCapGiay.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnTaoThongTinDuDieuKienCapGiay.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnTaoThongTinDuDieuKienCapGiay.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnTaoThongTinDuDieuKienCapGiay.Location = new System.Drawing.Point(224, 220);
            this.btnTaoThongTinDuDieuKienCapGiay.Name = "btnTaoThongTinDuDieuKienCapGiay";
            this.btnTaoThongTinDuDieuKienCapGiay.Size = new System.Drawing.Size(282, 26);
            this.btnTaoThongTinDuDieuKienCapGiay.TabIndex = 527;
            this.btnTaoThongTinDuDieuKienCapGiay.Text = "Tạo thông tin danh sách chưa đủ điều kiện cấp giấy ";
            this.btnTaoThongTinDuDieuKienCapGiay.UseVisualStyleBackColor = true;
            this.btnTaoThongTinDuDieuKienCapGiay.Click += new System.EventHandler(this.btnTaoThongTinDuDieuKienCapGiay_Click);
            // 
            // frmDanhSachChuaDuDieuKienCapGiay2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 336);
            this.Controls.Add(this.btnOpenDanhSach);
            this.Controls.Add(this.chkMau2);
            this.Controls.Add(this.chkMau1);
            this.Controls.Add(this.chkNguonGocTat);
            this.Controls.Add(this.chkNguonGoc);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.prbar);
            this.Controls.Add(this.btnTaoThongTinDuDieuKienCapGiay);
            this.Controls.Add(this.lblTieuDe);
            this.Name = "frmDanhSachChuaDuDieuKienCapGiay2";
            this.Text = "Danh sách chưa đủ điều kiện cấp giấy theo địa danh đất";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
