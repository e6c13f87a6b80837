/*
 * Copies parcel (ThuaDat) and owner (ChuSD) records from a user-chosen Access .mdb file into the
 * database behind prd, for the Ma_Xa held in GlobalDefining.strMaXa. The constructor reads address
 * text and the highest owner key once. The open-file button then opens oConnect2 to the chosen
 * file. The update button can first delete local parcels the file lacks, then runs one of two
 * import passes picked by the radio buttons. Each pass builds UPDATE or INSERT text by
 * concatenation, sends it through prd.DoSQL, and ends with bulk code rewrites on ThuaDat.
 */
using System.Linq;
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Globalization;
using LIS.Components;
using System.Text.RegularExpressions;

namespace LIS
{
    /// <summary>
    /// Single-instance form. Callers reach it through JustOnly, and closing it clears the static
    /// reference. The next call therefore builds a new form and repeats the start-up reads against
    /// the prd database, so MaxMCSD and the address fields are fresh each time.
    /// </summary>
    public class frmCapNhatThongTinTuMellaza : Form
    {
        /// <summary>
        /// prd carries every query and write against the local database. ConnectDB is always
        /// followed by reads of prd.oDataSet, and DoSQL returns a bool that the passes store. d
        /// supplies the address and key lookups, which are used only in the constructor.
        /// </summary>
        ProcessData prd = null; Library d = null;
        /// <summary>
        /// Address parts read from the prd database while the form is built. They are assigned only
        /// in the constructor and keep those values for the life of the form.
        /// </summary>
        string strXa = "", strHuyen = "", strTinh = "", strCapHC = "";  
        /// <summary>
        /// str is a shared scratch buffer for SQL text. Almost every helper overwrites it before
        /// querying, so its contents only mean something right after the line that builds them. Do
        /// not expect a value to survive a call to another helper. strc holds the connection string
        /// for the chosen file, and strDiaChi holds the full address read at start-up.
        /// </summary>
        string str = "", strc = "", strDiaChi = "";
        /// <summary>
        /// One dialog instance, created in the constructor, is reused on every press of the
        /// open-file button, so it keeps its last file name and filter between uses.
        /// </summary>
        OpenFileDialog f = null;
        /// <summary>
        /// Owner key given to every CHUSD and THUADAT row inserted by getDataCDK. It is recomputed
        /// for each source row as MaxMCSD plus that row's source Ma_CSD.
        /// </summary>
        long strMCSD = 0;
        /// <summary>
        /// MaxMCSD is read once in the constructor and is not changed afterwards, even after
        /// getDataCDK inserts owners. strMaxMCSD is its text form.
        /// </summary>
        string strMaxMCSD = "0"; long MaxMCSD = 0;
        /// <summary>
        /// Command created in the constructor. xoaThua, getDataCDK and getDataDDK declare a local
        /// dCmd of their own, so they work with the local and never with this field.
        /// </summary>
        OleDbCommand dCmd = null;
        /// <summary>
        /// Connection to the chosen .mdb file. It stays null until the open-file button creates it.
        /// Every helper that reads the file, and both import passes, send their queries through it.
        /// </summary>
        OleDbConnection oConnect2 = null;
        SortName sn;
        /// <summary>
        /// Static instance behind JustOnly; FormClosing sets it back to null.
        /// </summary>
        public static frmCapNhatThongTinTuMellaza fForm = null;
        ConvertFont cf;
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox5;
        private ProgressBar prbar;
        private Panel panel3;
        private MyXPButton btnTongHopThongTin;
        private TextBox txtPath;
        private MyXPButton btnOpenFileDlg;
        private Panel panel2;
        private Label lblTieuDe;
        private Panel panel6;
        /// <summary>
        /// Starts checked in the designer, so by default the update button runs xoaThua before the
        /// import pass.
        /// </summary>
        private CheckBox chkXoaThua;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        /// <summary>
        /// Default choice. Together with rbThuaChuCDK it routes the update button to getDataCDK.
        /// With this one selected, only parcel rows are rewritten there and owner rows are left as
        /// they are.
        /// </summary>
        private RadioButton rbThuaCDK;
        /// <summary>
        /// Routes the update to getDataDDK, where the local parcel must also belong to an owner
        /// with the same trimmed Ten_CSD and Ho_CSD before anything is changed.
        /// </summary>
        private RadioButton rbThuaChuTrungTenDDK;
        /// <summary>
        /// Routes the update to getDataDDK, matching local parcels by SH_BD and Ma_Thua only.
        /// </summary>
        private RadioButton rbThuaChuDDK;
        /// <summary>
        /// Routes the update to getDataCDK, like rbThuaCDK, but there the matched owner's ChuSD row
        /// is rewritten as well as the parcel.
        /// </summary>
        private RadioButton rbThuaChuCDK;
		/// <summary>
		/// Builds the controls, then opens prd's connection just long enough to read the header
		/// text, address parts, codes and highest owner key through d, and closes it again.
		/// Everything read here is a snapshot: later edits to the prd database are not reflected
		/// until the form is recreated.
		/// </summary>
		public frmCapNhatThongTinTuMellaza()
		{
			InitializeComponent();
            this.CenterToParent();
            // All helper objects must exist before the reads below and before either button
            // handler can run, which is why they are created ahead of OpenConnect.
            prd = new ProcessData(); dCmd = new OleDbCommand(); sn = new SortName(); d = new Library(); f = new OpenFileDialog(); cf = new ConvertFont();
            // The bar runs from 0 to 100 in steps of one. The loops advance it once per row and
            // wrap it to 0 on reaching 100, so it shows activity rather than a share of the work
            // done.
            prbar.Minimum = 0; prbar.Maximum = 100; prbar.Step = 1;
            prd.OpenConnect();
            // The header label shows the full address text that d builds from the prd database.
            lblTieuDe.Text = d.getDiaChiDayDu(prd.oConnect);
            strDiaChi = d.getDiaChiDayDu2(prd.oConnect);
            strXa = d.getTenXa2(prd.oConnect);
            strHuyen = d.getTenHuyen(prd.oConnect);
            strTinh = d.getTenTinh(prd.oConnect);
            strCapHC = d.getCapHC(prd.oConnect);
            strMaxMCSD = d.getMaxMSCSD(prd.oConnect);
            // An empty answer, for example when there are no owners yet, becomes "0" so MaxMCSD
            // starts at 0. Any other non-numeric text would make long.Parse throw here, before the
            // form is shown.
            if (strMaxMCSD == "") strMaxMCSD = "0";
            MaxMCSD = long.Parse(strMaxMCSD);
            // These statics are set for use elsewhere in the program. This form filters everything
            // by GlobalDefining.strMaXa, which it reads but never assigns.
            LIS.Components.GlobalDefining.strMaHuyen = d.getMaHuyen(prd.oConnect);
            LIS.Components.GlobalDefining.strMaTinh = d.getMaTinh(prd.oConnect);
            prd.oConnect.Close();
        }
        /// <summary>
        /// Returns the live instance if there is one. The first call, or the first call after the
        /// form was closed, runs the constructor and its database reads again.
        /// </summary>
        public static frmCapNhatThongTinTuMellaza JustOnly()
        {
            if (fForm == null)
                fForm = new frmCapNhatThongTinTuMellaza();
            return fForm;
        }

        /// <summary>
        /// Clearing the static stops JustOnly from handing back a form that has already closed.
        /// </summary>
        private void frmCapNhatThongTinTuMellaza_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            fForm = null;
        }

