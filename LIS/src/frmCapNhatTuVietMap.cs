/*
 * Copies land-parcel and owner data from Access map files (.mdb) into the registry database
 * reached through prd, limited to the commune in GlobalDefining.strMaXa. The open button lists
 * each chosen file with a sheet number read from its name. The update button opens every ticked
 * file over Jet OLE DB and runs UpdateData, then DeleteData, on it. UpdateData walks the map's
 * Thuadat rows: it updates a parcel the registry already has, or inserts a new owner and parcel.
 * DeleteData removes that sheet's registry parcels the map no longer holds, and owners left with
 * none. Every helper check queries through prd.ConnectDB and reads prd.oDataSet, so they run one
 * after another.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// A single instance is handed out through JustOnly and forgotten again in the FormClosing
    /// handler. All database work runs inside the click handlers.
    /// </summary>
    public class frmCapNhatTuVietMap : Form
    {

        /// <summary>
        /// Registry-side access. Reads go through ConnectDB, with the result read back from
        /// prd.oDataSet. Writes go through DoSQL, whose bool result decides whether UpdateData
        /// carries on with the owner steps.
        /// </summary>
        private ProcessData prd;//Them khi chuyen vinalandamoi
        private Library d; //Them khi chuyen vinalandamoi

        private string strXa;
        private string strHuyen;
        private string strTinh;
        private string strCapHC;
        /// <summary>
        /// SQL text shared by bCoThua, getMaLoaiDat and getMaxMaCSD. Each call overwrites it, so it
        /// holds only the last query built.
        /// </summary>
        private string str;
        /// <summary>
        /// Jet 4.0 connection string for the map file being processed. It is rebuilt for each
        /// ticked item from that item's hidden full-path column.
        /// </summary>
        private string strc;
        private string strDiaChi;
        private OpenFileDialog f;
        /// <summary>
        /// Full paths from the last dialog closed with OK. The update button only tests this for
        /// null or empty and takes paths from the list view. A later cancelled dialog therefore
        /// leaves it set while the list is empty.
        /// </summary>
        private string[] files;
        private OleDbCommand dCmd;
        /// <summary>
        /// Connection to the current map file. UpdateData and DeleteData receive it through a
        /// parameter of the same name.
        /// </summary>
        private OleDbConnection oConnect2;
        private SortName sn;

        /// <summary>
        /// The instance JustOnly returns; it is null until the first call and again after the form
        /// closes.
        /// </summary>
        public static frmCapNhatTuVietMap fForm;

        private Panel panel1;
        private GroupBox groupBox1;
        private GroupBox groupBox5;
        /// <summary>
        /// These five boxes choose which fields UpdateData overwrites on parcels and owners that
        /// already exist. New owners and parcels are inserted with every field filled, whatever is
        /// ticked.
        /// </summary>
        private CheckBox chkDiaChiDat;
        private CheckBox chkMDSD;
        private CheckBox chkDienTich;
        private CheckBox chkDiaChi;
        private CheckBox chkHoTen;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private LIS.Components.MyXPButton btnChuyenThongTin;
        private Label label2;
        private LIS.Components.MyXPButton btnOpenFileDlg;
        private GroupBox groupBox2;
        /// <summary>
        /// Each item holds sheet number, file name and full path, in that order. Only ticked items
        /// are processed.
        /// </summary>
        private ListView lvwFile;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        /// <summary>
        /// Runs from 0 to 100 and wraps back to 0 instead of passing 100, so it shows activity
        /// rather than a true share of the work.
        /// </summary>
        private ProgressBar prbar;
        private Panel panel3;
        private Panel panel2;
        private Label lblTieuDe;
        private Panel panel6;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls first, because the code below writes to prbar and lblTieuDe and
        /// needs them to exist.
        /// </summary>
        public frmCapNhatTuVietMap()
        {
            InitializeComponent();
            prd = new ProcessData();//Them khi chuyen vinalandamoi, chi ket noi de lay thong tin
            dCmd = new OleDbCommand();//Them khi chuyen vinalandamoi
            d = new Library(); //Them khi chuyen vinalandamoi
            f = new OpenFileDialog();

            sn = new SortName();

            prbar.Minimum = 0;
            prbar.Maximum = 100;
            prbar.Step = 1;
            prbar.Visible = false;

            // prd.oConnect is opened only around the lookups that fill the title label and the
            // place-name fields. It is closed again before the constructor returns.
            prd.OpenConnect();
            strXa = d.getTenXa2(prd.oConnect);
            strHuyen = d.getTenHuyenDayDu(prd.oConnect);
             strTinh = d.getTenTinh(prd.oConnect);
            strCapHC = d.getCapHC(prd.oConnect);
            lblTieuDe.Text = d.getDiaChiDayDu(prd.oConnect);
            strDiaChi = d.getDiaChiDayDu2(prd.oConnect);
            prd.oConnect.Close();

            // Lets one dialog pick several map files, which FileNames then returns together.
            f.Multiselect = true;

        }

        /// <summary>
        /// Returns the open form if there is one, otherwise builds a new one. The FormClosing
        /// handler clears fForm, so a closed form is never handed out again.
        /// </summary>
        public static frmCapNhatTuVietMap JustOnly()
        {
            if (fForm == null)
                fForm = new frmCapNhatTuVietMap();
            return fForm;
        }

        
        /// <summary>
        /// Fills the list view from the files picked in the dialog. The list is emptied even if the
        /// dialog is cancelled.
        /// </summary>
        private void btnOpenFileDlg_Click(object sender, EventArgs e)
        {
            // The second InitialDirectory assignment replaces the first, so the dialog opens from
            // the application's path. The filter shows only .mdb files.
            f.InitialDirectory = "c:\\";
            f.Filter = "txt files (*.mdb)| *.mdb";
            f.InitialDirectory = Application.ExecutablePath;
            int iHangFile = 0;
            int iHangFile2 = 0;
            lvwFile.Items.Clear();
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.FileName != null)
                {
                    if (f.CheckFileExists)
                    {
                        files = f.FileNames;
                        // One list item per selected file. Items start unticked, so nothing is
                        // processed until the user ticks them.
                        foreach (string fileFullName in files)
                        {
                            string[] arrs = new string[3];
                            // Keeps only the part after the last slash or backslash. For
                            // "D:\maps\DC12.mdb" this gives "DC12.mdb".
                            int i = fileFullName.LastIndexOfAny(new char[] { '\\', '/' });
                            string strFileName;
                            strFileName = fileFullName.Substring(i + 1);
                            iHangFile = strFileName.LastIndexOf("\\");
                            strFileName = strFileName.Substring(iHangFile + 1);
                            iHangFile2 = strFileName.Length;

                            // The number is read after a two-character prefix and before the
                            // extension. For "DC12.mdb": length 8, extension ".mdb" has length 4,
                            // so 8 - 4 - 2 = 2, and Substring(2, 2) gives "12". For "DC5.mdb" it
                            // gives "5".
                            iHangFile = strFileName.LastIndexOf(".");
                            string extension = strFileName.Substring(iHangFile);
                            iHangFile2 = iHangFile2 - extension.Length - 2;
                            int temp = 0;
                            // A name whose middle part is not an integer, such as "DCab.mdb",
                            // leaves temp at 0.
                            int.TryParse(strFileName.Substring(2, iHangFile2).Trim(), out temp);
                            // Column 0 holds the sheet number. It is later passed to UpdateData
                            // and DeleteData as strToBD, so it decides which registry sheet gets
                            // deletions; inserts take each row's ToBD.
                            arrs[0] = temp.ToString();
                            arrs[1] = strFileName;
                            arrs[2] = fileFullName;
                            ListViewItem lvi = new ListViewItem(arrs);
                            lvwFile.Items.Add(lvi);
                            iHangFile++;
                            
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Runs the import for every ticked file in list order, then reports which sheets succeeded
        /// and which failed.
        /// </summary>
        private void btnChuyenThongTin_Click(object sender, EventArgs e)
        {
            prbar.Visible = true;
            bool bOK = true;
            if (files == null)
            {
                MessageBox.Show("Vui lòng mở các file Access bản đồ VietMap để cập nhật thông tin vào eLand !", GlobalDefining.messCaption);
            }
            else
            {
                
                if (files.Length > 0)
                {
                    // Works from the list view, not from files, so it sees exactly the items shown
                    // and their tick state.
                    int sl = lvwFile.Items.Count;
                    int i = 0;
                    int iSoToDongY = 0;
                    string strKoMo = "", strToMo = "";
                    for (i = 0; i < sl; i++)
                    {
                        if (lvwFile.Items[i].Checked)
                        {
                            iSoToDongY++;
                            // Column 2 is the full path stored by the open handler. Its width of 0
                            // keeps it off screen.
                            strc =
                            "Provider=Microsoft.Jet.OLEDB.4.0; Data Source = " +
                            lvwFile.Items[i].SubItems[2].Text + "; Persist Security Info=False";

                            try
                            {
                                oConnect2 = new OleDbConnection(strc); //Them oConnect2 thay cho OleDbConnection trong OpenConnect khi chuyen vinalandamoi
                                oConnect2.Open();
                                // UpdateData runs before DeleteData. If UpdateData throws,
                                // DeleteData is skipped for that file and the catch records the
                                // sheet as failed.
                                UpdateData(lvwFile.Items[i].Text, oConnect2);
                                DeleteData(lvwFile.Items[i].Text, oConnect2);
                                // The sheet joins the reported list only once its work went
                                // through. An exception in UpdateData or DeleteData adds it to
                                // strKoMo instead.
                                if (strToMo != "")
                                {
                                    strToMo = strToMo + ", " + lvwFile.Items[i].Text;
                                }
                                else
                                {
                                    strToMo = lvwFile.Items[i].Text;
                                }
                            }
                            catch
                            {
                                if (strKoMo != "")
                                {
                                    strKoMo = strKoMo + ", " + lvwFile.Items[i].Text;
                                }
                                else
                                {
                                    strKoMo = lvwFile.Items[i].Text;
                                }
                            }
                            finally
                            {
                                // The map file is released once its work ends, whether it went well or not.
                                if (oConnect2 != null)
                                    oConnect2.Close();
                            }
                        }
                    }
                    // Success and failure messages can both appear for one run. With nothing
                    // ticked, the user is asked to tick files instead.
                    if (iSoToDongY > 0)
                    {

                            if (strToMo != "") MessageBox.Show("Đã cập nhật xong thông tin từ tờ bản đồ: " + strToMo + " vào eLand", GlobalDefining.messCaption);
                            if (strKoMo != "") MessageBox.Show("Lỗi khi cập nhật thông tin từ tờ bản đồ: " + strKoMo, GlobalDefining.messCaption);
                    }
                    else
                    {
                        MessageBox.Show("Vui lòng tích chọn các file Access bản đồ VietMap để cập nhật thông tin vào eLand !", GlobalDefining.messCaption);
                    }

                }
                else
                {
                    MessageBox.Show("Vui lòng mở các file Access bản đồ VietMap để cập nhật thông tin vào eLand !", GlobalDefining.messCaption);
                }
                // Hides the bar only on this path. The no-files message above leaves it as it was.
                prbar.Visible = false;
            }



        }

        /// <summary>
        /// For each map row, finds the parcel in the registry by ToBD and TCT within the current
        /// commune. If the parcel exists, the ticked fields are updated and the owner is updated or
        /// replaced. If it does not, a new owner and a new parcel are inserted. The strToBD
        /// parameter is not read here.
        /// </summary>
        private void UpdateData(string strToBD, OleDbConnection oConnect2)
        {
            int j = 0;
            // Reads every map parcel, ordered by TCT, into a DataSet, so the map connection is
            // idle while registry statements run.
            string sql = " SELECT * from  Thuadat  ";
            sql = sql + " order by TCT ";
            OleDbCommand myCommand1 = new OleDbCommand(sql, oConnect2);
            OleDbDataAdapter oda = new OleDbDataAdapter(myCommand1);
            DataSet ds = new DataSet();
            oda.Fill(ds);
            int i = 0;
            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                foreach (DataRow r in dt.Rows)
                {
                    string strHo = "";
                    string strTen = "";
                    string strTenD = "";
                    i = 0;
                    // The owner name is split at its last space. "Nguyen Van An" gives strHo
                    // "Nguyen Van" and strTen " An", keeping the leading space, which bCoChu trims
                    // before comparing. A single word goes wholly into strHo with strTen ".". An
                    // empty name gives "." for both.
                    strTenD = r["TenChu"].ToString().Trim();
                    if (strTenD != string.Empty)
                    {
                        i = strTenD.LastIndexOf(' ');
                        if (i > 0)
                        {
                            strTen = strTenD.Substring(i);
                            strHo = strTenD.Substring(0, i);
                        }
                        else
                        {
                            strTen = ".";
                            strHo = strTenD;
                        }
                    }
                    else
                    {
                        strHo = ".";
                        strTen = ".";
                    }

                    // SoNguyen turns a non-numeric ToBD or TCT into "null". "SH_BD = null" matches
                    // no row, so such map rows take the insert path below.
                    if (bCoThua(r["ToBD"].ToString().Trim(), r["TCT"].ToString().Trim()))
                    {
                        // The fixed first assignment DienTichCoCay = DienTichCoCay lets every
                        // optional field below be appended as ", col = ..." with no check for a
                        // leading comma, and keeps the parcel's tree area.
                        string strOut = "Update ThuaDat set DienTichCoCay = DienTichCoCay ";

                        // Each block adds one column to the update, or a default (null, 0 or
                        // 'BCS') when the map value is blank. Only Dien_Tich and Ma_MDSD values
                        // are written as quoted text.
                        if (chkDiaChiDat.Checked)
                        {
                            if (r["XuDong"].ToString().Trim().ToLower() != "")
                            {
                                strOut = strOut + ", Dia_Danh = '" + r["XuDong"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strOut += ", Dia_Danh = null ";
                            }
                        }
                        if (chkDienTich.Checked)
                        {
                            if (r["DienTich"].ToString().Trim().ToLower() != "")
                            {
                                strOut = strOut + ", Dien_Tich = '" + r["DienTich"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strOut += ", Dien_Tich = 0 ";
                            }
                        }
                        if (chkMDSD.Checked)
                        {
                            if (r["LRD"].ToString().Trim().ToLower() != "")
                            {
                                strOut = strOut + ", Ma_MDSD = '" + r["LRD"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strOut += ", Ma_MDSD = 'BCS' ";
                            }
                        }
                        // The same three keys as in bCoThua, so the update reaches exactly the
                        // parcel that check found.
                        strOut = strOut + " Where SH_BD  = " + SoNguyen(r["ToBD"].ToString());
                        strOut = strOut + " and Ma_Thua  = " + SoNguyen(r["TCT"].ToString());
                        strOut = strOut + " and Ma_xa  = '" + GlobalDefining.strMaXa + "'";
                        // The owner step runs only if the parcel update succeeded, so a failed
                        // update leaves the owner untouched.
                        bool b = prd.DoSQL(strOut);
                        if (b)
                        {
                            //diachichu:
                            if (bCoChu(r["ToBD"].ToString().Trim(), r["TCT"].ToString().Trim(), strHo, strTen))
                            {
                                // codeten9 = '0' is always written, which lets the optional parts
                                // start with a comma, the same way as in the parcel update.
                                string sChu = "Update ChuSD set codeten9 = '0' ";
                                if (chkHoTen.Checked)
                                {
                                    sChu = sChu + " ,Ten_CSD = '" + strTen.Replace("'", "''") + "'";
                                    sChu = sChu + " , Ho_CSD = '" + strHo.Replace("'", "''") + "'";
                                }
                                if (chkDiaChi.Checked)
                                {
                                    if (r["DiaChi"].ToString().Trim() != "")
                                    {
                                        sChu = sChu + ", Dia_DanhO = '" + r["DiaChi"].ToString().Trim().Replace("'", "''") + "'";
                                        sChu = sChu + ", Dia_Chi = '" + r["DiaChi"].ToString().Trim().Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        sChu += ", Dia_DanhO = '.'" + " , Dia_Chi = '.' ";
                                    }
                                }
                                // The subquery picks the owner through the parcel's Ma_CSD, so
                                // only owners linked to this parcel in this commune change.
                                sChu += " Where Ma_CSD in (Select Distinct Ma_CSD from ThuaDat ";
                                sChu = sChu + " Where SH_BD  = " + SoNguyen(r["ToBD"].ToString());
                                sChu = sChu + " and Ma_Thua  = " + SoNguyen(r["TCT"].ToString());
                                sChu = sChu + " and Ma_xa  = '" + GlobalDefining.strMaXa + "' )";
                                prd.DoSQL(sChu);
                            }
                            else
                            {
                                // The name differs, so a new owner is inserted and the parcel is
                                // pointed at it. The previous owner row is left in ChuSD.
                                long ln = getMaxMaCSD();
                                string strCSD = " INSERT INTO CHUSD ( Ma_Xa, MA_DTSD, HO_CSD, TEN_CSD, Dia_danho, DIA_CHI,  Ma_CSD,   ";
                                strCSD += " GIOI_TINH,  ";//-9
                                strCSD += " VoChong,";//-19
                                strCSD += " LoaiGiayTo1, LoaiGiayTo2, MSDanToc1, MSDanToc2,  ";//-44, 2
                                strCSD += " QuocTich, QuocTichVC, CHUHO, DN )";//-32
                                strCSD = strCSD + " Values ('" + GlobalDefining.strMaXa + "',";
                                string s = r["LRD"].ToString().Trim();

                                // MA_DTSD is picked from the name and the LRD code, in order. A
                                // name containing "ubnd" gives 10 for the listed codes and 3
                                // otherwise. Then "công ty" gives 2, then LRD lists give 4, 2, 3,
                                // 9 and 9, and anything else gives 1. "UBND xã" with "DGT" gives
                                // 10; "Nguyen Van An" with "TMD" gives 2.
                                int iLoaiCSD = 1;
                                if (strTenD.ToLower().Contains("ubnd"))
                                {
                                    if ((s == "DGT") || (s == "DTL") || (s == "BCS") || (s == "DCS") || (s == "NCS") || (s == "SON") || (s == "MNC"))
                                    {
                                        iLoaiCSD = 10;
                                    }
                                    else
                                    {
                                        iLoaiCSD = 3;
                                    }
                                }
                                else
                                {
                                    if (strTenD.ToLower().Contains("công ty"))
                                    {
                                        iLoaiCSD = 2;
                                    }
                                    else
                                    {
                                        if ((s == "DGD") || (s == "DYT") || (s == "DVH") || (s == "DXH") || (s == "DTT") || (s == "DKH"))
                                        {
                                            iLoaiCSD = 4;
                                        }
                                        else
                                        {
                                            if ((s == "SKK") || (s == "SKC") || (s == "TMD") || (s == "SKS") || (s == "SKX") || (s == "SKN") || (s == "DBV"))
                                            {
                                                iLoaiCSD = 2;
                                            }
                                            else
                                            {
                                                if ((s == "DRA") || (s == "DCK") || (s == "DDT") || (s == "DKV") || (s == "DCH") || (s == "NTD"))
                                                {
                                                    iLoaiCSD = 3;
                                                }
                                                else
                                                {
                                                    if ((s == "TON") || (s == "TIN") || (s == "ONT+TON") || (s == "ONT+TIN"))
                                                    {
                                                        iLoaiCSD = 9;
                                                    }
                                                    else
                                                    {
                                                        if (s == "DSH")
                                                        {
                                                            iLoaiCSD = 9;
                                                        }
                                                        else
                                                        {
                                                            iLoaiCSD = 1;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // Values must follow the 17 columns listed above in order. Adding
                                // or moving a column means changing both lists.
                                strCSD = strCSD + " '" + iLoaiCSD + "' ,";
                                strCSD = strCSD + " '" + strHo.Replace("'", "''") + "',";
                                strCSD = strCSD + " '" + strTen.Replace("'", "''") + "',";
                                if (r["DiaChi"].ToString().Trim() != "")
                                {
                                    strCSD = strCSD + " '" + r["DiaChi"].ToString().Trim().Replace("'", "''") + "',";
                                    strCSD = strCSD + " '" + r["DiaChi"].ToString().Trim().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    // A blank address stores '.' in Dia_danho and null in DIA_CHI,
                                    // still two values, so the count stays at 17.
                                    strCSD += " '.', null,  ";
                                }
                                strCSD = strCSD + " '" + ln + "',";//Ma_CSD
                                // GIOI_TINH is False when the lowercased full name contains "thị",
                                // otherwise True.
                                if (strTenD.ToLower().Contains("thị"))
                                {
                                    strCSD += " False ,";
                                }
                                else
                                {
                                    strCSD += " True ,";
                                }
                                strCSD += " True ,";//-hotenvc
                                strCSD += " 'CMND',";//-loai_gtvc
                                strCSD += " 'CMND',";//-loai_gt
                                strCSD += " 1 ,";//msDantoc
                                strCSD += " 1 ,";//msDantoc vc
                                strCSD += " 'Việt Nam', 'Việt Nam', ";//Quoctich
                                strCSD += "  True ,";//-chủ hộ
                                strCSD += " False  )";

                                // The parcel is repointed only after the owner insert succeeds, so
                                // it never refers to a Ma_CSD that was not written.
                                bool bChu = prd.DoSQL(strCSD);
                                if (bChu)
                                {
                                    string strThu = "Update ThuaDat set Ma_CSD= '" + ln + "' ";
                                    strThu = strThu + " Where SH_BD  = " + SoNguyen(r["ToBD"].ToString());
                                    strThu = strThu + " and Ma_Thua  = " + SoNguyen(r["TCT"].ToString());

                                    strThu = strThu + " and Ma_xa  = '" + GlobalDefining.strMaXa + "'";
                                    prd.DoSQL(strThu);
                                }
                            }
                        }
                    }
                    else
                    {
                        // New parcel. The owner is inserted first, and the same ln becomes both
                        // the owner's Ma_CSD and the parcel's Ma_CSD. The insert result is not
                        // checked here.
                        long ln = getMaxMaCSD();
                        string strCSD = " INSERT INTO CHUSD ( Ma_Xa, MA_DTSD, HO_CSD, TEN_CSD, Dia_danho, DIA_CHI,  Ma_CSD,   ";
                        strCSD += " GIOI_TINH,  ";//-9
                        strCSD += " VoChong,";//-19
                        strCSD += " LoaiGiayTo1, LoaiGiayTo2, MSDanToc1, MSDanToc2,  ";//-44, 2
                        strCSD += " QuocTich, QuocTichVC, CHUHO, DN )";//-32
                        strCSD = strCSD + " Values ('" + GlobalDefining.strMaXa + "',";
                        string s = r["LRD"].ToString().Trim();

                        // Same MA_DTSD chain as in the existing-parcel branch. A change to one
                        // copy must be made in the other to keep them in step.
                        int iLoaiCSD = 1;
                        if (strTenD.ToLower().Contains("ubnd"))
                        {
                            if ((s == "DGT") || (s == "DTL") || (s == "BCS") || (s == "DCS") || (s == "NCS") || (s == "SON") || (s == "MNC"))
                            {
                                iLoaiCSD = 10;
                            }
                            else
                            {
                                iLoaiCSD = 3;
                            }
                        }
                        else
                        {
                            if (strTenD.ToLower().Contains("công ty"))
                            {
                                iLoaiCSD = 2;
                            }
                            else
                            {
                                if ((s == "DGD") || (s == "DYT") || (s == "DVH") || (s == "DXH") || (s == "DTT") || (s == "DKH"))
                                {
                                    iLoaiCSD = 4;
                                }
                                else
                                {
                                    if ((s == "SKK") || (s == "SKC") || (s == "TMD") || (s == "SKS") || (s == "SKX") || (s == "SKN") || (s == "DBV"))
                                    {
                                        iLoaiCSD = 2;
                                    }
                                    else
                                    {
                                        if ((s == "DRA") || (s == "DCK") || (s == "DDT") || (s == "DKV") || (s == "DCH") || (s == "NTD"))
                                        {
                                            iLoaiCSD = 3;
                                        }
                                        else
                                        {
                                            if ((s == "TON") || (s == "TIN") || (s == "ONT+TON") || (s == "ONT+TIN"))
                                            {
                                                iLoaiCSD = 9;
                                            }
                                            else
                                            {
                                                if (s == "DSH")
                                                {
                                                    iLoaiCSD = 9;
                                                }
                                                else
                                                {
                                                    iLoaiCSD = 1;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        strCSD = strCSD + " '" + iLoaiCSD + "' ,";
                        strCSD = strCSD + " '" + strHo.Replace("'", "''") + "',";
                        strCSD = strCSD + " '" + strTen.Replace("'", "''") + "',";
                        if (r["DiaChi"].ToString().Trim() != "")
                        {
                            strCSD = strCSD + " '" + r["DiaChi"].ToString().Trim().Replace("'", "''") + "',";
                            strCSD = strCSD + " '" + r["DiaChi"].ToString().Trim().Replace("'", "''") + "',";
                        }
                        else
                        {
                            strCSD += " '.', null,  ";
                        }
                        strCSD = strCSD + " '" + ln + "',";//Ma_CSD
                        if (strTenD.ToLower().Contains("thị"))
                        {
                            strCSD += " False ,";
                        }
                        else
                        {
                            strCSD += " True ,";
                        }
                        strCSD += " True ,";//-hotenvc
                        strCSD += " 'CMND',";//-loai_gtvc
                        strCSD += " 'CMND',";//-loai_gt
                        strCSD += " 1 ,";//msDantoc
                        strCSD += " 1 ,";//msDantoc vc
                        strCSD += " 'Việt Nam', 'Việt Nam', ";//Quoctich
                        strCSD += "  True ,";//-chủ hộ
                        strCSD += " False  )";

                        prd.DoSQL(strCSD);

                        // Twenty columns, matched in order by the values built below. Each
                        // optional value always adds exactly one entry, with a default when blank.
                        sql = "Insert into ThuaDat(SH_BD, Ma_Thua, Ma_CSD, Ma_Xa,   Dia_Danh,  Dien_Tich, DienTichTho, ";
                        sql += " ma_LD, Ma_MDSD,  HanSuDung,  NguonGocTat, NguonGoc, NguonGocDatO,   ";
                        sql += " MSLoaiGCN, HinhThucSoHuu, SuDungChung, MucDichChinh, DaDangKy, LoaiDon, DuDieuKienCapGiay) ";
                        // SH_BD takes the row's ToBD column, as bCoThua and DeleteData match
                        // it, whatever number the file name gives.
                        sql = sql + " Values( '" + r["ToBD"].ToString().Trim().Replace("'", "''") + "','";
                        sql = sql + r["TCT"].ToString().Replace("'", "''") + "'";
                        sql = sql + " ,'" + ln + "','" + GlobalDefining.strMaXa + "'";
                        if (r["XuDong"].ToString().Trim() != "")
                        {
                            sql = sql + " ,'" + r["XuDong"].ToString().Trim().Replace("'", "''") + "'";
                        }
                        else
                        {
                            sql += ",'.' ";
                        }

                        if (r["DienTich"].ToString() != "")
                        {
                            sql = sql + " ,'" + r["DienTich"].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            sql += ",0 ";
                        }
                        // DienTichTho takes dtThocu when it is neither empty nor "0". Otherwise it
                        // is 300 when the trimmed LRD is longer than three characters, such as
                        // "ONT+TON", and 0 when it is not.
                        if ((r["dtThocu"].ToString() != "") && (r["dtThocu"].ToString() != "0"))
                        {
                            sql = sql + " ,'" + r["dtThocu"].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            if (r["LRD"].ToString().Trim().Length > 3)
                            {
                                sql += " ,'300'";
                            }
                            else
                            {
                                sql += ", 0 ";
                            }
                        }

                        // A non-blank LRD supplies ma_LD through getMaLoaiDat, Ma_MDSD as given,
                        // and HanSuDung 'Lâu dài' only for ONT or ODT. A blank LRD gives '55',
                        // 'BCS' and null.
                        if (r["LRD"].ToString().Trim() != "")
                        {
                            sql = sql + " ,'" + getMaLoaiDat(r["LRD"].ToString()).Replace("'", "''") + "' ,'" + r["LRD"].ToString().Replace("'", "''") + "'";
                            if ((r["LRD"].ToString().Trim() == "ONT") || (r["LRD"].ToString().Trim() == "ODT"))
                            {
                                sql += ", 'Lâu dài' ";
                            }
                            else
                            {
                                sql += ", null ";
                            }
                        }
                        else
                        {
                            sql += ", '55', 'BCS', null ";
                        }

                        // NguonGocTat and NguonGoc are set as a pair: the CTT code and its text
                        // for ONT or ODT, and the KTT pair for every other code.
                        if ((r["LRD"].ToString().Trim() == "ONT") || (r["LRD"].ToString().Trim() == "ODT"))
                        {
                            sql += " ,'CNQ-CTT'";
                            sql += " ,'Công nhận QSDĐ như giao đất có thu tiền sử dụng đất'";
                        }
                        else
                        {
                            sql += ", 'CNQ-KTT', 'Công nhận QSDĐ như giao đất không thu tiền sử dụng đất' ";
                        }

                        // NguonGocDatO uses a looser test than DienTichTho. A dtThocu of "0"
                        // counts as present here, so "0" with LRD "LUC" gives DienTichTho 0 and
                        // NguonGocDatO 'CNQ-CTT'.
                        if ((r["dtThocu"].ToString() != "") || (r["LRD"].ToString().Trim().Length > 3))
                        {
                            sql += " ,'CNQ-CTT'";
                        }
                        else
                        {
                            sql += ", null ";
                        }

                        // Fixed values for MSLoaiGCN, HinhThucSoHuu, SuDungChung, MucDichChinh,
                        // DaDangKy, LoaiDon and DuDieuKienCapGiay, in that order.
                        sql += ",   11 , 5, '0', '1' ";
                        sql += ", True ";
                        sql += ", 0 ";
                        sql += ", True )";
                        string myCommand = sql;
                        prd.DoSQL(sql);
                        // Inserted rows move the bar here and once more below, so each new parcel
                        // adds 2 and each updated one adds 1.
                        if (prbar.Value < 100)
                        {
                            prbar.Value++;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                    }
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                    dt.Dispose();
                }
            }
        }

        /// <summary>
        /// Deletes the registry parcels of sheet strToBD in the current commune that have no map
        /// row with the same ToBD and TCT. Owners left with no parcel are deleted too. It runs
        /// after UpdateData, so parcels just inserted from the map are found there and kept.
        /// </summary>
        private void DeleteData(string strToBD, OleDbConnection oConnect2)
        {
            int j = 0;
            string sql = " SELECT * from  Thuadat  ";
            // strToBD is the integer text from the file name, so it can be placed unquoted. A file
            // that yielded 0 targets sheet 0.
            sql = sql + " Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and SH_BD = " + strToBD + "   ";
            sql = sql + " order by SH_BD, Ma_Thua ";

            // A map file that holds no row of this sheet (its name gives another number, or 0)
            // deletes nothing from it.
            OleDbCommand toCommand = new OleDbCommand("select * From ThuaDat Where Trim(ToBD) = " + strToBD + " ", oConnect2);
            OleDbDataAdapter toAdapter = new OleDbDataAdapter(toCommand);
            DataSet dsTo = new DataSet();
            toAdapter.Fill(dsTo);
            if (dsTo.Tables[0].Rows.Count == 0) return;

            // The registry is read only after the map check passes, so a map without rows for this
            // sheet causes no registry read at all.
            prd.ConnectDB(sql);//chuyen vinalandamoi
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                foreach (DataRow r in dt.Rows)
                {
                    // One map lookup per registry parcel of the sheet. An empty result means the
                    // map has dropped that parcel.
                    string strKT = "select * From ThuaDat Where Trim(ToBD) = " + r["SH_BD"].ToString().Trim() + " and TCT = " + r["Ma_Thua"].ToString().Trim() + " ";
                    OleDbCommand myCommand = new OleDbCommand(strKT, oConnect2);
                    OleDbDataAdapter oda = new OleDbDataAdapter(myCommand);
                    DataSet ds = new DataSet();
                    oda.Fill(ds);
                    if (ds.Tables.Count > 0)
                    {
                        DataTable dtK = ds.Tables[0];
                        if (dtK.Rows.Count == 0)
                        {

                            string strOut = "Delete from ThuaDat Where ";
                            strOut = strOut + " SH_BD = " + r["SH_BD"].ToString().Trim() + " and Ma_Thua = " + r["Ma_Thua"].ToString().Trim() + " ";
                            strOut = strOut + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                            prd.DoSQL(strOut);
                            // The parcel is deleted before this check, so the count no longer
                            // includes it. If the order were reversed, the owner would always
                            // still hold this parcel and would never be removed.
                            if (!bChuCoThua(r["Ma_CSD"].ToString().Trim()))
                            {
                                string strChu = "Delete from ChuSD Where  Ma_CSD = '" + r["Ma_CSD"].ToString().Trim().Replace("'", "''") + "'";
                                prd.DoSQL(strChu);
                            }
                        }
                    }
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                    dt.Dispose();
                }
            }

        }

        /// <summary>
        /// True when the registry has a parcel with this sheet and parcel number in the current
        /// commune. A non-numeric input gives "null" and so false.
        /// </summary>
        private bool bCoThua(string strTo, string strThua)
        {
            bool bCo = false;
            str = "select * From ThuaDat Where SH_BD = " + SoNguyen(strTo) + " and Ma_thua = " + SoNguyen(strThua) + " ";
            str = str + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                if (dt.Rows.Count > 0)
                    bCo = true;
            }
            return bCo;
        }

        /// <summary>
        /// Checks every commune, not just GlobalDefining.strMaXa, so an owner who still holds a
        /// parcel anywhere is kept.
        /// </summary>
        private bool bChuCoThua(string strMaCSD)
        {
            bool bCo = false;
            string strSQL = "select * From ThuaDat Where Ma_CSD = '" + strMaCSD.Replace("'", "''") + "' ";
            prd.ConnectDB(strSQL);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                if (dt.Rows.Count > 0)
                    bCo = true;
            }
            return bCo;
        }

        /// <summary>
        /// Joins owners to parcels on Ma_CSD and compares trimmed family and given names. "Nguyen
        /// Van" and " An" therefore match stored "Nguyen Van" and "An".
        /// </summary>
        private bool bCoChu(string strTo, string strThua, string ho, string ten)
        {
            bool bCo = false;
            string strSQL = "select * From ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and SH_BD = " + SoNguyen(strTo) + " and Ma_thua = " + SoNguyen(strThua) + " ";
            strSQL = strSQL + " and trim(Ho_CSD) = '" + ho.Trim().Replace("'", "''") + "' and trim(Ten_CSD) = '" + ten.Trim().Replace("'", "''") + "'  ";
            strSQL = strSQL + " and b.Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            prd.ConnectDB(strSQL);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                if (dt.Rows.Count > 0)
                    bCo = true;
            }
            return bCo;
        }

        /// <summary>
        /// Returns the value as integer text for use unquoted in SQL, or the word null. " 07 "
        /// gives "7"; "12a" or "" gives "null".
        /// </summary>
        private static string SoNguyen(string strGiaTri)
        {
            long ln;
            if (long.TryParse(strGiaTri.Trim(), out ln))
                return ln.ToString();
            return "null";
        }

        /// <summary>
        /// Looks up ma_LD for a land-use code and falls back to "55". With no matching row, Rows[0]
        /// throws and the catch keeps "55"; a blank Ma_LD keeps it too.
        /// </summary>
        private string getMaLoaiDat(string strMDSD)
        {
            string maLD = "55";
            str = "select Ma_LD From LoaiDat Where MDSuDung = '" + strMDSD.Trim().Replace("'", "''") + "'";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                try
                {
                    if (dt.Rows[0]["Ma_LD"].ToString() != "")
                        maLD = dt.Rows[0]["Ma_LD"].ToString();
                }
                catch { }

                
            }
            return maLD;
        }

        /// <summary>
        /// Gives the next owner code as the largest numeric Ma_CSD plus one. For codes "7", "125"
        /// and "0042", Val gives a maximum of 125 and the result is 126. An empty ChuSD yields a
        /// blank maximum, TryParse leaves 0, and the result is 1.
        /// </summary>
        private long getMaxMaCSD()
        {
            long ln = 0;

            str = "Select Max(Val(Ma_CSD)) As a from ChuSD ";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                try
                {
                    long li = 0;
                    long.TryParse(dt.Rows[0]["a"].ToString(), out li);
                    li++;
                    ln = li;
                }
                catch
                {
                }
            }
            return ln;
        }

        /// <summary>
        /// Clears the stored instance so the next JustOnly call builds a new form instead of
        /// returning this one.
        /// </summary>
        private void frmChuyenVaoVietMap_FormClosing(object sender, FormClosingEventArgs e)
        {
            fForm = null;
        }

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
        /// Designer setup. chkDiaChiDat, chkMDSD and chkDiaChi start ticked, while chkHoTen and
        /// chkDienTich start clear. The full-path column has width 0, and both buttons and the
        /// FormClosing event are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkDiaChiDat = new System.Windows.Forms.CheckBox();
            this.chkMDSD = new System.Windows.Forms.CheckBox();
            this.chkDienTich = new System.Windows.Forms.CheckBox();
            this.chkDiaChi = new System.Windows.Forms.CheckBox();
            this.chkHoTen = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnChuyenThongTin = new LIS.Components.MyXPButton();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOpenFileDlg = new LIS.Components.MyXPButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lvwFile = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.prbar);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lblTieuDe);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(503, 376);
            this.panel1.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.SteelBlue;
            this.panel6.Location = new System.Drawing.Point(499, 1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(3, 374);
            this.panel6.TabIndex = 623;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.btnOpenFileDlg);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(6, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 301);
            this.groupBox1.TabIndex = 626;
            this.groupBox1.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkDiaChiDat);
            this.groupBox5.Controls.Add(this.chkMDSD);
            this.groupBox5.Controls.Add(this.chkDienTich);
            this.groupBox5.Controls.Add(this.chkDiaChi);
            this.groupBox5.Controls.Add(this.chkHoTen);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.btnChuyenThongTin);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Location = new System.Drawing.Point(184, 62);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(299, 233);
            this.groupBox5.TabIndex = 524;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Chọn lựa thông tin cập nhật";
            // 
            // chkDiaChiDat
            // 
            this.chkDiaChiDat.Checked = true;
            this.chkDiaChiDat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDiaChiDat.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDiaChiDat.Location = new System.Drawing.Point(263, 127);
            this.chkDiaChiDat.Name = "chkDiaChiDat";
            this.chkDiaChiDat.Size = new System.Drawing.Size(20, 24);
            this.chkDiaChiDat.TabIndex = 522;
            // 
            // chkMDSD
            // 
            this.chkMDSD.Checked = true;
            this.chkMDSD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMDSD.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMDSD.Location = new System.Drawing.Point(263, 91);
            this.chkMDSD.Name = "chkMDSD";
            this.chkMDSD.Size = new System.Drawing.Size(20, 24);
            this.chkMDSD.TabIndex = 521;
            // 
            // chkDienTich
            // 
            this.chkDienTich.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDienTich.Location = new System.Drawing.Point(263, 51);
            this.chkDienTich.Name = "chkDienTich";
            this.chkDienTich.Size = new System.Drawing.Size(20, 24);
            this.chkDienTich.TabIndex = 520;
            // 
            // chkDiaChi
            // 
            this.chkDiaChi.Checked = true;
            this.chkDiaChi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDiaChi.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDiaChi.Location = new System.Drawing.Point(81, 91);
            this.chkDiaChi.Name = "chkDiaChi";
            this.chkDiaChi.Size = new System.Drawing.Size(20, 24);
            this.chkDiaChi.TabIndex = 519;
            // 
            // chkHoTen
            // 
            this.chkHoTen.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHoTen.Location = new System.Drawing.Point(81, 51);
            this.chkHoTen.Name = "chkHoTen";
            this.chkHoTen.Size = new System.Drawing.Size(20, 24);
            this.chkHoTen.TabIndex = 518;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(151, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 22);
            this.label6.TabIndex = 513;
            this.label6.Text = "Mục đích sử dụng";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(192, 131);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 22);
            this.label5.TabIndex = 512;
            this.label5.Text = "Địa chỉ đất";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(9, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 22);
            this.label4.TabIndex = 511;
            this.label4.Text = "Địa chỉ chủ";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(9, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 22);
            this.label3.TabIndex = 510;
            this.label3.Text = "Họ và tên";
            // 
            // btnChuyenThongTin
            // 
            this.btnChuyenThongTin.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnChuyenThongTin.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnChuyenThongTin.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnChuyenThongTin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChuyenThongTin.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnChuyenThongTin.Location = new System.Drawing.Point(6, 201);
            this.btnChuyenThongTin.Name = "btnChuyenThongTin";
            this.btnChuyenThongTin.Size = new System.Drawing.Size(277, 26);
            this.btnChuyenThongTin.TabIndex = 508;
            this.btnChuyenThongTin.Text = "Cập nhật từ bản đồ VietMap vào VinaLan";
            this.btnChuyenThongTin.UseVisualStyleBackColor = true;
            this.btnChuyenThongTin.Click += new System.EventHandler(this.btnChuyenThongTin_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(198, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 18);
            this.label2.TabIndex = 505;
            this.label2.Text = "Diện tích";
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFileDlg.Location = new System.Drawing.Point(184, 26);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(190, 30);
            this.btnOpenFileDlg.TabIndex = 522;
            this.btnOpenFileDlg.Text = "Mở chọn các file Access (DCx.mdb)";
            this.btnOpenFileDlg.UseVisualStyleBackColor = true;
            this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lvwFile);
            this.groupBox2.Location = new System.Drawing.Point(3, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(175, 288);
            this.groupBox2.TabIndex = 519;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Chọn tờ bản đồ";
            // 
            // lvwFile
            // 
            this.lvwFile.CheckBoxes = true;
            this.lvwFile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvwFile.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwFile.FullRowSelect = true;
            this.lvwFile.GridLines = true;
            this.lvwFile.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwFile.HoverSelection = true;
            this.lvwFile.Location = new System.Drawing.Point(6, 19);
            this.lvwFile.MultiSelect = false;
            this.lvwFile.Name = "lvwFile";
            this.lvwFile.Size = new System.Drawing.Size(162, 263);
            this.lvwFile.TabIndex = 519;
            this.lvwFile.UseCompatibleStateImageBehavior = false;
            this.lvwFile.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 55;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 99;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 0;
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(3, 358);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(500, 10);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 625;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Location = new System.Drawing.Point(0, 368);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(503, 8);
            this.panel3.TabIndex = 624;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(3, 41);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(500, 8);
            this.panel2.TabIndex = 623;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(3, 0);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(500, 38);
            this.lblTieuDe.TabIndex = 622;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmCapNhatTuVietMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 376);
            this.Controls.Add(this.panel1);
            this.Name = "frmCapNhatTuVietMap";
            this.Text = "Cập nhật từ Vietmap vào VinaLan";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmChuyenVaoVietMap_FormClosing);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
