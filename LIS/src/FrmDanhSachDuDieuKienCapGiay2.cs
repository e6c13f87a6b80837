/*
 * For the commune in GlobalDefining.strMaXa, builds lists of land users (ChuSD) and parcels
 * (ThuaDat) with abs(DN) = 1 and abs(DuDieuKienCapGiay) = 1, grouped by the Dia_Danh place name.
 * The create button runs three steps in order: renumber each parcel's TrangDDKCG and ThuTuDSDDKCG
 * values, rebuild the TrangCuoiDSDDKCG2 summary table, then write an XML spreadsheet with one
 * worksheet per place name, which the open button launches. Radio buttons choose a LoaiDon filter,
 * and the summary table keeps the last build's LoaiDon so the form can warn on a mismatch. The
 * query methods share the sql and table fields, and the kk counter drives the progress bar.
 */
namespace LIS {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using System.IO;
    using System.Diagnostics;


    using static LIS.Components.emunType;
    using LIS.Components;
    using CrystalDecisions.CrystalReports.Engine;


    /// <summary>
    /// A Windows Forms dialog whose state lives in private fields: location strings read once in
    /// the constructor, the shared sql text and result table, the progress counter kk, and Maxa,
    /// which holds the place name chosen in lvwDiaDanh. It reads GlobalDefining.strMaXa at each
    /// step rather than caching it, so the commune code in effect when a button is pressed decides
    /// which rows are read, renumbered and written.
    /// </summary>
    public class FrmDanhSachDuDieuKienCapGiay2 : System.Windows.Forms.Form {
        /// <summary>
        /// Every query in the form goes through this one ProcessData instance: after each ConnectDB
        /// call the caller reads Tables[0] of db.oDataSet right away and copies what it needs into
        /// arrays or the table field before issuing another query, while DoSQL runs the updates,
        /// drops and inserts.
        /// </summary>
        private LIS.Components.ProcessData db;
        /// <summary>
        /// Supplies the location strings read in the constructor; each of those calls receives the
        /// connection opened just before it.
        /// </summary>
        private Data.LandRecordQueries queries;
        private string communeNameEscaped;
        /// <summary>
        /// communeName, districtName and provinceName hold text already passed through
        /// converter.ConvertToUnicode, because they go straight into report parameters; the title
        /// fields below stay as read from the database and are converted, where needed, at the
        /// point of use.
        /// </summary>
        private string communeName;
        private string adminUnitTitle;
        private string districtName;
        private string districtTitle;
        private string provinceName;
        private string provinceTitle;
        /// <summary>
        /// Text form of the administrative level; In1 to In4 hand it to int.Parse, so a value that
        /// is not an integer makes those methods throw FormatException before any report window
        /// opens.
        /// </summary>
        private string adminLevelId;
        /// <summary>
        /// Appended after ", " to the place name in each worksheet's address row and, in the second
        /// layout, to each owner's address; it is still in the database encoding and is converted
        /// together with the text in front of it.
        /// </summary>
        private string formattedAddress;
        /// <summary>
        /// Converted to Unicode, uppercased and printed in the first heading row of every
        /// worksheet.
        /// </summary>
        private string districtHeader;
        /// <summary>
        /// Shared SQL buffer: every query method rebuilds it from scratch, and kiemtraloaidon also
        /// overwrites it, so calling that helper between building a statement and running it would
        /// replace the statement. LoaiDoncanlam only reads the radio buttons and leaves sql alone,
        /// which is why it can be called in the middle of building a query.
        /// </summary>
        private string sql;
        /// <summary>
        /// Holds the result table currently being walked; each method reassigns it to its latest
        /// query result, and some dispose it once its values have been copied into arrays.
        /// </summary>
        private DataTable table;
        /// <summary>
        /// Converts database text to Unicode before it is written into the spreadsheet or sent to
        /// reports; the list view and the title label instead use the .VnTime font and show the raw
        /// text.
        /// </summary>
        private Data.FontConverter converter;
        /// <summary>
        /// Progress counter shared by every loop of a run. It is not reset when a run starts, and
        /// each time it passes 100 the bar is set back to 0, so the bar cycles through its range
        /// rather than measuring total progress.
        /// </summary>
        private int kk;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView lvwDiaDanh;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ProgressBar prbar;
        private Label lblTieuDe;
        private RadioButton optBienDong;
        private RadioButton optCapDoi;
        private RadioButton optCapMoi;
        private RadioButton optTatCa;
        private MyXPButton btnTaoThongTinDuDieuKienCapGiay;
        private Label label1;
        private Panel panel2;
        private CheckBox chkMau2;
        private CheckBox chkMau1;
        private CheckBox chkNguonGocTat;
        private CheckBox chkNguonGoc;
        private MyXPButton btnOpenDanhSach;
        /// <summary>
        /// Receives the second-column text of the selected list row, a Dia_Danh value, and is
        /// passed to the reports as paraDiaDanh; it stays null while the list is empty.
        /// </summary>
        private string Maxa = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must come first because the body configures prbar and sets check
        /// boxes that it creates. The bar runs from 0 to 100 in steps of 1, which matches the kk
        /// counter's wrap after 100 steps.
        /// </summary>
        public FrmDanhSachDuDieuKienCapGiay2() {
            InitializeComponent();
            db = new LIS.Components.ProcessData();
            queries = new Data.LandRecordQueries();
            converter = new Data.FontConverter();
            prbar.Minimum = 0;
            prbar.Maximum = 100;
            prbar.Step = 1;

            //Lay danh muc xa
            db.OpenConnect();
            // The lookups below take db.oConnect, opened just above, and the connection is closed
            // after the last of them; the place-name query that follows goes through ConnectDB
            // instead. The title label's text is also passed later to two reports as
            // paraThongTinDiaDanh.
            lblTieuDe.Text = queries.GetFullAddressWithTitles(db.oConnect);
            formattedAddress = queries.GetFormattedAddress(db.oConnect);
            districtHeader = queries.GetDistrictTitle(db.oConnect);

            communeNameEscaped = queries.GetCommuneNameEscaped(db.oConnect);
            communeName = converter.ConvertToUnicode(queries.GetCommuneName(db.oConnect));
            districtName = converter.ConvertToUnicode(queries.GetDistrictName(db.oConnect));
            provinceName = converter.ConvertToUnicode(queries.GetProvinceName(db.oConnect));
            adminLevelId = queries.GetAdminLevelId(db.oConnect);
            adminUnitTitle = queries.GetAdminUnitTitle(db.oConnect);
            districtTitle = queries.GetDistrictTitle(db.oConnect);
            provinceTitle = queries.GetProvinceTitle(db.oConnect);
            db.oConnect.Close();

            lvwDiaDanh.Items.Clear();

            Data.ListViewLoader e1 = new Data.ListViewLoader();
            // Lists each distinct non-blank place name that has at least one eligible parcel,
            // sorted. This query has no Ma_Xa condition, so place names from every commune present
            // in the data appear in the list, while the build steps restrict to the current
            // commune.
            sql = "Select DISTINCT Dia_Danh from ThuaDat a, ChuSD b ";
            sql = sql + " Where a.Ma_CSD = b.Ma_CSD and  (Dia_Danh <> \" \" and Dia_Danh is not null) and abs(DN) = 1  and abs(DuDieuKienCapGiay) = 1  ";
            sql = sql + " order by Dia_Danh   ";
            db.ConnectDB(sql);
            // The list is filled only when ConnectDB produced a result table; without one it stays
            // empty and Maxa stays null.
            if (db.oDataSet.Tables.Count > 0) {
                e1.FillListViewWithRowNumbers(lvwDiaDanh, db.oDataSet.Tables[0]);
            }
            // Preselects the first place name so Maxa has a value before the user clicks;
            // SubItems[1] is the second and wider of the two list columns.
            if (lvwDiaDanh.Items.Count > 0) {
                lvwDiaDanh.Items[0].Selected = true;
                Maxa = lvwDiaDanh.Items[0].SubItems[1].Text;
            }



            // Restores the radio button that matches the LoaiDon stored by the last build: 0, 1
            // and 2 each check one button, while the default 3 (no rows or an empty value) leaves
            // optTatCa checked as the designer set it. Each comparison reruns the query. Checking
            // a button fires its CheckedChanged handler, which runs the same lookup, finds a match
            // and shows no warning; for example a stored 1 checks optCapDoi silently.
            if (kiemtraloaidon() == "2") optBienDong.Checked = true;
            if (kiemtraloaidon() == "1") optCapDoi.Checked = true;
            if (kiemtraloaidon() == "0") optCapMoi.Checked = true;

            // For province code 82 the second layout is preselected; chkMau2's handler then clears
            // chkMau1, which was already cleared on the line before.
            if (GlobalDefining.strMaTinh == "82") {
                chkMau1.Checked = false;
                chkMau2.Checked = true;

            }
        }

