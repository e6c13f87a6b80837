/*
 * Imports land-registration records from XML files into database tables. The user first picks XML
 * files, which fill a checkable list. The import button then walks the checked rows and streams
 * each file. readerHoSo cuts out each HoSoXml element it meets as a standalone document and hands
 * it to updateData. updateData turns that record into INSERT statements for the CHUSD, ThuaDat,
 * HoSoQuet and Paper tables, passed to prd.DoSQL. The steps share the files array, the list view,
 * the progress bar, the scratch field str, and the local address strings the constructor loads,
 * which are used to trim addresses.
 */
namespace LIS
{
    using LIS.Components;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// A single-instance form, reached through JustOnly. Opening files must come before importing:
    /// the import handler refuses to run while files is still null.
    /// </summary>
    public class frmCapNhatTuXML : Form
    {
        /// <summary>
        /// Holds the database connection. The constructor opens it only long enough to read the
        /// local address strings. updateData later hands every generated SQL statement to its DoSQL
        /// method.
        /// </summary>
        private ProcessData prd;
        private Library d;
        private string strXa;
        private string strHuyen;
        private string strTinh;
        private string strCapHC;
        /// <summary>
        /// Scratch string shared across methods. updateData uses it first for the holder's name
        /// during name splitting, then as the buffer the SQL text is built in. It keeps its last
        /// value between records.
        /// </summary>
        private string str;
        /// <summary>
        /// Local address text from the database, set once in the constructor. updateData strips it,
        /// with a leading ", ", from owner and parcel addresses.
        /// </summary>
        private string strDiaChi;
        /// <summary>
        /// One dialog instance is reused for every Open click, so its Filter, Multiselect and
        /// InitialDirectory settings are reapplied on each click.
        /// </summary>
        private OpenFileDialog f;
        /// <summary>
        /// Full paths from the last dialog closed with OK. It stays null until the first such
        /// selection, and it is not cleared when the dialog is cancelled.
        /// </summary>
        private string[] files;
        private string strm2 = " m²";
        /// <summary>
        /// Another spelling of the local address, loaded in the constructor and stripped from
        /// addresses the same way as strDiaChi.
        /// </summary>
        private string strDiaChiDayDuChuHoaDau = "";
        private DataTable t;
        /// <summary>
        /// Cached instance handed out by JustOnly, so repeated calls reuse one form and its loaded
        /// address strings.
        /// </summary>
        public static frmCapNhatTuXML fForm;
        private System.ComponentModel.IContainer components = null;
        private ProgressBar prbar;
        private GroupBox groupBox1;
        private ListView lvwFile;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Panel panel3;
        private GroupBox groupBox2;
        private Label label3;
        private MyXPButton btngXML2Mellaza;
        private MyXPButton btnOpenFileDlg;
        private Label lblTieuDe;
        private Panel panel2;
        private Panel panel6;

        /// <summary>
        /// Builds the controls, then loads the local address strings the import depends on. Every
        /// lookup goes through d while prd's connection is open, and the connection is closed again
        /// before the form is shown.
        /// </summary>
        public frmCapNhatTuXML()
        {
            this.InitializeComponent();
            this.prd = new ProcessData();
            this.d = new Library();
            this.f = new OpenFileDialog();
            // Gives the bar a 0–100 range. The increments in updateData wrap back to 0 once the
            // value reaches 100.
            this.prbar.Minimum = 0;
            this.prbar.Maximum = 100;
            this.prbar.Step = 1;
            // The connection must be open before the d lookups below, which all take prd.oConnect.
            // It is closed at the end of the constructor.
            this.prd.OpenConnect();
            this.strXa = this.d.getTenXa2(this.prd.oConnect);
            this.strHuyen = this.d.getTenHuyenDayDu(this.prd.oConnect);
            this.strTinh = this.d.getTenTinh(this.prd.oConnect);
            this.strCapHC = this.d.getCapHC(this.prd.oConnect);
            // lblTieuDe.Text is both the visible title and a third address suffix. updateData
            // removes it from owner and parcel addresses, so changing this label's text changes
            // how addresses are trimmed.
            this.lblTieuDe.Text = this.d.getDiaChiDayDu(this.prd.oConnect);
            this.strDiaChiDayDuChuHoaDau = this.d.getDiaChiDayDuChuHoaDau(this.prd.oConnect);
            this.strDiaChi = this.d.getDiaChiDayDu2(this.prd.oConnect);
            this.prd.oConnect.Close();
        }

        /// <summary>
        /// Lazily creates the form on the first call and returns the same object afterwards. The
        /// constructor's database reads therefore run only once per cached instance.
        /// </summary>
        public static frmCapNhatTuXML JustOnly()
        {
            if (fForm == null) fForm = new frmCapNhatTuXML();
            return fForm;
        }

        /// <summary>
        /// Lets the user pick one or more XML files. Each one becomes a checked row in lvwFile: a
        /// 1-based number, the bare file name and the full path.
        /// </summary>
        private void btnOpenFileDlg_Click(object sender, EventArgs e)
        {
            this.f.InitialDirectory = @"c:\";
            this.f.Filter = "XML files (*.xml)| *.xml";
            this.f.Multiselect = true;
            // This replaces the c:\ directory set two lines above, so the dialog opens at the
            // application's executable path.
            this.f.InitialDirectory = Application.ExecutablePath;
            int temp = 0;
            // The list is emptied before the dialog opens. If the user cancels, the list stays
            // empty while files still holds the earlier selection, and importing then reports that
            // nothing is checked.
            this.lvwFile.Items.Clear();
            if (this.f.ShowDialog() == DialogResult.OK)
                if ((this.f.FileName != null) && this.f.CheckFileExists)
                {
                    this.files = this.f.FileNames;
                    foreach (string file in files)
                    {
                        ListViewItem items = new ListViewItem();
                        // The row's own text is its 1-based position. capNhatThongTinXML puts
                        // these numbers, not the file names, into its completion message.
                        items.Text = (temp+1).ToString();
                        // Takes the name after the last backslash. For "C:\data\a.xml" the index
                        // is 7, so Substring(8) gives "a.xml". A path with no backslash gives -1,
                        // and Substring(0) keeps the whole string.
                        int indexslash = file.LastIndexOf('\\');
                        string filetemp = file.Substring(indexslash + 1);
                        items.SubItems.Add(filetemp);
                        // Third sub-item holds the full path. The list view defines only two
                        // columns, so the path is not displayed, but capNhatThongTinXML reads it
                        // from SubItems[2] to open the file.
                        items.SubItems.Add(file);
                        items.Checked = true;
                        this.lvwFile.Items.Add(items);
                        temp ++;
                    }
                }
        }

        /// <summary>
        /// Entry point of the import. It stops with a message when no file was ever chosen.
        /// Otherwise it shows the progress bar and runs capNhatThongTinXML on the UI thread.
        /// </summary>
        private void btngXML2Mellaza_Click(object sender, EventArgs e)
        {
            if (this.files == null)
            {
                MessageBox.Show("Vui lòng mở các file *.xml của để lấy thông tin !", GlobalDefining.messCaption);
                return;
            }
            // The bar starts at 77 rather than 0. updateData adds 1 per step and drops back to 0
            // at 100, so the first wrap comes after 23 steps.
            this.prbar.Value = 77;
            this.prbar.Visible = true;
            this.capNhatThongTinXML();
        }

        /// <summary>
        /// Walks the list rows in order and imports each checked file through readerHoSo, adding up
        /// the records it reports. It then resets the bar and shows either a summary or a prompt to
        /// check some files.
        /// </summary>
        private void capNhatThongTinXML()
        {
            // files is known to be non-null here, because the click handler returns early on null.
            // A zero-length array takes the else branch.
            if (this.files.Length != 0)
            {
                // Rows come from the list view, not from files. Only rows whose check box is still
                // ticked are imported.
                int count = this.lvwFile.Items.Count;
                int i;
                int demcheck=0;
                int xxx=0;
                string tenfilexml = "";
                for (i = 0; i < count; i++)
                {
                    if (this.lvwFile.Items[i].Checked)
                    {
                        demcheck++;
                        // Builds a comma-separated list of row numbers. With rows 1 and 3 checked
                        // it becomes "1", then "1, 3".
                        if(tenfilexml!=""){
                            tenfilexml = tenfilexml + ", "+ this.lvwFile.Items[i].Text;
                        }else{
                            tenfilexml = this.lvwFile.Items[i].Text;
                        }
                        // SubItems[2] is the full path stored when the row was added. readerHoSo
                        // returns how many records it passed to updateData, and the total goes
                        // into the message. For example, files with 2 and 5 records give 7.
                        xxx += readerHoSo(this.lvwFile.Items[i].SubItems[2].Text);
                    }
                }
                // Reset after every checked file is done, so the bar ends empty whichever message
                // follows.
                this.prbar.Value = 0;
                if(demcheck > 0){
                    MessageBox.Show("Đã lấy xong dữ liệu từ : "+tenfilexml+ " file XML bao gồm "+xxx+" hồ sơ vào MELLAZA", GlobalDefining.messCaption);
                }else{
                    MessageBox.Show("Vui lòng tích chọn các file *.XML để lấy thông tin !", GlobalDefining.messCaption);
                }
            }
            else
            {
                this.prbar.Value = 0;
                MessageBox.Show("Vui lòng mở các file *.XML để lấy thông tin !", GlobalDefining.messCaption);
            }
        }

