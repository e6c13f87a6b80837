/*
 * Sets up a Windows Forms screen for writing one commune's land records as XML, and holds the
 * helpers that turn database rows into XML text fragments. The constructor reads the commune's
 * name and address strings over prd's open connection, looks up the commune's XaID, creates the
 * output folders under the program's start folder and records the highest NguoiID. Each lookup
 * helper puts its SQL in the shared str field or a local string and runs it with prd.ConnectDB. It
 * then reads the first table of prd.oDataSet straight away, before any other query runs. The
 * change-history helpers read rows whose noidung column holds XML and parse it with getDataSet.
 * They join indented elements into strings returned to their callers, and getLoaiDoiTuong chooses
 * between the person layout and the organization layout.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Xml;
using LIS.Components;
using System.Data.SqlClient;

namespace LIS
{
    public partial class frmGMLXML : System.Windows.Forms.Form
    {
        /// <summary>
        /// The order of steps matters. InitializeComponent must run before prbar and lblTieuDe are
        /// touched, and prd.OpenConnect must come before the d getters that take prd.oConnect. That
        /// connection is closed once the strings are read, and the later lookups run their queries
        /// through prd.ConnectDB.
        /// </summary>
        public frmGMLXML()
        {
            InitializeComponent();
            prd = new ProcessData();
            d = new LIS.Components.Library();
            prd.OpenConnect();
            // The bar runs from 0 to 100 in steps of 1. getNguoiBienDong advances it by hand and
            // wraps it back to 0 once it reaches 100.
            prbar.Minimum = 0;
            prbar.Maximum = 100;
            prbar.Step = 1;
            // The strings returned here are kept in fields. lblTieuDe shows one address string on
            // screen, while strDiaChi keeps the one from getDiaChiDayDu2.
            strXa = d.getTenXa2(prd.oConnect);
            strTenXa = d.getTenXaDayDu2(prd.oConnect);
            strTenHuyen = d.getTenHuyenDayDu(prd.oConnect);
            strTenTinh = d.getTenTinhDayDu(prd.oConnect);
            lblTieuDe.Text = d.getDiaChiDayDu(prd.oConnect);
            strDiaChi = d.getDiaChiDayDu2(prd.oConnect);
            prd.oConnect.Close();
            // strMaXa is the global commune code. When it is set, its XaID is fetched into
            // strMaXaMoi. Otherwise the user only sees an information message, strMaXaMoi stays
            // empty, and the constructor carries on with the folder setup.
            if ((LIS.Components.GlobalDefining.strMaXa != ""))
            {
                strMaXaMoi = this.getXaID(LIS.Components.GlobalDefining.strMaXa);
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // The output folders nest as the start folder, then the commune code, then the code
            // followed by XML. For a code of 12345 the XML folder is StartupPath\12345\12345XML.
            // Each level is created only if it does not exist yet.
            path = Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa;
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            strPath = Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\" + LIS.Components.GlobalDefining.strMaXa + "XML";
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }
            this.lbThongBao.Text = "Hồ sơ Xml tại: " + strPath;
            // getMaxNguoiID returns "0" when there is nothing to read, and a failed parse also
            // leaves maxNguoiID at 0. The value later offsets the ids given to second named
            // persons in getNguoiBienDong.
            long.TryParse(this.getMaxNguoiID(), out maxNguoiID);
        }
        /// <summary>
        /// Holds the single instance handed out by JustOnly.
        /// </summary>
        public static frmGMLXML fForm;
        // The sheet that frmSelectTable picks (the name it sets on the import form that opened it).
        public static string SelectedTable = string.Empty;
        /// <summary>
        /// These are commune name strings read in the constructor. The locals named strXa in
        /// getGCNBienDong and getNguoiBienDong hide this field, so building XML there leaves it
        /// unchanged.
        /// </summary>
        private string strXa;
        private string strTenXa;
        private string strTenHuyen;
        private string strTenTinh;
        /// <summary>
        /// Shared SQL text buffer. getXaID, getMaxNguoiID, the symbol lookups, getGCNBienDong and
        /// getNguoiBienDong each overwrite it before calling prd.ConnectDB.
        /// </summary>
        private string str = "";
        private ProcessData prd;
        private LIS.Components.Library d;
        /// <summary>
        /// Shared table field assigned by getGCNBienDong, getTaiLieuDoDac and getNguoiBienDong. The
        /// other lookups declare a local t that hides it.
        /// </summary>
        private System.Data.DataTable t;
        /// <summary>
        /// The helper methods declare their own local dt, which hides this field.
        /// </summary>
        private System.Data.DataTable dt;
        private string strDiaChi;
        /// <summary>
        /// Stays empty when no commune code is set. It holds "0" when the code has no Xa row or its
        /// XaID is empty.
        /// </summary>
        private string strMaXaMoi = "";
        /// <summary>
        /// Folder that receives the XML files; its text is also shown in lbThongBao. The path field
        /// holds its parent folder.
        /// </summary>
        private string strPath = "";
        private string path = "";
        /// <summary>
        /// Highest NguoiID found at start-up. In getNguoiBienDong a second named person gets
        /// maxNguoiID plus the first person's NguoiID as its caNhanId.
        /// </summary>
        private long maxNguoiID = 0;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ProgressBar prbar;
        private LIS.Components.MyXPButton btnToXML;
        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.Label lbThongBao;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtDenThuaSo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTuThuaSo;
        private System.Windows.Forms.TextBox txtToBanDo;
        private System.Windows.Forms.GroupBox gb2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton optAll;
        private System.Windows.Forms.RadioButton optHoSo;
        private System.Windows.Forms.RadioButton optAllThua;
        private System.Windows.Forms.RadioButton optThuaDDK;
        private System.Windows.Forms.RadioButton optThua;
        private System.Windows.Forms.GroupBox gb1;
        private System.Windows.Forms.LinkLabel lnkExcel;
        private System.Windows.Forms.TextBox txtDenHang;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtTuHang;
        private System.Windows.Forms.DataGridView dgvExcel;
        private LIS.Components.MyXPButton btnOpenFileDlg;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton optTheoFileExcel;
        private System.Windows.Forms.RadioButton optTatCa;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboDotDangKy;
        private System.Windows.Forms.CheckBox chkDangKy;
        private System.Windows.Forms.CheckBox chkGCN;
        private System.Windows.Forms.CheckBox chkGUID;
        private LIS.Components.MyXPButton btnKiemTra;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates the form on the first call and returns the same cached instance after that. The
        /// constructor's database reads and folder creation therefore run only on that first call.
        /// </summary>
        public static frmGMLXML JustOnly()
        {
            if ((fForm == null)) fForm = new frmGMLXML();
            return fForm;
        }

        /// <summary>
        /// Returns "" for null and doubles each single quote, so the value can sit inside a quoted
        /// SQL literal. For example, O'Ha becomes O''Ha.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Looks up the XaID for a commune code and uses only the first returned row. The result is
        /// "0" when no table comes back, when there is no row, or when XaID is empty. A NULL XaID
        /// also gives "0", because DBNull prints as "".
        /// </summary>
        private string getXaID(string strMaXa)
        {
            string s = "0";
            str = "Select XaID From Xa Where MaXa ='" + escapeSql(strMaXa) + "'";
            prd.ConnectDB(str);
            if ((prd.oDataSet.Tables.Count > 0))
            {
                DataTable t = prd.oDataSet.Tables[0];
                if ((t.Rows.Count > 0))
                {
                    if (t.Rows[0]["XaID"].ToString() != "")
                    {
                        s = t.Rows[0]["XaID"].ToString();
                    }
                }
                t.Dispose();
            }
            return s;
        }

        /// <summary>
        /// MAX over an empty Nguoi table gives NULL, which ToString turns into "". The method
        /// therefore returns "0" in that case, just as it does when no table comes back.
        /// </summary>
        private string getMaxNguoiID()
        {
            string s = "0";
            str = "Select Max(NguoiID) as a From Nguoi ";
            prd.ConnectDB(str);
            if ((prd.oDataSet.Tables.Count > 0))
            {
                DataTable t = prd.oDataSet.Tables[0];
                if ((t.Rows.Count > 0))
                {
                    if (t.Rows[0]["a"].ToString() != "")
                    {
                        s = t.Rows[0]["a"].ToString();
                    }
                }
                t.Dispose();
            }
            return s;
        }

        /// <summary>
        /// Maps a DTSD code to its VietTat symbol. Unlike getXaID, a missing row or an empty symbol
        /// yields "" rather than "0", and that empty text goes straight into the XML element.
        /// </summary>
        private string getkyHieuLoaiDoiTuong(string strLoaiDoiTuongID)
        {
            string s = "";
            str = "Select VietTat From DTSD Where MA_DTSD ='" + escapeSql(strLoaiDoiTuongID) + "'";
            prd.ConnectDB(str);
            if ((prd.oDataSet.Tables.Count > 0))
            {
                DataTable t = prd.oDataSet.Tables[0];
                if ((t.Rows.Count > 0))
                {
                    if (t.Rows[0]["VietTat"].ToString() != "")
                    {
                        s = t.Rows[0]["VietTat"].ToString();
                    }
                }
                t.Dispose();
            }
            return s;
        }

        /// <summary>
        /// Finds DD_ID for an exact match on the place name and uses only the first row. Returns ""
        /// when nothing matches.
        /// </summary>
        private string getMaDiaDanhO(string strTen)
        {
            string s = "";
            str = "Select DD_ID From Dia_Danh Where TEN_DD ='" + escapeSql(strTen) + "'";
            prd.ConnectDB(str);
            if ((prd.oDataSet.Tables.Count > 0))
            {
                DataTable t = prd.oDataSet.Tables[0];
                if ((t.Rows.Count > 0))
                {
                    if (t.Rows[0]["DD_ID"].ToString() != "")
                    {
                        s = t.Rows[0]["DD_ID"].ToString();
                    }
                }
                t.Dispose();
            }
            return s;
        }

        /// <summary>
        /// Follows the same pattern as getkyHieuLoaiDoiTuong, for LoaiMucDichSuDung. Returns ""
        /// when the id has no row or an empty symbol.
        /// </summary>
        private string getkyHieuLoaiDat(string strLoaiMucDichSuDungID)
        {
            string s = "";
            str = "Select kyHieuMucDich From LoaiMucDichSuDung Where LoaiMucDichSuDungID ='" + escapeSql(strLoaiMucDichSuDungID) + "'";
            prd.ConnectDB(str);
            if ((prd.oDataSet.Tables.Count > 0))
            {
                DataTable t = prd.oDataSet.Tables[0];
                if ((t.Rows.Count > 0))
                {
                    if (t.Rows[0]["kyHieuMucDich"].ToString() != "")
                    {
                        s = t.Rows[0]["kyHieuMucDich"].ToString();
                    }
                }
                t.Dispose();
            }
            return s;
        }

        /// <summary>
        /// Translates one set of numeric codes into another through a fixed table. For example,
        /// "49" gives "5" and "54" gives "17". "42", every unlisted code and null all give "15".
        /// </summary>
        private string getNguonGocChuyenQuyenViLIS(string ms)
        {
            string s = "15";
            switch (ms)
            {
                case "45":
                    s = "1";
                    break;
                case "46":
                    s = "2";
                    break;
                case "47":
                    s = "3";
                    break;
                case "48":
                    s = "4";
                    break;
                case "49":
                    s = "5";
                    break;
                case "50":
                    s = "6";
                    break;
                case "51":
                    s = "7";
                    break;
                case "52":
                    s = "8";
                    break;
                case "53":
                    s = "9";
                    break;
                case "54":
                    s = "17";
                    break;
                case "42":
                    s = "15";
                    break;
                default:
                    s = "15";
                    break;
            }
            return s;
        }

        /// <summary>
        /// Does the same for three-letter codes: "NTB" gives "7" and "NCA" gives "18". Matching is
        /// exact and case-sensitive, so "ncd" falls through to the default "15". No code in this
        /// table produces "6".
        /// </summary>
        private string getNguonGocChuyenQuyen(string ms)
        {
            string s = "15";
            switch (ms)
            {
                case "NCD":
                    s = "1";
                    break;
                case "NCN":
                    s = "2";
                    break;
                case "NTK":
                    s = "3";
                    break;
                case "NGV":
                    s = "4";
                    break;
                case "NTC":
                    s = "5";
                    break;
                case "NTB":
                    s = "7";
                    break;
                case "NTA":
                    s = "17";
                    break;
                case "NCA":
                    s = "18";
                    break;
                case "NPC":
                    s = "19";
                    break;
                default:
                    s = "15";
                    break;
            }
            return s;
        }

        /// <summary>
        /// Parses an XML string into a DataSet whose tables ReadXml infers from the element
        /// structure. XmlResolver is set to null, so the reader fetches no external resources.
        /// Callers index Tables[0] right away, so the text must yield at least one table.
        /// </summary>
        private DataSet getDataSet(string strXML)
        {
            DataSet oDataSet = new DataSet();
            XmlTextReader reader = new XmlTextReader(new StringReader(strXML));
            reader.XmlResolver = null;
            oDataSet.ReadXml(reader);
            return oDataSet;
        }

        /// <summary>
        /// Builds DC_GiayChungNhan fragments from every stored certificate snapshot of one change.
        /// biendongid goes into the SQL without quotes, so it must be numeric text. Returns s[0] as
        /// a GiayChungNhanID and s[1] as the XML; both stay "" when nothing is found.
        /// </summary>
        private string[] getGCNBienDong(string biendongid)
        {
            string[] s = new string[2];
            s[0] = "";
            s[1] = "";
            string strXa = "";
            str = " select * from GiayChungNhanTruocBienDong Where bienDongID = " + biendongid;
            // Rows come back with the highest id first. s[1] gathers one fragment per row, but
            // s[0] is overwritten each time, so it ends with the id from the last row read. For
            // snapshot ids 9 and 7, both fragments appear and s[0] comes from row 7.
            str = str + " order by GiayChungNhanTruocBienDongID desc ";
            prd.ConnectDB(str);
            if ((prd.oDataSet.Tables.Count > 0))
            {
                t = prd.oDataSet.Tables[0];
                if ((t.Rows.Count > 0))
                {
                    foreach (DataRow rs in t.Rows)
                    {
                        string strNoiDung = rs["noidung"].ToString().Trim();
                        // Each noidung value is its own XML document. The first row of its first
                        // table is taken as the snapshot.
                        DataSet ds = getDataSet(strNoiDung);
                        DataTable dt = ds.Tables[0];
                        if ((dt.Rows.Count > 0))
                        {
                            DataRow rsNoiDung = ds.Tables[0].Rows[0];
                            string soHieuGiayChungNhan = "";
                            string soVaoSo = "";
                            string maVach = "";
                            string loaiGiayChungNhanID = "";
                            // Optional fields are read only when the parsed XML has that column,
                            // and they default to "". GiayChungNhanID has no such check, so every
                            // snapshot must contain it or the row indexer throws.
                            DataColumnCollection columns = dt.Columns;
                            if (columns.Contains("soHieuGiayChungNhan"))
                            {
                                soHieuGiayChungNhan = rsNoiDung["soHieuGiayChungNhan"].ToString().Trim();
                            }
                            if (columns.Contains("soVaoSo"))
                            {
                                soVaoSo = rsNoiDung["soVaoSo"].ToString().Trim();
                            }
                            if (columns.Contains("maVach"))
                            {
                                maVach = rsNoiDung["maVach"].ToString().Trim();
                            }
                            if (columns.Contains("LoaiGiayChungNhanID"))
                            {
                                loaiGiayChungNhanID = rsNoiDung["LoaiGiayChungNhanID"].ToString().Trim();
                            }
                            strXa = strXa + "                  <DC_GiayChungNhan>\n";
                            strXa = strXa + "                     <giayChungNhanId>" + rsNoiDung["GiayChungNhanID"].ToString().Trim() + "</giayChungNhanId>\n";
                            strXa = strXa + "                     <loaiGiayChungNhan>" + loaiGiayChungNhanID + "</loaiGiayChungNhan>\n";
                            strXa = strXa + "                     <soVaoSo>" + soVaoSo + "</soVaoSo>\n";
                            strXa = strXa + "                     <soPhatHanh>" + soHieuGiayChungNhan + "</soPhatHanh>\n";
                            strXa = strXa + "                     <maVach>" + maVach + "</maVach>\n";
                            // ngayCap and banQuet are written empty for every certificate.
                            strXa = strXa + "                     <ngayCap></ngayCap>\n";
                            strXa = strXa + "                     <banQuet></banQuet>\n";
                            strXa = strXa + "                  </DC_GiayChungNhan>\n";
                            s[0] = rsNoiDung["GiayChungNhanID"].ToString().Trim();
                            s[1] = strXa;
                        }
                        ds.Dispose();
                        dt.Dispose();
                    }
                }
                t.Dispose();
            }
            return s;
        }

        /// <summary>
        /// Classifies the owner from three text values. When ldt is "1", the result is 2 if hgd is
        /// "True" or "1", else 1 if vc is non-empty, else 0. ldt "10", "11", "12" or "13" gives 4,
        /// and any other ldt, including "", gives 3. getNguoiBienDong writes person layouts for 0
        /// to 2 and the organization layout for 3 and 4.
        /// </summary>
        private int getLoaiDoiTuong(string ldt, string hgd, string vc)
        {
            int iResult = 0;
            if (ldt == "1")
            {
                if ((hgd == "True" || hgd == "1"))
                {
                    iResult = 2;
                }
                else
                {
                    if (vc != "")
                    {
                        iResult = 1;
                    }
                    else
                    {
                        iResult = 0;
                    }
                }
            }
            else if (ldt == "10" || ldt == "11" || ldt == "12" || ldt == "13")
            {
                iResult = 4;
            }
            else
            {
                iResult = 3;
            }
            return iResult;
        }

        /// <summary>
        /// Reads the survey record for a map sheet number, using only the first matching row.
        /// Returns six trimmed fields in fixed positions: 0 MSTaiLieuDoDac, 1 donViDoDac, 2 TyLe, 3
        /// PhuongPhapDo, 4 DoChinhXac, 5 ThoiDiemHoanThanhDo. All six stay "" when nothing matches.
        /// </summary>
        private string[] getTaiLieuDoDac(string to)
        {
            string[] s = new string[6];
            s[0] = "";
            s[1] = "";
            s[2] = "";
            s[3] = "";
            s[4] = "";
            s[5] = "";
            string strSQL = " select *  ";
            strSQL += " from ChiTietTaiLieuDoDac Where ";
            strSQL += " SoBanVe = '" + escapeSql(to) + "' ";
            prd.ConnectDB(strSQL);
            if ((prd.oDataSet.Tables.Count > 0))
            {
                // Assigns the shared field t, so this call replaces whatever table another helper
                // left in that field.
                t = prd.oDataSet.Tables[0];
                if ((t.Rows.Count > 0))
                {
                    DataRow rs = t.Rows[0];
                    s[0] = rs["MSTaiLieuDoDac"].ToString().Trim();
                    s[1] = rs["donViDoDac"].ToString().Trim();
                    s[2] = rs["TyLe"].ToString().Trim();
                    s[3] = rs["PhuongPhapDo"].ToString().Trim();
                    s[4] = rs["DoChinhXac"].ToString().Trim();
                    s[5] = rs["ThoiDiemHoanThanhDo"].ToString().Trim();
                }
            }
            return s;
        }

        /// <summary>
        /// Builds the owner XML for one change from NguoiTruocBienDong snapshots. It returns s[0]
        /// as the last NguoiId read, s[1] as the XML, s[2] as the last standard address id for a
        /// person, s[3] as the last one for an organization, and s[4] as the category. With no
        /// result table at all, s[1] is "" and s[4] is "0".
        /// </summary>
        private string[] getNguoiBienDong(string biendongid)
        {
            string[] s = new string[5];
            s[0] = "";
            s[1] = "";
            s[2] = "";
            s[3] = "";
            s[4] = "";
            string strXa = "";
            long nguoiID = 0;
            long nguoiID2 = 0;
            string dantocID = "";
            string diaChi = "";
            bool dulieu = false;
            bool kt = true;
            bool gioiTinh1 = true;
            bool ct = true;
            string diaChiId = "";
            string diaChiid2 = "";
            string noiDung = "";
            DateTime ngayCap;
            // iTToChuc starts at 0 and changes only when the first row's snapshot has data.
            int iTToChuc = 0;
            str = " select *  ";
            str += " from NguoiTruocBienDong   Where ";
            str = str + " BienDongID = " + biendongid;
            // The highest NguoiTruocBienDongID comes first, and that first row alone decides the
            // category for all rows.
            str += " order by  NguoiTruocBienDongID desc ";
            prd.ConnectDB(str);
            if ((prd.oDataSet.Tables.Count > 0))
            {
                t = prd.oDataSet.Tables[0];
                if ((t.Rows.Count > 0))
                {
                    DataRow rd = t.Rows[0];
                    string strNoiDung = rd["noidung"].ToString().Trim();

                    DataSet ds = getDataSet(strNoiDung);
                    DataTable dt = ds.Tables[0];
                    if ((dt.Rows.Count > 0))
                    {
                        DataRow rsNoiDung = ds.Tables[0].Rows[0];
                        string HoGiaDinh = "0";
                        string loaiDoiTuongId = "";
                        string HoTen2 = "";
                        DataColumnCollection columns = dt.Columns;
                        if (columns.Contains("loaiDoiTuongId"))
                        {
                            loaiDoiTuongId = rsNoiDung["loaiDoiTuongId"].ToString().Trim();
                        }
                        if (columns.Contains("HoGiaDinh"))
                        {
                            HoGiaDinh = rsNoiDung["HoGiaDinh"].ToString().Trim();
                        }
                        if (columns.Contains("HoTen2"))
                        {
                            HoTen2 = rsNoiDung["HoTen2"].ToString().Trim();
                        }
                        // vc receives HoTen2. A non-empty second name gives category 1 when ldt is
                        // "1" and the household flag is off.
                        iTToChuc = this.getLoaiDoiTuong(loaiDoiTuongId, HoGiaDinh, HoTen2);
                    }
                    ds.Dispose();
                    dt.Dispose();
                }
                // Categories 0 to 2 take the person path. With no rows, iTToChuc stays 0, so this
                // path writes one placeholder person and empty ThongTinVoChong and
                // ThongTinHoGiaDinh elements.
                if (iTToChuc == 0 || iTToChuc == 1 || iTToChuc == 2)
                {
                    int i = 1;
                    if ((t.Rows.Count > 0))
                    {
                        // Each row adds one or two ThongTinCaNhan blocks. The nested ConnectDB
                        // calls below run while the loop walks t, which was taken from the first
                        // query's result before the loop started.
                        foreach (DataRow rs in t.Rows)
                        {
                            string strNoiDung = rs["noidung"].ToString().Trim();

                            DataSet ds = getDataSet(strNoiDung);
                            DataTable dt = ds.Tables[0];
                            if ((dt.Rows.Count > 0))
                            {
                                DataRow rsNoiDung = ds.Tables[0].Rows[0];
                                // nguoiID keeps the value from the last row handled and feeds the
                                // spouse block, the household block and s[0]. A value that fails
                                // to parse becomes 0.
                                long.TryParse(rsNoiDung["NguoiId"].ToString(), out nguoiID);
                                dantocID = rsNoiDung["dantocID"].ToString().Trim();
                                diaChi = rsNoiDung["diaChi"].ToString().Trim();
                                string kyHieuLoaiDoiTuong = getkyHieuLoaiDoiTuong(rsNoiDung["LoaiDoiTuongID"].ToString());
                                strXa = strXa + "               <ThongTinCaNhan>\n";
                                strXa = strXa + "                  <DC_CaNhan>\n";
                                strXa = strXa + "                     <caNhanId>" + rsNoiDung["NguoiId"].ToString() + "</caNhanId>\n";
                                strXa = strXa + "                     <loaiDoiTuongSuDungDat>" + kyHieuLoaiDoiTuong + "</loaiDoiTuongSuDungDat>\n";
                                strXa = strXa + "                     <hoTen>" + rsNoiDung["HoTen"].ToString().Trim() + "</hoTen>\n";
                                strXa = strXa + "                     <ngaySinh />\n";
                                strXa = strXa + "                     <namSinh>" + rsNoiDung["namSinh"].ToString().Trim() + "</namSinh>\n";
                                // gioiTinh may arrive as "True" or "1"; anything else writes 0.
                                // gioiTinh1 records the value of the last first person for the
                                // spouse block.
                                if (rsNoiDung["gioiTinh"].ToString() == "True" || rsNoiDung["gioiTinh"].ToString() == "1")
                                {
                                    strXa = strXa + "                     <gioiTinh>1</gioiTinh>\n";
                                    gioiTinh1 = true;
                                }
                                else
                                {
                                    strXa = strXa + "                     <gioiTinh>0</gioiTinh>\n";
                                    gioiTinh1 = false;
                                }
                                strXa = strXa + "                     <maSoThue></maSoThue>\n";
                                strXa = strXa + "                     <quocTichId>VNM</quocTichId>\n";
                                strXa = strXa + "                     <danTocId>" + dantocID + "</danTocId>\n";
                                strXa = strXa + "                     <diaChi>" + diaChi + "</diaChi>\n";
                                strXa = strXa + "                     <ThongTinDiaChiChuan>\n";
                                dulieu = false;
                                // Selects the active addresses linked to this person in ascending
                                // DiaChiId order, so diaChiId ends as the highest id.
                                string strSQL = " select * from DiaChi a, LienKetDiaChi b Where  ";
                                strSQL = strSQL + "  a.DiaChiID = b.DiaChiID and b.NguoiID =  " + rs["NguoiID"].ToString();
                                strSQL = strSQL + " and a.TrangThai = 1 and b.trangThai = 1  ";
                                strSQL = strSQL + " order by  a.DiaChiId";
                                prd.ConnectDB(strSQL);
                                if ((prd.oDataSet.Tables.Count > 0))
                                {
                                    DataTable dt10 = prd.oDataSet.Tables[0];
                                    if ((dt10.Rows.Count > 0))
                                    {
                                        foreach (DataRow rsdc in dt10.Rows)
                                        {
                                            strXa = strXa + "                        <DiaChiChuan>\n";
                                            strXa = strXa + "                           <diaChiId>" + rsdc["DiaChiId"].ToString() + "</diaChiId>\n";
                                            strXa = strXa + "                        </DiaChiChuan>\n";
                                            dulieu = true;
                                            diaChiId = rsdc["DiaChiId"].ToString();
                                        }
                                    }
                                    dt10.Dispose();
                                }
                                strXa = strXa + "                     </ThongTinDiaChiChuan>\n";
                                strXa = strXa + "                     <ThongTinGiayToTuyThan>\n";
                                // dulieu is reused as a flag. It is reset here and set by any
                                // document row, and an empty DC_GiayToTuyThan is written when no
                                // row comes back.
                                dulieu = false;
                                strSQL = " select * from ThongTinBoSung Where  ";
                                strSQL = strSQL + "  NguoiID =  " + rsNoiDung["NguoiID"].ToString();
                                // laThongTinCuaChuThe = 1 selects the holder's own documents. The
                                // second person's block below asks for the same NguoiID with 0.
                                strSQL = strSQL + " and TrangThai = 1 and laThongTinCuaChuThe = 1 ";
                                strSQL = strSQL + " order by  ThongTinBoSungId";
                                prd.ConnectDB(strSQL);
                                if ((prd.oDataSet.Tables.Count > 0))
                                {
                                    DataTable dtgt = prd.oDataSet.Tables[0];
                                    if ((dtgt.Rows.Count > 0))
                                    {
                                        foreach (DataRow rsgt in dtgt.Rows)
                                        {
                                            strXa = strXa + "                        <DC_GiayToTuyThan>\n";
                                            strXa = strXa + "                           <giayToTuyThanId>" + rsgt["ThongTinBoSungId"].ToString().Trim() + "</giayToTuyThanId>\n";
                                            strXa = strXa + "                           <loaiGiayToTuyThan>" + rsgt["loaiGiayTo"].ToString().Trim() + "</loaiGiayToTuyThan>\n";
                                            strXa = strXa + "                           <soGiayTo>" + rsgt["SoGiayTo"].ToString() + "</soGiayTo>\n";
                                            if (rsgt["ngayCap"].ToString() != "")
                                            {
                                                // A date that fails to parse leaves ngayCap at
                                                // DateTime.MinValue, which prints as day 01, month
                                                // 01, year 0001. The slash in the format is replaced
                                                // by the current culture's date separator.
                                                DateTime.TryParse(rsgt["ngayCap"].ToString(), out ngayCap);
                                                strXa = strXa + "                           <ngayCap>" + ngayCap.ToString("dd/MM/yyyy").Trim() + "</ngayCap>\n";
                                            }
                                            else
                                            {
                                                strXa = strXa + "                           <ngayCap></ngayCap>\n";
                                            }
                                            strXa = strXa + "                           <noiCap>" + rsgt["noiCap"].ToString().Trim() + "</noiCap>\n";
                                            strXa = strXa + "                        </DC_GiayToTuyThan>\n";
                                            dulieu = true;
                                        }
                                    }
                                    dtgt.Dispose();
                                }
                                if (!dulieu)
                                {
                                    strXa = strXa + "                     <DC_GiayToTuyThan />\n";
                                }
                                strXa = strXa + "                     </ThongTinGiayToTuyThan>\n";
                                strXa = strXa + "                  </DC_CaNhan>\n";
                                i = i + 1;
                                // Setting dulieu true marks that at least one person was written,
                                // which stops the placeholder person from being added after the
                                // loop.
                                dulieu = true;
                                strXa = strXa + "               </ThongTinCaNhan>\n";
                                // A non-empty HoTen2 in the snapshot adds a second person. Its
                                // caNhanId is maxNguoiID plus nguoiID, for example 5000 + 120 =
                                // 5120. namSinh2, gioiTinh2, diaChiVC and dantocID2 are read from
                                // the table row rs, and its standard address block is always
                                // empty.
                                DataColumnCollection columns = dt.Columns;
                                if (columns.Contains("HoTen2"))
                                {
                                    if (rsNoiDung["HoTen2"].ToString() != "")
                                    {
                                        nguoiID2 = (maxNguoiID + nguoiID);
                                        ct = true;
                                        if (columns.Contains("dantocID2"))
                                        {
                                            dantocID = rs["dantocID2"].ToString().Trim();
                                        }
                                        else
                                        {
                                            dantocID = "";
                                        }
                                        strXa = strXa + "               <ThongTinCaNhan>\n";
                                        strXa = strXa + "                  <DC_CaNhan>\n";
                                        strXa = strXa + "                     <caNhanId>" + nguoiID2 + "</caNhanId>\n";
                                        strXa = strXa + "                     <hoTen>" + rsNoiDung["HoTen2"].ToString() + "</hoTen>\n";
                                        strXa = strXa + "                     <ngaySinh />\n";
                                        strXa = strXa + "                     <namSinh>" + rs["namSinh2"].ToString() + "</namSinh>\n";
                                        if (rs["gioiTinh2"].ToString() == "True" || rs["gioiTinh2"].ToString() == "1")
                                        {
                                            strXa = strXa + "                     <gioiTinh>1</gioiTinh>\n";
                                        }
                                        else
                                        {
                                            strXa = strXa + "                     <gioiTinh>0</gioiTinh>\n";
                                        }
                                        strXa = strXa + "                     <maSoThue></maSoThue>\n";
                                        strXa = strXa + "                     <quocTichId>VNM</quocTichId>\n";
                                        strXa = strXa + "                     <danTocId>" + dantocID + "</danTocId>\n";
                                        strXa = strXa + "                     <diaChi>" + rs["diaChiVC"].ToString() + "</diaChi>\n";
                                        strXa = strXa + "                     <ThongTinGiayToTuyThan>\n";
                                        dulieu = false;
                                        strSQL = " select * from ThongTinBoSung Where  ";
                                        strSQL = strSQL + "  NguoiID =  " + rsNoiDung["NguoiID"].ToString();
                                        strSQL = strSQL + " and TrangThai = 1  and laThongTinCuaChuThe = 0 ";
                                        strSQL = strSQL + " order by  ThongTinBoSungId";
                                        prd.ConnectDB(strSQL);
                                        if ((prd.oDataSet.Tables.Count > 0))
                                        {
                                            DataTable dtgt = prd.oDataSet.Tables[0];
                                            if ((dtgt.Rows.Count > 0))
                                            {
                                                foreach (DataRow rsgt in dtgt.Rows)
                                                {
                                                    strXa = strXa + "                        <DC_GiayToTuyThan>\n";
                                                    strXa = strXa + "                           <giayToTuyThanId>" + rsgt["ThongTinBoSungId"].ToString() + "</giayToTuyThanId>\n";
                                                    strXa = strXa + "                           <loaiGiayToTuyThan>" + rsgt["loaiGiayTo"].ToString() + "</loaiGiayToTuyThan>\n";
                                                    strXa = strXa + "                           <soGiayTo>" + rsgt["SoGiayTo"].ToString() + "</soGiayTo>\n";
                                                    if (rsgt["ngayCap"].ToString() != "")
                                                    {
                                                        DateTime.TryParse(rsgt["ngayCap"].ToString(), out ngayCap);
                                                        strXa = strXa + "                           <ngayCap>" + ngayCap.ToString("dd/MM/yyyy") + "</ngayCap>\n";
                                                    }
                                                    else
                                                    {
                                                        strXa = strXa + "                           <ngayCap></ngayCap>\n";
                                                    }
                                                    strXa = strXa + "                           <noiCap>" + rsgt["noiCap"].ToString() + "</noiCap>\n";
                                                    strXa = strXa + "                        </DC_GiayToTuyThan>\n";
                                                    dulieu = true;
                                                }
                                            }
                                            dtgt.Dispose();
                                        }
                                        if (!dulieu)
                                        {
                                            strXa = strXa + "                     <DC_GiayToTuyThan />\n";
                                        }
                                        strXa = strXa + "                     </ThongTinGiayToTuyThan>\n";
                                        strXa = strXa + "                     <ThongTinDiaChiChuan>\n";
                                        strXa = strXa + "                        <DiaChiChuan />\n";
                                        strXa = strXa + "                     </ThongTinDiaChiChuan>\n";
                                        strXa = strXa + "                  </DC_CaNhan>\n";
                                        i = i + 1;
                                        dulieu = true;
                                        strXa = strXa + "               </ThongTinCaNhan>\n";
                                    }
                                }
                            }
                            ds.Dispose();
                            dt.Dispose();
                        }
                        // The bar advances one step per row and wraps: at 100 the next row sets it
                        // to 0 instead of 101, a value that ProgressBar.Value would reject above
                        // Maximum.
                        if ((this.prbar.Value < 100))
                        {
                            this.prbar.Value = (this.prbar.Value + 1);
                        }
                        else
                        {
                            this.prbar.Value = 0;
                        }
                    }
                    t.Dispose();
                    // When no person was written, which includes the no-row case, an all-empty
                    // person with gioiTinh 0, quocTichId VNM and danTocId 1 is added so the
                    // element is still present.
                    if (!dulieu)
                    {
                        strXa = strXa + "               <ThongTinCaNhan>\n";
                        strXa = strXa + "                  <DC_CaNhan>\n";
                        strXa = strXa + "                     <caNhanId></caNhanId>\n";
                        strXa = strXa + "                     <hoTen></hoTen>\n";
                        strXa = strXa + "                     <namSinh></namSinh>\n";
                        strXa = strXa + "                     <gioiTinh>0</gioiTinh>\n";
                        strXa = strXa + "                     <quocTichId>VNM</quocTichId>\n";
                        strXa = strXa + "                     <danTocId>1</danTocId>\n";
                        strXa = strXa + "                     <diaChi></diaChi>\n";
                        strXa = strXa + "                     <ThongTinGiayToTuyThan>\n";
                        strXa = strXa + "                        <DC_GiayToTuyThan>\n";
                        strXa = strXa + "                           <giayToTuyThanId></giayToTuyThanId>\n";
                        strXa = strXa + "                           <loaiGiayToTuyThan></loaiGiayToTuyThan>\n";
                        strXa = strXa + "                           <soGiayTo></soGiayTo>\n";
                        strXa = strXa + "                           <ngayCap></ngayCap>\n";
                        strXa = strXa + "                           <noiCap></noiCap>\n";
                        strXa = strXa + "                        </DC_GiayToTuyThan>\n";
                        strXa = strXa + "                     </ThongTinGiayToTuyThan>\n";
                        strXa = strXa + "                     <ThongTinDiaChiChuan>\n";
                        strXa = strXa + "                        <DiaChiChuan>\n";
                        strXa = strXa + "                           <diaChiId></diaChiId>\n";
                        strXa = strXa + "                        </DiaChiChuan>\n";
                        strXa = strXa + "                     </ThongTinDiaChiChuan>\n";
                        strXa = strXa + "                  </DC_CaNhan>\n";
                        strXa = strXa + "               </ThongTinCaNhan>\n";
                    }
                    // The spouse block uses ids left by the last row, with voChongId set to
                    // nguoiID. If the last first person had gioiTinh 1, the second person becomes
                    // voId and the first becomes chongId; otherwise the roles are reversed.
                    // nguoiID2 is 0 if no second person was written.
                    if (iTToChuc == 1)
                    {
                        strXa = strXa + "               <ThongTinVoChong>\n";
                        strXa = strXa + "                     <DC_VoChong>\n";
                        strXa = strXa + "                     <voChongId>" + nguoiID + "</voChongId>\n";
                        if (gioiTinh1)
                        {
                            strXa = strXa + "                     <voId>" + nguoiID2 + "</voId>\n";
                            strXa = strXa + "                     <chongId>" + nguoiID + "</chongId>\n";
                        }
                        else
                        {
                            strXa = strXa + "                     <voId>" + nguoiID + "</voId>\n";
                            strXa = strXa + "                     <chongId>" + nguoiID2 + "</chongId>\n";
                        }
                        strXa = strXa + "                     </DC_VoChong>\n";
                        strXa = strXa + "               </ThongTinVoChong>\n";
                    }
                    else if (iTToChuc == 2)
                    {
                        // The household block uses nguoiID for hoGiaDinhId, for chuHoId and, while
                        // ct is true, for voChongChuHoId. diaChi is the last person's text
                        // address.
                        strXa = strXa + "               <ThongTinHoGiaDinh>\n";
                        strXa = strXa + "                  <DC_HoGiaDinh>\n";
                        strXa = strXa + "                     <hoGiaDinhId>" + nguoiID + "</hoGiaDinhId>\n";
                        strXa = strXa + "                     <chuHoId>" + nguoiID + "</chuHoId>\n";
                        if (ct)
                        {
                            strXa = strXa + "                     <voChongChuHoId>" + nguoiID + "</voChongChuHoId>\n";
                        }
                        else
                        {
                            strXa = strXa + "                     <voChongChuHoId />\n";
                        }
                        strXa = strXa + "                     <diaChi>" + diaChi + "</diaChi>\n";
                        strXa = strXa + "                     <ThanhVienHoGiaDinh />\n";
                        strXa = strXa + "                  </DC_HoGiaDinh>\n";
                        strXa = strXa + "               </ThongTinHoGiaDinh>\n";
                    }
                    else
                    {
                        // Category 0 arrives here, including the no-row case, and both containers
                        // are written empty.
                        strXa = strXa + "               <ThongTinVoChong />\n";
                        strXa = strXa + "               <ThongTinHoGiaDinh />\n";
                    }
                }
                else
                {
                    // On the organization path the person containers are written empty, and each
                    // snapshot row becomes a DC_ToChuc inside one ThongTinToChuc.
                    strXa = strXa + "               <ThongTinCaNhan />\n";
                    strXa = strXa + "               <ThongTinVoChong />\n";
                    strXa = strXa + "               <ThongTinHoGiaDinh />\n";
                    dulieu = false;
                    int i = 1;
                    if ((t.Rows.Count > 0))
                    {
                        kt = true;
                        strXa = strXa + "               <ThongTinToChuc>\n";
                        foreach (DataRow rs in t.Rows)
                        {
                            string strNoiDung = rs["noidung"].ToString().Trim();
                            DataSet ds = getDataSet(strNoiDung);
                            DataTable dt = ds.Tables[0];
                            if ((dt.Rows.Count > 0))
                            {
                                DataRow rsNoiDung = ds.Tables[0].Rows[0];
                                dantocID = rsNoiDung["dantocID"].ToString().Trim();
                                string kyHieuLoaiDoiTuong = getkyHieuLoaiDoiTuong(rsNoiDung["LoaiDoiTuongID"].ToString());
                                strXa = strXa + "                     <DC_ToChuc>\n";
                                strXa = strXa + "                        <toChucId>" + rsNoiDung["NguoiId"].ToString() + "</toChucId>\n";
                                strXa = strXa + "                        <loaiDoiTuongSuDungDat>" + kyHieuLoaiDoiTuong + "</loaiDoiTuongSuDungDat>\n";
                                // In the organization name, & is replaced with the word và.
                                // loaiDoiTuongSuDungDat and loaiToChuc carry the same VietTat
                                // symbol.
                                strXa = strXa + "                        <tenToChuc>" + rsNoiDung["HoTen"].ToString().Trim().Replace("&", "và") + "</tenToChuc>\n";
                                strXa = strXa + "                        <tenVietTat />\n";
                                strXa = strXa + "                        <tenToChucTa />\n";
                                strXa = strXa + "                        <nguoiDaiDienId />\n";
                                strXa = strXa + "                        <soQuyetDinh />\n";
                                strXa = strXa + "                        <ngayQuyetDinh />\n";
                                strXa = strXa + "                        <loaiQuyetDinhThanhLap />\n";
                                strXa = strXa + "                        <maDoanhNghiep />\n";
                                strXa = strXa + "                        <maSoThue />\n";
                                strXa = strXa + "                        <loaiToChuc>" + kyHieuLoaiDoiTuong + "</loaiToChuc>\n";
                                strXa = strXa + "                        <diaChi>" + rsNoiDung["diaChi"].ToString().Trim() + "</diaChi>\n";
                                strXa = strXa + "                     <ThongTinDiaChiChuan>\n";
                                dulieu = false;
                                string strSQL = " select * from DiaChi a, LienKetDiaChi b Where  ";
                                strSQL = strSQL + "  a.DiaChiID = b.DiaChiID and b.NguoiID =  " + rsNoiDung["NguoiID"].ToString();
                                strSQL = strSQL + " and a.TrangThai = 1 and b.trangThai = 1  ";
                                // This query sorts in descending order, unlike the person path, so
                                // diaChiid2 ends as the lowest active address id.
                                strSQL = strSQL + " order by  a.DiaChiId desc ";
                                prd.ConnectDB(strSQL);
                                if ((prd.oDataSet.Tables.Count > 0))
                                {
                                    DataTable dt10 = prd.oDataSet.Tables[0];
                                    if ((dt10.Rows.Count > 0))
                                    {
                                        foreach (DataRow rsdc in dt10.Rows)
                                        {
                                            strXa = strXa + "                        <DiaChiChuan>\n";
                                            strXa = strXa + "                           <diaChiId>" + rsdc["DiaChiId"].ToString() + "</diaChiId>\n";
                                            strXa = strXa + "                        </DiaChiChuan>\n";
                                            dulieu = true;
                                            diaChiid2 = rsdc["DiaChiId"].ToString();
                                        }
                                    }
                                    dt10.Dispose();
                                }
                                strXa = strXa + "                     </ThongTinDiaChiChuan>\n";
                                strXa = strXa + "                     </DC_ToChuc>\n";
                                i = i + 1;
                                dulieu = true;
                            }
                            ds.Dispose();
                            dt.Dispose();
                        }
                        strXa = strXa + "               </ThongTinToChuc>\n";
                        // On this path the bar moves once per call, after all rows are done.
                        if ((this.prbar.Value < 100))
                        {
                            this.prbar.Value = (this.prbar.Value + 1);
                        }
                        else
                        {
                            this.prbar.Value = 0;
                        }
                    }
                    // With no rows, only the empty ThongTinToChuc element is written.
                    if (!dulieu)
                    {
                        strXa = strXa + "               <ThongTinToChuc />\n";
                    }
                }
                t.Dispose();
                if (!kt)
                {
                    strXa = strXa + "               <ThongTinToChuc />\n";
                }
            }
            // s[2] is filled only on the person path and s[3] only on the organization path;
            // whichever one is unused stays "".
            s[0] = nguoiID.ToString();
            s[1] = strXa;
            s[2] = diaChiId;
            s[3] = diaChiid2;
            s[4] = iTToChuc.ToString();
            return s;
        }
    }
}