        /// <summary>
        /// Doubles each single quote so a value such as ab'c becomes ab''c and stays inside a
        /// single-quoted SQL literal; null becomes an empty string instead of throwing.
        /// </summary>
        private string EscapeSql(string value) {
            if (value == null) return "";
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Returns, as text, the LoaiDon saved in TrangCuoiDSDDKCG2 by the last build. It returns 3
        /// when the query yields no table, no rows, or an empty first value, since DBNull converts
        /// to an empty string. Only the first row is read and the query has no ORDER BY; after a
        /// complete build every row carries the same value, so any row gives the same answer. It
        /// overwrites the shared sql field.
        /// </summary>
        private string kiemtraloaidon() {
            string strloaidon = "3";
            sql = " Select DISTINCT LoaiDon from TrangCuoiDSDDKCG2";
            db.ConnectDB(sql);
            if (db.oDataSet.Tables.Count > 0 && db.oDataSet.Tables[0].Rows.Count > 0) {
                if (db.oDataSet.Tables[0].Rows[0]["LoaiDon"].ToString() != String.Empty) {
                    strloaidon = db.oDataSet.Tables[0].Rows[0]["LoaiDon"].ToString();
                }
            }
            return strloaidon;
        }

        /// <summary>
        /// Maps the radio buttons to the LoaiDon code used in filters and stored in the summary
        /// table: optCapMoi gives 0, optCapDoi 1, optBienDong 2, and 3 when none of those is
        /// checked, which is the optTatCa case. The codes are spliced unquoted into SQL, so they
        /// must stay numeric; In3 also passes the result to int.Parse.
        /// </summary>
        private string LoaiDoncanlam() {
            string strloaidon = "3";
            if (optBienDong.Checked) strloaidon = "2";
            if (optCapMoi.Checked) strloaidon = "0";
            if (optCapDoi.Checked) strloaidon = "1";
            return strloaidon;
        }

        /// <summary>
        /// Handler of the create button, and its order is required: XoaThongTinDuDieuKienCapGiay
        /// assigns the TrangDDKCG and ThuTuDSDDKCG values, CapNhatThongTinDuDieuKienCapGiay
        /// rebuilds the summary table, and the commune folder must exist before
        /// TaoDanhSachDuDieuKienCapGiay opens its StreamWriter there, since StreamWriter throws
        /// DirectoryNotFoundException for a missing folder. Nothing is wrapped in a try block, so
        /// an exception stops the later steps and the completion message does not appear.
        /// </summary>
        private void TaoThongTinSoLieu(object sender, System.EventArgs e) {
            XoaThongTinDuDieuKienCapGiay();
            CapNhatThongTinDuDieuKienCapGiay();
            string sDuongDan = Application.StartupPath + "\\" + GlobalDefining.strMaXa;
            // Creates the folder named after the commune code under Application.StartupPath on
            // first use; later runs find it and reuse it.
            if (Directory.Exists(sDuongDan) == false) {
                DirectoryInfo i = Directory.CreateDirectory(sDuongDan);
            }
            TaoDanhSachDuDieuKienCapGiay();
            prbar.Value = 0;
            DialogResult result = MessageBox.Show("Đã tạo xong danh sách đủ điều kiện cấp giấy !", GlobalDefining.messCaption);
        }


        /// <summary>
        /// Recomputes TrangDDKCG, a block number k, and ThuTuDSDDKCG, a running count l, for
        /// eligible parcels of the current commune. After both columns are cleared, it takes the
        /// commune's place names and, for each, numbers the parcels of users whose DTSD
        /// abbreviation is 'GDC', in sort order; it then numbers the parcels of the other users.
        /// Parcels that no later query selects keep 0.
        /// </summary>
        private void XoaThongTinDuDieuKienCapGiay() {
            int j, i, k, l;
            int c = 0;
            // d is the threshold for the row counter i; because i starts at 2, the first block is
            // shorter than the ones after it, as traced at the counter setup below.
            int d = 15;



            // This resets every parcel of the current commune, so stale numbers from an earlier
            // run never remain there; other communes keep their numbers.
            sql = "Update Thuadat set TrangDDKCG = 0 , ThuTuDSDDKCG = 0 Where Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "'";
            this.db.DoSQL(sql);


            // Distinct place names of the commune's eligible parcels, sorted; they are trimmed as
            // they are copied into p and used in that form in the per-place queries.
            sql = "select Distinct Dia_Danh from ThuaDat a, ChuSD b Where a.Ma_CSD = b.Ma_CSD ";
            sql = sql + " and abs(DN) = 1 and  Abs(DuDieuKienCapGiay)=1  ";
            sql = sql + "  and a.Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "'   order by Dia_Danh ";
            this.db.ConnectDB(sql);

            if (this.db.oDataSet.Tables.Count > 0) {
                this.table = this.db.oDataSet.Tables[0];
                c = this.table.Rows.Count;
                string[] p = new string[c];

                j = 0;

                foreach (DataRow r in this.table.Rows) {
                    p[j] = r["Dia_Danh"].ToString().Trim();
                    j++;
                }

                // The values now live in p, so the table can be disposed before the loop issues
                // further queries.
                table.Dispose();

                // danh sách chủ
                j = 0;

                // One pass per place name. Each pass first numbers that place's 'GDC' parcels,
                // then runs the non-'GDC' query, which has no place-name condition and so reads
                // the same rows on every pass; with no place names in the commune neither part
                // runs.
                for (; j < c; j++) {

                    // The two branches differ only in the LoaiDon condition: optTatCa takes every
                    // type, while the other buttons restrict to the code from LoaiDoncanlam.
                    if (optTatCa.Checked) {
                        sql = "Select SH_BD, Ma_Thua, a.Ma_CSD from CHUSD a, THUADAT b, DTSD c ";
                        sql = sql + " Where a.Ma_CSD = b.Ma_CSD  and a.Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "'   and c.Ma_DTSD = a.Ma_DTSD ";
                        sql = sql + " And Abs(DN) = 1 And Abs(DuDieuKienCapGiay) = 1  and Dia_danh = '" + p[j].Replace("'", "''") + "'";
                        sql = sql + " and c.VietTat = 'GDC' ";
                        // Every ORDER BY column also appears in GROUP BY, as a grouped query
                        // requires, so adding a sort key means adding it to the group list too.
                        // Grouping collapses repeats of the same parcel and owner that the
                        // three-table join produces. val(SoGCN) sorts SoGCN numerically, so 9
                        // comes before 10, where text order would put "10" first.
                        sql = sql + " Group by  SH_BD, Ma_Thua, a.Ma_CSD , Ma_MDSD ";
                        sql = sql + " ,Dia_danh, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, SoGCN ";
                        sql = sql + " ORDER BY Dia_danh, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, a.Ma_CSD ,val(SoGCN),  SH_BD, Ma_Thua ";

                    } else {
                        sql = "Select SH_BD, Ma_Thua, a.Ma_CSD from CHUSD a, THUADAT b, DTSD c ";
                        sql = sql + " Where a.Ma_CSD = b.Ma_CSD  and a.Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "'   and c.Ma_DTSD = a.Ma_DTSD ";
                        sql = sql + " And Abs(DN) = 1 And Abs(DuDieuKienCapGiay) = 1  and Dia_danh = '" + p[j].Replace("'", "''") + "'";
                        sql = sql + " and c.VietTat = 'GDC' And LoaiDon =  " + LoaiDoncanlam();
                        sql = sql + " Group by  SH_BD, Ma_Thua, a.Ma_CSD , Ma_MDSD ";
                        sql = sql + " ,Dia_danh, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8 , codeten89, Ho_CSD, SoGCN ";
                        sql = sql + " ORDER BY Dia_danh, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, a.Ma_CSD ,val(SoGCN), SH_BD, Ma_Thua ";
                    }
                    // The result is copied to the table field before the loop starts issuing
                    // updates through DoSQL.
                    this.db.ConnectDB(sql);
                    if (this.db.oDataSet.Tables.Count > 0) {
                        this.table = this.db.oDataSet.Tables[0];
                        // Counters: i is a row's position within the current block, k the block
                        // number written to TrangDDKCG, l the running position written to
                        // ThuTuDSDDKCG; all restart for each place name. Trace: rows 1 to 13 take
                        // i = 3 to 15 with k = 1; row 14 pushes i to 16, so i resets to 0 and k
                        // becomes 2; rows 14 to 29 fill block 2 with i = 0 to 15; row 30 starts
                        // block 3. The first block holds 13 rows, later ones 16.
                        i = 2;
                        d = 15;
                        k = 1;
                        l = 0;

                        // One update per result row; the grouping keeps a.Ma_CSD, so a parcel held
                        // by two users appears twice and keeps the k and l of the row written
                        // last.
                        foreach (DataRow m in this.table.Rows) {
                            i++;

                            l++;
                            if (i > d) {
                                i = 0;
                                k++;
                            }

                            sql = "Update Thuadat set TrangDDKCG = " + k + " , ThuTuDSDDKCG = " + l;


                            // SH_BD and Ma_Thua are spliced unquoted as numbers; the Ma_Xa
                            // condition limits the update to the current commune's parcel with
                            // that pair.
                            sql = sql + "   Where  SH_BD = " + m["SH_BD"].ToString() + "  and Ma_Thua = " + m["Ma_Thua"].ToString() + " and Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "'";

                            // tiến hành update vào GIAY DFieu KIEN CAP GIAY
                            bool b = this.db.DoSQL(sql);

                            // kk counts steps across the whole run; when it passes 100 the bar
                            // returns to 0, so with Maximum 100 the bar wraps repeatedly instead
                            // of filling once.
                            this.kk++;
                            if (this.kk > 100) {
                                kk = 0;
                                this.prbar.Value = 0;
                            }
                            prbar.PerformStep();
                        }

                    }

                    // Numbers the parcels of users whose DTSD abbreviation is not 'GDC'. This
                    // order puts the name keys and a.Ma_CSD before Dia_danh, so one user's parcels
                    // stay together across place names. The counters restart at i = 2, k = 1, l =
                    // 0 and follow the same 13-then-16 block pattern as the first pass.
                    sql = "Select SH_BD, Ma_Thua, a.Ma_CSD from CHUSD a, THUADAT b, DTSD c ";
                    sql = sql + " Where a.Ma_CSD = b.Ma_CSD  and a.Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "'   and c.Ma_DTSD = a.Ma_DTSD ";
                    sql = sql + " And Abs(DN) = 1 And Abs(DuDieuKienCapGiay) = 1  ";
                    sql = sql + " and c.VietTat <> 'GDC' ";
                    // The LoaiDon condition is added only when a specific type is chosen, matching
                    // the branch choice in the first pass.
                    if (!optTatCa.Checked) sql = sql + " And LoaiDon = " + LoaiDoncanlam();
                    sql = sql + " Group by  SH_BD, Ma_Thua, a.Ma_CSD , Ma_MDSD ";
                    sql = sql + " ,Dia_danh, codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, SoGCN ";
                    sql = sql + " ORDER BY   codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, a.Ma_CSD ,Dia_danh,val(SoGCN), SH_BD, Ma_Thua ";
                    this.db.ConnectDB(sql);
                    if (this.db.oDataSet.Tables.Count > 0) {
                        this.table = this.db.oDataSet.Tables[0];
                        i = 2;
                        k = 1;
                        l = 0;

                        foreach (DataRow m in this.table.Rows) {
                            i++;

                            l++;
                            // d is reassigned on each row but stays 15, so this pass uses the same
                            // block threshold as the first.
                            d = 15;
                            if (i > d) {
                                i = 0;
                                k++;
                            }

                            sql = "Update Thuadat set TrangDDKCG = " + k + " , ThuTuDSDDKCG = " + l;


                            sql = sql + "   Where  SH_BD = " + m["SH_BD"].ToString() + "  and Ma_Thua = " + m["Ma_Thua"].ToString() + " and Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "'";

                            // tiến hành update vào GIAY DFieu KIEN CAP GIAY
                            bool b = this.db.DoSQL(sql);

                            this.kk++;
                            if (this.kk > 100) {
                                kk = 0;
                                this.prbar.Value = 0;
                            }
                            prbar.PerformStep();
                        }

                    }




                }
            }

        }


        /// <summary>
        /// Rebuilds TrangCuoiDSDDKCG2 with one row per place label and commune holding the user
        /// count, parcel count, area sum, a sequence number and this build's LoaiDon, plus a totals
        /// row. It drops the table and recreates it with SELECT INTO, adds the columns that query
        /// cannot produce, then fills the parcel figures row by row. None of its queries filter on
        /// Ma_Xa, so every commune in the data gets rows, grouped by Ma_Xa.
        /// </summary>
        private void CapNhatThongTinDuDieuKienCapGiay() {
            // The drop result lands in bOK and is not examined; the SELECT INTO below needs the
            // table name to be free when it runs.
            bool bOK = this.db.DoSQL("Drop table TrangCuoiDSDDKCG2");
            // Counts land users per label. The inner UNION has two halves: users with Ma_DTSD
            // other than '1' all go under one fixed label string, while users with Ma_DTSD = '1'
            // keep their own Dia_Danh. UNION removes duplicate rows, so the outer count(Ma_CSD)
            // counts each user once per label and commune; a user with parcels under two place
            // names counts under both. SoThua starts as 0 and is filled later.
            sql = " Select *  into TrangCuoiDSDDKCG2 From (SELECT Dia_Danh, Ma_Xa, count(Ma_CSD) AS SoChu, 0 As SoThua  ";
            sql = sql + " From (";
            sql = sql + " SELECT a.Ma_CSD, 'C¸c tæ chøc' As Dia_Danh, a.Ma_Xa";
            sql = sql + " FROM ChuSD AS a, ThuaDat AS b";
            sql = sql + " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=1 and  Ma_DTSD <> '1'";
            if (!optTatCa.Checked) sql = sql + " and LoaiDon = " + LoaiDoncanlam();
            // Grouping each half by user and commune gives one row per user however many parcels
            // that user holds.
            sql = sql + " GROUP BY  a.Ma_CSD, a.Ma_Xa ";
            sql = sql + " UNION SELECT a.Ma_CSD, Dia_Danh, a.Ma_Xa";
            sql = sql + " FROM ChuSD AS a, ThuaDat AS b";
            sql = sql + " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=1 and  Ma_DTSD = '1'";
            if (!optTatCa.Checked) sql = sql + " and LoaiDon = " + LoaiDoncanlam();
            sql = sql + " GROUP BY Dia_Danh, a.Ma_CSD, a.Ma_Xa";
            // The ORDER BY inside the derived table does not fix the order of the outer grouped
            // result; SoThuTu is assigned later from a separately ordered query.
            sql = sql + " ORDER BY Dia_Danh )";
            sql = sql + " GROUP BY Dia_Danh, Ma_Xa )";
            bOK = this.db.DoSQL(sql);

            // SELECT INTO creates only the selected columns, so LoaiDon, DienTich and SoThuTu are
            // added afterwards, as nullable columns, before anything writes to them.
            sql = "alter table TrangCuoiDSDDKCG2  add LoaiDon Number null";
            bOK = this.db.DoSQL(sql);

            sql = "alter table TrangCuoiDSDDKCG2  add DienTich Double null";
            bOK = this.db.DoSQL(sql);

            sql = "alter table TrangCuoiDSDDKCG2  add SoThuTu Number null";
            bOK = this.db.DoSQL(sql);

            // Stamps every row with the current filter code; kiemtraloaidon reads it back to set
            // the radio buttons at startup and to decide whether to warn.
            sql = "Update TrangCuoiDSDDKCG2 set LoaiDon = " + LoaiDoncanlam();
            bOK = this.db.DoSQL(sql);


            // Parcel count and area sum per label, split the same way as the user counts, so each
            // result row lines up with one summary row by label and Ma_Xa. The ORDER BY after the
            // union sorts the combined result by Dia_Danh, and that order becomes SoThuTu.
            sql = "SELECT count(Ma_Thua) AS SoThua, sum(Dien_Tich) AS DienTich, 'C¸c tæ chøc' As Dia_Danh, a.Ma_Xa";
            sql = sql + " FROM ChuSD AS a, ThuaDat AS b ";
            sql = sql + " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=1 and Ma_DTSD <> '1'";
            if (!optTatCa.Checked) sql = sql + " and LoaiDon = " + LoaiDoncanlam();
            sql = sql + " GROUP BY  a.Ma_Xa ";
            sql = sql + " UNION SELECT count(Ma_Thua) AS SoThua, sum(Dien_Tich) AS DienTich, Dia_Danh, a.Ma_Xa";
            sql = sql + " FROM ChuSD AS a, ThuaDat AS b ";
            sql = sql + " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=1 And ABS(DuDieuKienCapGiay)=1 and Ma_DTSD = '1'";
            if (!optTatCa.Checked) sql = sql + " and LoaiDon = " + LoaiDoncanlam();
            sql = sql + " GROUP BY Dia_Danh, a.Ma_Xa ";
            sql = sql + " ORDER BY Dia_Danh ";

            // SoThuTu starts at 1 and rises by one per result row in Dia_Danh order; labels A, B
            // and C would get 1, 2 and 3.
            int i = 1;
            this.db.ConnectDB(sql);
            if (this.db.oDataSet.Tables.Count > 0) {
                this.table = this.db.oDataSet.Tables[0];

                // Each result row updates the summary row with the same label and commune; a
                // result row with no matching summary row changes nothing.
                foreach (DataRow j in this.table.Rows) {
                    sql = "Update TrangCuoiDSDDKCG2 set SoThua = " + j["SoThua"].ToString();
                    // A null area is written as the SQL keyword Null; otherwise the invariant
                    // culture renders it with a dot, so 12.5 stays 12.5 even where the current
                    // culture uses a comma, which would otherwise split the value inside the
                    // statement.
                    sql = sql + ", DienTich = " + (j["DienTich"] == DBNull.Value ? "Null" : Convert.ToString(j["DienTich"], System.Globalization.CultureInfo.InvariantCulture));
                    sql = sql + ", SoThuTu = " + i;
                    // The label is quote-doubled inline and Ma_Xa passes through EscapeSql; both
                    // must equal the values SELECT INTO stored, so the label expression here has
                    // to stay identical to the one in the user-count query.
                    sql = sql + "  Where Dia_Danh = '" + j["Dia_Danh"].ToString().Replace("'", "''") + "' and Ma_Xa = '" + EscapeSql(j["Ma_Xa"].ToString()) + "'";

                    // tiến hành update vào GIAY DFieu KIEN CAP GIAY
                    bOK = this.db.DoSQL(sql);

                    this.kk++;
                    i++;
                    if (this.kk > 100) {
                        kk = 0;
                        this.prbar.Value = 0;
                    }
                    prbar.PerformStep();

                }

            }

            // The sums are taken before the insert, so the totals row does not count itself. An
            // aggregate without GROUP BY returns one row, so the loop inserts a single totals row
            // carrying SoThuTu 99, a fixed label string, the current commune code and this build's
            // LoaiDon, with every value written as a quoted literal.
            sql = "select sum(SoChu) as sc, sum(SoThua) as st, sum(DienTich) as dt ";
            sql = sql + " From TrangCuoiDSDDKCG2  ";
            this.db.ConnectDB(sql);
            if (this.db.oDataSet.Tables.Count > 0) {
                this.table = this.db.oDataSet.Tables[0];

                foreach (DataRow j in this.table.Rows) {
                    sql = "Insert into TrangCuoiDSDDKCG2(SoThuTu, Dia_Danh, Ma_Xa, SoThua, SoChu, LoaiDon, DienTich)";
                    sql = sql + " Values ( '99', 'Tæng céng', '" + EscapeSql(GlobalDefining.strMaXa) + "'";
                    sql = sql + ", '" + j["st"].ToString() + "'";
                    sql = sql + ", '" + j["sc"].ToString() + "'";
                    sql = sql + ",'" + LoaiDoncanlam() + "'";
                    sql = sql + ", '" + j["dt"].ToString() + "')";
                    this.db.DoSQL(sql);
                }
            }
        }
        /// <summary>
        /// Keeps Maxa in step with the selection. The event also fires when an item is deselected
        /// and nothing is selected yet, so the count check avoids reading SelectedIndices[0] from
        /// an empty collection; with HoverSelection on, hovering over a row can change the
        /// selection too.
        /// </summary>
        private void lvwDiaDanh_SelectedIndexChanged(object sender, EventArgs e) {
            if (lvwDiaDanh.SelectedItems.Count > 0) {
                Maxa = lvwDiaDanh.Items[lvwDiaDanh.SelectedIndices[0]].SubItems[1].Text;
            }
        }

        /// <summary>
        /// Opens a Crystal report in a new frmReport with six parameters: commune code,
        /// administrative level parsed to int, commune, district and province names, and Maxa as
        /// the place name. Each parameter is set by building a ParameterValues list with one
        /// discrete value and applying it to the field of that exact name, so every name used here
        /// must exist in the report. Show is non-modal and returns at once.
        /// </summary>
        private void In1(CrystalDecisions.CrystalReports.Engine.ReportClass rpt) {
            frmReport f = new frmReport();
            CrystalDecisions.Shared.ParameterValues paravalmaxa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            parameterDiscreteValue4.Value = GlobalDefining.strMaXa;
            paravalmaxa.Add(parameterDiscreteValue4);
            rpt.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paravalmaxa);
            CrystalDecisions.Shared.ParameterValues paravalcc = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // int.Parse throws FormatException for a non-numeric adminLevelId, before the viewer
            // is shown.
            parameterDiscreteValue1.Value = int.Parse(adminLevelId);
            paravalcc.Add(parameterDiscreteValue1);
            rpt.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(paravalcc);
            CrystalDecisions.Shared.ParameterValues paravalxa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            PF3.Value = communeName;
            paravalxa.Add(PF3);
            rpt.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(paravalxa);

            CrystalDecisions.Shared.ParameterValues paravalhuyen = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            PF4.Value = districtName;
            paravalhuyen.Add(PF4);
            rpt.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(paravalhuyen);

            CrystalDecisions.Shared.ParameterValues paravaltinh = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            PF5.Value = provinceName;
            paravaltinh.Add(PF5);
            rpt.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(paravaltinh);

            CrystalDecisions.Shared.ParameterValues paravalthontinHgd3 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // Maxa is null until a place name is selected or preselected, and is passed as it
            // stands.
            PF6.Value = Maxa;
            paravalthontinHgd3.Add(PF6);
            rpt.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(paravalthontinHgd3);

            // ReportSource is assigned only after all parameters are applied, and Refresh runs
            // before Show so the viewer opens on current values.
            f.cRV.ReportSource = rpt;
            f.cRV.Refresh();
            f.Show();
        }