        /// <summary>
        /// Streams one file and treats each HoSoXml start tag it lands on as one record. The record
        /// is copied into its own XmlDocument, passed to updateData, and counted.
        /// </summary>
        private int readerHoSo(string strFile)
        {
            XmlReader reader = XmlReader.Create(strFile);
            int count = 0;
            while (reader.Read())
            {
                // Matches start tags only, so the matching end tag and any other element names are
                // passed over.
                if (reader.Name == "HoSoXml" && reader.NodeType == XmlNodeType.Element)
                {
                    XmlDocument doc = new XmlDocument();
                    XmlDeclaration xmldecl;
                    xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                    XmlElement ele = doc.CreateElement(reader.Name);
                    // ReadInnerXml returns the element's content as text and moves the reader past
                    // its end tag. Anything inside the record is therefore consumed here rather
                    // than met again by the outer Read loop.
                    ele.InnerXml = reader.ReadInnerXml();
                    // A new document with an XML declaration and a HoSoXml root holding the copied
                    // content. Attributes on the original HoSoXml tag are not carried over; only
                    // its inner XML is.
                    doc.InsertBefore(xmldecl, doc.DocumentElement);
                    doc.AppendChild(ele);
                    // Selects the new root itself, so updateData always receives a list containing
                    // this one record.
                    XmlNodeList dataNodeList = doc.SelectNodes("HoSoXml");
                    this.updateData(dataNodeList);
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Turns a value into a SQL literal. Text that parses as an invariant-culture double is
        /// returned as-is; anything else is wrapped in single quotes with inner quotes doubled. For
        /// example, "12.5" gives 12.5, "1,234" gives '1,234' because NumberStyles.Float allows no
        /// group separators, and null or "" gives ''.
        /// </summary>
        private static string numericLiteral(string value)
        {
            double number;
            if (value != null && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return value;
            }
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Doubles the apostrophes in every text node under the record, before any value is read
        /// out of it. updateData then splices those values straight between single quotes in its
        /// SQL. Attribute values are not touched.
        /// </summary>
        private void escapeQuotes(XmlNode node)
        {
            foreach (XmlNode text in node.SelectNodes(".//text()"))
            {
                // For example, a text node O'Brien becomes O''Brien. Every InnerText read later
                // sees the doubled form.
                text.Value = text.Value.Replace("'", "''");
            }
        }

        /// <summary>
        /// Converts one HoSoXml record into rows. It reads the registration status, certificate,
        /// restriction, address, financial-obligation and person blocks into locals, and inserts
        /// one CHUSD row for the holder. It then inserts one ThuaDat row per parcel, and for each
        /// scanned-file group one HoSoQuet row plus one Paper row per page. Each single-valued
        /// block reads only its first element.
        /// </summary>
        private void updateData(XmlNodeList dataNodes)
        {
            // This local f shadows the dialog field. Every code-to-name or name-to-code lookup in
            // this method goes through the frmLayThongTinTuXML instance.
            frmLayThongTinTuXML f = new frmLayThongTinTuXML();
            foreach (XmlNode node in dataNodes)
            {
                // Must run before any InnerText is read. Otherwise the quoting of the literal
                // values built below would not account for apostrophes in the data.
                this.escapeQuotes(node);
                ///Đăng ký DC_TinhHinhDangKy
                String maXa = "", tinhHinhDangKyId = "", thoiDiemDangKy = "", thoiDiemDangKyLanDau = "";
                // Only the first DC_TinhHinhDangKy is used. A non-empty tinhHinhDangKyId later
                // sets the holder's CHUHO column and the parcel's DaDangKy column to True.
                XmlNodeList lstTinhHinhDangKy = node.SelectNodes("DC_TinhHinhDangKy");
                if (lstTinhHinhDangKy.Count > 0)
                {
                    XmlNode item = lstTinhHinhDangKy[0];
                    if (item.SelectSingleNode("maXa") != null) maXa = item.SelectSingleNode("maXa").InnerText.ToString();
                    if (item.SelectSingleNode("tinhHinhDangKyId") != null) tinhHinhDangKyId = item.SelectSingleNode("tinhHinhDangKyId").InnerText.ToString();
                    if (item.SelectSingleNode("thoiDiemDangKy") != null) thoiDiemDangKy = item.SelectSingleNode("thoiDiemDangKy").InnerText.ToString();
                    if (item.SelectSingleNode("thoiDiemDangKyLanDau") != null) thoiDiemDangKyLanDau = item.SelectSingleNode("thoiDiemDangKyLanDau").InnerText.ToString();
                }
                /// TT Giay Chung Nhan DC_GiayChungNhan
                String giayChungNhanId = "", loaiGiayChungNhan = "", soVaoSo = "", soPhatHanh = "", maVach = "", ngayCap = "", soHoSoGoc = "", canCuPhapLy = "", donViCap = "", GhiChu2="", GhiChu4 = "";
                // Only the first certificate is read. Its fields feed the parcel insert and the
                // scanned-record insert, and missing elements stay "".
                XmlNodeList lstGiayCN = node.SelectNodes("ThongTinGiayChungNhan/DC_GiayChungNhan");
                if (lstGiayCN.Count > 0)
                {
                    XmlNode item1 = lstGiayCN[0];
                    if (item1.SelectSingleNode("giayChungNhanId") != null) giayChungNhanId = item1.SelectSingleNode("giayChungNhanId").InnerText;
                    if (item1.SelectSingleNode("loaiGiayChungNhan") != null) loaiGiayChungNhan = item1.SelectSingleNode("loaiGiayChungNhan").InnerText;
                    if (item1.SelectSingleNode("soVaoSo") != null) soVaoSo = item1.SelectSingleNode("soVaoSo").InnerText;
                    if (item1.SelectSingleNode("soPhatHanh") != null) soPhatHanh = item1.SelectSingleNode("soPhatHanh").InnerText;
                    if (item1.SelectSingleNode("maVach") != null) maVach = item1.SelectSingleNode("maVach").InnerText;
                    if (item1.SelectSingleNode("ngayCap") != null) ngayCap = item1.SelectSingleNode("ngayCap").InnerText.ToString();
                    if (item1.SelectSingleNode("soHoSoGoc") != null) soHoSoGoc = item1.SelectSingleNode("soHoSoGoc").InnerText.ToString();
                    if (item1.SelectSingleNode("canCuPhapLy") != null) canCuPhapLy = item1.SelectSingleNode("canCuPhapLy").InnerText.ToString();
                    if (item1.SelectSingleNode("donViCap") != null) donViCap = item1.SelectSingleNode("donViCap").InnerText.ToString();
                    // banQuet is read after maVach. When both are present, maVach ends up holding
                    // the banQuet text.
                    if (item1.SelectSingleNode("banQuet") != null) maVach = item1.SelectSingleNode("banQuet").InnerText.ToString();
                    if (item1.SelectSingleNode("ghiChuTrang2") != null) GhiChu2 = item1.SelectSingleNode("ghiChuTrang2").InnerText.ToString();
                    if (item1.SelectSingleNode("ghiChuTrang4") != null) GhiChu4 = item1.SelectSingleNode("ghiChuTrang4").InnerText.ToString();
                }
                // loaiDoiTuong stays "0" unless the certificate carries it. "3" or "4" makes the
                // code look up MA_DTSD, "1" or "2" sets GioiTinhDongSuDung, and "2" also sets a
                // further flag.
                String loaiDoiTuong = "0";
                XmlNodeList lstGiayCN1 = node.SelectNodes("ThongTinGiayChungNhan/DC_GiayChungNhan");
                if (lstGiayCN1.Count > 0)
                {
                    XmlNode item11 = lstGiayCN1[0];
                    if (item11.SelectSingleNode("loaiDoiTuong") != null) loaiDoiTuong = item11.SelectSingleNode("loaiDoiTuong").InnerText.ToString();
                }
                /// TT Han Che Quyen DC_HanCheQuyen
                String dienTichHanChe = "", loaiHanChe = "", hanCheMotPhan = "",noiDungHanChe = "";
                // Only the first restriction is used, and its four texts go into the parcel
                // insert. A missing element leaves "" and is written as null.
                XmlNodeList lstHCQ = node.SelectNodes("ThongTinHanCheQuyen/DC_HanCheQuyen");
                if (lstHCQ.Count > 0)
                {
                    XmlNode item2 = lstHCQ[0];
                    if (item2.SelectSingleNode("dienTich") != null) dienTichHanChe = item2.SelectSingleNode("dienTich").InnerText;
                    if (item2.SelectSingleNode("loaiHanChe") != null) loaiHanChe = item2.SelectSingleNode("loaiHanChe").InnerText;
                    if (item2.SelectSingleNode("hanCheMotPhan") != null) hanCheMotPhan = item2.SelectSingleNode("hanCheMotPhan").InnerText;
                    if (item2.SelectSingleNode("noiDungHanChe") != null) noiDungHanChe = item2.SelectSingleNode("noiDungHanChe").InnerText;
                }
                //DC_DiaChi
                XmlNodeList lstDC = node.SelectNodes("ThongTinDiaChi/DC_DiaChi");
                int soDC = lstDC.Count;
                // One row per DC_DiaChi, with 11 columns: 0 diaChiId, 1 soNha, 2 tenDuongPho, 3
                // tenToDanPho, 4 maXa, 5 tenXa, 6 maQuan, 7 tenQuan, 8 maTinh, 9 tenTinh, 10
                // diaChiChiTiet. A person's address is found by matching column 0 against the
                // person's diaChiId.
                string[,] arrayDC = new string[soDC, 11];
                int iDC = 0;
                foreach (XmlNode itemDC in lstDC)
                {
                    // A missing element leaves that cell null rather than "", and the null is
                    // carried into a person's address array when the row is copied.
                    if (itemDC.SelectSingleNode("diaChiId") != null) arrayDC[iDC, 0] = itemDC.SelectSingleNode("diaChiId").InnerText;
                    if (itemDC.SelectSingleNode("soNha") != null) arrayDC[iDC, 1] = itemDC.SelectSingleNode("soNha").InnerText;
                    if (itemDC.SelectSingleNode("tenDuongPho") != null) arrayDC[iDC, 2] = itemDC.SelectSingleNode("tenDuongPho").InnerText;
                    if (itemDC.SelectSingleNode("tenToDanPho") != null) arrayDC[iDC, 3] = itemDC.SelectSingleNode("tenToDanPho").InnerText;
                    if (itemDC.SelectSingleNode("maXa") != null) arrayDC[iDC, 4] = itemDC.SelectSingleNode("maXa").InnerText;
                    if (itemDC.SelectSingleNode("tenXa") != null) arrayDC[iDC, 5] = itemDC.SelectSingleNode("tenXa").InnerText;
                    if (itemDC.SelectSingleNode("maQuan") != null) arrayDC[iDC, 6] = itemDC.SelectSingleNode("maQuan").InnerText;
                    if (itemDC.SelectSingleNode("tenQuan") != null) arrayDC[iDC, 7] = itemDC.SelectSingleNode("tenQuan").InnerText;
                    if (itemDC.SelectSingleNode("maTinh") != null) arrayDC[iDC, 8] = itemDC.SelectSingleNode("maTinh").InnerText;
                    if (itemDC.SelectSingleNode("tenTinh") != null) arrayDC[iDC, 9] = itemDC.SelectSingleNode("tenTinh").InnerText;
                    if (itemDC.SelectSingleNode("diaChiChiTiet") != null) arrayDC[iDC, 10] = itemDC.SelectSingleNode("diaChiChiTiet").InnerText;
                    iDC++;
                }
                //DC_NghiaVuTaiChinh
                String loaiNghiaVuTaiChinh = "", tongSoTien = "", tongSoTienMienGiam = "", tongSoTienNo = "", hoanThanh = "";
                // Only the first obligation block is used, and its values are written to the
                // parcel rows.
                XmlNodeList lstNVTC = node.SelectNodes("ThongTinNghiaVuTaiChinh/DC_NghiaVuTaiChinh");
                if (lstNVTC.Count > 0)
                {
                    XmlNode item22 = lstNVTC[0];
                    if (item22.SelectSingleNode("loaiNghiaVuTaiChinh") != null) loaiNghiaVuTaiChinh = item22.SelectSingleNode("loaiNghiaVuTaiChinh").InnerText;
                    if (item22.SelectSingleNode("tongSoTien") != null) tongSoTien = item22.SelectSingleNode("tongSoTien").InnerText;
                    if (item22.SelectSingleNode("tongSoTienMienGiam") != null) tongSoTienMienGiam = item22.SelectSingleNode("tongSoTienMienGiam").InnerText;
                    if (item22.SelectSingleNode("tongSoTienNo") != null) tongSoTienNo = item22.SelectSingleNode("tongSoTienNo").InnerText;
                    if (item22.SelectSingleNode("hoanThanh") != null) hoanThanh = item22.SelectSingleNode("hoanThanh").InnerText;
                }
                ///Lay cac thong tin ve chu su dung
                String strCaNhanId = "", strHoTen = "", strSoNha = "", strTenDuongPho = "", strNamSinh = "";
                String strCMND = "", strNgayCap = "", strNoiCap = "", strLoaiGiayTo = "", strGioiTinh = "", strDiaChiCaNhan = "";
                // The "CCCD" default for the first holder's document type is overwritten from
                // strLoaiGiayTo once a first person exists. That value is reset to "" for each
                // person, so a holder without identity papers ends up with null.
                String strHoTen4 = "", strNamSinh4 = "", strCMND4 = "", strNgayCap4 = "", strCapTai = "", strLoaiGiayTo1 = "CCCD", gioiTinh = "", strDiaChiThuongTru = "";
                String strHoTen5 = "", strNamSinhVC = "", strCMNDVC = "", strNgayCapVC = "", strCapTaiVC = "", strLoaiGiayTo2 = "CCCD", strVoChong = "", strDiaChiVC = "";
                // Defaults apply when the record has no person: "GDC" keeps MA_DTSD at "1" and
                // strMaDTSD starts as "1". The dantoc values are overwritten from danTocId per
                // person.
                String loaiDoiTuongSuDungDat = "GDC", dantoc = "1", dantoc1 = "1", dantoc2 = "2", strMaXa = "", strTenToDanPho = "", strMaDTSD = "1";

                // Address arrays: strArray for the first person, strArray1 for the second, and
                // strArray2 as the one being filled for the current person. The last two start as
                // 11 nulls, not "".
                string[] strArray = new string[11];
                string[] strArray1 = new string[11];
                string[] strArray2 = new string[11];
                bool ch;
                int icn = 0;
                // Only the DC_CaNhan path under ThongTinCaNhan fills the holder fields. When it
                // has no entries, the alternative paths below are queried but their results are
                // not used, so the person fields keep their defaults.
                XmlNodeList lstCaNhan = node.SelectNodes("ThongTinChu/ThongTinCaNhan/DC_CaNhan");

                // Each person overwrites the shared locals strHoTen, strNamSinh, strGioiTinh,
                // strDiaChiCaNhan, dantoc and loaiDoiTuongSuDungDat only when the element exists.
                // A person missing one of them inherits the previous person's value.
                if (lstCaNhan.Count > 0) foreach (XmlNode item111 in lstCaNhan) // neu co thong tin ve ca nhan
                {
                    ch = false;
                    if (item111.SelectSingleNode("hoTen") != null) strHoTen = item111.SelectSingleNode("hoTen").InnerText.ToString();
                    if (item111.SelectSingleNode("namSinh") != null) strNamSinh = item111.SelectSingleNode("namSinh").InnerText.ToString();
                    if (item111.SelectSingleNode("gioiTinh") != null) strGioiTinh = item111.SelectSingleNode("gioiTinh").InnerText.ToString();
                    if (item111.SelectSingleNode("diaChi") != null) strDiaChiCaNhan = item111.SelectSingleNode("diaChi").InnerText.ToString();
                    if (item111.SelectSingleNode("danTocId") != null) dantoc = item111.SelectSingleNode("danTocId").InnerText.ToString();
                    if (item111.SelectSingleNode("loaiDoiTuongSuDungDat") != null) loaiDoiTuongSuDungDat = item111.SelectSingleNode("loaiDoiTuongSuDungDat").InnerText.ToString();
                    // Only the first DiaChiChuan's diaChiId is used to find this person's
                    // structured address.
                    XmlNodeList lstDiaChiChuan = item111.SelectNodes("ThongTinDiaChiChuan/DiaChiChuan");
                    String strDiaChiId = "";
                    if (lstDiaChiChuan.Count > 0)
                    {
                        XmlNode itemAddress = lstDiaChiChuan[0];
                        if (itemAddress.SelectSingleNode("diaChiId") != null) strDiaChiId = itemAddress.SelectSingleNode("diaChiId").InnerText;
                    }
                    // A new array for every person is needed because the first and second persons
                    // keep a reference to it (strArray = strArray2). Reusing one array would let a
                    // later person overwrite an earlier one's address.
                    strArray2 = new string[11];
                    for (int i = 0; i < 11; i++)
                    {
                        strArray2[i] = "";
                    }
                    if (strDiaChiId != "")
                    {
                        //tim tim mang dia chi trong arrayDC theo mã
                        for (int i = 0; i < soDC; i++)
                        {
                            // The first arrayDC row whose id matches wins. With no match, or no
                            // diaChiId, the person's address stays eleven "" values.
                            if (arrayDC[i, 0] == strDiaChiId)
                            {
                                for (int k = 0; k < 11; k++)
                                {
                                    strArray2[k] = arrayDC[i, k];
                                }
                                break;
                            }
                        }
                    }
                    XmlNodeList lstGiayTo = item111.SelectNodes("ThongTinGiayToTuyThan/DC_GiayToTuyThan");
                    // Reset per person so one person's papers are not credited to the next. Within
                    // the loop, the last DC_GiayToTuyThan that has a given element supplies that
                    // field.
                    strLoaiGiayTo = ""; strCMND = ""; strNgayCap = ""; strNoiCap = "";
                    foreach (XmlNode itemGiayTo in lstGiayTo)
                    {
                        if (itemGiayTo.SelectSingleNode("loaiGiayToTuyThan") != null) strLoaiGiayTo = itemGiayTo.SelectSingleNode("loaiGiayToTuyThan").InnerText.ToString();
                        if (itemGiayTo.SelectSingleNode("soGiayTo") != null) strCMND = itemGiayTo.SelectSingleNode("soGiayTo").InnerText.ToString();
                        if (itemGiayTo.SelectSingleNode("ngayCap") != null) strNgayCap = itemGiayTo.SelectSingleNode("ngayCap").InnerText.ToString();
                        if (itemGiayTo.SelectSingleNode("noiCap") != null) strNoiCap = itemGiayTo.SelectSingleNode("noiCap").InnerText.ToString();
                    }

                    // The first person becomes the holder. Their values fill the main columns and
                    // also drive the name split and the locality logic below.
                    if (icn == 0)
                    {
                        // The first person must carry caNhanId. Otherwise SelectSingleNode returns
                        // null and reading InnerText throws, which ends the import of this file.
                        strCaNhanId = item111.SelectSingleNode("caNhanId").InnerText.ToString();
                        strHoTen4 = strHoTen;
                        strNamSinh4 = strNamSinh;
                        strLoaiGiayTo1 = strLoaiGiayTo;
                        strCMND4 = strCMND;
                        strNgayCap4 = strNgayCap;
                        strCapTai = strNoiCap;
                        gioiTinh = strGioiTinh;
                        strDiaChiThuongTru = strDiaChiCaNhan;
                        strArray = strArray2;
                        dantoc2 = dantoc;
                        ///ghi lai thong tin loc chu su dung
                        strMaXa = strDiaChiThuongTru;
                        // Splits the holder's name at the last space: the part before goes to
                        // strSoNha, the last word to strTenDuongPho. "Aa Bb Cc" gives index 5, so
                        // strSoNha is "Aa Bb" and strTenDuongPho is " Cc", trimmed to "Cc". With
                        // no space, or only a leading one, the index is not above 0, so the whole
                        // name goes to strSoNha and "." to strTenDuongPho.
                        if (strHoTen4 != null && strHoTen4 != "")
                        {
                            str = strHoTen4;
                            int start = str.LastIndexOf(' ');
                            if (start > 0)
                            {
                                strTenDuongPho = str.Substring(start);
                                strSoNha = str.Substring(0, start);
                            }
                            else
                            {
                                strTenDuongPho = ".";
                                strSoNha = str;
                            }
                        }
                        strSoNha = strSoNha.Trim();
                        strTenDuongPho = strTenDuongPho.Trim();
                        // HO_CSD and TEN_CSD are always written as quoted text, so an empty part
                        // becomes "." rather than an empty literal. An empty holder name thus
                        // yields "." for both.
                        if (strSoNha == "") strSoNha = ".";
                        if (strTenDuongPho == "") strTenDuongPho = ".";
                        // Removes the local address suffix together with its leading ", ". For
                        // "Thon 1, X, Y" with lblTieuDe "X, Y", strMaXa becomes "Thon 1". The
                        // check uses the bare suffix, but the replace needs the comma form, so a
                        // suffix at the very start is not removed.
                        if (strMaXa.Contains(this.strDiaChiDayDuChuHoaDau)) strMaXa = strMaXa.Replace(", "+strDiaChiDayDuChuHoaDau, "");
                        if (strMaXa.Contains(this.strDiaChi)) strMaXa = strMaXa.Replace(", "+strDiaChi, "");
                        if (strMaXa.Contains(this.lblTieuDe.Text)) strMaXa = strMaXa.Replace(", "+this.lblTieuDe.Text, "");
                        // No shortening means no local suffix was found, and the place is set to
                        // "Xâm canh". An empty permanent address also has equal lengths, 0 and 0,
                        // and so gets the same text.
                        if (strDiaChiThuongTru.Length == strMaXa.Length) strMaXa = "Xâm canh";
                        // strTenToDanPho joins soNha and tenDuongPho from the holder's structured
                        // address, separated by a space. It is later written to the SoNha column.
                        if (strArray[1] != "")
                        {
                            strTenToDanPho = strArray[1];
                        }
                        if (strArray[2] != "")
                        {
                            strTenToDanPho = strTenToDanPho + " " + strArray[2];
                        }
                        // When the structured address's maXa equals GlobalDefining.strMaXa, a
                        // non-empty tenToDanPho replaces the trimmed text. When it differs and is
                        // not null, any non-empty permanent address becomes "Xâm canh", overriding
                        // the result above.
                        if (strArray[4] == GlobalDefining.strMaXa)
                        {
                            if (strArray[3] != "")
                            {
                                strMaXa = strArray[3];
                            }
                        }
                        else
                        {
                            if (strArray[4] != null)
                            {
                                if (strDiaChiThuongTru != "") strMaXa = "Xâm canh";
                            }
                        }
                        //====ket thuc============
                    }
                    else if (icn == 1)
                    {
                        // The second person's values fill the V/C columns. strVoChong takes this
                        // person's gender value and drives the VoChong flag.
                        strHoTen5 = strHoTen;
                        strNamSinhVC = strNamSinh;
                        strLoaiGiayTo2 = strLoaiGiayTo;
                        strCMNDVC = strCMND;
                        strNgayCapVC = strNgayCap;
                        strCapTaiVC = strNoiCap;
                        strVoChong = strGioiTinh;
                        strDiaChiVC = strDiaChiCaNhan;
                        strArray1 = strArray2;
                        dantoc2 = dantoc;
                    }
                    else
                    {
                        // Persons after the second are counted but their values go nowhere. Only
                        // the shared locals are touched, and they are not read again after the
                        // loop.
                        ch = true;
                    }
                    icn += 1;
                }//end if lstCaNhan.Count > 0
                else
                {
                    lstCaNhan = node.SelectNodes("ThongTinChu/ThongTinToChuc/DC_CaNhan");
                    if (lstCaNhan.Count > 0)
                    {

                    }
                    else
                    {
                        lstCaNhan = node.SelectNodes("ThongTinChu/ThongTinCongDong/DC_CaNhan");
                        if (lstCaNhan.Count > 0)
                        {

                        }
                    }
                }

                // MA_DTSD is looked up only for object types "3" and "4" with a land-user type
                // other than "GDC". Every other case, and an empty lookup result, falls back to
                // "1".
                if (loaiDoiTuong != "3" && loaiDoiTuong != "4")
                {
                    strMaDTSD = "1";
                }
                else
                {
                    if (loaiDoiTuongSuDungDat == "GDC")
                    {
                        strMaDTSD = "1";
                    }
                    else
                    {
                        strMaDTSD = f.getMaDTSD(loaiDoiTuongSuDungDat);
                    }
                }
                if(strMaDTSD == "")strMaDTSD = "1";
                //Cắt chữ "Công an tỉnh" khỏi nơi cấp
                strCapTai = strCapTai.Replace("CA tỉnh", "").Replace("Công an tỉnh", "").Replace("Công an", "").Replace("CA", "").Trim();
                strCapTaiVC = strCapTaiVC.Replace("CA tỉnh", "").Replace("Công an tỉnh", "").Replace("Công an", "").Replace("CA", "").Trim();
                //Luu chu su dung=================
                str = " INSERT INTO CHUSD (Ma_Xa, MA_DTSD,Ma_CSD, HO_CSD, TEN_CSD, Nam_Sinh, Gioi_Tinh, LoaiGiayTo1, So_CMND,Ngay_cap,Cap_Tai, Dia_danho,DIA_CHI,";
                str += "  [HO_TEN(V/C)],HoTenVoChong, NamSinhVC, GioiTinhDongSuDung,VoChong, LoaiGiayTo2, CMNDVC,NgayCapVC, CapTaiVC, DiaChiVC, SoNha, TenTC,  ";
                str += "  DongChuSuDung, CHUHO,  DN" + ", MSDanToc1, MSDanToc2" + ", " + " soNha1, tenDuongPho1,  tenToDanPho1, maXa1, tenXa1, maQuan1, tenQuan1, maTinh1, tenTinh1,  ";
                str += " soNha2, tenDuongPho2,  tenToDanPho2, maXa2, tenXa2, maQuan2, tenQuan2, maTinh2, tenTinh2 )";
                // Ma_Xa always takes GlobalDefining.strMaXa, not the record's own maXa.
                str = str + " Values('" + GlobalDefining.strMaXa + "'";
                str = str + " , '" + strMaDTSD + "' ";
                // Ma_CSD is the first person's caNhanId. It is also used as Ma_CSD for each parcel
                // and MSChuSD for the scanned records, which is how those rows point back to this
                // holder.
                if (strCaNhanId != "")
                {
                    str = str + " , '" + strCaNhanId + "' ";
                }
                else
                {
                    str += ", null ";
                }
                // HO_CSD and TEN_CSD receive the two parts of the name split, never null.
                str = str + " , '" + strSoNha + "'  , '" + strTenDuongPho + "' ";
                if (strNamSinh4 != "")
                {
                    str = str + " , '" + strNamSinh4 + "' ";
                }
                else
                {
                    str += ", null ";
                }
                // Only "1" or "True" counts as a true gender flag. Empty, "0" or any other text is
                // written as False.
                if (gioiTinh != "1" && gioiTinh != "True")
                {
                    str += " , False ";
                }
                else
                {
                    str += ", True ";
                }
                if (strLoaiGiayTo1 != "")
                {
                    str = str + " , '" + strLoaiGiayTo1 + "' ";
                }
                else
                {
                    str += ", null ";
                }
                if (strCMND4 != "")
                {
                    str = str + " , '" + strCMND4 + "' ";
                }
                else
                {
                    str += ", null ";
                }
                if (strNgayCap4 != "")
                {
                    str = str + " , '" + strNgayCap4 + "' ";
                }
                else
                {
                    str += ", null ";
                }
                if (strCapTai != "")
                {
                    str = str + " , '" + strCapTai + "' ";
                }
                else
                {
                    str += ", null ";
                }
                // Dia_danho receives the locality text worked out above: a trimmed address, a
                // tenToDanPho, or "Xâm canh".
                if (strMaXa != "")
                {
                    str = str + " , '" + strMaXa + "' ";
                }
                else
                {
                    str += ", null ";
                }
                if (strDiaChiThuongTru != "")
                {
                    str = str + " , '" + strDiaChiThuongTru + "' ";
                }
                else
                {
                    str += ", null ";
                }
                // Writes the second person's name twice, into [HO_TEN(V/C)] and HoTenVoChong, or
                // null into both. That keeps the two-column pair in step.
                if (strHoTen5 != "")
                {
                    str = str + " , '" + strHoTen5 + "'  , '" + strHoTen5 + "' ";
                }
                else
                {
                    str += ", null, null ";
                }
                if (strNamSinhVC != "")
                {
                    str = str + " , '" + strNamSinhVC + "' ";
                }
                else
                {
                    str += ", null ";
                }
                // GioiTinhDongSuDung depends on the certificate's loaiDoiTuong, not on any
                // person's gender: True for "1" or "2".
                if (loaiDoiTuong != "1" && loaiDoiTuong != "2")
                {
                    str += " , False ";
                }
                else
                {
                    str += ", True ";
                }
                if (strVoChong != "1" && strVoChong != "True")
                {
                    str += " , False ";
                }
                else
                {
                    str += ", True ";
                }
                // With no second person, or a second person without papers, the second document
                // type still gets 'CCCD' rather than null.
                if (strLoaiGiayTo2 != "")
                {
                    str = str + " , '" + strLoaiGiayTo2 + "' ";
                }
                else
                {
                    str += ", 'CCCD' ";
                }
                if (strCMNDVC != "")
                {
                    str = str + " , '" + strCMNDVC + "' ";
                }
                else
                {
                    str += ", null ";
                }
                if (strNgayCapVC != "")
                {
                    str = str + " , '" + strNgayCapVC + "' ";
                }
                else
                {
                    str += ", null ";
                }
                if (strCapTaiVC != "")
                {
                    str = str + " , '" + strCapTaiVC + "' ";
                }
                else
                {
                    str += ", null ";
                }
                if (strDiaChiVC != "")
                {
                    str = str + " , '" + strDiaChiVC + "' ";
                }
                else
                {
                    str += ", null ";
                }
                // Fills the SoNha column with the holder's house number and street from the
                // structured address.
                if (strTenToDanPho != "")
                {
                    str = str + " , '" + strTenToDanPho + "' ";
                }
                else
                {
                    str += ", null ";
                }
                // TenTC is filled only for holders whose MA_DTSD is not "1". It then carries the
                // holder's full name, or "." when that is empty.
                if (strMaDTSD != "1")
                {
                    if (strHoTen4 != "")
                    {
                        str = str + " , '" + strHoTen4 + "' ";
                    }
                    else
                    {
                        str += ", '.' ";
                    }
                }
                else
                {
                    str += ", null ";
                }
                str += ", False ";
                if (loaiDoiTuong == "2")
                {
                    str += ", True ";
                }
                else
                {
                    str += ", False ";
                }
                if (tinhHinhDangKyId != "")
                {
                    str += ", True ";
                }
                else
                {
                    str += ", False ";
                }
                // dantoc1 is set to "1" at its declaration and never reassigned, so this emits 1.
                if (dantoc1 == "")
                {
                    str = str + ", " + dantoc1 + " ";
                }
                else
                {
                    str += ", 1 ";
                }
                if (dantoc2 == "")
                {
                    str = str + ", " + dantoc2 + " ";
                }
                else
                {
                    if (strHoTen5 != "")
                    {
                        str += ", 1 ";
                    }
                    else
                    {
                        str += ", null ";
                    }
                }
                // Indexes 1 through 9 are written; the id at 0 and diaChiChiTiet at 10 are
                // skipped. With a structured address of all "", every one of the nine columns
                // becomes null.
                for (int k = 1; k < 10; k++)
                {
                    if (strArray[k] != "")
                    {
                        str = str + ", '" + strArray[k] + "' ";
                    }
                    else
                    {
                        str += ", null ";
                    }
                }
                for (int k = 1; k < 10; k++)
                {
                    if (strArray1[k] != "")
                    {
                        str = str + ", '" + strArray1[k] + "' ";
                    }
                    else
                    {
                        str += ", null ";
                    }
                }
                str += "  )";

                string chuSD = str;
                // The holder row is written before any parcel row that uses strCaNhanId as Ma_CSD.
                prd.DoSQL(chuSD);
                str = "Update ChuSD set ";

                if (strSoNha != "")
                {
                    str = "HO_CSD = '" + strSoNha + "'";
                }
                else
                {
                    str = "HO_CSD = '.'";
                }
                if (strSoNha != "")
                {
                    str = ", Ten_CSD = '" + strSoNha + "'";
                }
                else
                {
                    str = ", Ten_CSD = '.'";
                }
                if (strNamSinh != "")
                {
                    str = ", Nam_Sinh = '" + strNamSinh + "'";
                }
                else
                {
                    str = ", Nam_Sinh = null ";
                }
                if (gioiTinh != "1" && gioiTinh != "True")
                {
                    str += " ,Gioi_Tinh = False ";
                }
                else
                {
                    str += ", Gioi_Tinh = True ";
                }
                if (strLoaiGiayTo1 != "")
                {
                    str = str + " , LoaiGiayTo1 = '" + strLoaiGiayTo1 + "' ";
                }
                else
                {
                    str += ", LoaiGiayTo1 = null ";
                }
                if (strCMND4 != "")
                {
                    str = str + " , So_CMND = '" + strCMND4 + "' ";
                }
                else
                {
                    str += ", So_CMND = null ";
                }
                if (strNgayCap4 != "")
                {
                    str = str + " , Ngay_cap = '" + strNgayCap4 + "' ";
                }
                else
                {
                    str += ", Ngay_cap = null ";
                }
                if (strCapTai != "")
                {
                    str = str + " , Cap_Tai = '" + strCapTai + "' ";
                }
                else
                {
                    str += ", Cap_Tai = null ";
                }
                if (strMaXa != "")
                {
                    str = str + " , Dia_danho = '" + strMaXa + "' ";
                }
                else
                {
                    str += ", Dia_danho = null ";
                }
                if (strDiaChiThuongTru != "")
                {
                    str = str + " , DIA_CHI = '" + strDiaChiThuongTru + "' ";
                }
                else
                {
                    str += ", DIA_CHI =  null ";
                }
                if (strHoTen5 != "")
                {
                    str = str + " , [HO_TEN(V/C)] = '" + strHoTen5 + "'  , HoTenVoChong = '" + strHoTen5 + "' ";
                }
                else
                {
                    str += ",[HO_TEN(V/C)]= null, HoTenVoChong = null ";
                }
                if (strNamSinhVC != "")
                {
                    str = str + " , NamSinhVC = '" + strNamSinhVC + "' ";
                }
                else
                {
                    str += ", NamSinhVC = null ";
                }
                if (loaiDoiTuong != "1" && loaiDoiTuong != "2")
                {
                    str += " , GioiTinhDongSuDung = False ";
                }
                else
                {
                    str += ", GioiTinhDongSuDung = True ";
                }
                if (strVoChong != "1" && strVoChong != "True")
                {
                    str += " , VoChong = False ";
                }
                else
                {
                    str += ", VoChong = True ";
                }
                if (strLoaiGiayTo2 != "")
                {
                    str = str + " , LoaiGiayTo2 = '" + strLoaiGiayTo2 + "' ";
                }
                else
                {
                    str += ", LoaiGiayTo2 = 'CCCD' ";
                }
                if (strCMNDVC != "")
                {
                    str = str + " , CMNDVC = '" + strCMNDVC + "' ";
                }
                else
                {
                    str += ", CMNDVC = null ";
                }
                if (strNgayCapVC != "")
                {
                    str = str + " , NgayCapVC = '" + strNgayCapVC + "' ";
                }
                else
                {
                    str += ", NgayCapVC = null ";
                }
                if (strCapTaiVC != "")
                {
                    str = str + " , CapTaiVC = '" + strCapTaiVC + "' ";
                }
                else
                {
                    str += ", CapTaiVC = null ";
                }
                if (strDiaChiVC != "")
                {
                    str = str + " , DiaChiVC = '" + strDiaChiVC + "' ";
                }
                else
                {
                    str += ", DiaChiVC = null ";
                }
                if (strTenToDanPho != "")
                {
                    str = str + " ,SoNha = '" + strTenToDanPho + "' ";
                }
                else
                {
                    str += ", SoNha = null ";
                }
                if (strMaDTSD != "1")
                {
                    if (strHoTen4 != "")
                    {
                        str = str + " ,TenTC = '" + strHoTen4 + "' ";
                    }
                    else
                    {
                        str += ", TenTC = '.' ";
                    }
                }
                else
                {
                    str += ", TenTC = null ";
                }
                str += ", DongChuSuDung = False ";
                if (tinhHinhDangKyId != "")
                {
                    str += ", CHUHO =  True ";
                }
                else
                {
                    str += ", CHUHO = False ";
                }
                if (loaiDoiTuong == "2")
                {
                    str += ", DN = True ";
                }
                else
                {
                    str += ", DN = False ";
                }
                if (dantoc1 == "")
                {
                    str = str + ", MSDanToc1 = " + dantoc1 + " ";
                }
                else
                {
                    str += ", MSDanToc1 =  1 ";
                }
                if (dantoc2 == "")
                {
                    str = str + ", MSDanToc2 = " + dantoc2 + " ";
                }
                else
                {
                    if (strHoTen5 != "")
                    {
                        str += ", MSDanToc2 = 1 ";
                    }
                    else
                    {
                        str += ", MSDanToc2 = null ";
                    }
                }

                if (strArray[1] != "")
                {
                    str = str + ", soNha1 = '" + strArray[1] + "' ";
                }
                else
                {
                    str += ", soNha1 = null ";
                }
                if (strArray[2] != "")
                {
                    str = str + ", tenDuongPho1 = '" + strArray[2] + "' ";
                }
                else
                {
                    str += ", tenDuongPho1 = null ";
                }
                if (strArray[3] != "")
                {
                    str = str + ", tenToDanPho2 = '" + strArray[3] + "' ";
                }
                else
                {
                    str += ", tenToDanPho2 = null ";
                }
                if (strArray[4] != "")
                {
                    str = str + ", maXa1 = '" + strArray[4] + "' ";
                }
                else
                {
                    str += ", maXa1 = null ";
                }
                if (strArray[5] != "")
                {
                    str = str + ", tenXa1 = '" + strArray[5] + "' ";
                }
                else
                {
                    str += ", tenXa1 = null ";
                }
                if (strArray[6] != "")
                {
                    str = str + ", maQuan1 = '" + strArray[6] + "' ";
                }
                else
                {
                    str += ", maQuan1 = null ";
                }
                if (strArray[7] != "")
                {
                    str = str + ", tenQuan1 = '" + strArray[7] + "' ";
                }
                else
                {
                    str += ", tenQuan1 = null ";
                }
                if (strArray[8] != "")
                {
                    str = str + ", maTinh1 = '" + strArray[8] + "' ";
                }
                else
                {
                    str += ", maTinh1 = null ";
                }
                if (strArray[9] != "")
                {
                    str = str + ", tenTinh1 = '" + strArray[9] + "' ";
                }
                else
                {
                    str += ", tenTinh1 = null ";
                }
                if (strArray1[1] != "")
                {
                    str = str + ", soNha1 = '" + strArray1[1] + "' ";
                }
                else
                {
                    str += ", soNha1 = null ";
                }
                if (strArray1[2] != "")
                {
                    str = str + ", tenDuongPho1 = '" + strArray1[2] + "' ";
                }
                else
                {
                    str += ", tenDuongPho1 = null ";
                }
                if (strArray1[3] != "")
                {
                    str = str + ", tenToDanPho2 = '" + strArray1[3] + "' ";
                }
                else
                {
                    str += ", tenToDanPho2 = null ";
                }
                if (strArray1[4] != "")
                {
                    str = str + ", maXa1 = '" + strArray1[4] + "' ";
                }
                else
                {
                    str += ", maXa1 = null ";
                }
                if (strArray1[5] != "")
                {
                    str = str + ", tenXa1 = '" + strArray1[5] + "' ";
                }
                else
                {
                    str += ", tenXa1 = null ";
                }
                if (strArray1[6] != "")
                {
                    str = str + ", maQuan1 = '" + strArray1[6] + "' ";
                }
                else
                {
                    str += ", maQuan1 = null ";
                }
                if (strArray1[7] != "")
                {
                    str = str + ", tenQuan1 = '" + strArray1[7] + "' ";
                }
                else
                {
                    str += ", tenQuan1 = null ";
                }
                if (strArray1[8] != "")
                {
                    str = str + ", maTinh1 = '" + strArray1[8] + "' ";
                }
                else
                {
                    str += ", maTinh1 = null ";
                }
                if (strArray1[9] != "")
                {
                    str = str + ", tenTinh1 = '" + strArray1[9] + "' ";
                }
                else
                {
                    str += ", tenTinh1 = null ";
                }
                // thiet lap chu su dung

                string SQLChuSD = str;

                // Advances the bar by one step and wraps it to 0 once it reaches 100, so the bar
                // cycles instead of exceeding its Maximum.
                if (prbar.Value < 100)
                {
                    prbar.Value = prbar.Value + 1;
                }
                else
                {
                    prbar.Value = 0;
                }
                // Declared outside the parcel loop, so after the loop these hold the last parcel's
                // numbers. The scanned-record inserts below use those numbers.
                String soHieuToBanDo = "", soThuTuThua = "", SoHieuToBanDoCu = "", soThuTuThuaCu = "";
                XmlNodeList lstThuaDat = node.SelectNodes("ThongTinTaiSan/ThongTinThuaDat/DC_ThuaDat");
                // One ThuaDat row per DC_ThuaDat. The per-parcel locals are reset at the top,
                // while certificate, restriction, obligation and holder values are shared by every
                // parcel of the record.
                foreach (XmlNode itemThuaDat in lstThuaDat)
                {
                    soHieuToBanDo = "";
                    soThuTuThua = "";
                    SoHieuToBanDoCu = "";
                    soThuTuThuaCu = "";
                    String thuaDatId = "", dienTichDangKy = "0", dienTichPhapLy = "0", dienTich = "0";
                    String diaChi = "", loaiThuaDat = "", maMucDichSuDung = "", maMucDichSuDung0 = "", maMucDichSuDung1 = "", maMucDichSuDungQuyHoach = "";
                    String thoiHanSuDung = "", thoiHanSuDungOnDat = "", nguonGoc = "", nguonGoc1 = "", nguonGoc2 = "", strNguonGoc = "";
                    String nguonGocSDCoNha = "", noGui = "", noGui1 = "", strNgayCap1 = "";

                    // Every DC_ThuaDat must have a thuaDatId child. Otherwise reading InnerText
                    // throws and the import of this file stops.
                    thuaDatId = itemThuaDat.SelectSingleNode("thuaDatId").InnerText.ToString();
                    if (itemThuaDat.SelectSingleNode("soHieuToBanDo") != null) soHieuToBanDo = itemThuaDat.SelectSingleNode("soHieuToBanDo").InnerText.ToString();
                    // Falls back to the capitalized SoHieuToBanDo element when the lowercase one
                    // is missing or empty.
                    if (soHieuToBanDo == "")
                    {
                        if (itemThuaDat.SelectSingleNode("SoHieuToBanDo") != null) soHieuToBanDo = itemThuaDat.SelectSingleNode("SoHieuToBanDo").InnerText.ToString();
                    }
                    if (itemThuaDat.SelectSingleNode("soThuTuThua") != null) soThuTuThua = itemThuaDat.SelectSingleNode("soThuTuThua").InnerText.ToString();
                    // The areas default to "0", which numericLiteral passes through as 0 when the
                    // elements are absent.
                    if (itemThuaDat.SelectSingleNode("dienTich") != null) dienTichDangKy = itemThuaDat.SelectSingleNode("dienTich").InnerText.ToString();
                    if (itemThuaDat.SelectSingleNode("dienTichPhapLy") != null) dienTichPhapLy = itemThuaDat.SelectSingleNode("dienTichPhapLy").InnerText.ToString();
                    if (itemThuaDat.SelectSingleNode("soHieuToBanDoCu") != null) SoHieuToBanDoCu = itemThuaDat.SelectSingleNode("soHieuToBanDoCu").InnerText.ToString();
                    if (itemThuaDat.SelectSingleNode("soThuTuThuaCu") != null) soThuTuThuaCu = itemThuaDat.SelectSingleNode("soThuTuThuaCu").InnerText.ToString();
                    if (itemThuaDat.SelectSingleNode("diaChi") != null) diaChi = itemThuaDat.SelectSingleNode("diaChi").InnerText.ToString();
                    if (itemThuaDat.SelectSingleNode("loaiThuaDat") != null) loaiThuaDat = itemThuaDat.SelectSingleNode("loaiThuaDat").InnerText.ToString();
                    // Removes the local address suffixes from the parcel address in the same way
                    // as for the holder, without the "Xâm canh" step.
                    if (diaChi.Contains(this.strDiaChiDayDuChuHoaDau)) diaChi = diaChi.Replace(", "+this.strDiaChiDayDuChuHoaDau, "");
                    if (diaChi.Contains(this.strDiaChi)) diaChi = diaChi.Replace(", "+this.strDiaChi, "");
                    if (diaChi.Contains(this.lblTieuDe.Text)) diaChi = diaChi.Replace(", "+this.lblTieuDe.Text, "");
                    XmlNodeList lstMDSD = itemThuaDat.SelectNodes("ThongTinMucDichSuDung/DC_MucDichSuDung");
                    int j = 0;
                    // Codes that differ from the previous use are joined with "+". ONT, ONT, CLN
                    // gives "ONT+CLN", while ONT, CLN, ONT gives "ONT+CLN+ONT", because only the
                    // neighbouring code is compared. A use with no maMucDichSuDung repeats the
                    // previous code.
                    foreach (XmlNode itemMDSD in lstMDSD)
                    {
                        if (itemMDSD.SelectSingleNode("maMucDichSuDung") != null) maMucDichSuDung = itemMDSD.SelectSingleNode("maMucDichSuDung").InnerText.ToString();
                        if (maMucDichSuDung != maMucDichSuDung0)
                        {
                            if (maMucDichSuDung1 != "") maMucDichSuDung1 += "+";
                            maMucDichSuDung1 += maMucDichSuDung;
                        }
                        // Only the last use that carries maMucDichSuDungQuyHoach supplies the
                        // planning code.
                        if (itemMDSD.SelectSingleNode("maMucDichSuDungQuyHoach") != null) maMucDichSuDungQuyHoach = itemMDSD.SelectSingleNode("maMucDichSuDungQuyHoach").InnerText.ToString();
                        XmlNodeList lstNguonGoc = itemMDSD.SelectNodes("ThongTinNguonGocDat/DC_NguonGocDat");
                        nguonGoc = "";
                        nguonGoc1 = "";
                        nguonGoc2 = "";
                        noGui = "";
                        // Origin texts of one use are joined with ";". Each takes nguonGocChiTiet
                        // when it is non-blank, else the looked-up transfer-source name plus "
                        // được " plus the origin name. nguonGoc1 ends as the last source's code,
                        // prefixed with the transfer code and "-" when one exists.
                        foreach (XmlNode itemNG in lstNguonGoc)
                        {
                            if (itemNG.SelectSingleNode("nguonGoc") != null) nguonGoc = itemNG.SelectSingleNode("nguonGoc").InnerText.ToString();
                            // noGui is reset per use but not per source. A source without
                            // nguonGocChuyenQuyen keeps the previous source's transfer code.
                            if (itemNG.SelectSingleNode("nguonGocChuyenQuyen") != null) noGui = itemNG.SelectSingleNode("nguonGocChuyenQuyen").InnerText;
                            if (nguonGoc2 != "") nguonGoc2 += ";";
                            if (itemNG.SelectSingleNode("nguonGocChiTiet") != null && itemNG.SelectSingleNode("nguonGocChiTiet").InnerText.Trim() != "")
                            {
                                nguonGoc2 += itemNG.SelectSingleNode("nguonGocChiTiet").InnerText;
                            }
                            else
                            {

                                if (noGui != "") nguonGoc2 += f.getTenNguonGocChuyenQuyen(noGui)+" được ";
                                nguonGoc2 += f.getTenNguonGoc( nguonGoc);
                            }
                            if (noGui != "") nguonGoc1 = f.getNguonGocChuyenQuyen(noGui) + "-" + nguonGoc; else nguonGoc1 = nguonGoc;
                        }
                        // ONT and ODT uses supply the residential area, term and origin
                        // separately. Every other use adds its term, code and origin text to the
                        // general fields, which are joined with ";".
                        if (maMucDichSuDung == "ONT" || maMucDichSuDung == "ODT")
                        {
                            if (itemMDSD.SelectSingleNode("dienTich") != null) dienTich = itemMDSD.SelectSingleNode("dienTich").InnerText;
                            if (itemMDSD.SelectSingleNode("thoiHanSuDung") != null) thoiHanSuDungOnDat = itemMDSD.SelectSingleNode("thoiHanSuDung").InnerText;
                            nguonGocSDCoNha = nguonGoc1;
                        }
                        else
                        {
                            if (itemMDSD.SelectSingleNode("thoiHanSuDung") != null) thoiHanSuDung = itemMDSD.SelectSingleNode("thoiHanSuDung").InnerText;
                            if (noGui1 != "") noGui1 += ";";
                            noGui1 += nguonGoc1;
                            if (strNguonGoc != "") strNguonGoc += ";";
                            strNguonGoc += nguonGoc2;
                        }
                        maMucDichSuDung0 = maMucDichSuDung;
                        j++;
                    }
                    if (maMucDichSuDung != maMucDichSuDung0)
                    {
                        if (maMucDichSuDung1 != "") maMucDichSuDung1 += "+";
                        maMucDichSuDung1 += maMucDichSuDung;
                    }
                    // A parcel whose only use is residential moves the residential term and origin
                    // into the general fields. It sets dienTich to "0", which writes DienTichTho
                    // as null, so the area is not counted twice.
                    if (j == 1 && (maMucDichSuDung == "ONT" || maMucDichSuDung == "ODT"))
                    {
                        thoiHanSuDung = thoiHanSuDungOnDat;
                        noGui1 = nguonGocSDCoNha;
                        dienTich = "0";
                    }
                    // 48 columns, filled positionally by the appends that follow. Most text fields
                    // write null when empty, but a few have fixed defaults: 'BCS', '55' and null
                    // for no use code, 'CNQ-KTT' for no origin code, '11' for the certificate type
                    // and 0 for the issuing unit.
                    str = "Insert into ThuaDat(Ma_CSD, SH_BD, Ma_Thua, Ma_Xa, Dien_Tich, DienTichPhapLy,  DienTichTho, Dia_Danh, MA_MDSD, Ma_LD, MDSDKiemKe, MDSDQuyHoach, ";
                    str += " MDSDDatO, ";
                    str += " ToCu,ThuaCu, ";
                    str += " NguonGoc, NguonGocTat,  NguonGocDatO, HanSuDung, HanSuDungDatO,   ";
                    str += " loaiHanChe, hanCheMotPhan, dienTichHanChe, HanCheQSDD,  ";
                    str += " MSLoaiGCN, SoPhatHanhGCN, MaVach, SoHoSoGoc, NgayCapGCN, SoGCN,  NoiCapGCN, DonViCap, ";
                    str += " CanCuPhapLy, GhiChu, loaiNghiaVuTaiChinh, tongSoTien,  tongSoTienMienGiam, hoanThanhNVTC , ";
                    str += " ThoiDiemBienDong, NgayDangKyLanDau, LoaiDon, GiayToKemTheo,  HinhThucSoHuu, ";
                    str += " DaDangKy, MucDichChinh, SuDungChung, DuDieuKienCapGiay,  ";
                    str += " giayChungNhanID )";
                    // Sheet and parcel numbers go through numericLiteral. "12" is written
                    // unquoted, while "12a" or "" becomes a quoted string.
                    str = str + " Values( '" + strCaNhanId + "'," + numericLiteral(soHieuToBanDo) + "," + numericLiteral(soThuTuThua) ?? "";
                    str = str + " ,'" + GlobalDefining.strMaXa + "'";
                    str = str + " ," + numericLiteral(dienTichDangKy) ?? "";
                    str = str + " ," + numericLiteral(dienTichPhapLy) + "  ";
                    // DienTichTho is written only for a non-zero residential area.
                    if (dienTich != "" && dienTich != "0")
                    {
                        str = str + " ," + numericLiteral(dienTich) + " ";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (diaChi != "")
                    {
                        str = str + ", '" + diaChi + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    // The combined use code also feeds the lookups for Ma_LD and MDSDKiemKe, so
                    // all three columns come from the same string, for example "ONT+CLN".
                    if (maMucDichSuDung1 != "")
                    {
                        str = str + ", '" + maMucDichSuDung1 + "'";
                        str = str + ", '" + f.getMaLoaiDat(maMucDichSuDung1) + "'";
                        str = str + ", '" + f.getMDSDGCN(maMucDichSuDung1) + "'";
                    }
                    else
                    {
                        str += ", 'BCS', '55', null ";
                    }
                    if (maMucDichSuDungQuyHoach != "")
                    {
                        str = str + ", '" + maMucDichSuDungQuyHoach + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    // nguonGocSDCoNha fills both MDSDDatO here and NguonGocDatO further on.
                    if (nguonGocSDCoNha != "")
                    {
                        str = str + ", '" + nguonGocSDCoNha + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (SoHieuToBanDoCu != "")
                    {
                        str = str + ", '" + SoHieuToBanDoCu + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (soThuTuThuaCu != "")
                    {
                        str = str + ", '" + soThuTuThuaCu + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (strNguonGoc != "")
                    {
                        str = str + ", '" + strNguonGoc + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (noGui1 != "")
                    {
                        str = str + ", '" + noGui1 + "'";
                    }
                    else
                    {
                        str += ", 'CNQ-KTT' ";
                    }
                    if (nguonGocSDCoNha != "")
                    {
                        str = str + ", '" + nguonGocSDCoNha + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (thoiHanSuDung != "")
                    {
                        str = str + ", '" + thoiHanSuDung + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (thoiHanSuDungOnDat != "")
                    {
                        str = str + ", '" + thoiHanSuDungOnDat + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (loaiHanChe != "")
                    {
                        str = str + ", '" + loaiHanChe + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (hanCheMotPhan != "")
                    {
                        str = str + ", '" + hanCheMotPhan + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (dienTichHanChe != "")
                    {
                        str = str + ", '" + dienTichHanChe + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (noiDungHanChe != "")
                    {
                        str = str + ", '" + noiDungHanChe + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }

                    if (loaiGiayChungNhan != "")
                    {
                        str = str + ", '" + loaiGiayChungNhan + "'";
                    }
                    else
                    {
                        str += ", '11' ";
                    }
                    if (soPhatHanh != "")
                    {
                        str = str + ", '" + soPhatHanh + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (maVach != "")
                    {
                        str = str + ", '" + maVach + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (soHoSoGoc != "")
                    {
                        str = str + ", '" + soHoSoGoc + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (ngayCap != "")
                    {
                        str = str + ", '" + ngayCap + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    // Splits the certificate's soVaoSo through the lookup form. Entries 0, 1 and 2
                    // feed SoGCN, NoiCapGCN and, when donViCap is empty, DonViCap. A first entry
                    // of "0" is written as null.
                    String[] sovaoso = f.getSoVaoSo(soVaoSo);
                    if (sovaoso[0] != "" && sovaoso[0] != "0")
                    {
                        str = str + ", '" + sovaoso[0] + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (sovaoso[1] != "")
                    {
                        str = str + ", '" + sovaoso[1] + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (donViCap != "")
                    {
                        str = str + ", '" + donViCap + "'";
                    }
                    else
                    {
                        if (sovaoso[2] != "")
                        {
                            str = str + ", '" + sovaoso[2] + "'";
                        }
                        else
                        {
                            str += ", 0 ";
                        }
                    }
                    if (canCuPhapLy != "")
                    {
                        str = str + ", '" + canCuPhapLy + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (GhiChu2 != "")
                    {
                        str = str + ", '" + GhiChu2 + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (loaiNghiaVuTaiChinh != "")
                    {
                        str = str + ", '" + loaiNghiaVuTaiChinh + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (tongSoTien != "")
                    {
                        str = str + ", '" + tongSoTien + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (tongSoTienMienGiam != "")
                    {
                        str = str + ", '" + tongSoTienMienGiam + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (hoanThanh != "")
                    {
                        str = str + ", '" + hoanThanh + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (thoiDiemDangKy != "")
                    {
                        str = str + ", '" + thoiDiemDangKy + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    if (thoiDiemDangKyLanDau != "")
                    {
                        str = str + ", '" + thoiDiemDangKyLanDau + "'";
                    }
                    else
                    {
                        str += ", null ";
                    }

                    // When a soPhatHanh exists, LoaiDon is 1 and the attached-papers text also
                    // lists the certificate copy. Without one, LoaiDon is 0 and the text lists
                    // only the first two papers.
                    if (soPhatHanh != "")
                    {
                        str += ", 1 ";
                        str += ", '-CMND(phô tô); Sổ hộ khẩu(phô tô); GCNQSDĐ(phô tô)' ";
                    }
                    else
                    {
                        str += ", 0 , '-CMND(phô tô); Sổ hộ khẩu(phô tô)' ";
                    }
                    // Fixed values for HinhThucSoHuu (5), then MucDichChinh '1', SuDungChung '0'
                    // and DuDieuKienCapGiay True. DaDangKy, between them, follows the
                    // registration-status id.
                    str += ", 5 ";
                    if (tinhHinhDangKyId != "")
                    {
                        str += ", True ";
                    }
                    else
                    {
                        str += ", False ";
                    }
                    str += ", '1' ";
                    str += ", '0' ";
                    str += ", True ";
                    if (giayChungNhanId != "")
                    {
                        str = str + " , '" + giayChungNhanId + "' ";
                    }
                    else
                    {
                        str += ", null ";
                    }
                    str += " )";
                    // One ThuaDat row per parcel. Every parcel of the record gets the same
                    // certificate, restriction and obligation values.
                    prd.DoSQL(str);
                    if (prbar.Value < 100)
                    {
                        prbar.Value = prbar.Value + 1;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }

                //Luu phan ho so quet=============
                XmlNodeList lstHoSoQuet = node.SelectNodes("ThongTinHoSoQuet/DC_HoSoQuet");
                // One HoSoQuet row per scanned-file group, followed by a Paper row for each page
                // in that group.
                foreach (XmlNode itemMDSDu in lstHoSoQuet)
                {
                    String hoSoQuet = "", soThuTuHoSo = "";
                    // Uses the sheet and parcel numbers left by the last parcel. A record with no
                    // parcels leaves them "", which numericLiteral writes as ''.
                    String stbddl = soHieuToBanDo;
                    String stdddl = soThuTuThua;

                    if (itemMDSDu.SelectSingleNode("hoSoQuetId") != null) hoSoQuet = itemMDSDu.SelectSingleNode("hoSoQuetId").InnerText;
                    if (itemMDSDu.SelectSingleNode("soThuTuHoSo") != null) soThuTuHoSo = itemMDSDu.SelectSingleNode("soThuTuHoSo").InnerText;
                    XmlNodeList lstHoSoQuet1 = itemMDSDu.SelectNodes("ThongTinChiTietHoSoQuet/DC_ChiTietHoSoQuet");
                    // Eleven columns, matched by eleven positional values: the commune code, True
                    // for giayMoiNhat, the two numbers, the old numbers, the certificate type and
                    // number, and the holder's id, name and document number.
                    String SQLHoSoQuet = "Insert into HoSoQuet(MSXa, giayMoiNhat, SoHieuToBanDo,SoThuTuThua,SoHieuToBanDoCu, SoThuTuThuaCu, LoaiGiay";
                    SQLHoSoQuet += ", SoGiayChungNhan, MSChuSD, HoTen, SoCMND) ";
                    SQLHoSoQuet = SQLHoSoQuet + " values('" + GlobalDefining.strMaXa + "', True ";
                    SQLHoSoQuet = SQLHoSoQuet + ",  " + numericLiteral(stbddl) + ", " + numericLiteral(stdddl);
                    if (SoHieuToBanDoCu != "")
                    {
                        SQLHoSoQuet = SQLHoSoQuet + ", '" + SoHieuToBanDoCu + "'";
                    }
                    else
                    {
                        SQLHoSoQuet += ", null ";
                    }
                    if (soThuTuThuaCu != "")
                    {
                        SQLHoSoQuet = SQLHoSoQuet + ", '" + soThuTuThuaCu + "'";
                    }
                    else
                    {
                        SQLHoSoQuet += ", null ";
                    }
                    if (loaiGiayChungNhan != "")
                    {
                        SQLHoSoQuet = SQLHoSoQuet + ", '" + loaiGiayChungNhan + "'";
                    }
                    else
                    {
                        SQLHoSoQuet += ", null ";
                    }
                    if (soPhatHanh != "")
                    {
                        SQLHoSoQuet = SQLHoSoQuet + ", '" + soPhatHanh + "'";
                    }
                    else
                    {
                        SQLHoSoQuet += ", null ";
                    }
                    if (strCaNhanId != "")
                    {
                        SQLHoSoQuet = SQLHoSoQuet + ", '" + strCaNhanId + "'";
                    }
                    else
                    {
                        SQLHoSoQuet += ", null ";
                    }
                    if (strHoTen4 != "")
                    {
                        SQLHoSoQuet = SQLHoSoQuet + ", '" + strHoTen4 + "'";
                    }
                    else
                    {
                        SQLHoSoQuet += ", null ";
                    }
                    if (strCMND4 != "")
                    {
                        SQLHoSoQuet = SQLHoSoQuet + ", '" + strCMND4 + "'";
                    }
                    else
                    {
                        SQLHoSoQuet += ", null ";
                    }
                    SQLHoSoQuet += " ) ";

                    // The HoSoQuet row is written before any Paper row calls getMSHoSoQuet with
                    // the same two numbers.
                    prd.DoSQL(SQLHoSoQuet);
                    if (prbar.Value < 100)
                    {
                        prbar.Value = prbar.Value + 1;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                    String chiTietMSHoSoQuet = "", tenFile = "", moTa = "", laGiayChungNhan = "", giayChungNhanId1 = "";
                    // Page numbers for ordinary pages start at 2, and 1 is kept for certificate
                    // pages. stt rises for every page, so pages of kinds ordinary, certificate,
                    // ordinary get 2, 1 and 4.
                    int stt = 2;
                    foreach (XmlNode itemHSQ in lstHoSoQuet1)
                    {

                        // These locals are not reset per page. A page missing an element repeats
                        // the previous page's value for it.
                        if (itemHSQ.SelectSingleNode("chiTietMSHoSoQuet") != null) chiTietMSHoSoQuet = itemHSQ.SelectSingleNode("chiTietMSHoSoQuet").InnerText;
                        if (itemHSQ.SelectSingleNode("tenFile") != null) tenFile = itemHSQ.SelectSingleNode("tenFile").InnerText;
                        if (itemHSQ.SelectSingleNode("moTa") != null) moTa = itemHSQ.SelectSingleNode("moTa").InnerText;
                        if (itemHSQ.SelectSingleNode("laGiayChungNhan") != null) laGiayChungNhan = itemHSQ.SelectSingleNode("laGiayChungNhan").InnerText;
                        if (itemHSQ.SelectSingleNode("giayChungNhanId") != null) giayChungNhanId1 = itemHSQ.SelectSingleNode("giayChungNhanId").InnerText;
                        String SQLPaper = "Insert into Paper(MSXa, MSHoSoQuet, Num, FileName, FilePath) ";

                        SQLPaper = SQLPaper + " values('" + GlobalDefining.strMaXa + "'";
                        // MSHoSoQuet is appended unquoted, exactly as the lookup returns it.
                        SQLPaper = SQLPaper + "," + f.getMSHoSoQuet(stbddl, stdddl);

                        // laGiayChungNhan "1" marks a certificate page and always gets Num 1. Any
                        // other value takes the running counter.
                        if (laGiayChungNhan == "1")
                        {
                            SQLPaper += ", 1 ";
                        }
                        else
                        {
                            SQLPaper = SQLPaper + ", " + stt;
                        }
                        if (tenFile != "")
                        {
                            // FileName gets tenFile and FilePath gets moTa, or null when empty.
                            SQLPaper = SQLPaper + ", '" + tenFile + "'";
                        }
                        else
                        {
                            SQLPaper += ", null ";
                        }
                        if (moTa != "")
                        {
                            SQLPaper = SQLPaper + ", '" + moTa + "'";
                        }
                        else
                        {
                            SQLPaper += ", null ";
                        }
                        SQLPaper += " ) ";

                        prd.DoSQL(SQLPaper);
                        if (prbar.Value < 100)
                        {
                            prbar.Value = prbar.Value + 1;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                        stt++;
                    }
                }
            }
        }

        /// <summary>
        /// Releases the designer container's components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form. lvwFile has check boxes, whose state decides which files are
        /// imported. The two buttons are wired to the open and import handlers, and prbar uses step
        /// 1 to match the increments in updateData.
        /// </summary>
        private void InitializeComponent()
        {
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvwFile = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btngXML2Mellaza = new LIS.Components.MyXPButton();
            this.btnOpenFileDlg = new LIS.Components.MyXPButton();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(3, 377);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(480, 9);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 575;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lvwFile);
            this.groupBox1.Location = new System.Drawing.Point(6, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(175, 324);
            this.groupBox1.TabIndex = 574;
            this.groupBox1.TabStop = false;
            // 
            // lvwFile
            // 
            this.lvwFile.CheckBoxes = true;
            this.lvwFile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvwFile.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwFile.FullRowSelect = true;
            this.lvwFile.GridLines = true;
            this.lvwFile.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwFile.HideSelection = false;
            this.lvwFile.HoverSelection = true;
            this.lvwFile.Location = new System.Drawing.Point(6, 10);
            this.lvwFile.MultiSelect = false;
            this.lvwFile.Name = "lvwFile";
            this.lvwFile.Size = new System.Drawing.Size(162, 308);
            this.lvwFile.TabIndex = 519;
            this.lvwFile.UseCompatibleStateImageBehavior = false;
            this.lvwFile.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 35;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 99;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Location = new System.Drawing.Point(2, 387);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(483, 8);
            this.panel3.TabIndex = 573;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.btngXML2Mellaza);
            this.groupBox2.Controls.Add(this.btnOpenFileDlg);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(197, 48);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(280, 324);
            this.groupBox2.TabIndex = 572;
            this.groupBox2.TabStop = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 156);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(273, 54);
            this.label3.TabIndex = 551;
            this.label3.Text = "Vui lòng sử dụng file qlrdvn.mdb không có dữ liệu (có thể vào xóa trắng dữ liệu)" +
    " trước khi lấy dữ liệu từ XML chuyển vào.";
            // 
            // btngXML2Mellaza
            // 
            this.btngXML2Mellaza.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btngXML2Mellaza.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btngXML2Mellaza.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btngXML2Mellaza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngXML2Mellaza.ForeColor = System.Drawing.Color.Black;
            this.btngXML2Mellaza.Location = new System.Drawing.Point(6, 283);
            this.btngXML2Mellaza.Name = "btngXML2Mellaza";
            this.btngXML2Mellaza.Size = new System.Drawing.Size(261, 26);
            this.btngXML2Mellaza.TabIndex = 516;
            this.btngXML2Mellaza.Text = "Cập nhật dữ liệu từ XML vào MELLAZA";
            this.btngXML2Mellaza.UseVisualStyleBackColor = true;
            this.btngXML2Mellaza.Click += new System.EventHandler(this.btngXML2Mellaza_Click);
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFileDlg.Location = new System.Drawing.Point(35, 109);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(232, 24);
            this.btnOpenFileDlg.TabIndex = 550;
            this.btnOpenFileDlg.Text = "Mở chọn các file dữ liệu XML";
            this.btnOpenFileDlg.UseVisualStyleBackColor = true;
            this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(1, 1);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(480, 34);
            this.lblTieuDe.TabIndex = 570;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(0, 39);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(483, 7);
            this.panel2.TabIndex = 571;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.SteelBlue;
            this.panel6.Location = new System.Drawing.Point(481, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(3, 395);
            this.panel6.TabIndex = 618;
            // 
            // frmCapNhatTuXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 396);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.prbar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.panel2);
            this.Name = "frmCapNhatTuXML";
            this.Text = "Cập nhật từ XML";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
