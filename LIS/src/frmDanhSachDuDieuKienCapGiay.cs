/*
 * Builds, for the current commune, a list of parcels that qualify for a certificate, grouped by
 * the owners' place label, and lets the user open it as a spreadsheet. The constructor reads
 * header names from the database, fills the label list and checks the radio button matching the
 * last build. The build button runs three steps in order: page and order numbers are written onto
 * ThuaDat rows, the summary table TrangCuoiDSDDKCG is rebuilt and tagged with the chosen type, and
 * an Excel export runs. sLoaiDon reads that tag back, so the option handlers can warn when the
 * checked type differs from the last build. All queries share DatabaseHelper, the sSQL field and
 * one progress bar.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;


using LIS.Components;
using Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace LIS
{
    public partial class frmDanhSachDuDieuKienCapGiay : Form
    {
        /// <summary>
        /// Shared by every query in the form; each result is read from
        /// DatabaseHelper.oDataSet.Tables[0] right after its ConnectDB call, before the next query
        /// runs.
        /// </summary>
        ProcessData DatabaseHelper;
        LandRecordQueries CodeLookup;
        FontConverter TextConverter;

        /// <summary>
        /// Header values read once in the constructor: the Unicode names and sCapHanhChinh become
        /// report parameters, and the three titles go to the Excel export.
        /// </summary>
        String sCapHanhChinh, sTenXaSQL, sTenTinh, sTenHuyen, sTenXa;
        String sTieuDeDonVi, sTieuDeHuyen, sTieuDeTinh;
        String sSQL;
        /// <summary>
        /// Holds the result table last taken from DatabaseHelper; each processing method reuses it.
        /// </summary>
        DataTable oSearch;
        /// <summary>
        /// Progress counter shared by all loops; past 100, which is prbar.Maximum, it and the bar
        /// go back to 0, so the bar starts again from empty.
        /// </summary>
        int nxlBar = 0;
        /// <summary>
        /// Label chosen in lvwDiaDanh, passed to reports as paraDiaDanh; it stays null when the
        /// list has no items.
        /// </summary>
        string sViTriHienTai = null;

        /// <summary>
        /// Reads the header values over one connection opened here and closed explicitly, then
        /// loads the label list and checks the radio button for the stored type.
        /// </summary>
        public frmDanhSachDuDieuKienCapGiay()
        {
            InitializeComponent();
            DatabaseHelper = new ProcessData();
            CodeLookup = new LandRecordQueries();
            TextConverter = new FontConverter();
            //thietlap
            prbar.Minimum = 0;
            prbar.Maximum = 100;
            prbar.Step = 1;

            //tracuu
            DatabaseHelper.OpenConnect();
            lblTieuDe.Text = CodeLookup.GetFullAddressWithTitles(DatabaseHelper.oConnect);
            sTenXaSQL = CodeLookup.GetCommuneNameEscaped(DatabaseHelper.oConnect);
            // The names pass through TextConverter.ConvertToUnicode before use; the titles and
            // sCapHanhChinh are kept as returned.
            sTenXa = TextConverter.ConvertToUnicode(CodeLookup.GetCommuneName(DatabaseHelper.oConnect));
            sTenHuyen = TextConverter.ConvertToUnicode(CodeLookup.GetDistrictName(DatabaseHelper.oConnect));
            sTenTinh = TextConverter.ConvertToUnicode(CodeLookup.GetProvinceName(DatabaseHelper.oConnect));
            sCapHanhChinh = CodeLookup.GetAdminLevelId(DatabaseHelper.oConnect);
            sTieuDeDonVi = CodeLookup.GetAdminUnitTitle(DatabaseHelper.oConnect);
            sTieuDeHuyen = CodeLookup.GetDistrictTitle(DatabaseHelper.oConnect);
            sTieuDeTinh = CodeLookup.GetProvinceTitle(DatabaseHelper.oConnect);
            DatabaseHelper.oConnect.Close();

            //Danh sach địa danh            
            sSQL = "Select DISTINCT Dia_DanhO from CHUSD Where ABS(DN) = 1 and Dia_DanhO <> \" \" and Dia_DanhO is not null order by Dia_DanhO   ";
            // Abs(DN) = 1 matches DN values of both 1 and -1; labels that are null or a single
            // space are left out, and DISTINCT with ORDER BY gives each label once, sorted.
            DatabaseHelper.ConnectDB(sSQL);
            lvwDiaDanh.Items.Clear();
            ListViewLoader oDisplay = new ListViewLoader();
            oDisplay.FillListViewWithRowNumbers(lvwDiaDanh, DatabaseHelper.oDataSet.Tables[0]);
            // Selecting the first item up front sets sViTriHienTai, so a report gets a label even
            // if the user never touches the list.
            if (lvwDiaDanh.Items.Count > 0)
            {
                lvwDiaDanh.Items[0].Selected = true;
                sViTriHienTai = lvwDiaDanh.Items[0].SubItems[1].Text;
            }

            // sLoaiDon runs its query on each call, up to three times here. Setting Checked raises
            // the CheckedChanged handlers, but the checked type then equals the stored one, so
            // none of them warns. When the stored type is "3" nothing is set here and Tất cả stays
            // checked from the designer.
            if (sLoaiDon() == "2") optBienDong.Checked = true;
            if (sLoaiDon() == "1") optCapDoi.Checked = true;
            if (sLoaiDon() == "0") optCapMoi.Checked = true;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null stays null, which concatenates as an empty string.
        /// </summary>
        private static string SqlText(string sValue)
        {
            return sValue == null ? null : sValue.Replace("'", "''");
        }

        //Lớp tìm kiếm
        private string sLoaiDon()
        {
            // "3" is returned when the summary table has no rows or its first LoaiDon is empty,
            // and it equals the code sLoaiDon1 gives for Tất cả.
            string sReturn = "3";
            sSQL = " Select DISTINCT LoaiDon from TrangCuoiDSDDKCG";
            DatabaseHelper.ConnectDB(sSQL);
            // Only the first row is read; CapNhatTrangDuDieuKienCapGiay writes one LoaiDon to
            // every row, so DISTINCT normally yields a single value.
            if (DatabaseHelper.oDataSet.Tables.Count > 0 && DatabaseHelper.oDataSet.Tables[0].Rows.Count > 0)
            {
                if (DatabaseHelper.oDataSet.Tables[0].Rows[0]["LoaiDon"].ToString() != string.Empty)
                {
                    sReturn = DatabaseHelper.oDataSet.Tables[0].Rows[0]["LoaiDon"].ToString();
                }
            }
            return sReturn;
        }
        /// <summary>
        /// Maps the checked radio button to a type code: 0 for Cấp mới, 1 for Cấp đổi, 2 for Cấp
        /// biến động, and 3 when Tất cả is checked. The code goes into SQL unquoted, as a number,
        /// and is parsed to int for paraLoaiDon.
        /// </summary>
        private string sLoaiDon1()
        {
            string sReturn = "3";
            if (optBienDong.Checked) sReturn = "2";
            if (optCapMoi.Checked) sReturn = "0";
            if (optCapDoi.Checked) sReturn = "1";
            return sReturn;
        }

        //Lớp xử lí
        private void btnTaoThongTinDuDieuKienCapGiay_Click(object sender, EventArgs e)
        {
            // The order matters: page numbers are written first, then the summary table with its
            // LoaiDon tag, and the export runs only after both are stored.
            capnhatTrangThaiCapGiay();
            CapNhatTrangDuDieuKienCapGiay();
            CapNhatSoChuCanCapGiay();
            prbar.Value = 0;
            MessageBox.Show("Đã tạo xong danh sách đủ điều kiện cấp giấy !", GlobalDefining.messCaption);
        }

        /// <summary>
        /// Gives each qualifying parcel of the current commune a page number in TrangDDKCG and a
        /// running order in ThuTuDSDDKCG. For each label, parcels of owners whose DTSD.VietTat is
        /// 'GDC' are numbered in one sequence, then parcels of other owners in a second sequence.
        /// Every update targets one parcel by SH_BD, Ma_Thua and Ma_Xa.
        /// </summary>
        private void capnhatTrangThaiCapGiay()
        {
            int i, n;
            // n counts rows on the current page and nRowDongMax is the highest count that still
            // fits; both are set again before each query below.
            int nRowDongMax = 24;
            int nTrang, nTrangLon;
            int nCount = 0;
            // Clear the page and order of every parcel of the current commune first, so a parcel
            // that no longer qualifies keeps no page from an earlier run. Only parcels this run
            // reaches get a non-zero page.
            sSQL = "Update Thuadat set TrangDDKCG = 0 , ThuTuDSDDKCG = 0 "
                   + " Where Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "'";
            bool bResult = DatabaseHelper.DoSQL(sSQL);
            // Labels with at least one qualifying parcel in this commune; if none qualify, the
            // loop below never runs and every parcel keeps page 0 from the reset.
            sSQL = "select Distinct Dia_DanhO from ThuaDat a, ChuSD b Where a.Ma_CSD = b.Ma_CSD "
        + " and abs(DN) = 1 and  Abs(DuDieuKienCapGiay)=1  "
        + "  and a.Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' "
        + "  order by Dia_DanhO ";

            DatabaseHelper.ConnectDB(sSQL);
            if (DatabaseHelper.oDataSet.Tables.Count > 0)
            {
                oSearch = DatabaseHelper.oDataSet.Tables[0];
                nCount = oSearch.Rows.Count;
                // The labels are copied into an array first because the loop runs further queries
                // through the same DatabaseHelper.
                string[] strText = new string[nCount];
                i = 0;
                foreach (DataRow r in oSearch.Rows)
                {
                    strText[i] = r["Dia_DanhO"].ToString().Trim();
                    i++;
                }
                oSearch.Dispose();
                for (i = 0; i < nCount; i++)
                {
                    // With Tất cả no LoaiDon condition is added; the else branch restricts to the
                    // checked type. Rows are grouped on the listed columns so repeated join rows
                    // collapse, and ORDER BY fixes the numbering order: label, name sort keys,
                    // owner name, owner id, then SH_BD and Ma_Thua.
                    if (optTatCa.Checked)
                    {
                        sSQL = "Select SH_BD, Ma_Thua, a.Ma_CSD from CHUSD a, THUADAT b, DTSD c "
                + " Where a.Ma_CSD = b.Ma_CSD "
                + "  and a.Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' "
                + "  and c.Ma_DTSD = a.Ma_DTSD "
                + " And Abs(DN) = 1 And Abs(DuDieuKienCapGiay) = 1 "
                + "  and Dia_danho = '" + SqlText(strText[i]) + "'"
                + " and c.VietTat = 'GDC' "
                + " Group by  SH_BD, Ma_Thua, a.Ma_CSD , Ma_MDSD "
                + " ,Dia_danhO, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD "
                + " ORDER BY Dia_danhO, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, a.Ma_CSD , SH_BD, Ma_Thua ";
                    }
                    else
                    {
                        sSQL = "Select SH_BD, Ma_Thua, a.Ma_CSD from CHUSD a, THUADAT b, DTSD c "
                + " Where a.Ma_CSD = b.Ma_CSD "
                + "  and a.Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' "
                + "  and c.Ma_DTSD = a.Ma_DTSD "
                + " And Abs(DN) = 1 And Abs(DuDieuKienCapGiay) = 1 "
                + "  and Dia_danho = '" + SqlText(strText[i]) + "'"
                + " and c.VietTat = 'GDC' "
                + " And LoaiDon = " + sLoaiDon1()
                + " Group by  SH_BD, Ma_Thua, a.Ma_CSD , Ma_MDSD "
                + " ,Dia_danhO, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD "
                + " ORDER BY Dia_danhO, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, a.Ma_CSD , SH_BD, Ma_Thua ";
                    }

                    DatabaseHelper.ConnectDB(sSQL);
                    if (DatabaseHelper.oDataSet.Tables.Count > 0)
                    {
                        oSearch = DatabaseHelper.oDataSet.Tables[0];
                        // Pages start at 1 with the row counter at 4, so the first page holds
                        // fewer rows. With a limit of 24: rows 1 to 20 bring n to 5 through 24 and
                        // stay on page 1; row 21 makes n 25, which resets n to 0 and moves to page
                        // 2; rows 22 to 45 bring n back to 24, so page 2 and every later page hold
                        // 25 rows.
                        n = 4; nRowDongMax = 24; nTrang = 1; nTrangLon = 0;
                        // For a label equal to any of these three strings, the first page starts
                        // at counter 2 with a limit of 15, the same layout the second block below
                        // uses.
                        if(strText[i]=="x©m canh" ||strText[i]=="X©m canh"||strText[i]=="X©m Canh"){
                            n = 2; nRowDongMax = 15;
                        }
                        foreach (DataRow r in oSearch.Rows)
                        {
                            n = n + 1;
                            nTrangLon = nTrangLon+1;
                            if (n > nRowDongMax)
                            {
                                n = 0;
                                nTrang = nTrang + 1;
                            }
                            // nTrangLon is the parcel's running order within this query, 1, 2, 3
                            // and so on, not a page count; it restarts at 1 for each query.
                            sSQL = "Update Thuadat set TrangDDKCG = " + nTrang + " , ThuTuDSDDKCG = " + nTrangLon;
                            sSQL = sSQL + "   Where  SH_BD = " + r["SH_BD"].ToString()
                                   + "  and Ma_Thua = " + r["Ma_Thua"].ToString()
                                   + " and Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "'";
                            bResult = DatabaseHelper.DoSQL(sSQL);
                            nxlBar++;
                            if (nxlBar > 100)
                            {
                                nxlBar = 0;
                                prbar.Value = 0;
                            }
                            prbar.PerformStep();
                        }
                    }

                    // Unlike the query above, this one has no Dia_danho condition, so it numbers
                    // the commune's qualifying parcels of owners whose VietTat is not 'GDC' across
                    // all labels.
                    if (optTatCa.Checked)
                    {
                        sSQL = "Select SH_BD, Ma_Thua, a.Ma_CSD from CHUSD a, THUADAT b, DTSD c "
                + " Where a.Ma_CSD = b.Ma_CSD "
                + "  and a.Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' "
                + "  and c.Ma_DTSD = a.Ma_DTSD "
                + " And Abs(DN) = 1 And Abs(DuDieuKienCapGiay) = 1 "
                + " and c.VietTat <> 'GDC' "
                + " Group by  SH_BD, Ma_Thua, a.Ma_CSD , Ma_MDSD "
                + " ,Dia_danhO, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD "
                + " ORDER BY Dia_danhO, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, a.Ma_CSD ,SH_BD, Ma_Thua ";
                    }
                    else
                    {
                        sSQL = "Select SH_BD, Ma_Thua, a.Ma_CSD from CHUSD a, THUADAT b, DTSD c "
                + " Where a.Ma_CSD = b.Ma_CSD "
                + "  and a.Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' "
                + "  and c.Ma_DTSD = a.Ma_DTSD "
                + " And Abs(DN) = 1 And Abs(DuDieuKienCapGiay) = 1 "
                + " and c.VietTat <> 'GDC' "
                + " And LoaiDon = " + sLoaiDon1()
                + " Group by  SH_BD, Ma_Thua, a.Ma_CSD , Ma_MDSD "
                + " ,Dia_danhO, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD "
                + " ORDER BY Dia_danhO, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, a.Ma_CSD ,SH_BD, Ma_Thua ";
                    }
                    DatabaseHelper.ConnectDB(sSQL);
                    if (DatabaseHelper.oDataSet.Tables.Count > 0)
                    {
                        oSearch = DatabaseHelper.oDataSet.Tables[0];
                        // Limit 15 from a start of 2: rows 1 to 13 bring n to 15 and fill page 1,
                        // row 14 makes n 16 and starts page 2 with n 0, and each later page holds
                        // 16 rows.
                        n = 2; nTrang = 1; nTrangLon = 0; nRowDongMax = 15;
                        foreach (DataRow r in oSearch.Rows)
                        {
                            n = n + 1;
                            nTrangLon = nTrangLon + 1;
                            if (n > nRowDongMax)
                            {
                                n = 0;
                                nTrang = nTrang + 1;
                            }
                            sSQL = "Update Thuadat set TrangDDKCG = " + nTrang + " , ThuTuDSDDKCG = " + nTrangLon;
                            sSQL = sSQL + "   Where  SH_BD = " + r["SH_BD"].ToString()
                                   + "  and Ma_Thua = " + r["Ma_Thua"].ToString()
                                   + " and Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "'";
                            DatabaseHelper.DoSQL(sSQL);
                            nxlBar++;
                            if (nxlBar > 100)
                            {
                                nxlBar = 0;
                                prbar.Value = 0;
                            }
                            prbar.PerformStep();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds TrangCuoiDSDDKCG with one row per label and Ma_Xa: SoChu comes from owner
        /// counts, SoThua and DienTich from parcel counts and areas, and LoaiDon from the checked
        /// type.
        /// </summary>
        private void CapNhatTrangDuDieuKienCapGiay()
        {
            // The table is dropped and created again with SELECT INTO, so its columns always come
            // from the query below; blResult is not read.
            bool blResult = DatabaseHelper.DoSQL("Drop table TrangCuoiDSDDKCG");
            // Owners whose Ma_DTSD is not '1' are all counted under one fixed label, owners with
            // Ma_DTSD '1' under their own Dia_DanhO. The inner UNION drops repeated (Ma_CSD,
            // label, Ma_Xa) rows, so count(Ma_CSD) counts each owner once per label. SoThua and
            // DienTich start at 0 for the update loop below to fill, and Ma_Xa is a grouping
            // column, not a filter.
            sSQL = " Select *  into TrangCuoiDSDDKCG From (SELECT Dia_DanhO, Ma_Xa, count(Ma_CSD) AS SoChu, 0 As SoThua, 0 As DienTich "
            + " From ("
            + " SELECT a.Ma_CSD, 'C¸c tæ chøc' As Dia_DanhO, a.Ma_Xa"
            + " FROM ChuSD AS a, ThuaDat AS b"
            + " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=1 and  Ma_DTSD <> '1'"
            + " GROUP BY  a.Ma_CSD, a.Ma_Xa "
            + " UNION SELECT a.Ma_CSD, Dia_DanhO, a.Ma_Xa"
            + " FROM ChuSD AS a, ThuaDat AS b"
            + " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=1 and  Ma_DTSD = '1'"
            + " GROUP BY Dia_DanhO, a.Ma_CSD, a.Ma_Xa"
            + " ORDER BY Dia_DanhO )"
            + " GROUP BY Dia_DanhO, Ma_Xa )";
            bool blResult1 = DatabaseHelper.DoSQL(sSQL);

            // LoaiDon is added after creation because SELECT INTO makes only the columns the query
            // returns; every row then gets the code from sLoaiDon1, which sLoaiDon reads back
            // later.
            sSQL = "alter table TrangCuoiDSDDKCG  add LoaiDon Number null";

            bool blResult2 = DatabaseHelper.DoSQL(sSQL);

            sSQL = "Update TrangCuoiDSDDKCG set LoaiDon = " + sLoaiDon1();
            bool blResult3 = DatabaseHelper.DoSQL(sSQL);

            // Parcel counts and area sums use the same split as the owner counts, one row per
            // label and Ma_Xa, so each result row matches one summary row.
            sSQL = "SELECT count(Ma_Thua) AS SoThua, sum(Dien_Tich) AS DienTich, 'C¸c tæ chøc' As Dia_DanhO, a.Ma_Xa"
            + " FROM ChuSD AS a, ThuaDat AS b "
            + " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=1 and Ma_DTSD <> '1'"
            + " GROUP BY  a.Ma_Xa "
            + " UNION SELECT count(Ma_Thua) AS SoThua, sum(Dien_Tich) AS DienTich, Dia_DanhO, a.Ma_Xa"
            + " FROM ChuSD AS a, ThuaDat AS b "
            + " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=1 and Ma_DTSD = '1'"
            + " GROUP BY Dia_DanhO, a.Ma_Xa "
            + " ORDER BY Dia_DanhO ";
            DatabaseHelper.ConnectDB(sSQL);
            if (DatabaseHelper.oDataSet.Tables.Count > 0)
            {
                oSearch = DatabaseHelper.oDataSet.Tables[0];
                foreach (DataRow r in oSearch.Rows)
                {
                    sSQL = "Update TrangCuoiDSDDKCG set SoThua = " + r["SoThua"].ToString();
                    // A null area sum becomes 0, and invariant culture keeps a dot as decimal
                    // separator, so 1234.5 is written as 1234.5 in the SQL text whatever the
                    // machine's locale.
                    sSQL = sSQL + ", DienTich = " + (r["DienTich"] == DBNull.Value ? "0" : Convert.ToString(r["DienTich"], System.Globalization.CultureInfo.InvariantCulture));
                    // Rows are matched by Dia_DanhO and Ma_Xa, so a label that occurs under more
                    // than one Ma_Xa keeps the values of its own Ma_Xa.
                    sSQL = sSQL + " Where Dia_DanhO = '" + SqlText(r["Dia_DanhO"].ToString()) + "'"
                           + " and Ma_Xa = '" + SqlText(r["Ma_Xa"].ToString()) + "'";
                    DatabaseHelper.DoSQL(sSQL);
                    nxlBar++;
                    if (nxlBar > 100)
                    {
                        nxlBar = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }
        }

        /// <summary>
        /// HoverSelection is on, so resting the mouse on a row also selects it and updates
        /// sViTriHienTai.
        /// </summary>
        private void lvwDiaDanh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwDiaDanh.SelectedItems.Count > 0)
            {
                // SubItems[1] is the second column, which holds the label text.
                sViTriHienTai = lvwDiaDanh.Items[lvwDiaDanh.SelectedIndices[0]].SubItems[1].Text;
            }

        }

        //Lớp xuất file
        void OpenDanhSachchuSD_Click(ReportClass oReport)
        {
            // Shows the given report in a new frmReport after setting six parameters: commune
            // code, administrative level, the commune, district and province names, and the
            // selected label. Each parameter gets its own ParameterValues holding one discrete
            // value.
            frmReport oFrmReport = new frmReport();
            ParameterValues paraValue;
            ParameterDiscreteValue paraDisVal;

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = GlobalDefining.strMaXa;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            // int.Parse throws FormatException if the stored level is not an integer string, and
            // ArgumentNullException if it is null.
            paraDisVal.Value = int.Parse(sCapHanhChinh);
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = sTenXa;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = sTenHuyen;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = sTenTinh;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            // Null when lvwDiaDanh had no items.
            paraDisVal.Value = sViTriHienTai;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(paraValue);

            oFrmReport.cRV.ReportSource = oReport;
            oFrmReport.cRV.Refresh();
            oFrmReport.Show();
        }

        /// <summary>
        /// Same as the method above, plus paraThongTinDiaDanh, which receives the header text shown
        /// in lblTieuDe.
        /// </summary>
        void OpenDanhSachchuSD_Click0(ReportClass oReport)
        {
            frmReport oFrmReport = new frmReport();
            ParameterValues paraValue;
            ParameterDiscreteValue paraDisVal;

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = GlobalDefining.strMaXa;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = int.Parse(sCapHanhChinh);
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = sTenXa;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = sTenHuyen;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = sTenTinh;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = sViTriHienTai;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = lblTieuDe.Text;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraThongTinDiaDanh"].ApplyCurrentValues(paraValue);

            oFrmReport.cRV.ReportSource = oReport;
            oFrmReport.cRV.Refresh();
            oFrmReport.Show();
        }

        /// <summary>
        /// Same as the method above, plus paraLoaiDon, the integer code of the checked radio
        /// button.
        /// </summary>
        void OpenDanhSachchuSD_Click1(ReportClass oReport)
        {
            frmReport oFrmReport = new frmReport();
            ParameterValues paraValue;
            ParameterDiscreteValue paraDisVal;

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = GlobalDefining.strMaXa;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = int.Parse(sCapHanhChinh);
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = sTenXa;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = sTenHuyen;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = sTenTinh;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = sViTriHienTai;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = int.Parse(sLoaiDon1());
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraLoaiDon"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = lblTieuDe.Text;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraThongTinDiaDanh"].ApplyCurrentValues(paraValue);

            oFrmReport.cRV.ReportSource = oReport;
            oFrmReport.cRV.Refresh();
            oFrmReport.Show();
        }

        /// <summary>
        /// Sets only the commune code, the level and the three place names; no label, type or
        /// header parameter.
        /// </summary>
        void OpenDanhSachchuSD_Click2(ReportClass oReport)
        {
            frmReport oFrmReport = new frmReport();
            ParameterValues paraValue;
            ParameterDiscreteValue paraDisVal;

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = GlobalDefining.strMaXa;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = int.Parse(sCapHanhChinh);
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = sTenXa;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = sTenHuyen;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = sTenTinh;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(paraValue);

            oFrmReport.cRV.ReportSource = oReport;
            oFrmReport.cRV.Refresh();
            oFrmReport.Show();
        }

        /// <summary>
        /// Sets only the commune code and the selected label.
        /// </summary>
        void OpenDanhSachchuSD_Click3(ReportClass oReport)
        {
            frmReport oFrmReport = new frmReport();
            ParameterValues paraValue;
            ParameterDiscreteValue paraDisVal;

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = GlobalDefining.strMaXa;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paraValue);

            paraValue = new ParameterValues();
            paraDisVal = new ParameterDiscreteValue();
            paraDisVal.Value = sViTriHienTai;
            paraValue.Add(paraDisVal);
            oReport.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(paraValue);

            oFrmReport.cRV.ReportSource = oReport;
            oFrmReport.cRV.Refresh();
            oFrmReport.Show();
        }

        //Lớp báo lỗi
        private void optCapMoi_CheckedChanged(object sender, EventArgs e)
        {
            // Each option handler compares the type stored by the last build with the newly
            // checked option and only warns; it neither changes the selection nor rebuilds
            // anything.
            if (optCapMoi.Checked)
            {
                if (sLoaiDon() != "0")
                {
                    DialogResult Result = MessageBox.Show("Vui lòng tạo thông tin đủ điều kiện cấp mới giấy chứng nhận trước khi mở danh sách !", GlobalDefining.messCaption);
                }
            }
        }
        private void optCapDoi_CheckedChanged(object sender, EventArgs e)
        {
            if (optCapDoi.Checked)
            {
                if (sLoaiDon() != "1")
                {
                    MessageBox.Show("Vui lòng tạo thông tin đủ điều kiện cấp lại, cấp đổi giấy chứng nhận trước khi mở danh sách !", GlobalDefining.messCaption);
                }
            }
        }
        private void optBienDong_CheckedChanged(object sender, EventArgs e)
        {
            if (optBienDong.Checked)
            {
                if (sLoaiDon() != "2")
                {
                    DialogResult Result = MessageBox.Show("Vui lòng tạo thông tin đủ điều kiện cấp biến động giấy chứng nhận trước khi mở danh sách !", GlobalDefining.messCaption);
                }
            }
        }
        /// <summary>
        /// "3" is also what sLoaiDon returns when the summary table is empty, so Tất cả warns only
        /// when a build for a specific type is stored.
        /// </summary>
        private void optTatCa_CheckedChanged(object sender, EventArgs e)
        {
            if (optTatCa.Checked)
            {
                if (sLoaiDon() != "3")
                {
                    MessageBox.Show("Vui lòng tạo thông tin đủ điều kiện cấp giấy chứng nhận trước khi mở danh sách !", GlobalDefining.messCaption);
                }
            }
        }


        //Lớp xử lí
        private void CapNhatSoChuCanCapGiay()
        {
            // The bar is set to half before the export and handed to the exporter, then reset to 0
            // afterwards.
            prbar.Value = 50;
            LIS.ExcelComponents.ExportExcel oExporter = new LIS.ExcelComponents.ExportExcel();
            // The three titles come from the constructor's reads, and the header text from
            // lblTieuDe.
            oExporter.DSDuDkCapGiay(prbar, sTieuDeDonVi, sTieuDeHuyen, sTieuDeTinh, lblTieuDe.Text);
            prbar.Value = 0;
        }
        private void btnOpenDanhSach_Click(object sender, EventArgs e)
        {
            // The file is <commune code>DSDuDieuKienCG.xls in a folder named after the commune
            // code under the application folder; a code of 12345 gives
            // StartupPath\12345\12345DSDuDieuKienCG.xls.
            string sName = GlobalDefining.strMaXa + "DSDuDieuKienCG.xls";            
            FileInfo info = new FileInfo(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + sName);
            if (info.Exists)
            {
                // Process.Start with a file path opens the file with the program registered for
                // its extension.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + sName);
            }
            else
            {
                DialogResult Result = MessageBox.Show("Vui lòng tạo danh sách đủ điều kiện cấp giấy theo địa danh chủ sử dụng !", GlobalDefining.messCaption);
            }

        }
    }
}