        /// <summary>
        /// Takes In1's six parameters plus paraThongTinDiaDanh, which receives the title label's
        /// text, the full address read at startup.
        /// </summary>
        private void In2(CrystalDecisions.CrystalReports.Engine.ReportClass rpt) {
            frmReport f = new frmReport();
            CrystalDecisions.Shared.ParameterValues paravalmaxa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            parameterDiscreteValue4.Value = GlobalDefining.strMaXa;
            paravalmaxa.Add(parameterDiscreteValue4);
            rpt.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paravalmaxa);
            CrystalDecisions.Shared.ParameterValues paravalcc = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            parameterDiscreteValue1.Value = int.Parse(adminLevelId);
            paravalcc.Add(parameterDiscreteValue1);
            rpt.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(paravalcc);
            CrystalDecisions.Shared.ParameterValues paravalxa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            PF3.Value = communeName;
            paravalxa.Add(PF3);
            rpt.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(paravalxa);

            CrystalDecisions.Shared.ParameterValues paravalhuyen = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            PF4.Value = districtName;
            paravalhuyen.Add(PF4);
            rpt.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(paravalhuyen);

            CrystalDecisions.Shared.ParameterValues paravaltinh = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            PF5.Value = provinceName;
            paravaltinh.Add(PF5);
            rpt.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(paravaltinh);

            CrystalDecisions.Shared.ParameterValues paravalthontinHgd3 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            PF6.Value = Maxa;
            paravalthontinHgd3.Add(PF6);
            rpt.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(paravalthontinHgd3);


            CrystalDecisions.Shared.ParameterValues paravalyymmdd = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF41 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // The label text goes in unconverted, still in the database encoding, unlike the
            // commune, district and province names.
            PF41.Value = lblTieuDe.Text;
            paravalyymmdd.Add(PF41);
            rpt.DataDefinition.ParameterFields["paraThongTinDiaDanh"].ApplyCurrentValues(paravalyymmdd);

            f.cRV.ReportSource = rpt;
            f.cRV.Refresh();
            f.Show();
        }