        /// <summary>
        /// Looks up NguonGocTat by NguonGocID in the chosen file and returns the first row's value.
        /// It returns "0" when there is no table, no row, or an empty value.
        /// </summary>
        string getNguonGoc(string strNguonGocID)
        {
            string strNguonGoc = "0";
            // The id is placed unquoted after Trim, so NguonGocID is compared as a number. "5 "
            // works, but an empty id leaves nothing after the equals sign and Fill throws.
            str = "SELECT NguonGocTat from NguonGoc  Where NguonGocID = " + strNguonGocID.Trim();
            // Queries the chosen file, so oConnect2 must already have been set by the open-file
            // button. With it null the adapter has no connection and Fill throws. If it is closed,
            // Fill opens and closes it around the query.
            OleDbCommand dC = new OleDbCommand(str, oConnect2);
            OleDbDataAdapter da = new OleDbDataAdapter(dC);
            DataSet ds = new DataSet();
            da.Fill(ds);
            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // A null column reads as an empty string through ToString, so both null and
                    // empty keep the "0" fallback.
                    if (dt.Rows[0]["NguonGocTat"].ToString() != "")
                    {
                        strNguonGoc = dt.Rows[0]["NguonGocTat"].ToString();
                    }
                }
                dt.Dispose();
            }
            return strNguonGoc;
        }

        /// <summary>
        /// Same lookup shape as getNguonGoc against ThoiHanSD by ThoiHanID. It returns the ThoiHan
        /// text of the first match or "0", and needs oConnect2 set in the same way.
        /// </summary>
        string getThoiHan(string strThoiHanID)
        {
            string strThoiHan = "0";
            // Numeric comparison again. The caller must pass numeric text, and leading or trailing
            // spaces are removed before splicing.
            str = "SELECT ThoiHan from ThoiHanSD  Where ThoiHanID = " + strThoiHanID.Trim();
            OleDbCommand dC = new OleDbCommand(str, oConnect2);
            OleDbDataAdapter da = new OleDbDataAdapter(dC);
            DataSet ds = new DataSet();
            da.Fill(ds);
            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["ThoiHan"].ToString() != "")
                    {
                        strThoiHan = dt.Rows[0]["ThoiHan"].ToString();
                    }
                }
                dt.Dispose();
            }
            return strThoiHan;
        }
        /// <summary>
        /// Reads MDSuDung from MDSD by MDSDID in the chosen file. The parameter is named
        /// strThoiHanID but serves as the MDSDID value. The fallback "BCS" is the same code the
        /// import passes write when a parcel has an empty Ma_MDSD.
        /// </summary>
        string getMDSD(string strThoiHanID)
        {
            string strMDSD = "BCS";
            str = "SELECT MDSuDung from MDSD  Where MDSDID = " + strThoiHanID.Trim();
            OleDbCommand dC = new OleDbCommand(str, oConnect2);
            OleDbDataAdapter da = new OleDbDataAdapter(dC);
            DataSet ds = new DataSet();
            da.Fill(ds);
            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["MDSuDung"].ToString() != "")
                    {
                        strMDSD = dt.Rows[0]["MDSuDung"].ToString();
                    }
                }
                dt.Dispose();
            }
            return strMDSD;
        }
        /// <summary>
        /// Reads TenMDSDCu from MDSDCu by MDSDCuID in the chosen file, returning the first match or
        /// "0".
        /// </summary>
        string getMDSDCu(string strThoiHanID)
        {
            string strMDSDCu = "0";
            str = "SELECT TenMDSDCu from MDSDCu  Where MDSDCuID = " + strThoiHanID.Trim();
            OleDbCommand dC = new OleDbCommand(str, oConnect2);
            OleDbDataAdapter da = new OleDbDataAdapter(dC);
            DataSet ds = new DataSet();
            da.Fill(ds);
            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["TenMDSDCu"].ToString() != "")
                    {
                        strMDSDCu = dt.Rows[0]["TenMDSDCu"].ToString();
                    }
                }
                dt.Dispose();
            }
            return strMDSDCu;
        }
        /// <summary>
        /// Reads DiaChiCSD from DiaChiCSD by DiaChiCSDID in the chosen file, falling back to "0".
        /// The local strDiaChi hides the field of the same name, so the start-up address stored in
        /// the field is untouched.
        /// </summary>
        string getDiaChi(string strThoiHanID)
        {
            string strDiaChi = "0";
            str = "SELECT DiaChiCSD from DiaChiCSD  Where DiaChiCSDID = " + strThoiHanID.Trim();
            OleDbCommand dC = new OleDbCommand(str, oConnect2);
            OleDbDataAdapter da = new OleDbDataAdapter(dC);
            DataSet ds = new DataSet();
            da.Fill(ds);
            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["DiaChiCSD"].ToString() != "")
                    {
                        strDiaChi = dt.Rows[0]["DiaChiCSD"].ToString();
                    }
                }
                dt.Dispose();
            }
            // This helper also disposes the DataSet once the value has been taken out of it.
            ds.Dispose();
            return strDiaChi;
        }
        
        /// <summary>
        /// Reads DiaChiThuaDat by DiaChiThuaDatID from the chosen file with fallback "0". Its local
        /// strDiaChi also hides the field.
        /// </summary>
        string getDiaChiDat(string strThoiHanID)
        {
            string strDiaChi = "0";
            str = "SELECT DiaChiThuaDat from DiaChiThuaDat  Where DiaChiThuaDatID = " + strThoiHanID.Trim();
            OleDbCommand dC = new OleDbCommand(str, oConnect2);
            OleDbDataAdapter da = new OleDbDataAdapter(dC);
            DataSet ds = new DataSet();
            da.Fill(ds);
            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["DiaChiThuaDat"].ToString() != "")
                    {
                        strDiaChi = dt.Rows[0]["DiaChiThuaDat"].ToString();
                    }
                }
                dt.Dispose();
            }
            return strDiaChi;
        }
        
        /// <summary>
        /// Reads NoiCap by NoiCapID from the chosen file, keeping the literal fallback when nothing
        /// usable comes back.
        /// </summary>
        string getNoiCapCMND(string strThoiHanID)
        {
            // The fallback literal is kept as written; it too passes through the prefix removal
            // below before being returned.
            string strLoaiCMND = "B×nh Ph\u00ADíc";
            str = "SELECT NoiCap from NoiCapCMND  Where NoiCapID = " + strThoiHanID.Trim();
            OleDbCommand dC = new OleDbCommand(str, oConnect2);
            OleDbDataAdapter da = new OleDbDataAdapter(dC);
            DataSet ds = new DataSet();
            da.Fill(ds);
            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["NoiCap"].ToString() != "")
                    {
                        strLoaiCMND = dt.Rows[0]["NoiCap"].ToString();
                    }
                }
                dt.Dispose();
            }
            // Removes two literal prefixes, then trims. The longer prefix is removed first because
            // it begins with the shorter one. Doing it the other way round would strip only the
            // shorter part and leave the rest of the longer prefix in front of the place name.
            strLoaiCMND = strLoaiCMND.Replace("C«ng an TØnh", "").Replace("C«ng an", "").Trim();
            return strLoaiCMND;
        }
       
        /// <summary>
        /// Reports whether the chosen file's DiaChiThuaDat table already holds the given address
        /// text. It returns true as soon as at least one row matches, and false when nothing
        /// matches or no table is produced.
        /// </summary>
        bool bDiaChi(string strDiaChi)
        {
            bool bDiaChi = false;
            str = "SELECT * from DiaChiThuaDat  Where DiaChiThuaDat = ?";
            OleDbCommand dC = new OleDbCommand(str, oConnect2);
            // The address goes in as an OleDb parameter. OleDb binds ? placeholders by position,
            // so the name given to AddWithValue is only a label and the order of Add calls is what
            // counts.
            dC.Parameters.AddWithValue("@DiaChiThuaDat", strDiaChi.Trim());
            OleDbDataAdapter da = new OleDbDataAdapter(dC);
            DataSet ds = new DataSet();
            da.Fill(ds);
            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    bDiaChi = true;
                }
                dt.Dispose();
            }
            ds.Dispose();
            return bDiaChi;
        }
        /// <summary>
        /// Maps a NguonGocTat code to its long NguonGoc text. Unlike the helpers above it queries
        /// the prd database, not the chosen file, so it works before any file is opened.
        /// </summary>
        string getNguonGocChiTiet(string strMDSD)
        {
            string strNguonGoc = "Công nhận QSDĐ như giao đất không thu tiền sử dụng đất";
            // Single quotes in the code are doubled so the value stays inside the SQL literal; for
            // example O'X is sent as 'O''X'.
            str = "select NguonGoc From NguonGoc Where NguonGocTat = '" + strMDSD.Trim().Replace("'", "''") + "'";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable tbl = prd.oDataSet.Tables[0];
                // Rows[0] throws when nothing matched, and the empty catch turns that into the
                // default text. An empty NguonGoc value keeps the default without throwing.
                try
                {
                    if (tbl.Rows[0]["NguonGoc"].ToString() != "")
                        strNguonGoc = tbl.Rows[0]["NguonGoc"].ToString();
                }
                catch { }
            }
            return strNguonGoc;
        }

        /// <summary>
        /// Lets the user pick an .mdb file, shows its path and opens oConnect2 to it with the Jet
        /// 4.0 OLE DB provider. A failed open only shows a message, leaving oConnect2 as a closed
        /// connection, which the State check in btnTongHopThongTin_Click then rejects. Cancelling
        /// the dialog leaves any earlier connection in place.
        /// </summary>
        private void btnOpenFileDlg_Click(object sender, EventArgs e)
        {
            f.Filter = "Access files (Mellaza)| *.mdb";
            f.InitialDirectory = Application.ExecutablePath;
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                if (f.FileName != null && f.CheckFileExists)
                {
                    // The text box only displays the chosen path. The connection below is built
                    // from f.FileName, so typing into the box has no effect on what is read.
                    txtPath.Text = f.FileName;

                    // The path is inserted as is. Persist Security Info=False stops security
                    // details from being returned through ConnectionString once the connection is
                    // open.
                    strc = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source = " + f.FileName + " ;Persist Security Info=False";
                    try
                    {
                        // A new connection object replaces oConnect2 on every successful pick, so
                        // the import always reads the most recently chosen file.
                        oConnect2 = new OleDbConnection(strc);
                        oConnect2.Open();
                    }
                    catch
                    {
                        MessageBox.Show("Không kết nối được với Mellaza, vui lòng chọn lại file !", GlobalDefining.messCaption);
                    }
                }
        }

        /// <summary>
        /// Entry point of the import. It refuses to run unless oConnect2 is open. It then runs
        /// xoaThua when the checkbox is ticked, so the pass that follows works on the trimmed set
        /// of local parcels. Finally it picks getDataDDK for the two DDK radio buttons and
        /// getDataCDK for the other two. All of this runs on the UI thread.
        /// </summary>
        private void btnTongHopThongTin_Click(object sender, EventArgs e)
        {
            if (oConnect2 == null || oConnect2.State != ConnectionState.Open)
            {
                MessageBox.Show("Không kết nối được với Mellaza, vui lòng chọn lại file !", GlobalDefining.messCaption);
                return;
            }
            prbar.Visible = true;
            if (chkXoaThua.Checked)
                xoaThua();
            // The four radio buttons share one group box, so exactly one is checked. Both DDK
            // choices go to getDataDDK, and the two CDK choices fall through to getDataCDK.
            if (rbThuaChuDDK.Checked || rbThuaChuTrungTenDDK.Checked)
            {
                getDataDDK();
            }
            else
            {
                getDataCDK();
            }
            // Reached only when the chosen pass returns normally. An exception inside the pass
            // skips this message and leaves the progress bar visible.
            MessageBox.Show("Đã cập nhật xong thông tin từ MELLAZA !", GlobalDefining.messCaption);
            prbar.Visible = false;
        }
        
        /// <summary>
        /// Maps a VietTat abbreviation to Ma_DTSD in the prd database. It defaults to "1", the same
        /// fallback the owner updates write for an empty Ma_DTSD. A missing row is absorbed by the
        /// empty catch.
        /// </summary>
        string getMaDTSD(string strDTSD)
        {
            string strMaDT = "1";
            str = "select Ma_DTSD From DTSD Where VietTat = '" + strDTSD.Trim().Replace("'", "''") + "'";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable tbl = prd.oDataSet.Tables[0];
                try
                {
                    if (tbl.Rows[0]["Ma_DTSD"].ToString() != "")
                        strMaDT = tbl.Rows[0]["Ma_DTSD"].ToString();
                }
                catch { }
            }
            return strMaDT;
        }
        /// <summary>
        /// Maps five exact certificate-type captions to codes. Anything else, including a
        /// difference in case or spacing, gets "11". The captions are distinct, so at most one test
        /// matches; "GIẤY CHỨNG NHẬN QSD ĐẤT 1993", for example, returns "2".
        /// </summary>
        string getLoaiGCN(string strLoaiGCN)
        {
            string strLDGCN = "11";
            if (strLoaiGCN == "GIẤY CHỨNG NHẬN QSD ĐẤT 2003") strLDGCN = "1";
            if (strLoaiGCN == "GCN QSD NHÀ Ở VÀ QSD ĐẤT Ở 60") strLDGCN = "3";
            if (strLoaiGCN == "GCN QSD NHÀ Ở VÀ QSD ĐẤT Ở 95") strLDGCN = "5";
            if (strLoaiGCN == "GIẤY CHỨNG NHẬN QSD ĐẤT 1993") strLDGCN = "2";
            if (strLoaiGCN == "GIẤY CHỨNG NHẬN QSD ĐẤT 2009") strLDGCN = "6";
            return strLDGCN;
        }
        /// <summary>
        /// Returns false only for the two exact caption strings and true for everything else,
        /// including empty text. The input is not trimmed, so "Bà: " with a trailing space returns
        /// true.
        /// </summary>
        bool bGioiTinh(string strGioiTinh)
        {
            bool bGioiTinh = true;
            if (strGioiTinh == "Bà:")
                bGioiTinh = false;
            if (strGioiTinh == "Hộ bà:")
                bGioiTinh = false;
            return bGioiTinh;
        }

        /// <summary>
        /// Finds Ma_LD for a MDSuDung code in the prd database's LoaiDat table. It defaults to
        /// "55", the same value both import passes write when a parcel's Ma_LD is empty.
        /// </summary>
        string getMaLoaiDat(string strMDSD)
        {
            string strLoaiDat = "55";
            str = "select Ma_LD From LoaiDat Where MDSuDung = '" + strMDSD.Trim().Replace("'", "''") + "'";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable tbl = prd.oDataSet.Tables[0];
                try
                {
                    if (tbl.Rows[0]["Ma_LD"].ToString() != "")
                        strLoaiDat = tbl.Rows[0]["Ma_LD"].ToString();
                }
                catch { }
            }
            return strLoaiDat;
        }
        /// <summary>
        /// Returns the Ma_CSD of the first ChuSD row in the prd database with this So_CMND, or an
        /// empty string when none matches because the empty catch absorbs the missing row. If
        /// several owners share the number, whichever row the database returns first wins.
        /// </summary>
        string getMaCSD(string strCMND)
        {
            string strLoaiDat = "";
            str = "select Ma_CSD From ChuSD Where So_CMND = '" + strCMND.Trim().Replace("'", "''") + "'";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable tbl = prd.oDataSet.Tables[0];
                try
                {
                    strLoaiDat = tbl.Rows[0]["Ma_CSD"].ToString();
                }
                catch { }
            }
            return strLoaiDat;
        }
        /// <summary>
        /// Returns one more than the largest numeric Ma_CSD in the prd database. Val turns the text
        /// key into a number, so "0057" counts as 57 and the result is 58. With no owners, Max
        /// gives null, TryParse fails on the empty text, the value stays 0 and the method returns
        /// 1.
        /// </summary>
        long getMaxMaCSD()
        {
            long lngMax = 0;
            str = "Select Max(Val(Ma_CSD)) As a from ChuSD ";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable tbl = prd.oDataSet.Tables[0];
                try
                {
                    long lngMCSD = 0;
                    long.TryParse(tbl.Rows[0]["a"].ToString(), out lngMCSD); lngMCSD++;
                    lngMax = lngMCSD;
                }
                catch { }
            }
            return lngMax;
        }
        /// <summary>
        /// Trims the caption, then returns true only for the two household captions. bGioiTinh, by
        /// contrast, compares the untrimmed text.
        /// </summary>
        bool bChuHo(string strGioiTinh)
        {
            bool bGioiTinh = false;
            strGioiTinh = strGioiTinh.Trim();
            if (strGioiTinh == "Hộ ông:")
                bGioiTinh = true;
            if (strGioiTinh == "Hộ bà:")
                bGioiTinh = true;
            return bGioiTinh;
        }
      
        /// <summary>
        /// Title-cases a name. The whole text is lowered, split on single spaces, and each piece
        /// gets its first letter upper-cased. "ABC dEF" becomes " Abc Def" and then "Abc Def" after
        /// the final Trim. Repeated inner spaces give empty pieces, so a double space survives in
        /// the result.
        /// </summary>
        string getTen(string strTen)
        {
            // This local str hides the shared SQL buffer field, so calling getTen never disturbs
            // SQL text held in the field.
            string str = "";

            strTen = strTen.ToLower();
            if (strTen.Contains(' '))
            {
                string[] s = strTen.Split(' ');
                for (int i = 0; i < s.Length; i++)
                {
                    str += " " + getChuHoaDau(s[i]);
                }
            }
            else
            {
                str = getChuHoaDau(strTen);
            }
            str = str.Trim();
            return str;
        }
        /// <summary>
        /// Lowers the word and upper-cases its first character using the current culture. The
        /// length check returns empty input unchanged and keeps Substring from throwing on it.
        /// </summary>
        string getChuHoaDau(string strTen)
        {
            string Name = "";
            Name = strTen.ToLower();
            if (Name.Length > 0)
            {
                Name = Name.Substring(0, 1).ToUpper() + Name.Substring(1);
            }
            return Name;
        }

        /// <summary>
        /// Deletes from the prd database every parcel under GlobalDefining.strMaXa that has no
        /// counterpart with the same SH_BD and Ma_Thua in the chosen file. It then deletes owners
        /// left without any parcel. The parcel list comes from prd, and each entry is checked with
        /// its own query against oConnect2.
        /// </summary>
        void xoaThua()
        {
            int i;
            int rows = 0;
            // The bar starts at 50 and climbs once per parcel in each loop. With 30 parcels it
            // reaches 80 after the first loop, hits 100 twenty steps into the second, drops to 0
            // on the next step, and is reset to 0 at the end.
            prbar.Value = 50;
            // The join with CHUSD means only parcels whose Ma_CSD has an owner row locally are
            // listed. A parcel without one is never examined and so never deleted here.
            str = " SELECT DISTINCT MA_THUA , SH_BD, DN, DaDangKy From CHUSD a, THUADAT b ";
            str += " Where  a.MA_CSD = b.MA_CSD  ";
            str += " and b.Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            str += " ORDER BY SH_BD, MA_THUA";
            // Runs against the prd database, not the chosen file; ConnectDB leaves the result in
            // prd.oDataSet.
            prd.ConnectDB(str);
            DataTable dtb = prd.oDataSet.Tables[0];
            string[] strMaThua, strSHBD;
            if (dtb.Rows.Count > 0)
            {
                rows = dtb.Rows.Count;
                strMaThua = new string[rows];
                strSHBD = new string[rows];
                // The first loop copies each key pair out of the result table; the second loop
                // works only from these arrays.
                for (i = 0; i < rows; i++)
                {
                    DataRow dtR = dtb.Rows[i];
                    strMaThua[i] = dtR["MA_THUA"].ToString();
                    strSHBD[i] = dtR["SH_BD"].ToString();
                    // Wrapping to 0 keeps Value within Maximum. Setting a ProgressBar value above
                    // Maximum throws ArgumentOutOfRangeException.
                    if (prbar.Value < 100)
                        prbar.Value++;
                    else prbar.Value = 0;
                }
                dtb.Dispose();
                for (i = 0; i < rows; i++)
                {
                        // Checks the chosen file for the same parcel within the same Ma_Xa. The
                        // join to CHUSD means the parcel counts as present there only if its owner
                        // row also exists in the file.
                        str = " Select *  from CHUSD a,  THUADAT b ";
                        str += " Where  a.MA_CSD = b.Ma_CSD and b.Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                        // Ma_Thua and SH_BD are spliced in unquoted, so they are compared as
                        // numbers and must be numeric text.
                        str += " and Ma_Thua = " + strMaThua[i] + " and SH_BD = " + strSHBD[i];
                        OleDbCommand dCmd = new OleDbCommand(str, oConnect2);
                        OleDbDataAdapter da = new OleDbDataAdapter(dCmd);
                        DataSet ds = new DataSet();
                        da.Fill(ds);
                        if (ds.Tables.Count > 0)
                        {
                            DataTable dtb2 = ds.Tables[0];
                            // No row in the file means the parcel is absent there, so the local
                            // parcel with the same keys and Ma_Xa is deleted.
                            if (dtb2.Rows.Count == 0)
                            {
                                str = "Delete from THUADAT Where Ma_Thua = " + strMaThua[i] + " and SH_BD = " + strSHBD[i] + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                                prd.DoSQL(str);
                            }
                        }
                        // Each check's DataSet, adapter and command are disposed before the next
                        // parcel is examined.
                        ds.Dispose();
                        da.Dispose();
                        dCmd.Dispose();
                   
                    if (prbar.Value < 100)
                        prbar.Value++;
                    else prbar.Value = 0;
                }
                // Runs once after all parcel deletes. It removes every CHUSD row, across all Ma_Xa
                // values, whose Ma_CSD no longer appears in THUADAT. The owner keyed '-1' is
                // always kept.
                str = "Delete from CHUSD Where  Ma_CSD <> '-1' and  MA_CSD not in ";
                str += " ( Select MA_CSD From  THUADAT   ";
                str += "   Group by MA_CSD)";
                prd.DoSQL(str);
            }
            prbar.Value = 0;
        }
        /// <summary>
        /// Import pass for the two CDK radio choices. For each parcel-owner pair of
        /// GlobalDefining.strMaXa in the chosen file, it looks for the same SH_BD and Ma_Thua in
        /// the prd database. A match whose DN is false has its ThuaDat row rewritten, and its ChuSD
        /// row too when rbThuaChuCDK is set. A match whose DN is true is left alone. No match
        /// inserts a new owner and parcel. The pass ends with bulk rewrites on ThuaDat.
        /// </summary>
        void getDataCDK()
        {
            int i = 0;
            // Holds the parsed source Ma_CSD for the insert branch, where it is added to MaxMCSD
            // to form the new key.
            long Ma_Thua_Cu;
            string strTemp = "";
            bool bol = true;
            // Lay so hien trang            
            str = " SELECT  ";
            // The named owner columns are followed by a.*, which brings in every ThuaDat column.
            // Later code reads fields by name from either table in the same row.
            str += "  HO_CSD, TEN_CSD, GIOI_TINH, SO_CMND, NGAY_CAP,CAP_TAI,NAM_SINH,SO_HOKHAU,NgayCapHK, DN,  ";
            str += "  Dia_DanhO,DIA_CHI, [HO_TEN(V/C)], HoTenVoChong, NamSinhVC, CMNDVC, NgayCapVC,CapTaiVC, DiaChiVC, TENTC,SO_QDTL,NGAY_QD, ";
            str += "  SoNha,  VoChong, DongChuSuDung, GioiTinhDongSuDung, ";
            str += "  Ma_DTSD, CHUHO , DienThoai, LoaiGiayTo1, LoaiGiayTo2,   ";
            str += "  MSDanToc1, MSDanToc2, NamMat, NamMatVC, DienThoai, ";
            str += "  CoQuanQDTL,QuocTich,QuocTichVC , a.* ";
            // Only rows of GlobalDefining.strMaXa are read. A source parcel whose Ma_CSD has no
            // owner row in the file is not read at all.
            str += "  from ThuaDat a, ChuSD b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
            // Sorting by owner name and identity fields keeps each owner's parcels together, with
            // SH_BD and Ma_Thua fixing the order inside an owner.
            str += " order by Ten_CSD  , Ho_CSD , NAM_SINH , SO_CMND , NGAY_CAP  , [HO_TEN(V/C)]  , Dia_DanhO,  SH_BD, Ma_Thua ";
           
            OleDbCommand dCmd = new OleDbCommand(str, oConnect2);
            OleDbDataAdapter da = new OleDbDataAdapter(dCmd);
            DataSet ds = new DataSet();
            // oConnect2 is already open from the file dialog, so Fill uses it as it is and leaves
            // it open.
            da.Fill(ds);
            if (ds.Tables.Count > 0)
            {
                DataTable dtb = ds.Tables[0];
                foreach (DataRow dtR in dtb.Rows)
                {
                    i++;
                    // The lookup runs against the prd database and is joined to ChuSD. A local
                    // parcel whose owner row is missing therefore counts as not found and goes to
                    // the insert branch.
                    string strS = "select a.Ma_CSD, DN, a.Dia_Danh from ThuaDat a, ChuSD b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = '" + GlobalDefining.strMaXa + "' ";

                    // SH_BD and Ma_Thua are inserted unquoted, so the source values must be
                    // numeric text. An empty value leaves nothing after the equals sign and the
                    // query fails.
                    strS = strS + "  and SH_BD = " + dtR["SH_BD"].ToString().Trim() + " ";
                    strS = strS + "  and Ma_Thua = " + dtR["Ma_Thua"].ToString().Trim() + " ";

                    prd.ConnectDB(strS);
                    if (prd.oDataSet.Tables.Count > 0)
                    {
                        DataTable dtb2 = prd.oDataSet.Tables[0];
                        // Only a result with no rows reaches the insert branch below. When
                        // ConnectDB produces no table at all, the row is skipped.
                        if (dtb2.Rows.Count > 0)
                        {
                            
                            // Only the first local match is used; its DN and Ma_CSD decide what
                            // happens next.
                            DataRow dtR2 = dtb2.Rows[0];
                            // Convert.ToBoolean on the text accepts only True or False, so DN must
                            // be non-null in the local row. When DN is true the whole block is
                            // skipped and the local parcel and owner stay as they are.
                            if (Convert.ToBoolean(dtR2["DN"].ToString()) == false)
                            {

                                // Owner update. Every listed column is written, so an empty source
                                // value clears the stored value to null rather than keeping the
                                // old one.
                                strTemp = "Update ChuSD set ";
                                // ChuHo, Gioi_Tinh and VoChong become Jet True or False literals.
                                // Each must be a non-null boolean in the source row, or
                                // Convert.ToBoolean throws on the empty text.
                                if (Convert.ToBoolean(dtR["ChuHo"].ToString()) == false)
                                {
                                    strTemp += " ChuHo = False ";
                                }
                                else
                                {
                                    strTemp += " ChuHo = True ";
                                }

                                if (Convert.ToBoolean(dtR["Gioi_Tinh"].ToString()) == false)
                                {
                                    strTemp += " , Gioi_Tinh =  False ";
                                }
                                else
                                {
                                    strTemp += ", Gioi_Tinh = True ";
                                }
                                if (Convert.ToBoolean(dtR["VoChong"].ToString()) == false)
                                {
                                    strTemp += " , VoChong =  False ";
                                }
                                else
                                {
                                    strTemp += ", VoChong = True ";
                                }
                                

                                // For the text columns that follow, a value that is empty after
                                // trimming writes null, and anything else writes the trimmed value
                                // in quotes. Only some of them, such as Dia_DanhO, Dia_Chi, the
                                // spouse name and TenTC, double their single quotes.
                                if (dtR["So_CMND"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ", So_CMND = '" + dtR["So_CMND"].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strTemp += ", So_CMND = null ";
                                }


                                // Date values are sent as their ToString text in quotes, so a
                                // DateTime read from the file is written in the current culture's
                                // date format.
                                if (dtR["Ngay_cap"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ", Ngay_cap = '" + dtR["Ngay_cap"].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strTemp += ", Ngay_cap = null ";
                                }
                                

                                if (dtR["Cap_Tai"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ", Cap_Tai = '" + dtR["Cap_Tai"].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strTemp += ", Cap_Tai = null ";
                                }
                               

                                if (dtR["Nam_Sinh"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ", Nam_Sinh = '" + dtR["Nam_Sinh"].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strTemp += ", Nam_Sinh = null ";
                                }
                                

                                if (dtR["CMNDVC"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ", CMNDVC = '" + dtR["CMNDVC"].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strTemp += ", CMNDVC = null ";
                                }
                                
                                if (dtR["NgayCapVC"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ", NgayCapVC = '" + dtR["NgayCapVC"].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strTemp += ", NgayCapVC = null ";
                                }
                               

                                if (dtR["CapTaiVC"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ", CapTaiVC = '" + dtR["CapTaiVC"].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strTemp += ", CapTaiVC = null ";
                                }
                               

                                if (dtR["NamSinhVC"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ", NamSinhVC = '" + dtR["NamSinhVC"].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strTemp += ", NamSinhVC = null ";
                                }
                               

                                if (dtR["So_HoKhau"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ",So_HoKhau = '" + dtR["So_HoKhau"].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strTemp += ", So_HoKhau = null ";
                                }
                                

                                if (dtR["NgayCapHK"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ", NgayCapHK = '" + dtR["NgayCapHK"].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strTemp += ", NgayCapHK = null ";
                                }
                                

                                // Dia_DanhO keeps a trailing space inside the statement text after
                                // its closing quote; it does not change the stored value.
                                if (dtR["Dia_DanhO"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ", Dia_DanhO = '" + dtR["Dia_DanhO"].ToString().Trim().Replace("'", "''") + "' ";
                                }
                                else
                                {
                                    strTemp += ", Dia_DanhO = null ";
                                }
                               

                                if (dtR["Dia_Chi"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ", Dia_Chi = '" + dtR["Dia_Chi"].ToString().Trim().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ", Dia_Chi = null ";
                                }
                                

                                // The source HO_TEN(V/C) value fills both [HO_TEN(V/C)] and
                                // HoTenVoChong. The brackets are needed because the column name
                                // contains parentheses and a slash.
                                if (dtR["HO_TEN(V/C)"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ",  [HO_TEN(V/C)] = '" + dtR["HO_TEN(V/C)"].ToString().Trim().Replace("'", "''") + "'";
                                    strTemp = strTemp + ",  HoTenVoChong = '" + dtR["HO_TEN(V/C)"].ToString().Trim().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ", [HO_TEN(V/C)] = null ";
                                    strTemp += ", HoTenVoChong = null ";
                                }
                                
                                if (dtR["DiaChiVC"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ",  DiaChiVC = '" + dtR["DiaChiVC"].ToString().Trim().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ", DiaChiVC = null ";
                                } if (dtR["LoaiGiayTo1"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ",  LoaiGiayTo1 = '" + dtR["LoaiGiayTo1"].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strTemp += ", LoaiGiayTo1 = null ";
                                } if (dtR["LoaiGiayTo2"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ",  LoaiGiayTo2 = '" + dtR["LoaiGiayTo2"].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strTemp += ", LoaiGiayTo2 = null ";
                                }
                                

                                // DienThoai has its single quotes doubled, unlike the
                                // identity-number and date fields above it.
                                if (dtR["DienThoai"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ", DienThoai = '" + dtR["DienThoai"].ToString().Trim().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ", DienThoai = null ";
                                }
                                
                                if (dtR["TenTC"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ",  TenTC = '" + dtR["TenTC"].ToString().Trim().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ", TenTC = null ";
                                }
                               

                                if (dtR["SoNha"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + ", SoNha = '" + dtR["SoNha"].ToString().Trim().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ", SoNha = null ";
                                }
                               
                                // An empty Ma_DTSD falls back to '1' instead of null, matching the
                                // default in getMaDTSD.
                                if (dtR["Ma_DTSD"].ToString().Trim() != string.Empty)
                                {
                                    strTemp = strTemp + " , Ma_DTSD = '" + dtR["Ma_DTSD"].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strTemp += ", Ma_DTSD ='1'";
                                }
                                // The WHERE clause uses the Ma_CSD found in the prd database, not
                                // the source key, so the update lands on the local owner already
                                // linked to this parcel.
                                strTemp = strTemp + " Where Ma_CSD = '" + dtR2["Ma_CSD"].ToString().Trim() + "' ";
                                strTemp = strTemp + " and Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
                                // The owner statement is always built but only executed when
                                // rbThuaChuCDK is selected. With rbThuaCDK only the parcel update
                                // below runs.
                                if (rbThuaChuCDK.Checked)
                                {
                                    bol = prd.DoSQL(strTemp);
                                }
                                // The parcel update touches only Dia_Danh, Ma_MDSD, Ma_LD,
                                // MDSDKiemKe, MDSDQuyHoach and Dien_Tich. Every other ThuaDat
                                // column keeps its local value.
                                strTemp = "Update ThuaDat set ";
                                if (dtR["Dia_Danh"].ToString().Trim() != "")
                                {
                                    strTemp = strTemp + "  Dia_Danh = '" + dtR["Dia_Danh"].ToString().Trim().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += "  Dia_Danh = null ";
                                }
                                
                                if (dtR["Ma_MDSD"].ToString().Trim() != "")
                                {
                                    strTemp = strTemp + ", Ma_MDSD = '" + dtR["Ma_MDSD"].ToString().Trim() + "'";
                                }
                                else
                                {
                                    // Empty Ma_MDSD and Ma_LD fall back to 'BCS' and '55', the
                                    // same defaults as getMDSD and getMaLoaiDat.
                                    strTemp += ", Ma_MDSD = 'BCS'  ";
                                }
                                if (dtR["Ma_LD"].ToString().Trim() != "")
                                {
                                    strTemp = strTemp + ", Ma_LD = '" + dtR["Ma_LD"].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strTemp += ",  Ma_LD = '55'  ";
                                }

                                // MDSDKiemKe written here is overwritten later by the bulk copy
                                // from Ma_MDSD at the end of the pass.
                                if (dtR["MDSDKiemKe"].ToString().Trim() != "")
                                {
                                    strTemp = strTemp + ", MDSDKiemKe = '" + dtR["MDSDKiemKe"].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strTemp += ", MDSDKiemKe = null ";
                                }

                                if (dtR["MDSDQuyHoach"].ToString().Trim() != "")
                                {
                                    strTemp = strTemp + ", MDSDQuyHoach = '" + dtR["MDSDQuyHoach"].ToString().Trim() + "'";
                                }
                                else
                                {
                                    strTemp += ", MDSDQuyHoach = null ";
                                }

                                if (dtR["Dien_Tich"].ToString().Trim() != "")
                                {
                                    // InvariantCulture keeps a dot as the decimal separator on any
                                    // machine. An area of 123.5 is written as 123.5; a comma
                                    // culture would have written 123,5, which SQL reads as two
                                    // separate items.
                                    strTemp = strTemp + ", Dien_Tich = " + Convert.ToString(dtR["Dien_Tich"], CultureInfo.InvariantCulture).Trim() + " ";
                                }
                                else
                                {
                                    strTemp += ", Dien_Tich = 0 ";
                                }


                                //Update thong tin ThuaDat
                                strTemp = strTemp + "  Where ma_Xa = '" + GlobalDefining.strMaXa + "' ";
                                // SH_BD and Ma_Thua come from the source row, so the update hits
                                // the same parcel the lookup found, within GlobalDefining.strMaXa.
                                strTemp = strTemp + " and SH_BD = " + dtR["SH_BD"].ToString().Trim() + " and Ma_Thua = " + dtR["ma_Thua"].ToString().Trim() ;
                                bol = prd.DoSQL(strTemp);
                            }
                        }
                        else
                        {
                            // No local match: a new owner row and a new parcel row are inserted,
                            // both keyed by a freshly derived Ma_CSD.
                            if (dtR["Ma_CSD"].ToString() == "")
                            {
                                Ma_Thua_Cu = 0;
                            }
                            else long.TryParse(dtR["Ma_CSD"].ToString(), out Ma_Thua_Cu);
                            // New key = MaxMCSD + source Ma_CSD. With MaxMCSD 1200 and source key
                            // "35" it is 1235. Since MaxMCSD does not change during the pass,
                            // every parcel of one source owner gets the same new key. An empty or
                            // non-numeric source key counts as 0, which gives 1200.
                            strMCSD = MaxMCSD + Ma_Thua_Cu;
                                // The column list and the value appends below pair up purely by
                                // position: 39 columns and 39 values. Adding or moving a column
                                // means adding its value at the same place in the sequence.
                                strTemp = " INSERT INTO CHUSD ( Ma_Xa, MA_DTSD, HO_CSD, TEN_CSD, DIA_CHI, Dia_danho, Ma_CSD,  ";
                                strTemp += " GIOI_TINH, SO_CMND, NGAY_CAP,CAP_TAI,NAM_SINH, SO_HOKHAU,NgayCapHK, ";
                                strTemp += " [HO_TEN(V/C)],NamSinhVC,CMNDVC,NgayCapVC,CapTaiVC, ";
                                strTemp += " DiaChiVC,VoChong,GioiTinhDongSuDung,SoNha, ";
                                strTemp += " LoaiGiayTo1, LoaiGiayTo2, MSDanToc1, MSDanToc2, NamMat, NamMatVC, DienThoai, ";
                                strTemp += " TENTC,SO_QDTL,NGAY_QD,CHUHO,CoQuanQDTL,QuocTich,QuocTichVC, DongChuSuDung,  DN )";

                                // Ma_Xa comes first from GlobalDefining.strMaXa. Every later value
                                // ends with a comma except DN, whose text closes the list.
                                strTemp = strTemp + " Values ('" + GlobalDefining.strMaXa + "',";

                                // Unlike the owner update, the insert does not trim; any text,
                                // including surrounding spaces, is stored as read.
                                if (dtR["Ma_DTSD"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["Ma_DTSD"].ToString() + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }

                                // A missing family or given name is stored as '.' rather than
                                // null, so those two owner columns always get text.
                                if (dtR["HO_CSD"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["HO_CSD"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strTemp += " '.',";
                                }

                                if (dtR["TEN_CSD"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["TEN_CSD"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strTemp += " '.',";
                                }

                                if (dtR["DIA_CHI"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["DIA_CHI"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }

                                if (dtR["Dia_danho"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["Dia_danho"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }

                                // The derived key is quoted, so Ma_CSD is stored as text, for
                                // example '1235'.
                                strTemp = strTemp + " '" + strMCSD + "', ";

                                // Like the other boolean columns in this insert, GIOI_TINH must be
                                // True or False text in the source. There is no null case.
                                if (Convert.ToBoolean(dtR["GIOI_TINH"].ToString()) == false)
                                {
                                    strTemp += "  False ,";
                                }
                                else
                                {
                                    strTemp += " True ,";
                                }

                                if (dtR["SO_CMND"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["SO_CMND"].ToString() + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }

                                if (dtR["NGAY_CAP"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["NGAY_CAP"].ToString() + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }

                                if (dtR["CAP_TAI"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["CAP_TAI"].ToString() + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }

                                if (dtR["NAM_SINH"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["NAM_SINH"].ToString() + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }

                                if (dtR["SO_HOKHAU"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["SO_HOKHAU"].ToString() + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }

                                if (dtR["NgayCapHK"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["NgayCapHK"].ToString() + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }
                                if (dtR["HO_TEN(V/C)"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["HO_TEN(V/C)"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }
                                

                                if (dtR["NamSinhVC"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["NamSinhVC"].ToString() + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }

                                if (dtR["CMNDVC"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["CMNDVC"].ToString() + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }

                                if (dtR["NgayCapVC"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["NgayCapVC"].ToString() + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }

                                if (dtR["CapTaiVC"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["CapTaiVC"].ToString() + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }

                                if (dtR["DiaChiVC"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["DiaChiVC"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }
                                // VoChong and GioiTinhDongSuDung follow the same True/False rule,
                                // in that order, to match the column list.
                                if (Convert.ToBoolean(dtR["VoChong"].ToString()) == false)
                                {
                                    strTemp += " False ,";
                                }
                                else
                                {
                                    strTemp += " True ,";
                                }
                                if (Convert.ToBoolean(dtR["GioiTinhDongSuDung"].ToString()) == false)
                                {
                                    strTemp += " False ,";
                                }
                                else
                                {
                                    strTemp += " True ,";
                                }
                               
                               
                                if (dtR["SoNha"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["SoNha"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }

                                // An empty LoaiGiayTo1 defaults to 'CMND', while LoaiGiayTo2 stays
                                // null.
                                if (dtR["LoaiGiayTo1"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["LoaiGiayTo1"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strTemp += " 'CMND',";
                                }

                                if (dtR["LoaiGiayTo2"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["LoaiGiayTo2"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }


                                // MSDanToc1 and MSDanToc2 go in unquoted as numbers, defaulting to
                                // 1 when empty, so the source values must be numeric text.
                                if (dtR["MSDanToc1"].ToString() != "")
                                {
                                    strTemp = strTemp + " " + dtR["MSDanToc1"].ToString() + ",";
                                }
                                else
                                {
                                    strTemp += " 1 ,";
                                }

                                if (dtR["MSDanToc2"].ToString() != "")
                                {
                                    strTemp = strTemp + " " + dtR["MSDanToc2"].ToString() + ",";
                                }
                                else
                                {
                                    strTemp += " 1 ,";
                                }
                                if (dtR["NamMat"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["NamMat"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }

                                if (dtR["NamMatVC"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["NamMatVC"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }
                                if (dtR["DienThoai"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["DienThoai"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }
                                if (dtR["TENTC"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["TENTC"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }
                                if (dtR["SO_QDTL"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["SO_QDTL"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }

                                // NGAY_QD is quoted text in the current culture's date form, like
                                // the other dates in this insert.
                                if (dtR["NGAY_QD"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["NGAY_QD"].ToString() + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }

                                if (Convert.ToBoolean(dtR["CHUHO"].ToString()) == false)
                                {
                                    strTemp += " False ,";
                                }
                                else
                                {
                                    strTemp += " True ,";
                                }

                                if (dtR["CoQuanQDTL"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["CoQuanQDTL"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }

                                // An empty QuocTich defaults to 'Việt Nam'; an empty QuocTichVC
                                // stays null.
                                if (dtR["QuocTich"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["QuocTich"].ToString() + "',";
                                }
                                else
                                {
                                    strTemp += " 'Việt Nam',";
                                }


                                if (dtR["QuocTichVC"].ToString() != "")
                                {
                                    strTemp = strTemp + " '" + dtR["QuocTichVC"].ToString() + "',";
                                }
                                else
                                {
                                    strTemp += " null,";
                                }
                                if (Convert.ToBoolean(dtR["DongChuSuDung"].ToString()) == false)
                                {
                                    strTemp += " False ,";
                                }
                                else
                                {
                                    strTemp += "  True ,";
                                }
                                // DN is copied from the source row. Its text closes the VALUES
                                // list with a parenthesis.
                                if (Convert.ToBoolean(dtR["DN"].ToString()) == true)
                                {
                                    strTemp += " True )";
                                }
                                else
                                {
                                    strTemp += " False )";
                                }

                                // The owner row is inserted before the parcel row that refers to
                                // its key. The parcel insert below runs whatever this call
                                // returns.
                                bol = prd.DoSQL(strTemp);

                                // 102 columns; the appends that follow supply 102 values in the
                                // same order. Any change to one list needs the matching change in
                                // the other.
                                strTemp = "Insert into ThuaDat(SH_BD, Ma_Thua, Ma_CSD,Ma_Xa,Dia_Danh, ma_LD,Dien_Tich,DienTichTho, DienTich2, ";
                                strTemp += " ToCu, ThuaCu, DienTichCu, MDSDCu, NguoiSDCu,DiaChiCu,";
                                strTemp += " Ma_MDSD, MDSDQuyHoach,";
                                strTemp += " MDSDKiemKe, MDSDChiTiet,MDSDDatO, HanSuDung, HanCheQSDD, NguonGoc, NguonGocTat, NguonGocTat2,   ";
                                strTemp += " DienTichCoCay ,";
                                strTemp += " SoPhatHanhCu, SoVaoSoGCNCu, NgayCapCu, CoQuanCapCu, LyDo,";
                                strTemp += " GiayToKemTheo, GhiChu,  SoPhatHanhGCN, CanCuPhapLy, SoGCN, NgayCapGCN,";
                                strTemp += " TrangSoGCN, DienTichChuaCapGiay, ThoiDiemBienDong, DienTichThoCu, HanSuDungCu,LoaiDon, MSLoaiGCN, NguonGocDatO,NgayGiaoGCN,";
                                strTemp += " MSTrangThaiRung, LoaiNha, ";
                                strTemp += " DiaChiNha, DienTichXayDung, DienTichSan, SuDungChung, MucDichChinh, KetCau, CapHang, SoTang, NamHoanThanhXayDung, ThoiHanSoHuu,";
                                strTemp += " DienTichXayDungCu, DienTichSanCu, KetCauCu, CapHangCu, NamHoanThanhXayDungCu, SoTangCu, ThoiHanSoHuuCu, ThongTinNhaThayDoi,";
                                strTemp += " LoaiCayGanVoiDat, NguonGocTaoLapCay, ThongTinCayTrenGCNCu, ThongTinCayCoThayDoi,";
                                strTemp += " DienTichCoRung, TuTrongRung, NhanChuyenQuyen, NhaNuocGiaoKTT, HoSoGiaoRung, NguonVonTrongRung, ThongTinRungTrenGCNCu, ThongTinRungCoThayDoi,TenCongTrinh,";
                                strTemp += "  MaVach,  ChuaDuDieuKien,HanSuDung2, HanSuDungDatO,  ThoiDiemSuDungDat,   ";
                                strTemp += "  NamThanhLapBDCu, QuaTrinhThayDoi,TachHop,  ThuaCuTach, KyHieuBienDong, NoiCapGCN, DonViCap, HinhThucSoHuu, ";
                                strTemp += "  NgayDangKyLanDau,   ";
                                strTemp += "  HanCheQSDThuaLienKe, MaVachCu, NguoiKyGCN,NguoiKyGCNCu,  SoHoSoGoc,DiaChiChuCu,  KhuDanCu,  DaDangKy, DuDieuKienCapGiay)";

                                // The parcel keeps the source SH_BD and Ma_Thua, quoted here, and
                                // is linked to the new owner through strMCSD and to
                                // GlobalDefining.strMaXa.
                                strTemp = strTemp + " Values( '" + dtR["SH_BD"].ToString() + "','";
                                strTemp = strTemp + dtR["Ma_Thua"].ToString() + "'";
                                strTemp = strTemp + " ,'" + strMCSD + "','" + GlobalDefining.strMaXa + "'";

                                if (dtR["Dia_Danh"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["Dia_Danh"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }

                                if (dtR["ma_LD"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["ma_LD"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }

                                // Area-like columns without a value get 0, where most text columns
                                // get null.
                                if (dtR["Dien_Tich"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["Dien_Tich"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",0 ";
                                }

                                if (dtR["DienTichTho"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["DienTichTho"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",0 ";
                                }
                                if (dtR["DienTich2"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["DienTich2"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",0 ";
                                }
                               
                                if (dtR["ToCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["ToCu"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null ";
                                }

                                if (dtR["ThuaCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["ThuaCu"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null ";
                                }

                                if (dtR["DienTichCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["DienTichCu"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null ";
                                }


                                // The old-parcel fields (ToCu, ThuaCu, DienTichCu, MDSDCu,
                                // NguoiSDCu, DiaChiCu) are copied as they stand; only the name and
                                // address have their quotes doubled.
                                if (dtR["MDSDCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["MDSDCu"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null ";
                                }

                                if (dtR["NguoiSDCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["NguoiSDCu"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null ";
                                }

                                if (dtR["DiaChiCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["DiaChiCu"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null ";
                                }

                                if (dtR["Ma_MDSD"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["Ma_MDSD"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }

                                if (dtR["MDSDQuyHoach"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["MDSDQuyHoach"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }

                                if (dtR["MDSDKiemKe"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["MDSDKiemKe"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }

                                if (dtR["MDSDChiTiet"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["MDSDChiTiet"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }

                                if (dtR["MDSDDatO"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["MDSDDatO"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }


                                if (dtR["HanSuDung"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["HanSuDung"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                
                                if (dtR["HanCheQSDD"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["HanCheQSDD"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }

                               


                                // NguonGoc, NguonGocTat and NguonGocTat2 are copied as read here.
                                // The bulk rewrites at the end of the pass may then replace
                                // NguonGocTat and NguonGoc.
                                if (dtR["NguonGoc"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["NguonGoc"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }

                                if (dtR["NguonGocTat"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["NguonGocTat"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }

                                if (dtR["NguonGocTat2"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["NguonGocTat2"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }

                               
                                    // DienTichCoCay is quoted like the other areas but defaults to
                                    // null, not 0.
                                    if (dtR["DienTichCoCay"].ToString() != "")
                                    {
                                        strTemp = strTemp + " ,'" + dtR["DienTichCoCay"].ToString() + "'";
                                    }
                                    else
                                    {
                                        strTemp += ",null";
                                    }
                                

                                if (dtR["SoPhatHanhCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["SoPhatHanhCu"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                

                                if (dtR["SoVaoSoGCNCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["SoVaoSoGCNCu"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["NgayCapCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["NgayCapCu"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["CoQuanCapCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["CoQuanCapCu"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["LyDo"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["LyDo"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["GiayToKemTheo"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["GiayToKemTheo"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }

                                if (dtR["GhiChu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["GhiChu"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                

                                
                                if (dtR["SoPhatHanhGCN"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["SoPhatHanhGCN"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                
                                
                                if (dtR["CanCuPhapLy"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["CanCuPhapLy"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                               
                                if (dtR["SoGCN"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["SoGCN"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["NgayCapGCN"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["NgayCapGCN"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                // TrangSoGCN, DienTichChuaCapGiay, DienTichThoCu, LoaiDon and
                                // MSLoaiGCN default to 0 when empty, while the dates between them
                                // default to null.
                                if (dtR["TrangSoGCN"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["TrangSoGCN"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",0 ";
                                }
                                if (dtR["DienTichChuaCapGiay"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["DienTichChuaCapGiay"].ToString() + "'";
                                } else
                                {
                                    strTemp += ",0 ";
                                }
                                if (dtR["ThoiDiemBienDong"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["ThoiDiemBienDong"].ToString() + "'";
                                } else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["DienTichThoCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["DienTichThoCu"].ToString() + "'"; 
                                } else
                                {
                                    strTemp += ",0 ";
                                }
                                if (dtR["HanSuDungCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["HanSuDungCu"].ToString() + "'";
                                } else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["LoaiDon"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["LoaiDon"].ToString() + "'";
                                } else
                                {
                                    strTemp += ",0 ";
                                }
                                if (dtR["MSLoaiGCN"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["MSLoaiGCN"].ToString() + "'";
                                } else
                                {
                                    strTemp += ",0 ";
                                }
                                // NguonGocDatO is kept only when Ma_MDSD is longer than three
                                // characters. For 'ONT+CLN' the source value is used, or 'CNQ-CTT'
                                // when it is empty; for 'ONT' the column is null whatever the
                                // source holds.
                                if (dtR["Ma_MDSD"].ToString().Length > 3)
                                {
                                    if (dtR["NguonGocDatO"].ToString() != "")
                                    {
                                        strTemp = strTemp + " ,'" + dtR["NguonGocDatO"].ToString() + "'";
                                    }
                                    else
                                    {
                                        strTemp += ",'CNQ-CTT'";
                                    }
                                }
                                else strTemp += ",null";
                                if (dtR["NgayGiaoGCN"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["NgayGiaoGCN"].ToString() + "'";
                                } else
                                {
                                    strTemp += ",null";
                                }


                                // MSTrangThaiRung, the building and forest areas, TachHop,
                                // ThuaCuTach, DonViCap and HinhThucSoHuu go in unquoted, so their
                                // source values must be numeric text.
                                if (dtR["MSTrangThaiRung"].ToString() != "")
                                {
                                    strTemp = strTemp + " ," + dtR["MSTrangThaiRung"].ToString();
                                }
                                else
                                {
                                    strTemp += ",0 ";
                                }
                                if (dtR["LoaiNha"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["LoaiNha"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["DiaChiNha"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["DiaChiNha"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }

                                if (dtR["DienTichXayDung"].ToString() != "")
                                {
                                    strTemp = strTemp + " ," + dtR["DienTichXayDung"].ToString() ;
                                }
                                else
                                {
                                    strTemp += ",null";
                                }

                                if (dtR["DienTichSan"].ToString() != "")
                                {
                                    strTemp = strTemp + " ," + dtR["DienTichSan"].ToString() ;
                                }
                                else
                                {
                                    strTemp += ",null";
                                }

                                // SuDungChung and MucDichChinh default to '0' and '1' rather than
                                // null.
                                if (dtR["SuDungChung"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["SuDungChung"].ToString() + "'" ;
                                }
                                else
                                {
                                    strTemp += ",'0'";
                                }
                                if (dtR["MucDichChinh"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["MucDichChinh"].ToString() + "'" ;
                                }
                                else
                                {
                                    strTemp += ",'1'";
                                }
                                // KetCau and KetCauCu are free text and have their single quotes
                                // doubled; CapHang and the year fields are quoted as is.
                                if (dtR["KetCau"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["KetCau"].ToString().Replace("'","''") + "'" ;
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["CapHang"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["CapHang"].ToString() + "'" ;
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["SoTang"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["SoTang"].ToString() + "'" ;
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["NamHoanThanhXayDung"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["NamHoanThanhXayDung"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["ThoiHanSoHuu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["ThoiHanSoHuu"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["DienTichXayDungCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ," + dtR["DienTichXayDungCu"].ToString();
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["DienTichSanCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ," + dtR["DienTichSanCu"].ToString();
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["KetCauCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["KetCauCu"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["CapHangCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["CapHangCu"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["NamHoanThanhXayDungCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["NamHoanThanhXayDungCu"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["SoTangCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["SoTangCu"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["ThoiHanSoHuuCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["ThoiHanSoHuuCu"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["ThongTinNhaThayDoi"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["ThongTinNhaThayDoi"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["LoaiCayGanVoiDat"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["LoaiCayGanVoiDat"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["NguonGocTaoLapCay"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["NguonGocTaoLapCay"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["ThongTinCayTrenGCNCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["ThongTinCayTrenGCNCu"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["ThongTinCayCoThayDoi"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["ThongTinCayCoThayDoi"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }

                                if (dtR["DienTichCoRung"].ToString() != "")
                                {
                                    strTemp = strTemp + " ," + dtR["DienTichCoRung"].ToString();
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                // TuTrongRung, NhanChuyenQuyen and NhaNuocGiaoKTT have no empty
                                // case: Convert.ToBoolean needs True or False text from the
                                // source.
                                if (Convert.ToBoolean(dtR["TuTrongRung"].ToString()))
                                {
                                    strTemp += ", True ";
                                }
                                else
                                {
                                    strTemp += ", False  ";
                                }
                                if (Convert.ToBoolean(dtR["NhanChuyenQuyen"].ToString()))
                                {
                                    strTemp += ", True ";
                                }
                                else
                                {
                                    strTemp += ", False  ";
                                }
                                if (Convert.ToBoolean(dtR["NhaNuocGiaoKTT"].ToString()))
                                {
                                    strTemp += ", True ";
                                }
                                else
                                {
                                    strTemp += ", False  ";
                                }
                                if (dtR["HoSoGiaoRung"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["HoSoGiaoRung"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["NguonVonTrongRung"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["NguonVonTrongRung"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["ThongTinRungTrenGCNCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["ThongTinRungTrenGCNCu"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["ThongTinRungCoThayDoi"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["ThongTinRungCoThayDoi"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }


                                if (dtR["TenCongTrinh"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["TenCongTrinh"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["MaVach"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["MaVach"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["ChuaDuDieuKien"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["ChuaDuDieuKien"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["HanSuDung2"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["HanSuDung2"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["HanSuDungDatO"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["HanSuDungDatO"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["ThoiDiemSuDungDat"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["ThoiDiemSuDungDat"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["NamThanhLapBDCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["NamThanhLapBDCu"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["QuaTrinhThayDoi"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["QuaTrinhThayDoi"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                // An empty TachHop becomes 0, while an empty ThuaCuTach becomes
                                // null.
                                if (dtR["TachHop"].ToString() != "")
                                {
                                    strTemp = strTemp + " ," + dtR["TachHop"].ToString() + " ";
                                }
                                else
                                {
                                    strTemp += ", 0 ";
                                }

                                if (dtR["ThuaCuTach"].ToString() != "")
                                {
                                    strTemp = strTemp + " ," + dtR["ThuaCuTach"].ToString() + " ";
                                }
                                else
                                {
                                    strTemp += ",null";
                                }
                                if (dtR["KyHieuBienDong"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["KyHieuBienDong"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ", null ";
                                }

                                // An empty NoiCapGCN becomes 'CH', an empty DonViCap 0 and an
                                // empty HinhThucSoHuu 5.
                                if (dtR["NoiCapGCN"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["NoiCapGCN"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ", 'CH' ";
                                }

                                if (dtR["DonViCap"].ToString() != "")
                                {
                                    strTemp = strTemp + " ," + dtR["DonViCap"].ToString() + " ";
                                }
                                else
                                {
                                    strTemp += ", 0 ";
                                }

                                if (dtR["HinhThucSoHuu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ," + dtR["HinhThucSoHuu"].ToString() + " ";
                                }
                                else
                                {
                                    strTemp += ", 5 ";
                                }

                                if (dtR["NgayDangKyLanDau"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["NgayDangKyLanDau"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ", null ";
                                }
                                if (dtR["HanCheQSDThuaLienKe"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["HanCheQSDThuaLienKe"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ", null ";
                                }

                                if (dtR["MaVachCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["MaVachCu"].ToString() + "'";
                                }
                                else
                                {
                                    strTemp += ", null ";
                                }

                                if (dtR["NguoiKyGCN"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["NguoiKyGCN"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ", null ";
                                }

                                if (dtR["NguoiKyGCNCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["NguoiKyGCNCu"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ", null ";
                                }
                                if (dtR["SoHoSoGoc"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["SoHoSoGoc"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ", null ";
                                }
                                if (dtR["DiaChiChuCu"].ToString() != "")
                                {
                                    strTemp = strTemp + " ,'" + dtR["DiaChiChuCu"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    strTemp += ", null ";
                                }
                                // KhuDanCu, DaDangKy and DuDieuKienCapGiay close the list. The
                                // last one also supplies the closing parenthesis.
                                if (Convert.ToBoolean(dtR["KhuDanCu"].ToString()) == false)
                                {
                                    strTemp += ", False ";
                                }
                                else
                                {
                                    strTemp += ", True  ";
                                }
                                if (Convert.ToBoolean(dtR["DaDangKy"].ToString()) == false)
                                {
                                    strTemp += ", False ";
                                }
                                else
                                {
                                    strTemp += ", True  ";
                                }
                                if (Convert.ToBoolean(dtR["DuDieuKienCapGiay"].ToString()) == false)
                                {
                                    strTemp += ", False )";
                                }
                                else
                                {
                                    strTemp += ", True ) ";
                                }
                                // The parcel insert runs even if the owner insert before it
                                // returned false.
                                bol = prd.DoSQL(strTemp);
                        }
                    }
                    
                    // Progress moves once per source row, whichever branch ran or was skipped.
                    if (prbar.Value < 100)
                        prbar.Value++;
                    else prbar.Value = 0;
                }
                prbar.Value = 0;
                dtb.Dispose();
            }

            // The rewrites below run on the whole ThuaDat table with no Ma_Xa filter, so they also
            // change parcels outside this import. Order matters: LNC, LNK and LNQ become CLN
            // before MDSDKiemKe is copied from Ma_MDSD, so those parcels end with CLN in both
            // columns.
            strTemp = "Update ThuaDat set Ma_MDSD = 'CLN' Where Ma_MDSD = 'LNC' or Ma_MDSD = 'LNK' or Ma_MDSD = 'LNQ' ";
            prd.DoSQL(strTemp);

            // Copies Ma_MDSD into MDSDKiemKe on every row, replacing what the import wrote. The
            // next statement then replaces the copy with 'HNK' for BHK and NHK parcels.
            strTemp = "Update ThuaDat set MDSDKiemKe = Ma_MDSD ";
            prd.DoSQL(strTemp);


            strTemp = "Update ThuaDat set MDSDKiemKe = 'HNK' Where Ma_MDSD = 'BHK' or Ma_MDSD = 'NHK'";
            prd.DoSQL(strTemp);

            // Runs after the copy into MDSDKiemKe, so for these combined codes only Ma_MDSD
            // changes. MDSDKiemKe keeps the earlier value, such as 'ONT+LNK'.
            strTemp = "Update ThuaDat set Ma_MDSD = 'ONT+CLN' Where Ma_MDSD = 'ONT+LNK' or Ma_MDSD = 'ONT+LNC' or Ma_MDSD = 'ONT+LNQ'  ";
            prd.DoSQL(strTemp);

            // Sets the kiem-ke column for the combined BHK and NHK codes, in the same way the
            // single codes were set to 'HNK' above.
            strTemp = "Update ThuaDat set MDSDKiemKe = 'ONT+HNK' Where Ma_MDSD = 'ONT+BHK' or Ma_MDSD = 'ONT+NHK' ";
            prd.DoSQL(strTemp);
            // Clears TrangMucKe on every parcel in the table.
            strTemp = "Update ThuaDat set TrangMucKe = null ";
            prd.DoSQL(strTemp);
            // Any parcel with a nonzero DienTichCu gets LoaiDon 1. Rows with null or 0 keep what
            // they had, including the 0 default written by the insert.
            strTemp = "Update ThuaDat set LoaiDon = 1 Where  DienTichCu is not null and DienTichCu <> 0 ";
            prd.DoSQL(strTemp);
            // Combined codes written land-code first are turned into the ONT-first form. 'BHK+ONT'
            // and 'NHK+ONT' both become 'ONT+BHK'.
            strTemp = "update Thuadat set Ma_MDSD = 'ONT+CLN' Where Ma_MDSD = 'LNC+ONT' or Ma_MDSD = 'LNK+ONT' or Ma_MDSD = 'LNQ+ONT'";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set Ma_MDSD = 'ONT+CLN' Where Ma_MDSD = 'CLN+ONT' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set Ma_MDSD = 'ONT+BHK' Where Ma_MDSD = 'BHK+ONT' or Ma_MDSD = 'NHK+ONT'";
            prd.DoSQL(strTemp);
            // 'TSN' is renamed to 'NTS' in Ma_MDSD only. MDSDKiemKe was copied earlier and keeps
            // 'TSN'.
            strTemp = "update Thuadat set Ma_MDSD = 'NTS' Where Ma_MDSD = 'TSN' ";
            prd.DoSQL(strTemp);
            
            // The NguonGocTat rewrites that follow map older abbreviations to newer codes and set
            // the matching long NguonGoc text. Each runs on the state left by the ones before it.
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-KTT', NguonGoc = 'Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGoctat = 'CN-CNQ-KTT'  or  NguonGoctat = 'CN-CNQ-CTT*KTT' or  NguonGoctat = 'CN-KTT'    or  NguonGoctat = 'CNQ-CTT*KTT' ";
            prd.DoSQL(strTemp);                                                                                                                                     
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-KTT', NguonGoc = 'Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGoctat = 'CN-CNQ-KTT'  or  NguonGoctat = 'CN-CNQ-CTT*KTT' ";
            prd.DoSQL(strTemp);                                                                                                                                         
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-CTT', NguonGoc = 'Công nhận QSDĐ như giao đất có thu tiền sử dụng đất'  Where NguonGoctat = 'CN-CTT' ";
            prd.DoSQL(strTemp);                                                                                                                                           
            // Besides the new code, this combined value also gets NguonGocDatO 'DG-CTT'.
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-KTT', NguonGoc = 'Công nhận QSDĐ như giao đất không thu tiền sử dụng đất', NguonGocDatO = 'DG-CTT'  Where NguonGoctat = 'CN-DG-CTT*CN-CNQ-KTT' ";
            prd.DoSQL(strTemp);                                                                                                                                         
            // The inherited and gifted variants gain an N prefix, for example 'TK-CNQ-CTT' becomes
            // 'NTK-CNQ-CTT'. The new long text is stored as the literal given.
            strTemp = "update Thuadat set NguonGocTat = 'NTK-CNQ-CTT', NguonGoc = 'NhËn thõa kÕ ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất có thu tiền sử dụng đất'  Where NguonGocTat = 'TK-CNQ-CTT' ";
            prd.DoSQL(strTemp);                                                                                                                                         
            strTemp = "update Thuadat set NguonGocTat = 'NTK-CNQ-KTT', NguonGoc = 'NhËn thõa kÕ ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGocTat = 'TK-CNQ-KTT' ";
            prd.DoSQL(strTemp);                                                                                                                                         
            strTemp = "update Thuadat set NguonGocTat = 'NTC-CNQ-KTT', NguonGoc = 'NhËn tÆng cho ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGocTat = 'TC-CNQ-KTT' ";
            prd.DoSQL(strTemp);                                                                                                                                         
            strTemp = "update Thuadat set NguonGocTat = 'NTC-CNQ-CTT', NguonGoc = 'NhËn tÆng cho ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất có thu tiền sử dụng đất'  Where NguonGocTat = 'TC-CNQ-CTT' ";
            prd.DoSQL(strTemp);                                                                                                                                    
            
            // Besides the new code, these parcels get NguonGocDatO 'NCN-CNQ-CTT'.
            strTemp = "update Thuadat set NguonGocTat = 'NCN-CNQ-KTT', NguonGoc = 'NhËn chuyÓn nh\u00ADîng ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất', NguonGocDatO = 'NCN-CNQ-CTT'  Where NguonGocTat = 'CN-CNQ-CTT*KTT' or NguonGocTat = 'CN-KTT*NCN' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'NCN-CNQ-KTT', NguonGoc = 'NhËn chuyÓn nh\u00ADîng ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGocTat = 'CN-CNQ-KTT' ";
            prd.DoSQL(strTemp);                                                                                                                                       
            strTemp = "update Thuadat set NguonGocTat = 'NCN-CNQ-KTT', NguonGoc = 'NhËn chuyÓn nh\u00ADîng ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGocTat = 'CN-CNQ-KTT' ";
            prd.DoSQL(strTemp);                                                                                                                                         
            
            // The pattern rules split on ma_MDSD. Parcels coded exactly 'ONT' get the CTT code and
            // all others the KTT code. A parcel with a null ma_MDSD matches neither comparison, so
            // it is left unchanged.
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-KTT', NguonGoc = 'Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGoctat like  '*Khai ph¸**' and ma_MDSD <> 'ONT' ";
            prd.DoSQL(strTemp);                                                                                                                                          
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-CTT', NguonGoc = 'Công nhận QSDĐ như giao đất có thu tiền sử dụng đất'  Where ( NguonGoctat like  '*Khai ph¸*' or NguonGoctat like  '*khai ph¸*' ) and ma_MDSD = 'ONT' ";
            prd.DoSQL(strTemp);                                                                                                                                         
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-KTT', NguonGoc = 'Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGoctat like  '*Khai phá*' and ma_MDSD <> 'ONT' ";
            prd.DoSQL(strTemp);                                                                                                                                           
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-CTT', NguonGoc = 'Công nhận QSDĐ như giao đất có thu tiền sử dụng đất'  Where ( NguonGoctat like  '*Khai phá*' or NguonGoctat like  '*khai phá*' ) and ma_MDSD = 'ONT' ";
            prd.DoSQL(strTemp);                                                                                                                                         
                                                                                                                                                                                                                     
            // The same ONT split, applied to the next pattern group, gives NCN-CNQ-KTT outside ONT
            // and NCN-CNQ-CTT on ONT.
            strTemp = "update Thuadat set NguonGocTat = 'NCN-CNQ-KTT', NguonGoc = 'NhËn chuyÓn nh\u00ADîng ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where ( NguonGoctat like  '*Sang ngh\u00ADîng*' or NguonGoctat like  '*sang ngh\u00ADîng*' ) and ma_MDSD <> 'ONT' ";
            prd.DoSQL(strTemp);                                                                                                                                         
            strTemp = "update Thuadat set NguonGocTat = 'NCN-CNQ-CTT', NguonGoc = 'NhËn chuyÓn nh\u00ADîng ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất có thu tiền sử dụng đất'  Where ( NguonGoctat like  '*Sang ngh\u00ADîng*' or NguonGoctat like  '*sang nh\u00ADîng*' ) and ma_MDSD = 'ONT' ";
            prd.DoSQL(strTemp);                                                                                                                                      
            strTemp = "update Thuadat set NguonGocTat = 'NCN-CNQ-KTT', NguonGoc = 'NhËn chuyÓn nh\u00ADîng ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where ( NguonGoctat like  '*Sang nhượng*' or NguonGoctat like  '*sang nhượng*' ) and ma_MDSD <> 'ONT' ";
            prd.DoSQL(strTemp);                                                                                                                                         
            strTemp = "update Thuadat set NguonGocTat = 'NCN-CNQ-CTT', NguonGoc = 'NhËn chuyÓn nh\u00ADîng ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất có thu tiền sử dụng đất'  Where ( NguonGoctat like  '*Sang nhượng*' or NguonGoctat like  '*sang nhượng*' ) and ma_MDSD = 'ONT' ";
            prd.DoSQL(strTemp);                                                                                                                                    
                                                                                                                                                                                                                     
            // Anything matched by the '*cho*' pattern gets NTC-CNQ-KTT, with no ma_MDSD split.
            strTemp = "update Thuadat set NguonGocTat = 'NTC-CNQ-KTT', NguonGoc = 'NhËn tÆng cho ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGoctat like  '*cho*' ";
            prd.DoSQL(strTemp);                                                                                                                                     
            strTemp = "update Thuadat set NguonGocTat = 'NTC-CNQ-KTT', NguonGoc = 'NhËn tÆng cho ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGoctat like  '*cho*' ";
            prd.DoSQL(strTemp);                                                                                                                                        
            // The final pattern rules set CNQ-KTT for NguonGocTat values matched by the remaining
            // patterns, again without regard to ma_MDSD.
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-KTT', NguonGoc = 'Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGoctat like  '*Cấp*' or NguonGoctat like  '*Cấp*'   ";
            prd.DoSQL(strTemp);                                                                                                                                        
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-KTT', NguonGoc = 'Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGoctat like  '*CÊp*' or NguonGoctat like  '*cÊp*'   ";
            prd.DoSQL(strTemp);
        }
        /// <summary>
        /// Import pass for the two DDK radio choices. It reads only source rows whose DN is true
        /// and updates the matching local parcel and its owner. A source row without a local match
        /// is skipped, so this pass never inserts. Matching uses SH_BD and Ma_Thua within
        /// GlobalDefining.strMaXa, plus trimmed owner names when rbThuaChuTrungTenDDK is set. It
        /// ends with the same bulk ThuaDat rewrites as getDataCDK.
        /// </summary>
        void getDataDDK()
        {
            int i = 0;
            string strTemp = "";
            bool bol = true;
            // Lay so hien trang            
            str = " SELECT  ";
            // Same column set as getDataCDK. a.* supplies every parcel field read in the update
            // below.
            str += "  HO_CSD, TEN_CSD, GIOI_TINH, SO_CMND, NGAY_CAP,CAP_TAI,NAM_SINH,SO_HOKHAU,NgayCapHK, DN,  ";
            str += "  Dia_DanhO,DIA_CHI, [HO_TEN(V/C)], HoTenVoChong, NamSinhVC, CMNDVC, NgayCapVC,CapTaiVC, DiaChiVC, TENTC,SO_QDTL,NGAY_QD, ";
            str += "  SoNha,  VoChong, DongChuSuDung, GioiTinhDongSuDung, ";
            str += "  Ma_DTSD, CHUHO , DienThoai, LoaiGiayTo1, LoaiGiayTo2,  ";
            str += "  MSDanToc1, MSDanToc2, NamMat, NamMatVC, DienThoai, ";
            str += "  CoQuanQDTL,QuocTich,QuocTichVC , a.*  ";
            str += "  from ThuaDat a, ChuSD b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
            // Jet stores True as -1, so abs(DN) = 1 keeps rows whose DN is true. False (0) and
            // null rows are dropped.
            str += " and abs(DN) = 1  ";
            str += " order by Ten_CSD  , Ho_CSD , NAM_SINH , SO_CMND , NGAY_CAP  , [HO_TEN(V/C)]  , Dia_DanhO,  SH_BD, Ma_Thua ";
            OleDbCommand dCmd = new OleDbCommand(str, oConnect2);
            OleDbDataAdapter da = new OleDbDataAdapter(dCmd);
            DataSet ds = new DataSet();
            da.Fill(ds);
            if (ds.Tables.Count > 0)
            {
                DataTable dtb = ds.Tables[0];
                foreach (DataRow dtR in dtb.Rows)
                {
                    i++;
                    // Looks up the parcel in the prd database. Only Ma_CSD is needed here, because
                    // DN is not checked in this pass.
                    string strS = "select a.Ma_CSD from ThuaDat a, ChuSD b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
                    // With rbThuaChuTrungTenDDK the local owner must also have the same trimmed
                    // Ten_CSD and Ho_CSD. A parcel now held under another name is then left
                    // unchanged.
                    if (rbThuaChuTrungTenDDK.Checked)
                    {
                        strS += "  and trim(Ten_CSD) = '" + dtR["Ten_CSD"].ToString().Trim().Replace("'", "''") + "'";
                        strS += "  and trim(Ho_CSD) = '" + dtR["Ho_CSD"].ToString().Trim().Replace("'", "''") + "'";
                    }
                    // SH_BD and Ma_Thua are spliced unquoted, so the source values must be numeric
                    // text.
                    strS = strS + "  and SH_BD = " + dtR["SH_BD"].ToString().Trim() + " ";
                    strS = strS + "  and Ma_Thua = " + dtR["Ma_Thua"].ToString().Trim() + " ";

                    prd.ConnectDB(strS);
                    if (prd.oDataSet.Tables.Count > 0)
                    {
                        DataTable dtb2 = prd.oDataSet.Tables[0];
                        // No local match: nothing is written for this source row, and only the
                        // progress bar moves.
                        if (dtb2.Rows.Count > 0)
                        {
                            DataRow dtR2 = dtb2.Rows[0];                            

                            // Unlike getDataCDK, this owner update runs for every match. It also
                            // writes DongChuSuDung and GioiTinhDongSuDung.
                            strTemp = "Update ChuSD set ";
                            // The five flags that follow must be non-null booleans in the source
                            // row, because Convert.ToBoolean accepts only True or False text.
                            if (Convert.ToBoolean(dtR["ChuHo"].ToString()) == false)
                            {
                                strTemp += " ChuHo = False ";
                            }
                            else
                            {
                                strTemp += " ChuHo = True ";
                            }

                            if (Convert.ToBoolean(dtR["Gioi_Tinh"].ToString()) == false)
                            {
                                strTemp += " , Gioi_Tinh =  False ";
                            }
                            else
                            {
                                strTemp += ", Gioi_Tinh = True ";
                            }
                            if (Convert.ToBoolean(dtR["VoChong"].ToString()) == false)
                            {
                                strTemp += " , VoChong =  False ";
                            }
                            else
                            {
                                strTemp += ", VoChong = True ";
                            }


                            if (Convert.ToBoolean(dtR["DongChuSuDung"].ToString()) == false)
                            {
                                strTemp += " , DongChuSuDung =  False ";
                            }
                            else
                            {
                                strTemp += ", DongChuSuDung = True ";
                            }
                            if (Convert.ToBoolean(dtR["GioiTinhDongSuDung"].ToString()) == false)
                            {
                                strTemp += " , GioiTinhDongSuDung =  False ";
                            }
                            else
                            {
                                strTemp += ", GioiTinhDongSuDung = True ";
                            }

                            // DN is written as True rather than copied, which is the value every
                            // row of this pass carries because of the abs(DN) filter.
                            strTemp += ", DN = True ";

                            // For the text columns that follow, a value that is empty after
                            // trimming writes null, and anything else writes the trimmed value in
                            // quotes. Name, address, phone and TenTC values have their single
                            // quotes doubled.
                            if (dtR["So_CMND"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ", So_CMND = '" + dtR["So_CMND"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", So_CMND = null ";
                            }


                            if (dtR["Ngay_cap"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ", Ngay_cap = '" + dtR["Ngay_cap"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", Ngay_cap = null ";
                            }


                            if (dtR["Cap_Tai"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ", Cap_Tai = '" + dtR["Cap_Tai"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", Cap_Tai = null ";
                            }


                            if (dtR["Nam_Sinh"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ", Nam_Sinh = '" + dtR["Nam_Sinh"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", Nam_Sinh = null ";
                            }


                            if (dtR["CMNDVC"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ", CMNDVC = '" + dtR["CMNDVC"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", CMNDVC = null ";
                            }

                            if (dtR["NgayCapVC"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ", NgayCapVC = '" + dtR["NgayCapVC"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", NgayCapVC = null ";
                            }


                            if (dtR["CapTaiVC"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ", CapTaiVC = '" + dtR["CapTaiVC"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", CapTaiVC = null ";
                            }


                            if (dtR["NamSinhVC"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ", NamSinhVC = '" + dtR["NamSinhVC"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", NamSinhVC = null ";
                            }


                            if (dtR["So_HoKhau"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ",So_HoKhau = '" + dtR["So_HoKhau"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", So_HoKhau = null ";
                            }


                            if (dtR["NgayCapHK"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ", NgayCapHK = '" + dtR["NgayCapHK"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", NgayCapHK = null ";
                            }


                            if (dtR["Dia_DanhO"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ", Dia_DanhO = '" + dtR["Dia_DanhO"].ToString().Trim().Replace("'", "''") + "' ";
                            }
                            else
                            {
                                strTemp += ", Dia_DanhO = null ";
                            }


                            if (dtR["Dia_Chi"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ", Dia_Chi = '" + dtR["Dia_Chi"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", Dia_Chi = null ";
                            }


                            // The spouse name again fills both [HO_TEN(V/C)] and HoTenVoChong from
                            // the same source column.
                            if (dtR["HO_TEN(V/C)"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ",  [HO_TEN(V/C)] = '" + dtR["HO_TEN(V/C)"].ToString().Trim().Replace("'", "''") + "'";
                                strTemp = strTemp + ",  HoTenVoChong = '" + dtR["HO_TEN(V/C)"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", [HO_TEN(V/C)] = null ";
                                strTemp += ", HoTenVoChong = null ";
                            }

                            if (dtR["DiaChiVC"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ",  DiaChiVC = '" + dtR["DiaChiVC"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", DiaChiVC = null ";
                            }
                            if (dtR["LoaiGiayTo1"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ",  LoaiGiayTo1 = '" + dtR["LoaiGiayTo1"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", LoaiGiayTo1 = null ";
                            }
                            if (dtR["LoaiGiayTo2"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ",  LoaiGiayTo2 = '" + dtR["LoaiGiayTo2"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", LoaiGiayTo2 = null ";
                            }


                            if (dtR["DienThoai"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ", DienThoai = '" + dtR["DienThoai"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", DienThoai = null ";
                            }

                            if (dtR["TenTC"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ",  TenTC = '" + dtR["TenTC"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", TenTC = null ";
                            }


                            if (dtR["SoNha"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + ", SoNha = '" + dtR["SoNha"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", SoNha = null ";
                            }

                            // An empty Ma_DTSD falls back to '1', as in getDataCDK.
                            if (dtR["Ma_DTSD"].ToString().Trim() != string.Empty)
                            {
                                strTemp = strTemp + " , Ma_DTSD = '" + dtR["Ma_DTSD"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", Ma_DTSD ='1'";
                            }
                            // Targets the owner of the first local row found by the lookup.
                            strTemp = strTemp + " Where Ma_CSD = '" + dtR2["Ma_CSD"].ToString().Trim() + "' ";
                            strTemp = strTemp + " and Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
                            bol = prd.DoSQL(strTemp);
                            // A failed owner update shows the SQL text in a message box, which
                            // holds the pass until it is dismissed. The parcel update still runs
                            // afterwards.
                            if (bol == false)
                            {
                                MessageBox.Show(strTemp);
                            }
                            // This parcel update covers many more columns than the one in
                            // getDataCDK, including old-certificate, origin, registration and
                            // barcode fields. Each empty source value clears the local column.
                            strTemp = "Update ThuaDat set ";
                            if (dtR["Dia_Danh"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + "  Dia_Danh = '" + dtR["Dia_Danh"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += "  Dia_Danh = null ";
                            }

                            // Empty Ma_MDSD and Ma_LD fall back to 'BCS' and '55'. The other code
                            // columns fall back to null.
                            if (dtR["Ma_MDSD"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", Ma_MDSD = '" + dtR["Ma_MDSD"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", Ma_MDSD = 'BCS'  ";
                            }
                            if (dtR["Ma_LD"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", Ma_LD = '" + dtR["Ma_LD"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ",  Ma_LD = '55'  ";
                            }

                            if (dtR["MDSDKiemKe"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", MDSDKiemKe = '" + dtR["MDSDKiemKe"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", MDSDKiemKe = null ";
                            }

                            if (dtR["MDSDQuyHoach"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", MDSDQuyHoach = '" + dtR["MDSDQuyHoach"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", MDSDQuyHoach = null ";
                            }
                            if (dtR["HanSuDung"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", HanSuDung = '" + dtR["HanSuDung"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", HanSuDung = null ";
                            }
                            if (dtR["HanSuDung2"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", HanSuDung2 = '" + dtR["HanSuDung2"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", HanSuDung2 = null ";
                            }
                            // NguonGocTat is copied as it stands. The bulk rewrites at the end of
                            // the pass may then change it together with NguonGoc, which this
                            // update does not set directly.
                            if (dtR["NguonGocTat"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", NguonGocTat = '" + dtR["NguonGocTat"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", NguonGocTat = null ";
                            }
                            if (dtR["NguonGocTat2"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", NguonGocTat2 = '" + dtR["NguonGocTat2"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", NguonGocTat2 = null ";
                            }
                            if (dtR["NguonGocDatO"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", NguonGocDatO = '" + dtR["NguonGocDatO"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", NguonGocDatO = null ";
                            }
                            if (dtR["HanSuDungDatO"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", HanSuDungDatO = '" + dtR["HanSuDungDatO"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", HanSuDungDatO = null ";
                            }
                            if (dtR["MDSDChiTiet"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", MDSDChiTiet = '" + dtR["MDSDChiTiet"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", MDSDChiTiet = null ";
                            }
                            if (dtR["MDSDChiTiet2"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", MDSDChiTiet2 = '" + dtR["MDSDChiTiet2"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", MDSDChiTiet2 = null ";
                            }
                            if (dtR["MDSDDatO"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", MDSDDatO = '" + dtR["MDSDDatO"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", MDSDDatO = null ";
                            }
                            if (dtR["Dien_Tich"].ToString().Trim() != "")
                            {
                                // The three area columns use InvariantCulture, so the decimal
                                // separator is always a dot. An empty Dien_Tich becomes 0, while
                                // an empty DienTichTho or DienTich2 becomes null.
                                strTemp = strTemp + ", Dien_Tich = " + Convert.ToString(dtR["Dien_Tich"], CultureInfo.InvariantCulture).Trim() + " ";
                            }
                            else
                            {
                                strTemp += ", Dien_Tich = 0 ";
                            }
                            if (dtR["DienTichTho"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", DienTichTho = " + Convert.ToString(dtR["DienTichTho"], CultureInfo.InvariantCulture).Trim() + " ";
                            }
                            else
                            {
                                strTemp += ", DienTichTho = null ";
                            }
                            if (dtR["DienTich2"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", DienTich2 = " + Convert.ToString(dtR["DienTich2"], CultureInfo.InvariantCulture).Trim() + " ";
                            }
                            else
                            {
                                strTemp += ", DienTich2 = null ";
                            }
                            // The old-parcel fields are quoted text. DienTichCu here is quoted
                            // too, unlike the current areas above.
                            if (dtR["MDSDCu"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", MDSDCu = '" + dtR["MDSDCu"].ToString().Trim() + "' ";
                            }
                            else
                            {
                                strTemp += ", MDSDCu = null ";
                            }
                            if (dtR["ToCu"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", ToCu = '" + dtR["ToCu"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", ToCu = null";
                            }
                            if (dtR["ThuaCu"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", ThuaCu = '" + dtR["ThuaCu"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", ThuaCu = null";
                            }
                            if (dtR["ThuaSo"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", ThuaSo = '" + dtR["ThuaSo"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", ThuaSo = null";
                            }

                            if (dtR["DienTichCu"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", DienTichCu = '" + dtR["DienTichCu"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", DienTichCu = null";
                            }

                            if (dtR["NguoiSDCu"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", NguoiSDCu = '" + dtR["NguoiSDCu"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", NguoiSDCu = null";
                            }

                            if (dtR["DiaChiCu"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", DiaChiCu = '" + dtR["DiaChiCu"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", DiaChiCu = null";
                            }
                            if (dtR["DiaChiChuCu"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", DiaChiChuCu = '" + dtR["DiaChiChuCu"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", DiaChiChuCu = null";
                            }
                            if (dtR["GiayToVeNguonGoc"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", GiayToVeNguonGoc = '" + dtR["GiayToVeNguonGoc"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", GiayToVeNguonGoc = null";
                            }

                            if (dtR["HanCheQSDD"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", HanCheQSDD = '" + dtR["HanCheQSDD"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", HanCheQSDD = null";
                            }
                            if (dtR["HanCheQSDThuaLienKe"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", HanCheQSDThuaLienKe = '" + dtR["HanCheQSDThuaLienKe"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", HanCheQSDThuaLienKe = null";
                            }

                            // The old-certificate fields follow. CoQuanCapCu and NamThanhLapBDCu
                            // have their quotes doubled; SoPhatHanhCu, SoVaoSoGCNCu and NgayCapCu
                            // are sent as read.
                            if (dtR["SoPhatHanhCu"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", SoPhatHanhCu = '" + dtR["SoPhatHanhCu"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", SoPhatHanhCu = null";
                            }

                            if (dtR["SoVaoSoGCNCu"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", SoVaoSoGCNCu = '" + dtR["SoVaoSoGCNCu"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", SoVaoSoGCNCu = null";
                            }
                            if (dtR["NgayCapCu"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", NgayCapCu = '" + dtR["NgayCapCu"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", NgayCapCu = null";
                            }
                            if (dtR["CoQuanCapCu"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", CoQuanCapCu = '" + dtR["CoQuanCapCu"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", CoQuanCapCu = null";
                            }
                            if (dtR["NamThanhLapBDCu"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", NamThanhLapBDCu = '" + dtR["NamThanhLapBDCu"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", NamThanhLapBDCu = null";
                            }


                            if (dtR["LyDo"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", LyDo = '" + dtR["LyDo"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", LyDo = null";
                            }
                            if (dtR["ChuaDuDieuKien"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", ChuaDuDieuKien = '" + dtR["ChuaDuDieuKien"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", ChuaDuDieuKien = null";
                            }

                            if (dtR["GiayToKemTheo"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", GiayToKemTheo = '" + dtR["GiayToKemTheo"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", GiayToKemTheo = null";
                            }

                            if (dtR["QuaTrinhThayDoi"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", QuaTrinhThayDoi = '" + dtR["QuaTrinhThayDoi"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", QuaTrinhThayDoi = null";
                            }



                            // The certificate number, dates and file number fields below use the
                            // same empty-to-null rule. GhiChu, ThoiDiemBienDong and
                            // ThoiDiemSuDungDat have their quotes doubled.
                            if (dtR["SoPhatHanhGCN"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", SoPhatHanhGCN = '" + dtR["SoPhatHanhGCN"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", SoPhatHanhGCN = null";
                            }
                            if (dtR["NgayDangKyLanDau"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", NgayDangKyLanDau = '" + dtR["NgayDangKyLanDau"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", NgayDangKyLanDau = null";
                            }

                            if (dtR["NgayCapGCN"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", NgayCapGCN = '" + dtR["NgayCapGCN"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", NgayCapGCN = null";
                            }
                            if (dtR["NgayVaoSoDiaChinh"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", NgayVaoSoDiaChinh = '" + dtR["NgayVaoSoDiaChinh"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", NgayVaoSoDiaChinh = null";
                            }
                            if (dtR["SoGCN"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", SoGCN = '" + dtR["SoGCN"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", SoGCN = null";
                            }
                            if (dtR["SoHoSoGoc"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", SoHoSoGoc= '" + dtR["SoHoSoGoc"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", SoHoSoGoc = null";
                            }

                            if (dtR["GhiChu"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", GhiChu = '" + dtR["GhiChu"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", GhiChu = null";
                            }
                            if (dtR["ThoiDiemBienDong"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", ThoiDiemBienDong = '" + dtR["ThoiDiemBienDong"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", ThoiDiemBienDong = null";
                            }
                            if (dtR["ThoiDiemSuDungDat"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", ThoiDiemSuDungDat = '" + dtR["ThoiDiemSuDungDat"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", ThoiDiemSuDungDat = null";
                            }

                            if (dtR["DienTichThoCu"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", DienTichThoCu = '" + dtR["DienTichThoCu"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", DienTichThoCu = null";
                            }
                            if (dtR["HanSuDungCu"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", HanSuDungCu = '" + dtR["HanSuDungCu"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", HanSuDungCu = null";
                            }
                            if (dtR["CanCuPhapLy"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", CanCuPhapLy = '" + dtR["CanCuPhapLy"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", CanCuPhapLy = null";
                            }
                            if (dtR["NghiaVuTaiChinh"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", NghiaVuTaiChinh = '" + dtR["NghiaVuTaiChinh"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", NghiaVuTaiChinh = null";
                            }
                            if (dtR["NoiCapGCN"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", NoiCapGCN = '" + dtR["NoiCapGCN"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", NoiCapGCN = null";
                            }
                            // DonViCap is quoted here with quotes doubled and defaults to null,
                            // unlike the insert in getDataCDK, which writes it unquoted with a
                            // default of 0.
                            if (dtR["DonViCap"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", DonViCap = '" + dtR["DonViCap"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", DonViCap = null";
                            }

                            if (dtR["MaVach"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", MaVach = '" + dtR["MaVach"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", MaVach = null";
                            }
                            if (dtR["MaVachCu"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", MaVachCu = '" + dtR["MaVachCu"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strTemp += ", MaVachCu = null";
                            }
                            // DuDieuKienCapGiay, DaDangKy and KhuDanCu have no null case: the
                            // source must hold True or False text.
                            if (Convert.ToBoolean(dtR["DuDieuKienCapGiay"].ToString()) == false)
                            {
                                strTemp += ", DuDieuKienCapGiay = False ";
                            }
                            else
                            {
                                strTemp += ", DuDieuKienCapGiay = True ";
                            }

                            if (Convert.ToBoolean(dtR["DaDangKy"].ToString()) == false)
                            {
                                strTemp += ", DaDangKy = False ";
                            }
                            else
                            {
                                strTemp += ", DaDangKy = True ";
                            }

                            if (Convert.ToBoolean(dtR["KhuDanCu"].ToString()) == false)
                            {
                                strTemp += ", KhuDanCu = False ";
                            }
                            else
                            {
                                strTemp += ", KhuDanCu = True ";
                            }
                            if (dtR["KyHieuBienDong"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", KyHieuBienDong = '" + dtR["KyHieuBienDong"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", KyHieuBienDong = null ";
                            }
                            if (dtR["SuDungChung"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", SuDungChung = '" + dtR["SuDungChung"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", SuDungChung = null ";
                            }

                            if (dtR["MucDichChinh"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", MucDichChinh = '" + dtR["MucDichChinh"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", MucDichChinh = null ";
                            }
                            // HinhThucSoHuu and LoaiDon default to '5' and '0' rather than null.
                            if (dtR["HinhThucSoHuu"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", HinhThucSoHuu = '" + dtR["HinhThucSoHuu"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", HinhThucSoHuu = '5' ";
                            }
                            if (dtR["LoaiDon"].ToString().Trim() != "")
                            {
                                strTemp = strTemp + ", LoaiDon = '" + dtR["LoaiDon"].ToString().Trim() + "'";
                            }
                            else
                            {
                                strTemp += ", LoaiDon = '0' ";
                            }
                            //Update thong tin ThuaDat
                            strTemp = strTemp + "  Where ma_Xa = '" + GlobalDefining.strMaXa + "' ";
                            // The WHERE clause uses the source SH_BD and Ma_Thua within
                            // GlobalDefining.strMaXa. The owner-name condition in the lookup only
                            // decides whether this update runs at all.
                            strTemp = strTemp + " and SH_BD = " + dtR["SH_BD"].ToString().Trim() + " and Ma_Thua = " + dtR["ma_Thua"].ToString().Trim();
                            bol = prd.DoSQL(strTemp);
                        }
                    }

                    // Progress moves once per source row, matched or not.
                    if (prbar.Value < 100)
                        prbar.Value++;
                    else prbar.Value = 0;
                }
                dtb.Dispose();
            }

            // The same bulk rewrites as at the end of getDataCDK, in the same order. They run on
            // every ThuaDat row, with no Ma_Xa filter, after the DDK updates.
            strTemp = "Update ThuaDat set Ma_MDSD = 'CLN' Where Ma_MDSD = 'LNC' or Ma_MDSD = 'LNK' or Ma_MDSD = 'LNQ' ";
            prd.DoSQL(strTemp);

            // As in getDataCDK, this copy runs after the CLN merge and before the combined-code
            // merge, so only the single codes end up identical in both columns.
            strTemp = "Update ThuaDat set MDSDKiemKe = Ma_MDSD ";
            prd.DoSQL(strTemp);


            strTemp = "Update ThuaDat set MDSDKiemKe = 'HNK' Where Ma_MDSD = 'BHK' or Ma_MDSD = 'NHK'";
            prd.DoSQL(strTemp);

            strTemp = "Update ThuaDat set Ma_MDSD = 'ONT+CLN' Where Ma_MDSD = 'ONT+LNK' or Ma_MDSD = 'ONT+LNC' or Ma_MDSD = 'ONT+LNQ'  ";
            prd.DoSQL(strTemp);

            strTemp = "Update ThuaDat set MDSDKiemKe = 'ONT+HNK' Where Ma_MDSD = 'ONT+BHK' or Ma_MDSD = 'ONT+NHK' ";
            prd.DoSQL(strTemp);
            // Clears TrangMucKe on every parcel, as the CDK pass does.
            strTemp = "Update ThuaDat set TrangMucKe = null ";
            prd.DoSQL(strTemp);
            strTemp = "Update ThuaDat set LoaiDon = 1 Where  DienTichCu is not null and DienTichCu <> 0 ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set Ma_MDSD = 'ONT+CLN' Where Ma_MDSD = 'LNC+ONT' or Ma_MDSD = 'LNK+ONT' or Ma_MDSD = 'LNQ+ONT'";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set Ma_MDSD = 'ONT+CLN' Where Ma_MDSD = 'CLN+ONT' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set Ma_MDSD = 'ONT+BHK' Where Ma_MDSD = 'BHK+ONT' or Ma_MDSD = 'NHK+ONT'";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set Ma_MDSD = 'NTS' Where Ma_MDSD = 'TSN' ";
            prd.DoSQL(strTemp);

            // The NguonGocTat rewrites that follow are the same statements, in the same order, as
            // in getDataCDK.
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-KTT', NguonGoc = 'Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGoctat = 'CN-CNQ-KTT'  or  NguonGoctat = 'CN-CNQ-CTT*KTT' or  NguonGoctat = 'CN-KTT'    or  NguonGoctat = 'CNQ-CTT*KTT' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-KTT', NguonGoc = 'Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGoctat = 'CN-CNQ-KTT'  or  NguonGoctat = 'CN-CNQ-CTT*KTT' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-CTT', NguonGoc = 'Công nhận QSDĐ như giao đất có thu tiền sử dụng đất'  Where NguonGoctat = 'CN-CTT' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-KTT', NguonGoc = 'Công nhận QSDĐ như giao đất không thu tiền sử dụng đất', NguonGocDatO = 'DG-CTT'  Where NguonGoctat = 'CN-DG-CTT*CN-CNQ-KTT' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'NTK-CNQ-CTT', NguonGoc = 'NhËn thõa kÕ ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất có thu tiền sử dụng đất'  Where NguonGocTat = 'TK-CNQ-CTT' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'NTK-CNQ-KTT', NguonGoc = 'NhËn thõa kÕ ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGocTat = 'TK-CNQ-KTT' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'NTC-CNQ-KTT', NguonGoc = 'NhËn tÆng cho ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGocTat = 'TC-CNQ-KTT' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'NTC-CNQ-CTT', NguonGoc = 'NhËn tÆng cho ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất có thu tiền sử dụng đất'  Where NguonGocTat = 'TC-CNQ-CTT' ";
            prd.DoSQL(strTemp);

            strTemp = "update Thuadat set NguonGocTat = 'NCN-CNQ-KTT', NguonGoc = 'NhËn chuyÓn nh\u00ADîng ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất', NguonGocDatO = 'NCN-CNQ-CTT'  Where NguonGocTat = 'CN-CNQ-CTT*KTT' or NguonGocTat = 'CN-KTT*NCN' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'NCN-CNQ-KTT', NguonGoc = 'NhËn chuyÓn nh\u00ADîng ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGocTat = 'CN-CNQ-KTT' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'NCN-CNQ-KTT', NguonGoc = 'NhËn chuyÓn nh\u00ADîng ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGocTat = 'CN-CNQ-KTT' ";
            prd.DoSQL(strTemp);

            // The same ONT split applies here: exact 'ONT' parcels get the CTT code, others the
            // KTT code, and null ma_MDSD rows are untouched.
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-KTT', NguonGoc = 'Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGoctat like  '*Khai ph¸**' and ma_MDSD <> 'ONT' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-CTT', NguonGoc = 'Công nhận QSDĐ như giao đất có thu tiền sử dụng đất'  Where ( NguonGoctat like  '*Khai ph¸*' or NguonGoctat like  '*khai ph¸*' ) and ma_MDSD = 'ONT' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-KTT', NguonGoc = 'Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGoctat like  '*Khai phá*' and ma_MDSD <> 'ONT' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-CTT', NguonGoc = 'Công nhận QSDĐ như giao đất có thu tiền sử dụng đất'  Where ( NguonGoctat like  '*Khai phá*' or NguonGoctat like  '*khai phá*' ) and ma_MDSD = 'ONT' ";
            prd.DoSQL(strTemp);

            strTemp = "update Thuadat set NguonGocTat = 'NCN-CNQ-KTT', NguonGoc = 'NhËn chuyÓn nh\u00ADîng ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where ( NguonGoctat like  '*Sang ngh\u00ADîng*' or NguonGoctat like  '*sang ngh\u00ADîng*' ) and ma_MDSD <> 'ONT' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'NCN-CNQ-CTT', NguonGoc = 'NhËn chuyÓn nh\u00ADîng ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất có thu tiền sử dụng đất'  Where ( NguonGoctat like  '*Sang ngh\u00ADîng*' or NguonGoctat like  '*sang nh\u00ADîng*' ) and ma_MDSD = 'ONT' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'NCN-CNQ-KTT', NguonGoc = 'NhËn chuyÓn nh\u00ADîng ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where ( NguonGoctat like  '*Sang nhượng*' or NguonGoctat like  '*sang nhượng*' ) and ma_MDSD <> 'ONT' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'NCN-CNQ-CTT', NguonGoc = 'NhËn chuyÓn nh\u00ADîng ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất có thu tiền sử dụng đất'  Where ( NguonGoctat like  '*Sang nhượng*' or NguonGoctat like  '*sang nhượng*' ) and ma_MDSD = 'ONT' ";
            prd.DoSQL(strTemp);

            strTemp = "update Thuadat set NguonGocTat = 'NTC-CNQ-KTT', NguonGoc = 'NhËn tÆng cho ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGoctat like  '*cho*' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'NTC-CNQ-KTT', NguonGoc = 'NhËn tÆng cho ®Êt ®\u00ADîc Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGoctat like  '*cho*' ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-KTT', NguonGoc = 'Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGoctat like  '*Cấp*' or NguonGoctat like  '*Cấp*'   ";
            prd.DoSQL(strTemp);
            strTemp = "update Thuadat set NguonGocTat = 'CNQ-KTT', NguonGoc = 'Công nhận QSDĐ như giao đất không thu tiền sử dụng đất'  Where NguonGoctat like  '*CÊp*' or NguonGoctat like  '*cÊp*'   ";
            prd.DoSQL(strTemp);
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose(), then hands over
        /// to the base Form cleanup.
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
        /// Designer layout. The four radio buttons share groupBox1, so they exclude one another.
        /// rbThuaCDK and chkXoaThua start checked, so the default run is the CDK pass with deletion
        /// first. The two buttons and FormClosing are wired to the handlers above, and prbar sits
        /// along the bottom edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkXoaThua = new System.Windows.Forms.CheckBox();
            this.btnTongHopThongTin = new LIS.Components.MyXPButton();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnOpenFileDlg = new LIS.Components.MyXPButton();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rbThuaCDK = new System.Windows.Forms.RadioButton();
            this.rbThuaChuDDK = new System.Windows.Forms.RadioButton();
            this.rbThuaChuTrungTenDDK = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbThuaChuCDK = new System.Windows.Forms.RadioButton();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox2);
            this.groupBox5.Controls.Add(this.groupBox1);
            this.groupBox5.Controls.Add(this.btnTongHopThongTin);
            this.groupBox5.Controls.Add(this.txtPath);
            this.groupBox5.Controls.Add(this.btnOpenFileDlg);
            this.groupBox5.Location = new System.Drawing.Point(8, 55);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(454, 283);
            this.groupBox5.TabIndex = 614;
            this.groupBox5.TabStop = false;
            // 
            // chkXoaThua
            // 
            this.chkXoaThua.Checked = true;
            this.chkXoaThua.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkXoaThua.Location = new System.Drawing.Point(7, 15);
            this.chkXoaThua.Name = "chkXoaThua";
            this.chkXoaThua.Size = new System.Drawing.Size(435, 36);
            this.chkXoaThua.TabIndex = 611;
            this.chkXoaThua.Text = "Xóa hết những thửa có trong Database hiện tại mà không có trong Database cập nhật";
            this.chkXoaThua.UseVisualStyleBackColor = true;
            // 
            // btnTongHopThongTin
            // 
            this.btnTongHopThongTin.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnTongHopThongTin.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnTongHopThongTin.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnTongHopThongTin.Location = new System.Drawing.Point(241, 251);
            this.btnTongHopThongTin.Name = "btnTongHopThongTin";
            this.btnTongHopThongTin.Size = new System.Drawing.Size(210, 26);
            this.btnTongHopThongTin.TabIndex = 610;
            this.btnTongHopThongTin.Text = "Cập nhật thông tin";
            this.btnTongHopThongTin.UseVisualStyleBackColor = true;
            this.btnTongHopThongTin.Click += new System.EventHandler(this.btnTongHopThongTin_Click);
            // 
            // txtPath
            // 
            this.txtPath.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPath.ForeColor = System.Drawing.Color.Black;
            this.txtPath.Location = new System.Drawing.Point(6, 19);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(302, 22);
            this.txtPath.TabIndex = 609;
            this.txtPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFileDlg.Location = new System.Drawing.Point(311, 16);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(140, 26);
            this.btnOpenFileDlg.TabIndex = 608;
            this.btnOpenFileDlg.Text = "Mở file database (*.mdb) ";
            this.btnOpenFileDlg.UseVisualStyleBackColor = true;
            this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(0, 344);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(471, 10);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 612;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Location = new System.Drawing.Point(0, 352);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(471, 8);
            this.panel3.TabIndex = 611;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(3, 41);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(465, 8);
            this.panel2.TabIndex = 607;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(3, 0);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(468, 38);
            this.lblTieuDe.TabIndex = 606;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.SteelBlue;
            this.panel6.Location = new System.Drawing.Point(468, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(3, 360);
            this.panel6.TabIndex = 615;
            // 
            // rbThuaCDK
            // 
            this.rbThuaCDK.AutoSize = true;
            this.rbThuaCDK.Checked = true;
            this.rbThuaCDK.Location = new System.Drawing.Point(7, 19);
            this.rbThuaCDK.Name = "rbThuaCDK";
            this.rbThuaCDK.Size = new System.Drawing.Size(178, 17);
            this.rbThuaCDK.TabIndex = 614;
            this.rbThuaCDK.Text = "Chỉ cập nhật thửa chưa đăng ký";
            this.rbThuaCDK.UseVisualStyleBackColor = true;
            // 
            // rbThuaChuDDK
            // 
            this.rbThuaChuDDK.AutoSize = true;
            this.rbThuaChuDDK.Location = new System.Drawing.Point(7, 69);
            this.rbThuaChuDDK.Name = "rbThuaChuDDK";
            this.rbThuaChuDDK.Size = new System.Drawing.Size(264, 17);
            this.rbThuaChuDDK.TabIndex = 613;
            this.rbThuaChuDDK.Text = "Cập nhật tất cả thửa đất, chủ sử dụng đã đăng ký";
            this.rbThuaChuDDK.UseVisualStyleBackColor = true;
            // 
            // rbThuaChuTrungTenDDK
            // 
            this.rbThuaChuTrungTenDDK.AutoSize = true;
            this.rbThuaChuTrungTenDDK.Location = new System.Drawing.Point(7, 93);
            this.rbThuaChuTrungTenDDK.Name = "rbThuaChuTrungTenDDK";
            this.rbThuaChuTrungTenDDK.Size = new System.Drawing.Size(335, 17);
            this.rbThuaChuTrungTenDDK.TabIndex = 612;
            this.rbThuaChuTrungTenDDK.Text = "Cập nhật tất cả thửa, chủ đã đăng ký có trùng tên chủ và địa chỉ";
            this.rbThuaChuTrungTenDDK.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbThuaChuCDK);
            this.groupBox1.Controls.Add(this.rbThuaCDK);
            this.groupBox1.Controls.Add(this.rbThuaChuTrungTenDDK);
            this.groupBox1.Controls.Add(this.rbThuaChuDDK);
            this.groupBox1.Location = new System.Drawing.Point(5, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(445, 124);
            this.groupBox1.TabIndex = 615;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkXoaThua);
            this.groupBox2.Location = new System.Drawing.Point(5, 188);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(445, 57);
            this.groupBox2.TabIndex = 616;
            this.groupBox2.TabStop = false;
            // 
            // rbThuaChuCDK
            // 
            this.rbThuaChuCDK.AutoSize = true;
            this.rbThuaChuCDK.Location = new System.Drawing.Point(7, 44);
            this.rbThuaChuCDK.Name = "rbThuaChuCDK";
            this.rbThuaChuCDK.Size = new System.Drawing.Size(245, 17);
            this.rbThuaChuCDK.TabIndex = 615;
            this.rbThuaChuCDK.Text = "Cập nhật thửa đất, chủ sử dụng chưa đăng ký";
            this.rbThuaChuCDK.UseVisualStyleBackColor = true;
            // 
            // frmCapNhatThongTinTuMellaza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 360);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.prbar);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblTieuDe);
            this.Name = "frmCapNhatThongTinTuMellaza";
            this.Text = "Cập nhật thông tin từ MELLAZA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCapNhatThongTinTuMellaza_FormClosing);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