        /// <summary>
        /// Takes In2's parameters plus paraLoaiDon, the current radio selection as an integer: 0
        /// for optCapMoi, 1 for optCapDoi, 2 for optBienDong, 3 otherwise.
        /// </summary>
        private void In3(CrystalDecisions.CrystalReports.Engine.ReportClass rpt) {
            frmReport f = new frmReport();
            CrystalDecisions.Shared.ParameterValues paravalmaxa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            parameterDiscreteValue4.Value = GlobalDefining.strMaXa;
            paravalmaxa.Add(parameterDiscreteValue4);
            rpt.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paravalmaxa);
            CrystalDecisions.Shared.ParameterValues paravalcc = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            parameterDiscreteValue1.Value = int.Parse(adminLevelId);
            paravalcc.Add(parameterDiscreteValue1);
            rpt.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(paravalcc);
            CrystalDecisions.Shared.ParameterValues paravalxa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            PF3.Value = communeName;
            paravalxa.Add(PF3);
            rpt.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(paravalxa);

            CrystalDecisions.Shared.ParameterValues paravalhuyen = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            PF4.Value = districtName;
            paravalhuyen.Add(PF4);
            rpt.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(paravalhuyen);

            CrystalDecisions.Shared.ParameterValues paravaltinh = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            PF5.Value = provinceName;
            paravaltinh.Add(PF5);
            rpt.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(paravaltinh);

            CrystalDecisions.Shared.ParameterValues paravalthontinHgd3 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            PF6.Value = Maxa;
            paravalthontinHgd3.Add(PF6);
            rpt.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(paravalthontinHgd3);

            CrystalDecisions.Shared.ParameterValues paralyymmdd = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF7 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // LoaiDoncanlam returns one of four digit strings in every case, so this int.Parse
            // cannot fail.
            PF7.Value = int.Parse(LoaiDoncanlam());
            paralyymmdd.Add(PF7);
            rpt.DataDefinition.ParameterFields["paraLoaiDon"].ApplyCurrentValues(paralyymmdd);

            CrystalDecisions.Shared.ParameterValues paralyymdd = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF8 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            PF8.Value = lblTieuDe.Text;
            paralyymdd.Add(PF8);
            rpt.DataDefinition.ParameterFields["paraThongTinDiaDanh"].ApplyCurrentValues(paralyymdd);

            f.cRV.ReportSource = rpt;
            f.cRV.Refresh();
            f.Show();
        }

        /// <summary>
        /// Sets only the commune code, administrative level and the three converted location names;
        /// no place name or title text is passed.
        /// </summary>
        private void In4(CrystalDecisions.CrystalReports.Engine.ReportClass rpt) {
            frmReport f = new frmReport();
            CrystalDecisions.Shared.ParameterValues paravalmaxa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            parameterDiscreteValue4.Value = GlobalDefining.strMaXa;
            paravalmaxa.Add(parameterDiscreteValue4);
            rpt.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paravalmaxa);

            CrystalDecisions.Shared.ParameterValues paravalcc = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            parameterDiscreteValue1.Value = int.Parse(adminLevelId);
            paravalcc.Add(parameterDiscreteValue1);
            rpt.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(paravalcc);

            CrystalDecisions.Shared.ParameterValues paravalxa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            PF3.Value = communeName;
            paravalxa.Add(PF3);
            rpt.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(paravalxa);

            CrystalDecisions.Shared.ParameterValues paravalhuyen = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            PF4.Value = districtName;
            paravalhuyen.Add(PF4);
            rpt.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(paravalhuyen);

            CrystalDecisions.Shared.ParameterValues paravaltinh = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            PF5.Value = provinceName;
            paravaltinh.Add(PF5);
            rpt.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(paravaltinh);

            f.cRV.ReportSource = rpt;
            f.cRV.Refresh();
            f.Show();
        }

        /// <summary>
        /// Sets only the commune code and the place name held in Maxa; nothing is parsed here, so
        /// this method does not depend on adminLevelId.
        /// </summary>
        private void In5(CrystalDecisions.CrystalReports.Engine.ReportClass rpt) {
            frmReport f = new frmReport();
            CrystalDecisions.Shared.ParameterValues paravalmaxa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            parameterDiscreteValue4.Value = GlobalDefining.strMaXa;
            paravalmaxa.Add(parameterDiscreteValue4);
            rpt.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paravalmaxa);

            CrystalDecisions.Shared.ParameterValues paravaldiadanh = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue PF2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            PF2.Value = Maxa;
            paravaldiadanh.Add(PF2);
            rpt.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(paravaldiadanh);

            f.cRV.ReportSource = rpt;
            f.cRV.Refresh();
            f.Show();
        }

        /// <summary>
        /// Handler for optCapMoi. CheckedChanged fires both when a button gains and when it loses
        /// the check, so the Checked test makes only the newly chosen button react. It warns when
        /// the LoaiDon stored by the last build is not 0, so the saved data was built for another
        /// type; the warning does not block any later action.
        /// </summary>
        private void RadLoaiDon(object sender, System.EventArgs e) {
            if (optCapMoi.Checked) {
                if (kiemtraloaidon() != "0") {
                    DialogResult result = MessageBox.Show("Vui lòng tạo thông tin đủ điều kiện cấp mới giấy chứng nhận trước khi mở danh sách !", GlobalDefining.messCaption);
                }
            }


        }

        /// <summary>
        /// Same check for optCapDoi against stored code 1; it runs a query on each change.
        /// </summary>
        private void optCapDoi_CheckedChanged(object sender, EventArgs e) {
            if (optCapDoi.Checked) {
                if (kiemtraloaidon() != "1") {
                    DialogResult result = MessageBox.Show("Vui lòng tạo thông tin đủ điều kiện cấp lại, cấp đổi giấy chứng nhận trước khi mở danh sách !", GlobalDefining.messCaption);
                }
            }


        }

        /// <summary>
        /// Same check for optBienDong against stored code 2.
        /// </summary>
        private void optBienDong_CheckedChanged(object sender, EventArgs e) {
            if (optBienDong.Checked) {
                if (kiemtraloaidon() != "2") {
                    DialogResult result = MessageBox.Show("Vui lòng tạo thông tin đủ điều kiện cấp biến động giấy chứng nhận trước khi mở danh sách !", GlobalDefining.messCaption);
                }
            }


        }

        /// <summary>
        /// optTatCa expects stored code 3, which kiemtraloaidon also returns when the summary table
        /// yields no rows, so an empty summary table gives no warning here while the other three
        /// buttons do warn.
        /// </summary>
        private void optTatCa_CheckedChanged(object sender, EventArgs e) {
            if (optTatCa.Checked) {
                if (kiemtraloaidon() != "3") {
                    DialogResult result = MessageBox.Show("Vui lòng tạo thông tin đủ điều kiện cấp giấy chứng nhận trước khi mở danh sách !", GlobalDefining.messCaption);
                }
            }


        }

        /// <summary>
        /// Wraps the spreadsheet writer: the bar is set to half while it runs, moves with the
        /// writer's steps, and returns to 0 afterwards.
        /// </summary>
        private void TaoDanhSachDuDieuKienCapGiay() {
            prbar.Value = 50;
            CapNhatDienTichThua();
            prbar.Value = 0;
        }

        /// <summary>
        /// Writes the XML spreadsheet. It first reads TrangDDKCG values per commune for users with
        /// Ma_DTSD = '1', then per-value parcel counts and area sums into the trang, tongThua and
        /// tongDienTich arrays; next it writes the styles and, for each place name of the current
        /// commune, a worksheet with a fixed heading and that place's parcels, paged by record
        /// counts. The file is created only when the first query yields a table.
        /// </summary>
        private void CapNhatDienTichThua() {
            int j;
            // DISTINCT over TrangDDKCG, Ma_Xa and a Ma_DTSD fixed at '1' yields one row per
            // commune and value; the grouped query below covers the same pairs, because
            // XoaThongTinDuDieuKienCapGiay writes only 0 or positive values, so its rows fill the
            // arrays sized by this query.
            sql = "SELECT DISTINCT a.[TrangDDKCG], a.Ma_Xa, b.Ma_DTSD ";
            sql = sql + " FROM Thuadat AS a, ChuSD AS b ";
            sql = sql + "WHERE a.[TrangDDKCG] >0 AND a.Ma_CSD =b.Ma_CSD and b.Ma_DTSD = '1' ";

            int n = 0;
            int m = 0;
            int sochu = 0;

            db.ConnectDB(sql);
            if (db.oDataSet.Tables.Count > 0) {

                table = db.oDataSet.Tables[0];
                m = table.Rows.Count;
                string[] trang = new string[m];
                string[] tongThua = new string[m];
                string[] tongDienTich = new string[m];
                n = 0;

                foreach (DataRow r in table.Rows) {
                    trang[n] = r["TrangDDKCG"].ToString();
                    tongThua[n] = "0";
                    tongDienTich[n] = "0";
                    n++;
                }
                table.Dispose();


                sql = "SELECT DISTINCT a.Ma_Xa, a.TrangDDKCG, Sum(a.Dien_Tich) AS TongDienTich, Count(a.Ma_Thua) AS TongThua ";
                sql = sql + " FROM ThuaDat AS a, ChuSd AS b ";
                sql = sql + " WHERE (((a.Ma_CSD)=[b].[Ma_CSD]) AND ((a.TrangDDKCG)<>0) AND ((b.Ma_DTSD)='1')) ";
                sql = sql + " GROUP BY a.Ma_Xa, a.TrangDDKCG ";
                db.ConnectDB(sql);
                n = 0;

                if (db.oDataSet.Tables.Count > 0) {

                    table = db.oDataSet.Tables[0];

                    foreach (DataRow r in table.Rows) {
                        tongThua[n] = r["TongThua"].ToString();
                        tongDienTich[n] = r["TongDienTich"].ToString();
                        n++;
                    }
                }

                table.Dispose();

                // The file name is the commune code followed by DSDuDieuKienCG1.xls, or
                // DSDuDieuKienCG2.xls for the second layout, inside the commune folder;
                // btnDanhSach_Click rebuilds the same names, so the two must change together. The
                // StreamWriter overwrites an existing file and writes UTF-8, which matches the XML
                // declaration carrying no encoding attribute.
                string dirStr = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "DSDuDieuKienCG1.xls";
                if (chkMau2.Checked) {
                    dirStr = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "DSDuDieuKienCG2.xls";
                }

                StreamWriter sw = new StreamWriter(dirStr);


                // SpreadsheetML preamble: the processing instruction marks the XML as a
                // spreadsheet, and the namespaces declared on Workbook bind the ss:, x: and o:
                // prefixes used by every later element.
                sw.WriteLine("<?xml version='1.0'?> ");
                sw.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
                sw.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
                sw.WriteLine("  xmlns:o='urn:schemas-microsoft-com:office:office'");
                sw.WriteLine("  xmlns:x='urn:schemas-microsoft-com:office:excel'");
                sw.WriteLine("  xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
                sw.WriteLine("  xmlns:html='http://www.w3.org/TR/REC-html40'> ");
                sw.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
                sw.WriteLine(" <Author>Example Author</Author> ");
                sw.WriteLine(" <LastAuthor>Example Editor</LastAuthor> ");
                sw.WriteLine(" <LastPrinted>2012-04-10T07:33:38Z</LastPrinted> ");
                sw.WriteLine(" <Created>2006-09-16T00:32:45Z</Created> ");
                sw.WriteLine(" <LastSaved>2012-04-10T07:34:39Z</LastSaved> ");
                sw.WriteLine(" <Company>Example Company</Company> ");
                sw.WriteLine(" <Version>12.00</Version> ");
                sw.WriteLine(" </DocumentProperties>");
                // Workbook window settings; ProtectStructure True marks the workbook structure as
                // protected when the file is opened.
                sw.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
                sw.WriteLine(" <WindowHeight>8850</WindowHeight> ");
                sw.WriteLine(" <WindowWidth>11355</WindowWidth> ");
                sw.WriteLine(" <WindowTopX>480</WindowTopX> ");
                sw.WriteLine(" <WindowTopY>60</WindowTopY> ");
                sw.WriteLine(" <ProtectStructure>True</ProtectStructure> ");
                sw.WriteLine(" <ProtectWindows>False</ProtectWindows> ");
                sw.WriteLine(" </ExcelWorkbook> ");
                // Style table. Cells refer to these styles by ss:ID, so renaming an ID means
                // changing every StyleID that uses it. The Default style gives unstyled cells the
                // Fixed number format.
                sw.WriteLine(" <Styles>");
                sw.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
                sw.WriteLine(" <NumberFormat ss:Format='Fixed'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='m38044096'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='m38044196'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='m38043912'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='m38043932'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='m38043952'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='m24576100'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s62'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/>");
                sw.WriteLine(" <Borders/>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'/>");
                sw.WriteLine(" <Protection ss:Protected='0'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s65'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders/>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s66'>");
                sw.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders/>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s67'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/>");
                sw.WriteLine(" <Borders/>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s69'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders/>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1' ss:Underline='Single'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s71'>");
                sw.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='14' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s72'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/>");
                sw.WriteLine(" <Borders/>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1' ss:Underline='Single'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s74'>");
                sw.WriteLine(" <Alignment ss:Vertical='Bottom' ss:WrapText='1'/>");
                sw.WriteLine(" <Borders/>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s75'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders/>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s77'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s78'>");
                sw.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s81'>");
                sw.WriteLine(" <Font ss:FontName='Arial'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s83'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s85'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders/>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s87'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Top'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine(" </Style>");
                // Body cell styles s95, s153, s154 and s165 to s168 draw a dotted bottom border
                // with solid sides, so consecutive record rows read as one ruled table; s165 shows
                // whole numbers, while s167 and s168 show one decimal place, so an area of 12.34
                // displays as 12.3.
                sw.WriteLine(" <Style ss:ID='s95'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='10'/>");
                sw.WriteLine(" <NumberFormat/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s107'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" <NumberFormat/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s108'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s109'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s139'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom' ss:WrapText='1'/>");
                sw.WriteLine(" <Borders/>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13' ss:Bold='1' ss:Underline='Single'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s145'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s146'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='11' ss:Italic='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s153'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='10'/>");
                sw.WriteLine(" <NumberFormat/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s154'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine(" <NumberFormat/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s165'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine(" <NumberFormat ss:Format='0'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s166'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine(" <NumberFormat/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s167'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s168'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Dot' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='10'/>");
                sw.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                sw.WriteLine(" </Style>");
                // s175 to s177 draw only a top border; they fill the second row written when a
                // page closes, drawing the line under the table.
                sw.WriteLine(" <Style ss:ID='s175'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s176'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" <NumberFormat/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s177'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" <NumberFormat ss:Format='0.0'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s178'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Top'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11'/>");
                sw.WriteLine(" </Style>");
                // Heading-cell styles: bold, centred text with borders on selected sides, used by
                // the two column-heading rows at the top of each page.
                sw.WriteLine(" <Style ss:ID='s179'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s181'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s182'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s183'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s184'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s186'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s187'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Bold='1'/>");
                sw.WriteLine(" <NumberFormat/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" <Style ss:ID='s188'>");
                sw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                sw.WriteLine(" <Borders>");
                sw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'");
                sw.WriteLine(" ss:Color='#000000'/>");
                sw.WriteLine(" </Borders>");
                sw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'/>");
                sw.WriteLine(" </Style>");
                sw.WriteLine(" </Styles>");


                //Noi dung
                string szHT = "cấp giấy chứng nhận";
                if (optCapDoi.Checked) szHT = "cấp lại, cấp đổi giấy chứng nhận";
                if (optBienDong.Checked) szHT = "đăng ký biến động về giấy chứng nhận";

                // danh sách đủ điều kiện cấp giấy theo địa danh
                sql = "select Distinct Dia_Danh from ThuaDat a, ChuSD b Where a.Ma_CSD = b.Ma_CSD ";
                sql = sql + " and abs(DN) = 1 and  Abs(DuDieuKienCapGiay)=1 ";
                sql = sql + "  and a.Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "'   order by Dia_Danh";


                db.ConnectDB(sql);
                // After the copy below, j holds the number of place names and p the trimmed names
                // in query order.
                j = 0;
                if (db.oDataSet.Tables.Count > 0) {

                    table = db.oDataSet.Tables[0];
                    j = table.Rows.Count;
                    string[] p = new string[j];

                    n = 0;

                    foreach (DataRow k in table.Rows) {
                        p[n] = k["Dia_Danh"].ToString().Trim();
                        n++;
                    }
                    table.Dispose();


                    int b;
                    for (b = 0; b < j; b++) {
                        // Apostrophes are removed because the name sits inside a single-quoted
                        // attribute; the rest of the text is converted to Unicode.
                        sw.WriteLine(" <Worksheet ss:Name='" + converter.ConvertToUnicode(p[b].Replace("'", "")) + "'>");
                        // ExpandedRowCount is set high so the row total need not be known before
                        // the rows are written.
                        sw.WriteLine(" <Table ss:ExpandedColumnCount='14' ss:ExpandedRowCount='9999999' x:FullColumns='1'");
                        sw.WriteLine("  x:FullRows='1' ss:DefaultRowHeight='15'>");
                        // Column widths per layout. The second layout has eleven columns: number,
                        // name, birth year, a wide address, the GCN and vào sổ numbers, map sheet
                        // and parcel (one element with Span 1 sets both), area, residential area
                        // and purpose. The first layout drops the two number columns and adds
                        // start of use and origin at the end, also eleven, matching headings that
                        // merge across eleven cells.
                        if (chkMau2.Checked) {
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='27.75'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='99'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='29.25'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='258.75'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='51.5'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='41.25'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='32' ss:Span='1'/>");
                            sw.WriteLine(" <Column ss:Index='9' ss:AutoFitWidth='0' ss:Width='50.5'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='31.25'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='56.5'/>");
                        } else {
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='27.75'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='99'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='29.25'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='165.75'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='33'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='31'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='56.25'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='32.25'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='56.75'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='61.5'/>");
                            sw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='120.25'/>");

                        }


                        // Seven heading rows per sheet: in the first three rows the left block
                        // merges four columns (MergeAcross 3) and the right block seven
                        // (MergeAcross 6), together the eleven table columns; the title, address
                        // and attachment rows each merge all eleven.
                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.25'>");
                        sw.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s62'><Data ss:Type='String'>      ỦY BAN NHÂN DÂN " + converter.ConvertToUnicode(districtHeader).ToUpper() + "</Data></Cell>");
                        sw.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s65'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s66'/>");
                        sw.WriteLine(" <Cell ss:StyleID='s66'/>");
                        sw.WriteLine(" <Cell ss:StyleID='s66'/>");
                        sw.WriteLine(" </Row>");
                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.25'>");
                        sw.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s139'><Data ss:Type='String'>PHÒNG TÀI NGUYÊN VÀ MÔI TRƯỜNG </Data></Cell>");
                        sw.WriteLine(" <Cell ss:MergeAcross='6' ss:StyleID='s69'><Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s71'/>");
                        sw.WriteLine(" <Cell ss:StyleID='s71'/>");
                        sw.WriteLine(" <Cell ss:StyleID='s71'/>");
                        sw.WriteLine(" </Row>");
                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.25'>");
                        sw.WriteLine(" <Cell ss:MergeAcross='3' ss:StyleID='s75'><Data ss:Type='String'>                   Số:              /</Data></Cell>");
                        sw.WriteLine(" <Cell ss:StyleID='s72'/>");
                        sw.WriteLine(" <Cell ss:StyleID='s72'/>");
                        sw.WriteLine(" <Cell ss:StyleID='s74'/>");
                        sw.WriteLine(" <Cell ss:StyleID='s69'/>");
                        sw.WriteLine(" <Cell ss:StyleID='s69'/>");
                        sw.WriteLine(" <Cell ss:StyleID='s69'/>");
                        sw.WriteLine(" <Cell ss:StyleID='s69'/>");
                        sw.WriteLine(" <Cell ss:StyleID='s71'/>");
                        sw.WriteLine(" <Cell ss:StyleID='s71'/>");
                        sw.WriteLine(" <Cell ss:StyleID='s71'/>");
                        sw.WriteLine(" </Row>");
                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                        // szHT is uppercased into the title, so the radio selection changes the
                        // sheet title.
                        sw.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s83'><Data ss:Type='String'>DANH SÁCH HỘ GIA ĐÌNH, CÁ NHÂN ĐỦ ĐIỀU KIỆN " + szHT.ToUpper() + " </Data></Cell>");
                        sw.WriteLine(" </Row>");
                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                        sw.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s83'><Data ss:Type='String'>QUYỀN SỬ DỤNG ĐẤT, QUYỀN SỞ HỮU NHÀ Ở VÀ TÀI SẢN KHÁC GẮN LIỀN VỚI ĐẤT </Data></Cell>");
                        sw.WriteLine(" </Row>");
                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='17.0875' ss:StyleID='s81'>");
                        // The place name and formattedAddress are joined before conversion because
                        // both are still in the database encoding.
                        sw.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s145'><Data ss:Type='String'>Địa chỉ thửa đất: " + converter.ConvertToUnicode(p[b] + ", " + formattedAddress) + "</Data></Cell>");
                        sw.WriteLine(" </Row>");
                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='16.0625'>");
                        sw.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s146'><Data ss:Type='String'>(Kèm theo Tờ trình số            /TTr-TNMT ngày              của Phòng Tài nguyên và Môi trường) </Data></Cell>");
                        sw.WriteLine(" </Row>");

                        // sochu counts distinct users per sheet and restarts for each place name.
                        sochu = 0;
                        // Records for users with Ma_DTSD = '1' under this place name. The order
                        // repeats the leading keys of the numbering queries, ending at a.Ma_CSD,
                        // so each user's parcels are adjacent, which the user-change test further
                        // down depends on. HoTen joins Ho_CSD and Ten_CSD with two spaces.
                        sql = "SELECT a.Ma_CSD, b.ThuTuDSDDKCG, b.TrangDDKCG, a.TENTC, Ho_CSD & \"  \" & Ten_CSD AS HoTen, a.Ma_DTSD, NAM_SINH, b.Dia_danh, a.Dia_danhO, a.Dia_Chi, ";
                        sql = sql + " b.SH_BD, b.Dien_Tich, b.DienTichTho, b.Ma_Thua, c.MDSuDung, b.NguonGoc, b.NguonGocTat, b.ThoiDiemSuDungDat, a.Ma_Xa ";
                        sql = sql + " ,SoNha,SoPhatHanhGCN, SoGCN, LoaiDon ";
                        sql = sql + "  FROM CHUSD AS a, ThuaDat AS b, LoaiDat AS c ";
                        sql = sql + " WHERE a.Ma_CSD=b.Ma_CSD AND b.MA_MDSD=c.MDSuDung AND Abs(DN)=1 AND Abs([DuDieuKienCapGiay])=1 ";
                        sql = sql + " and a.Ma_DTSD = '1' and b.Dia_danh = '" + p[b].Replace("'", "''") + "'";
                        if (!optTatCa.Checked) {
                            sql = sql + " and LoaiDon =  " + LoaiDoncanlam();
                        }
                        sql = sql + " order by codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8 , codeten89, Ho_CSD, a.Ma_CSD ";

                        db.ConnectDB(sql);
                        // q, the record count, lets the loop recognise the last record and close
                        // the final page.
                        if (db.oDataSet.Tables.Count > 0) {
                            table = db.oDataSet.Tables[0];
                            int q = table.Rows.Count;
                            string noidung1 = "";
                            string noidung2 = "";
                            string nguongoc = "";
                            string noidungnguongoc = "";
                            // Records per page: bc on the first page, dcr on later pages; 16 and
                            // 24 for the second layout, 12 and 16 for the first, which writes two
                            // rows per record.
                            int dcr = 24;
                            int bc = 16;
                            if (!chkMau2.Checked) {
                                dcr = 16;
                                bc = 12;
                            }
                            // p1 is the record's position on the current page, sotrang the page
                            // number shown in the heading, macs the previous record's Ma_CSD, and
                            // macs2 the zero-based record index, whose successor is printed in the
                            // first column.
                            int p1 = 1;
                            int sotrang = 1;
                            string macs = "";
                            bool tieude;
                            int macs2 = 0;
                            // In ra
                            foreach (DataRow s2 in table.Rows) {
                                // At the start of each page a spacer row, the page number and a
                                // two-row column heading are written; MergeDown 1 lets the name
                                // and address headings span both heading rows.
                                if (p1 == 1) {
                                    if (chkMau2.Checked) {
                                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.1875' ss:StyleID='s81'>");
                                        sw.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s85'/>");
                                        sw.WriteLine(" </Row>");
                                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.25' ss:StyleID='s81'>");
                                        sw.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s87'><Data ss:Type='String'>Trang số: " + sotrang + "</Data></Cell>");
                                        sw.WriteLine(" </Row>");
                                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                                        sw.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Số</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044196'><Data ss:Type='String'>Họ và tên</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>Năm</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044096'><Data ss:Type='String'>Địa chỉ thường trú</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>Số</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Số </Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s182'><Data ss:Type='String'>Tờ</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s182'><Data ss:Type='String'>Thửa</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Diện tích</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Đất ở </Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s183'><Data ss:Type='String'>Mục đích</Data></Cell>");
                                        sw.WriteLine(" </Row>");
                                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                                        sw.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>TT</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:Index='3' ss:StyleID='s186'><Data ss:Type='String'>sinh</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:Index='5' ss:StyleID='s186'><Data ss:Type='String'>GCN</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>vào sổ</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s186'><Data ss:Type='String'>bản đồ</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s186'><Data ss:Type='String'>số</Data></Cell>");
                                        // The m² heading uses rich text: ss:Data in the HTML
                                        // namespace with B, Sup and Font markup, which a plain
                                        // Data element cannot hold.
                                        sw.WriteLine(" <Cell ss:StyleID='s184'><ss:Data ss:Type='String'");
                                        sw.WriteLine("   xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s184'><ss:Data ss:Type='String'");
                                        sw.WriteLine("   xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>sử dụng</Data></Cell>");
                                        sw.WriteLine(" </Row>");
                                    } else {
                                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='16.1875' ss:StyleID='s81'>");
                                        sw.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s85'/>");
                                        sw.WriteLine(" </Row>");
                                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.25' ss:StyleID='s81'>");
                                        sw.WriteLine(" <Cell ss:MergeAcross='10' ss:StyleID='s87'><Data ss:Type='String'>Trang số: " + sotrang + "</Data></Cell>");
                                        sw.WriteLine(" </Row>");
                                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='19.75'>");
                                        sw.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Số</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044196'><Data ss:Type='String'>Họ và tên</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>Năm</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='m38044096'><Data ss:Type='String'>Địa chỉ thường trú</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s181'><Data ss:Type='String'>Tờ</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Thửa </Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s182'><Data ss:Type='String'>Diện tích</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s182'><Data ss:Type='String'>Đất ở </Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s179'><Data ss:Type='String'>Mục đích</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s187'><Data ss:Type='String'>Thời điểm bắt đầu sử dụng đất</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s188'><Data ss:Type='String'>Nguồn gốc</Data></Cell>");
                                        sw.WriteLine(" </Row>");
                                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='19.75'>");
                                        sw.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>TT</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:Index='3' ss:StyleID='s186'><Data ss:Type='String'>sinh</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:Index='5' ss:StyleID='s186'><Data ss:Type='String'>bản đồ</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>số</Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s186'><ss:Data ss:Type='String'");
                                        sw.WriteLine("   xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s186'><ss:Data ss:Type='String'");
                                        sw.WriteLine("   xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
                                        sw.WriteLine(" <Cell ss:StyleID='s184'><Data ss:Type='String'>sử dụng</Data></Cell>");
                                        sw.WriteLine(" </Row>");
                                    }
                                }
                                noidung2 = "";
                                // Address text. Dia_danhO is used by default; when it equals one
                                // of four case variants of a fixed string, Dia_Chi is used instead
                                // and split into two lines at word boundaries.
                                noidung1 = s2["Dia_danhO"].ToString().Trim();
                                if (noidung1 == "x©m canh" || noidung1 == "X©m canh" || noidung1 == "X©m Canh" || noidung1 == "x©m Canh") {
                                    noidung1 = converter.ConvertToUnicode(s2["Dia_Chi"].ToString());
                                    string[] noidung3 = new string[50];
                                    // Split on single spaces; consecutive spaces yield empty
                                    // words, which count toward the limits below. Only addresses
                                    // of more than 8 words are split; shorter ones stay whole in
                                    // noidung1 and noidung2 stays empty.
                                    noidung3 = noidung1.Split(' ');
                                    if (noidung3.Length > 8) {
                                        // Line one takes words 0 to 6. Under 33 characters, word 7
                                        // is added, and word 8 too if still under 33 and more than
                                        // 9 words exist; the rest goes to noidung2. If words 0 to
                                        // 6 already reach 33 but not beyond 40, line two starts at
                                        // word 7; beyond 40, line one shrinks to words 0 to 5 and
                                        // line two starts at word 6. Example: ten short words with
                                        // 25 characters in words 0 to 6 keep words 0 to 8 on line
                                        // one and word 9 on line two.
                                        noidung1 = noidung3[0].ToString().Trim() + " " + noidung3[1].ToString().Trim() + " " + noidung3[2].ToString().Trim();
                                        noidung1 = noidung1 + " " + noidung3[3].ToString().Trim() + " " + noidung3[4].ToString().Trim();
                                        noidung1 = noidung1 + " " + noidung3[5].ToString().Trim() + " " + noidung3[6].ToString().Trim();
                                        if (noidung1.Length < 33) {
                                            noidung1 = noidung1 + " " + noidung3[7].ToString().Trim();
                                            if (noidung1.Length < 33) {
                                                if (noidung3.Length > 9) {
                                                    noidung1 = noidung1 + " " + noidung3[8].ToString().Trim();
                                                    for (int j1 = 9; j1 < noidung3.Length; j1++) {
                                                        noidung2 = noidung2 + " " + noidung3[j1].ToString().Trim();
                                                    }
                                                } else {
                                                    for (int j1 = 8; j1 < noidung3.Length; j1++) {
                                                        noidung2 = noidung2 + " " + noidung3[j1].ToString().Trim();
                                                    }
                                                }
                                            } else {
                                                for (int j1 = 8; j1 < noidung3.Length; j1++) {
                                                    noidung2 = noidung2 + " " + noidung3[j1].ToString().Trim();
                                                }
                                            }
                                        } else {
                                            if (noidung1.Length > 40) {
                                                noidung1 = noidung3[0].ToString().Trim() + " " + noidung3[1].ToString().Trim() + " " + noidung3[2].ToString().Trim();
                                                noidung1 = noidung1 + " " + noidung3[3].ToString().Trim() + " " + noidung3[4].ToString().Trim();
                                                noidung1 = noidung1 + " " + noidung3[5].ToString().Trim();
                                                for (int j1 = 6; j1 < noidung3.Length; j1++) {
                                                    noidung2 = noidung2 + " " + noidung3[j1].ToString().Trim();
                                                }
                                            } else {
                                                for (int j1 = 7; j1 < noidung3.Length; j1++) {
                                                    noidung2 = noidung2 + " " + noidung3[j1].ToString().Trim();
                                                }
                                            }
                                        }
                                        noidung2 = noidung2.Trim();
                                    }
                                } else {
                                    // For other addresses SoNha, when present, is placed in front;
                                    // the second layout also appends formattedAddress, and
                                    // conversion runs on the whole combined text. noidung2 stays
                                    // empty on this path.
                                    if (s2["SoNha"].ToString().Trim() != "")
                                    {
                                        if (chkMau2.Checked)
                                        {
                                            noidung1 = converter.ConvertToUnicode(s2["SoNha"].ToString().Trim() + " " + noidung1 + ", " + formattedAddress);
                                        }
                                        else {
                                            noidung1 = converter.ConvertToUnicode(s2["SoNha"].ToString().Trim()+ " " + noidung1);
                                        }
                                    } else {
                                        if (chkMau2.Checked)
                                        {
                                            noidung1 = converter.ConvertToUnicode(noidung1 + ", " + formattedAddress);
                                        }
                                        else
                                        {
                                            noidung1 = converter.ConvertToUnicode(noidung1);
                                        }

                                    }
                                    
                                }
                                // When the full origin is chosen, it is split after its fifth
                                // word: for "a b c d e f g", nguongoc becomes "a b c d e" and
                                // noidungnguongoc "f g". With five words or fewer the whole text
                                // stays in nguongoc and the second part stays empty.
                                noidungnguongoc = "";
                                if (chkNguonGoc.Checked) {

                                    nguongoc = converter.ConvertToUnicode(s2["NguonGoc"].ToString());
                                    string[] nguonnd = new string[100];
                                    nguonnd = nguongoc.Split(' ');
                                    if (nguonnd.Length > 5) {
                                        nguongoc = nguonnd[0].ToString().Trim() + " " + nguonnd[1].ToString().Trim() + " " + nguonnd[2].ToString().Trim();
                                        nguongoc = nguongoc + " " + nguonnd[3].ToString().Trim() + " " + nguonnd[4].ToString().Trim();
                                        for (int j1 = 5; j1 < nguonnd.Length; j1++) {
                                            noidungnguongoc = noidungnguongoc + " " + nguonnd[j1].ToString().Trim();
                                        }
                                        noidungnguongoc = noidungnguongoc.Trim();
                                    }
                                }

                                // A change of Ma_CSD sets tieude and counts the user in sochu; the
                                // first layout prints the address continuation only on a user's
                                // first record, so that user's later parcels leave it blank.
                                if (macs != (s2["Ma_CSD"].ToString().Trim())) {
                                    sochu++;
                                    tieude = true;
                                } else {
                                    tieude = false;
                                }

                                // Second layout: one row per record, with number columns instead
                                // of start of use and origin; noidung2 is not written in this
                                // layout.
                                if (chkMau2.Checked) {
                                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.1575'>");
                                    sw.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='Number'>" + (macs2 + 1) + "</Data></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s154'><Data ss:Type='String'>" + converter.ConvertToUnicode(s2["HoTen"].ToString()) + "</Data></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s154'><Data ss:Type='String'>" + s2["Nam_Sinh"].ToString() + "</Data></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>" + noidung1 + "</Data></Cell>");
                                    // An empty or 0 SoPhatHanhGCN leaves a styled blank cell so
                                    // the later columns stay aligned.
                                    if (s2["SoPhatHanhGCN"].ToString() != "" && s2["SoPhatHanhGCN"].ToString() != "0") {
                                        sw.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'>" + converter.ConvertToUnicode(s2["SoPhatHanhGCN"].ToString()) + "</Data></Cell>");
                                    } else {
                                        sw.WriteLine(" <Cell ss:StyleID='s153'></Cell>");
                                    }
                                    // SoGCN is written as CH plus at least five digits: 123
                                    // becomes CH00123 and 123456 stays CH123456. A value that does
                                    // not parse as int leaves aaa at 0, giving CH00000.
                                    if (s2["SoGCN"].ToString() != "" && s2["SoGCN"].ToString() != "0") {
                                        int aaa;
                                        bool flagxacs = int.TryParse(s2["SoGCN"].ToString(), out aaa);
                                        sw.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'>CH" + String.Format("{0:00000}", aaa) + "</Data></Cell>");
                                    } else {
                                        sw.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'></Data></Cell>");
                                    }
                                    sw.WriteLine(" <Cell ss:StyleID='s165'><Data ss:Type='Number'>" + s2["SH_BD"].ToString() + "</Data></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s166'><Data ss:Type='Number'>" + s2["Ma_Thua"].ToString() + "</Data></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s167'><Data ss:Type='Number'>" + s2["Dien_Tich"].ToString() + "</Data></Cell>");

                                    // The residential area cell is left blank for empty or 0
                                    // values but keeps its style, so the ruled borders continue.
                                    if (s2["DienTichTho"].ToString() != "" && s2["DienTichTho"].ToString() != "0") {
                                        sw.WriteLine(" <Cell ss:StyleID='s167'><Data ss:Type='Number'>" + s2["DienTichTho"].ToString() + "</Data></Cell>");
                                    } else {
                                        sw.WriteLine("<Cell ss:StyleID='s167'/>");
                                    }
                                    sw.WriteLine(" <Cell ss:StyleID='s168'><Data ss:Type='String'>" + s2["MDSuDung"].ToString() + "</Data></Cell>");
                                    sw.WriteLine(" </Row>");

                                } else {
                                    // First layout: two rows per record. The first holds the data,
                                    // start of use and origin; the second is blank apart from the
                                    // address continuation and the remaining words of the full
                                    // origin.
                                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='13.7575'>");
                                    sw.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='Number'>" + (macs2 + 1) + "</Data></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s154'><Data ss:Type='String'>" + converter.ConvertToUnicode(s2["HoTen"].ToString()) + "</Data></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s154'><Data ss:Type='String'>" + s2["Nam_Sinh"].ToString() + "</Data></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>" + noidung1 + "</Data></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='Number'>" + s2["SH_BD"].ToString() + "</Data></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='Number'>" + s2["Ma_Thua"].ToString() + "</Data></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s167'><Data ss:Type='Number'>" + s2["Dien_Tich"].ToString() + "</Data></Cell>");
                                    if (s2["DienTichTho"].ToString() != "" && s2["DienTichTho"].ToString() != "0") {
                                        sw.WriteLine(" <Cell ss:StyleID='s167'><Data ss:Type='Number'>" + s2["DienTichTho"].ToString() + "</Data></Cell>");
                                    } else {
                                        sw.WriteLine("<Cell ss:StyleID='s167'/>");
                                    }
                                    sw.WriteLine(" <Cell ss:StyleID='s168'><Data ss:Type='String'>" + s2["MDSuDung"].ToString() + "</Data></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s168'><Data ss:Type='String'>" + converter.ConvertToUnicode(s2["ThoiDiemSuDungDat"].ToString()) + "</Data></Cell>");
                                    // With chkNguonGoc checked the first five words of the full
                                    // origin are written; otherwise NguonGocTat is written whole.
                                    // The two check box handlers keep exactly one of the pair
                                    // checked.
                                    if (chkNguonGoc.Checked) {
                                        sw.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'>" + nguongoc + "</Data></Cell>");
                                    } else {
                                        sw.WriteLine(" <Cell ss:StyleID='s153'><Data ss:Type='String'>" + converter.ConvertToUnicode(s2["NguonGocTat"].ToString()) + "</Data></Cell>");
                                    }
                                    sw.WriteLine(" </Row>");
                                    sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='13.7575'>");
                                    sw.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    if (tieude) {
                                        sw.WriteLine(" <Cell ss:StyleID='s95'><Data ss:Type='String'>" + noidung2 + "</Data></Cell>");
                                    } else {
                                        sw.WriteLine(" <Cell ss:StyleID='s95'></Cell>");
                                    }
                                    sw.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    sw.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    if (chkNguonGoc.Checked) {
                                        sw.WriteLine(" <Cell ss:StyleID='s168'><Data ss:Type='String'>" + noidungnguongoc + "</Data></Cell>");
                                    } else {
                                        sw.WriteLine(" <Cell ss:StyleID='s168'></Cell>");
                                    }
                                    sw.WriteLine(" </Row>");
                                }


                                // In ra trang
                                if (((p1 == bc) && (sotrang == 1)) || ((p1 == dcr) && (sotrang != 1)) || (macs2 == q - 1)) {
                                    if (chkMau2.Checked) {
                                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='19.1575'>");
                                        sw.WriteLine(" <Cell ss:StyleID='s153'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s154'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s154'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s154'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s153'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s153'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s165'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s153'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s167'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s167'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s168'/>");
                                        sw.WriteLine(" </Row>");
                                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='19.1575'>");
                                        sw.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s176'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s177'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s177'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s176'/>");
                                        sw.WriteLine(" </Row>");
                                    } else {
                                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='13.7575'>");
                                        sw.WriteLine(" <Cell ss:StyleID='s153'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s154'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s154'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s154'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s153'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s153'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s165'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s153'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s167'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s167'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s168'/>");
                                        sw.WriteLine(" </Row>");
                                        sw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='13.7575'>");
                                        sw.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s175'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s176'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s177'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s177'/>");
                                        sw.WriteLine(" <Cell ss:StyleID='s176'/>");
                                        sw.WriteLine(" </Row>");

                                    }
                                }
                                // Rollover resets p1 to 0 and advances sotrang. The first test
                                // applies to page 1 only; once it fires, sotrang is 2 and p1 is 0,
                                // so the second test cannot fire in the same pass.
                                if ((p1 == bc) && (sotrang == 1)) {
                                    p1 = 0;
                                    sotrang++;
                                }
                                if ((p1 == dcr) && (sotrang != 1)) {
                                    p1 = 0;
                                    sotrang++;
                                }
                                // p1 becomes 1 after a rollover, so the next record writes a fresh
                                // heading. Example with the first layout: records 1 to 12 fill
                                // page 1, records 13 to 28 page 2, and record 29 starts page 3.
                                p1 = p1 + 1;
                                macs = (s2["Ma_CSD"].ToString().Trim());
                                macs2 = macs2 + 1;
                                this.kk++;
                                if (this.kk > 100) {
                                    kk = 0;
                                    this.prbar.Value = 0;
                                }
                                prbar.PerformStep();
                            }
                        }


                        //end  ket thuc ban
                        sw.WriteLine(" </Table>");
                        // Page setup repeated for every worksheet: landscape orientation, margins,
                        // print settings and the initial view, all fixed values.
                        sw.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ");
                        sw.WriteLine(" <PageSetup> ");
                        sw.WriteLine(" <Layout x:Orientation='Landscape'/>");
                        sw.WriteLine(" <Header x:Margin='0'/> ");
                        sw.WriteLine(" <Footer x:Margin='0'/> ");
                        sw.WriteLine(" <PageMargins x:Bottom='0.5' x:Left='0.7' x:Right='0.4' x:Top='0.5'/> ");
                        sw.WriteLine(" </PageSetup> ");
                        sw.WriteLine(" <Unsynced/> ");
                        sw.WriteLine(" <Print> ");
                        sw.WriteLine(" <ValidPrinterInfo/> ");
                        sw.WriteLine(" <PaperSizeIndex>9</PaperSizeIndex> ");
                        sw.WriteLine(" <HorizontalResolution>300</HorizontalResolution> ");
                        sw.WriteLine(" <VerticalResolution>300</VerticalResolution> ");
                        sw.WriteLine(" </Print> ");
                        sw.WriteLine(" <Zoom>115</Zoom> ");
                        sw.WriteLine(" <Selected/> ");
                        sw.WriteLine(" <TopRowVisible>3</TopRowVisible> ");
                        sw.WriteLine(" <Panes> ");
                        sw.WriteLine(" <Pane> ");
                        sw.WriteLine(" <Number>3</Number> ");
                        sw.WriteLine(" <ActiveRow>1</ActiveRow> ");
                        sw.WriteLine(" <ActiveCol>5</ActiveCol> ");
                        sw.WriteLine(" </Pane> ");
                        sw.WriteLine(" </Panes> ");
                        sw.WriteLine(" <ProtectObjects>False</ProtectObjects> ");
                        sw.WriteLine(" <ProtectScenarios>False</ProtectScenarios> ");
                        sw.WriteLine(" <AllowFormatCells/> ");
                        sw.WriteLine(" <AllowSizeCols/> ");
                        sw.WriteLine(" <AllowSizeRows/> ");
                        sw.WriteLine(" <AllowSort/> ");
                        sw.WriteLine(" </WorksheetOptions> ");
                        sw.WriteLine(" </Worksheet> ");
                    }
                }


                // The workbook element closes after the last worksheet; the file is complete on
                // disk only after Close flushes the writer.
                sw.WriteLine(" </Workbook> ");
                sw.Close();
                prbar.Value = 0;
            }
        }


        /// <summary>
        /// Checking one layout box clears the other, but clearing one does not check the other, so
        /// both can end up unchecked; the writer and the open button test only chkMau2, so that
        /// state produces and opens the first layout.
        /// </summary>
        private void chkMau1_CheckedChanged(object sender, EventArgs e) {
            if (chkMau1.Checked) {
                chkMau2.Checked = false;

            }

        }

        /// <summary>
        /// Mirror of chkMau1_CheckedChanged for the second layout box.
        /// </summary>
        private void chkMau2_CheckedChanged(object sender, EventArgs e) {
            if (chkMau2.Checked) {
                chkMau1.Checked = false;

            }
        }

        /// <summary>
        /// chkNguonGoc and chkNguonGocTat are kept opposite: each handler sets the other box to the
        /// reverse of its own state. Setting the other box raises its handler, which assigns this
        /// box the value it already has; CheckedChanged fires only on an actual change, so the
        /// chain stops after one hop.
        /// </summary>
        private void chkNguonGoc_CheckedChanged(object sender, EventArgs e) {
            if (chkNguonGoc.Checked) {
                chkNguonGocTat.Checked = false;
            } else {
                chkNguonGocTat.Checked = true;
            }


        }

        /// <summary>
        /// Mirror of the handler above, with the roles of the two boxes swapped.
        /// </summary>
        private void chkNguonGocTat_CheckedChanged(object sender, EventArgs e) {
            if (chkNguonGocTat.Checked) {
                chkNguonGoc.Checked = false;
            } else {
                chkNguonGoc.Checked = true;
            }

        }

        /// <summary>
        /// Opens the file for the layout ticked now; if the layout boxes changed since the last
        /// build, it looks for the other file name. Process.Start hands the path to the program
        /// associated with the .xls extension, and a missing file shows a reminder instead.
        /// </summary>
        private void btnDanhSach_Click(object sender, EventArgs e) {

            string dirStr = GlobalDefining.strMaXa + "DSDuDieuKienCG1.xls";
            if (chkMau2.Checked) {
                dirStr = GlobalDefining.strMaXa + "DSDuDieuKienCG2.xls";
            }

            FileInfo flinfo = new FileInfo(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + dirStr);
            if (flinfo.Exists) {
                Process excel = Process.Start(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + dirStr);

            } else {
                MessageBox.Show("Vui lòng tạo danh sách đủ điều kiện cấp giấy !", GlobalDefining.messCaption);
            }

        }




        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: optTatCa, chkMau1 and chkNguonGoc start checked, lvwDiaDanh is
        /// single-select with full-row and hover selection, and optCapMoi's CheckedChanged goes to
        /// RadLoaiDon while the other radio buttons use handlers named after themselves. The
        /// constructor body relies on these controls and defaults already existing.
        /// </summary>
        void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvwDiaDanh = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.optBienDong = new System.Windows.Forms.RadioButton();
            this.optCapDoi = new System.Windows.Forms.RadioButton();
            this.optCapMoi = new System.Windows.Forms.RadioButton();
            this.optTatCa = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkMau2 = new System.Windows.Forms.CheckBox();
            this.chkMau1 = new System.Windows.Forms.CheckBox();
            this.chkNguonGocTat = new System.Windows.Forms.CheckBox();
            this.chkNguonGoc = new System.Windows.Forms.CheckBox();
            this.btnOpenDanhSach = new LIS.Components.MyXPButton();
            this.btnTaoThongTinDuDieuKienCapGiay = new LIS.Components.MyXPButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(-1, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(531, 8);
            this.panel1.TabIndex = 505;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lvwDiaDanh);
            this.groupBox1.Location = new System.Drawing.Point(2, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(168, 266);
            this.groupBox1.TabIndex = 504;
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
            this.lvwDiaDanh.Size = new System.Drawing.Size(155, 246);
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
            this.prbar.Location = new System.Drawing.Point(-2, 325);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(532, 12);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 503;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(2, 3);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(528, 47);
            this.lblTieuDe.TabIndex = 502;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // optBienDong
            // 
            this.optBienDong.AutoSize = true;
            this.optBienDong.Location = new System.Drawing.Point(340, 73);
            this.optBienDong.Name = "optBienDong";
            this.optBienDong.Size = new System.Drawing.Size(95, 17);
            this.optBienDong.TabIndex = 516;
            this.optBienDong.Text = "Cấp biến động";
            this.optBienDong.UseVisualStyleBackColor = true;
            this.optBienDong.CheckedChanged += new System.EventHandler(this.optBienDong_CheckedChanged);
            // 
            // optCapDoi
            // 
            this.optCapDoi.AutoSize = true;
            this.optCapDoi.Location = new System.Drawing.Point(263, 73);
            this.optCapDoi.Name = "optCapDoi";
            this.optCapDoi.Size = new System.Drawing.Size(62, 17);
            this.optCapDoi.TabIndex = 515;
            this.optCapDoi.Text = "Cấp đổi";
            this.optCapDoi.UseVisualStyleBackColor = true;
            this.optCapDoi.CheckedChanged += new System.EventHandler(this.optCapDoi_CheckedChanged);
            // 
            // optCapMoi
            // 
            this.optCapMoi.AutoSize = true;
            this.optCapMoi.Location = new System.Drawing.Point(191, 73);
            this.optCapMoi.Name = "optCapMoi";
            this.optCapMoi.Size = new System.Drawing.Size(63, 17);
            this.optCapMoi.TabIndex = 514;
            this.optCapMoi.Text = "Cấp mới";
            this.optCapMoi.UseVisualStyleBackColor = true;
            this.optCapMoi.CheckedChanged += new System.EventHandler(this.RadLoaiDon);
            // 
            // optTatCa
            // 
            this.optTatCa.AutoSize = true;
            this.optTatCa.Checked = true;
            this.optTatCa.Location = new System.Drawing.Point(445, 73);
            this.optTatCa.Name = "optTatCa";
            this.optTatCa.Size = new System.Drawing.Size(56, 17);
            this.optTatCa.TabIndex = 513;
            this.optTatCa.TabStop = true;
            this.optTatCa.Text = "Tất cả";
            this.optTatCa.UseVisualStyleBackColor = true;
            this.optTatCa.CheckedChanged += new System.EventHandler(this.optTatCa_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(177, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(350, 34);
            this.label1.TabIndex = 522;
            this.label1.Text = "Chúng ta vui lòng kiểm tra thông tin những thửa  nhập sai chính tả địa chỉ đất và" +
    " cập nhật lại cho đúng trước khi Tạo thông tin.";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(-1, 332);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(531, 8);
            this.panel2.TabIndex = 523;
            // 
            // chkMau2
            // 
            this.chkMau2.AutoSize = true;
            this.chkMau2.Location = new System.Drawing.Point(400, 182);
            this.chkMau2.Name = "chkMau2";
            this.chkMau2.Size = new System.Drawing.Size(82, 17);
            this.chkMau2.TabIndex = 538;
            this.chkMau2.Text = "Mẫu Excel2";
            this.chkMau2.UseVisualStyleBackColor = true;
            this.chkMau2.CheckedChanged += new System.EventHandler(this.chkMau2_CheckedChanged);
            // 
            // chkMau1
            // 
            this.chkMau1.AutoSize = true;
            this.chkMau1.Checked = true;
            this.chkMau1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMau1.Location = new System.Drawing.Point(400, 147);
            this.chkMau1.Name = "chkMau1";
            this.chkMau1.Size = new System.Drawing.Size(82, 17);
            this.chkMau1.TabIndex = 537;
            this.chkMau1.Text = "Mẫu Excel1";
            this.chkMau1.UseVisualStyleBackColor = true;
            this.chkMau1.CheckedChanged += new System.EventHandler(this.chkMau1_CheckedChanged);
            // 
            // chkNguonGocTat
            // 
            this.chkNguonGocTat.AutoSize = true;
            this.chkNguonGocTat.Location = new System.Drawing.Point(232, 182);
            this.chkNguonGocTat.Name = "chkNguonGocTat";
            this.chkNguonGocTat.Size = new System.Drawing.Size(114, 17);
            this.chkNguonGocTat.TabIndex = 541;
            this.chkNguonGocTat.Text = "Nguồn gốc viết tắt";
            this.chkNguonGocTat.UseVisualStyleBackColor = true;
            this.chkNguonGocTat.CheckedChanged += new System.EventHandler(this.chkNguonGocTat_CheckedChanged);
            // 
            // chkNguonGoc
            // 
            this.chkNguonGoc.AutoSize = true;
            this.chkNguonGoc.Checked = true;
            this.chkNguonGoc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNguonGoc.Location = new System.Drawing.Point(232, 148);
            this.chkNguonGoc.Name = "chkNguonGoc";
            this.chkNguonGoc.Size = new System.Drawing.Size(116, 17);
            this.chkNguonGoc.TabIndex = 540;
            this.chkNguonGoc.Text = "Nguồn gốc đầy đủ";
            this.chkNguonGoc.UseVisualStyleBackColor = true;
            this.chkNguonGoc.CheckedChanged += new System.EventHandler(this.chkNguonGoc_CheckedChanged);
            // 
            // btnOpenDanhSach
            // 
            this.btnOpenDanhSach.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenDanhSach.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenDanhSach.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenDanhSach.Location = new System.Drawing.Point(200, 285);
            this.btnOpenDanhSach.Name = "btnOpenDanhSach";
            this.btnOpenDanhSach.Size = new System.Drawing.Size(307, 26);
            this.btnOpenDanhSach.TabIndex = 542;
            this.btnOpenDanhSach.Text = "Mở danh sách đủ điều kiện cấp giấy theo địa danh đất";
            this.btnOpenDanhSach.UseVisualStyleBackColor = true;
            this.btnOpenDanhSach.Click += new System.EventHandler(this.btnDanhSach_Click);
            // 
            // btnTaoThongTinDuDieuKienCapGiay
            // 
            this.btnTaoThongTinDuDieuKienCapGiay.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnTaoThongTinDuDieuKienCapGiay.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnTaoThongTinDuDieuKienCapGiay.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnTaoThongTinDuDieuKienCapGiay.Location = new System.Drawing.Point(231, 225);
            this.btnTaoThongTinDuDieuKienCapGiay.Name = "btnTaoThongTinDuDieuKienCapGiay";
            this.btnTaoThongTinDuDieuKienCapGiay.Size = new System.Drawing.Size(253, 26);
            this.btnTaoThongTinDuDieuKienCapGiay.TabIndex = 512;
            this.btnTaoThongTinDuDieuKienCapGiay.Text = "Tạo thông tin danh sách đủ điều kiện cấp giấy";
            this.btnTaoThongTinDuDieuKienCapGiay.UseVisualStyleBackColor = true;
            this.btnTaoThongTinDuDieuKienCapGiay.Click += new System.EventHandler(this.TaoThongTinSoLieu);
            // 
            // FrmDanhSachDuDieuKienCapGiay2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 341);
            this.Controls.Add(this.btnOpenDanhSach);
            this.Controls.Add(this.chkNguonGocTat);
            this.Controls.Add(this.chkNguonGoc);
            this.Controls.Add(this.chkMau2);
            this.Controls.Add(this.chkMau1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.optBienDong);
            this.Controls.Add(this.optCapDoi);
            this.Controls.Add(this.optCapMoi);
            this.Controls.Add(this.optTatCa);
            this.Controls.Add(this.btnTaoThongTinDuDieuKienCapGiay);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.prbar);
            this.Controls.Add(this.lblTieuDe);
            this.Name = "FrmDanhSachDuDieuKienCapGiay2";
            this.Text = "Danh sách đủ điều kiện cấp giấy theo địa danh đất";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
