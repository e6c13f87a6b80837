/*
 * Turns the commune's land users and parcels into a SpreadsheetML workbook that Excel opens as the
 * cadastral book. The create button runs one ordered query, writes the workbook header and four
 * styles, then walks the rows once. A worksheet opens at the first row, or at each new hamlet when
 * blnTheoThonAp is set. A page head from ghiDauTrang starts whenever SoTrang changes, each row
 * becomes a parcel line through ghiDong, and the page closes with its total and notes when the
 * next row belongs to another page or hamlet. The open button reuses getTenFile, so both buttons
 * address the same file.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Sổ địa chính theo toàn xã (TT09, F11): writes the cadastral book of the commune to
    /// &lt;MaXa&gt;\&lt;MaXa&gt;SoDiaChinh.xls, one book page for every land user in the page order that
    /// frmThongTinChungMucKeDiaChinh gave (ThuaDat.SoTrang): I. the land user, II. the parcels
    /// with their total, IV. the changes (ThuaDat.GhiChu). frmSoDiaChinhTheoThonAp writes the same
    /// pages on one worksheet per hamlet.
    /// </summary>
    public class frmSoDiaChinh : Form
    {
        // true: one worksheet per hamlet (ChuSD.Dia_DanhO) instead of one for the commune.
        protected bool blnTheoThonAp = false;
        /// <summary>
        /// One converter serves o() and the worksheet names for the whole run; every text taken
        /// from the database passes through it before it is written.
        /// </summary>
        private Data.FontConverter cFont = new Data.FontConverter();

        private Label lblTieuDe;
        private GroupBox grpTuyChon;
        private CheckBox chkChiThuaDaCapGCN;
        private CheckBox chkGhiThayDoi;
        private ProgressBar prgBar;
        private MyXPButton btnTaoSoDiaChinh;
        private MyXPButton btnOpenSoDiaChinh;
        private MyXPButton btnThoat;
        private System.ComponentModel.IContainer components = null;

        public frmSoDiaChinh()
        {
            InitializeComponent();
            // The bar runs from 0 to 100 in single steps. The write loop adds one per parcel row
            // and wraps back to 0 after 100, so with more than 100 rows it cycles instead of
            // showing a share of the work.
            prgBar.Minimum = 0;
            prgBar.Maximum = 100;
            prgBar.Step = 1;
        }

        private void frmSoDiaChinh_Load(object sender, EventArgs e)
        {
            // The heading is the form's caption followed by the commune, district and province
            // names held in GlobalDefining, e.g. "<caption>: <commune>, <district>, <province>".
            lblTieuDe.Text = Text + ": " + GlobalDefining.TenXa + ", " + GlobalDefining.TenHuyen + ", " + GlobalDefining.TenTinh;
        }

        private string getTenFile()
        {
            // The path is <startup folder>\<MaXa>\<MaXa>SoDiaChinh.xls, or ...SoDiaChinhThonAp.xls
            // in hamlet mode, so the two variants never overwrite each other. The create button
            // makes the folder before writing; the open button only checks that the file exists.
            return Application.StartupPath + @"\" + GlobalDefining.strMaXa + @"\" + GlobalDefining.strMaXa + (blnTheoThonAp ? "SoDiaChinhThonAp" : "SoDiaChinh") + ".xls";
        }

        /// <summary>
        /// Text for a cell: TCVN3 to Unicode, XML-escaped.
        /// </summary>
        private string o(object value)
        {
            // Trimming comes before conversion and escaping comes after it, so characters such as
            // & or < in converted names stay valid inside the XML Data element. A DBNull value
            // becomes an empty string here.
            return SecurityElement.Escape(cFont.ConvertToUnicode(value.ToString().Trim()));
        }

        /// <summary>
        /// Cell texts are written exactly as given, so callers must pass text that is already
        /// escaped (through o) or known to be plain. Every cell is typed String, so even the page
        /// total is stored as text. Called with no texts, it writes an empty row.
        /// </summary>
        private static void ghiDong(StreamWriter sw, string strStyle, params string[] arrO)
        {
            sw.Write("   <Row>");
            foreach (string s in arrO)
            {
                sw.Write("<Cell ss:StyleID='" + strStyle + "'><Data ss:Type='String'>" + s + "</Data></Cell>");
            }
            sw.WriteLine("</Row>");
        }

        private void btnTaoSoDiaChinh_Click(object sender, EventArgs e)
        {
            // The query joins ChuSD and ThuaDat on owner code and commune and keeps only parcels
            // that have a book page (SoTrang > 0). A null hamlet is mapped to '' so that it
            // compares as a string.
            string sql = " Select b.SoTrang, b.SH_BD, b.Ma_Thua, b.Dien_Tich, b.HinhThucSuDungChung, b.HinhThucSuDungRieng, b.Ma_MDSD, b.HanSuDung, b.NguonGoc, ";
            sql += " b.NgayVaoSoDiaChinh, b.SoPhatHanhGCN, b.SoGCN, b.GhiChu, a.Ma_CSD, a.HO_CSD, a.TEN_CSD, a.TENTC, a.GIOI_TINH, a.CHUHO, a.NAM_SINH, a.So_CMND, ";
            sql += " a.DIA_CHI, IIF(a.Dia_DanhO Is Null, '', a.Dia_DanhO) As DiaDanh, a.HoTenVoChong, a.NamSinhVC, a.CMNDVC ";
            sql += " From ChuSD As a, ThuaDat As b ";
            sql += " Where a.Ma_CSD = b.Ma_CSD And a.Ma_Xa = b.Ma_Xa And b.SoTrang > 0 And b.Ma_Xa = ? ";
            // Under SQL's three-valued logic a null SoPhatHanhGCN also fails this test, so only
            // parcels with a non-empty issue number remain.
            if (chkChiThuaDaCapGCN.Checked)
                sql += " And b.SoPhatHanhGCN <> '' ";
            // The loop finds page and hamlet boundaries by comparing neighbouring rows, so all
            // rows of one page must be adjacent; for that reason hamlet mode sorts by hamlet
            // before page. The order of sheets, pages and parcels in the file follows this ORDER
            // BY.
            sql += blnTheoThonAp ? " Order by IIF(a.Dia_DanhO Is Null, '', a.Dia_DanhO), b.SoTrang, b.SH_BD, b.Ma_Thua " : " Order by b.SoTrang, b.SH_BD, b.Ma_Thua ";
            // The commune code is bound to the single ? placeholder.
            DataTable dt = ParameterQuery.Fill(sql, GlobalDefining.strMaXa).Tables[0];

            // With no rows nothing is opened or written, so a file from an earlier run stays as it
            // was.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Vui lòng tạo thông tin chung sổ địa chính (TT09) trước khi tạo sổ địa chính!", GlobalDefining.messCaption);
                return;
            }

            // This is the folder that getTenFile places the workbook in; the StreamWriter below
            // cannot create it.
            String ab = Application.StartupPath + @"\" + GlobalDefining.strMaXa;
            if (!Directory.Exists(ab))
            {
                Directory.CreateDirectory(ab);
            }

            prgBar.Visible = true;
            prgBar.Value = 0;
            // The writer replaces any earlier file and writes UTF-8, which is what an XML
            // declaration without an encoding attribute implies.
            StreamWriter sw = new StreamWriter(getTenFile());
            sw.WriteLine("<?xml version='1.0'?>");
            sw.WriteLine("<?mso-application progid='Excel.Sheet'?>");
            sw.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' xmlns:o='urn:schemas-microsoft-com:office:office'");
            sw.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'>");
            // s1 is bold heading text and s2 plain text. s3 gives bordered, bold, centred cells
            // for column titles and totals, and s4 gives bordered, wrapped cells for parcel lines.
            sw.WriteLine(" <Styles>");
            sw.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'><Font ss:FontName='Times New Roman' ss:Size='11'/></Style>");
            sw.WriteLine("  <Style ss:ID='s1'><Font ss:FontName='Times New Roman' ss:Size='12' ss:Bold='1'/></Style>");
            sw.WriteLine("  <Style ss:ID='s2'><Font ss:FontName='Times New Roman' ss:Size='11'/></Style>");
            sw.WriteLine("  <Style ss:ID='s3'><Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/><Borders><Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>" +
                "<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/><Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/><Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/></Borders>" +
                "<Font ss:FontName='Times New Roman' ss:Size='10' ss:Bold='1'/></Style>");
            sw.WriteLine("  <Style ss:ID='s4'><Alignment ss:Vertical='Center' ss:WrapText='1'/><Borders><Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>" +
                "<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/><Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/><Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/></Borders>" +
                "<Font ss:FontName='Times New Roman' ss:Size='10'/></Style>");
            sw.WriteLine(" </Styles>");

            // Running state: strThon is the hamlet of the open sheet (null until one opens) and
            // strTrang is the page being written. The three accumulators belong to that page.
            string strThon = null;
            string strTrang = null;
            int intSoThua = 0;
            double dblDienTich = 0;
            string strGhiChu = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow r = dt.Rows[i];
                // In hamlet mode the first row always enters here, because strThon starts null and
                // a row's DiaDanh text is never null. Resetting strTrang makes the new sheet start
                // with a page head even when its first SoTrang equals the last one on the previous
                // sheet.
                if (blnTheoThonAp && r["DiaDanh"].ToString() != strThon)
                {
                    if (strThon != null)
                        sw.WriteLine("  </Table>\n </Worksheet>");
                    strThon = r["DiaDanh"].ToString();
                    strTrang = null;
                    // A blank hamlet gets the sheet name "Khac", and the Thôn line under it is
                    // left without a name.
                    string strTen = strThon.Trim() == "" ? "Khac" : cFont.ConvertToUnicode(strThon.Trim());
                    moSheet(sw, strTen);
                    ghiDong(sw, "s1", "Thôn (ấp, khu phố): " + (strThon.Trim() == "" ? "" : o(strThon)));
                }
                else if (i == 0)
                {
                    moSheet(sw, "SoDiaChinh");
                }

                if (r["SoTrang"].ToString() != strTrang)
                {
                    strTrang = r["SoTrang"].ToString();
                    ghiDauTrang(sw, r);
                    intSoThua = 0;
                    dblDienTich = 0;
                    strGhiChu = "";
                }

                // The area goes to the shared column when HinhThucSuDungChung holds anything other
                // than "" or "0", and to the private column otherwise; e.g. "1" fills the fifth
                // cell and leaves the fourth blank. The ten cells follow the column titles that
                // ghiDauTrang writes.
                ghiDong(sw, "s4", o(r["NgayVaoSoDiaChinh"]), o(r["Ma_Thua"]), o(r["SH_BD"]),
                    r["HinhThucSuDungChung"].ToString().Trim() != "" && r["HinhThucSuDungChung"].ToString().Trim() != "0" ? "" : o(r["Dien_Tich"]),
                    r["HinhThucSuDungChung"].ToString().Trim() != "" && r["HinhThucSuDungChung"].ToString().Trim() != "0" ? o(r["Dien_Tich"]) : "",
                    o(r["Ma_MDSD"]), o(r["HanSuDung"]), o(r["NguonGoc"]), o(r["SoPhatHanhGCN"]), o(r["SoGCN"]));
                intSoThua++;
                // The page total adds every parcel's area, whichever column it was shown in; a
                // null area counts as 0.
                dblDienTich += r["Dien_Tich"] == DBNull.Value ? 0 : Convert.ToDouble(r["Dien_Tich"]);
                // Notes collect as "Thửa <parcel> tờ <sheet>: <note>; " for each parcel that has a
                // GhiChu, so two noted parcels give two such pieces in one cell.
                if (r["GhiChu"].ToString().Trim() != "")
                    strGhiChu += "Thửa " + r["Ma_Thua"] + " tờ " + r["SH_BD"] + ": " + o(r["GhiChu"]) + "; ";

                // The page closes with its total and the changes of its parcels.
                if (i == dt.Rows.Count - 1 || dt.Rows[i + 1]["SoTrang"].ToString() != strTrang
                    || (blnTheoThonAp && dt.Rows[i + 1]["DiaDanh"].ToString() != strThon))
                {
                    // The total uses the invariant culture, so 120.5 and 80 give "200.5" with a
                    // point whatever the machine's settings.
                    ghiDong(sw, "s3", "Cộng", intSoThua + " thửa", "", dblDienTich.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    ghiDong(sw, "s1", "IV. NHỮNG THAY ĐỔI TRONG QUÁ TRÌNH SỬ DỤNG ĐẤT VÀ GHI CHÚ");
                    // The section IV heading is always written; the notes row is written only when
                    // chkGhiThayDoi is ticked, and it starts ticked.
                    if (chkGhiThayDoi.Checked)
                        ghiDong(sw, "s2", strGhiChu);
                    sw.WriteLine("   <Row ss:Height='30'/>");
                }

                if (prgBar.Value < 100)
                    prgBar.Value++;
                else
                    prgBar.Value = 0;
            }
            // At least one row exists by this point, so a sheet is always open and this closes it
            // together with the workbook.
            sw.WriteLine("  </Table>\n </Worksheet>");
            sw.WriteLine("</Workbook>");
            sw.Close();

            prgBar.Value = 0;
            prgBar.Visible = false;
            MessageBox.Show("Đã tạo xong sổ địa chính !", GlobalDefining.messCaption);
        }

        private static void moSheet(StreamWriter sw, string strTen)
        {
            // Excel rejects sheet names longer than 31 characters, so a 40-character hamlet name
            // keeps only its first 31. Escaping stops an apostrophe from ending the quoted
            // attribute.
            sw.WriteLine(" <Worksheet ss:Name='" + SecurityElement.Escape(strTen.Length > 31 ? strTen.Substring(0, 31) : strTen) + "'>");
            sw.WriteLine("  <Table>");
            // Ten widths, one for each cell of the parcel table.
            foreach (int w in new int[] { 70, 50, 50, 60, 60, 60, 60, 110, 80, 70 })
                sw.WriteLine("   <Column ss:Width='" + w + "'/>");
        }

        /// <summary>
        /// The head of a book page: its number, the land user (and spouse) and the parcel table's
        /// column titles.
        /// </summary>
        private void ghiDauTrang(StreamWriter sw, DataRow r)
        {
            // Nine empty cells push the page number into the tenth column, at the right edge of
            // the table.
            ghiDong(sw, "s1", "", "", "", "", "", "", "", "", "Trang số: " + r["SoTrang"]);
            ghiDong(sw, "s1", "I. NGƯỜI SỬ DỤNG ĐẤT");
            string strTen;
            // An organisation name (TENTC) takes precedence. Otherwise CHUHO and GIOI_TINH choose
            // the title: CHUHO 1 with GIOI_TINH 0 gives "Hộ bà: <HO_CSD TEN_CSD>", and CHUHO 0
            // with GIOI_TINH 1 gives "Ông: ...".
            if (r["TENTC"].ToString().Trim() != "")
                strTen = o(r["TENTC"]);
            else
                strTen = (Convert.ToInt32(r["CHUHO"]) != 0 ? "Hộ " + (Convert.ToInt32(r["GIOI_TINH"]) != 0 ? "ông" : "bà") : (Convert.ToInt32(r["GIOI_TINH"]) != 0 ? "Ông" : "Bà"))
                    + ": " + o(r["HO_CSD"] + " " + r["TEN_CSD"]);
            ghiDong(sw, "s2", strTen + (r["NAM_SINH"].ToString().Trim() != "" ? ", năm sinh: " + o(r["NAM_SINH"]) : "")
                + (r["So_CMND"].ToString().Trim() != "" ? ", CMND số: " + o(r["So_CMND"]) : ""));
            // The spouse line appears only when HoTenVoChong is filled; the birth year and ID are
            // added when present.
            if (r["HoTenVoChong"].ToString().Trim() != "")
                ghiDong(sw, "s2", "Và " + o(r["HoTenVoChong"]) + (r["NamSinhVC"].ToString().Trim() != "" ? ", năm sinh: " + o(r["NamSinhVC"]) : "")
                    + (r["CMNDVC"].ToString().Trim() != "" ? ", CMND số: " + o(r["CMNDVC"]) : ""));
            ghiDong(sw, "s2", "Địa chỉ: " + o(r["DIA_CHI"]));
            ghiDong(sw, "s1", "II. THỬA ĐẤT");
            ghiDong(sw, "s3", "Ngày tháng năm vào sổ", "Thửa đất số", "Tờ bản đồ số", "Diện tích sử dụng riêng (m²)", "Diện tích sử dụng chung (m²)",
                "Mục đích sử dụng", "Thời hạn sử dụng", "Nguồn gốc sử dụng", "Số phát hành GCN", "Số vào sổ cấp GCN");
        }

        private void btnOpenSoDiaChinh_Click(object sender, EventArgs e)
        {
            // An existing file is opened with whatever program the shell associates with .xls.
            FileInfo t = new FileInfo(getTenFile());
            if (t.Exists)
            {
                System.Diagnostics.Process.Start(getTenFile());
            }
            else
            {
                MessageBox.Show("Vui lòng tạo sổ địa chính !", GlobalDefining.messCaption);
            }
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            Close();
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
        /// chkGhiThayDoi starts ticked and chkChiThuaDaCapGCN unticked. The progress bar starts
        /// hidden and is shown only while a book is being written.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTieuDe = new Label();
            this.grpTuyChon = new GroupBox();
            this.chkChiThuaDaCapGCN = new CheckBox();
            this.chkGhiThayDoi = new CheckBox();
            this.prgBar = new ProgressBar();
            this.btnTaoSoDiaChinh = new MyXPButton();
            this.btnOpenSoDiaChinh = new MyXPButton();
            this.btnThoat = new MyXPButton();
            this.grpTuyChon.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.lblTieuDe.ForeColor = Color.Navy;
            this.lblTieuDe.Location = new Point(12, 9);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new Size(460, 36);
            this.lblTieuDe.TabIndex = 0;
            this.lblTieuDe.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // grpTuyChon
            // 
            this.grpTuyChon.Controls.Add(this.chkChiThuaDaCapGCN);
            this.grpTuyChon.Controls.Add(this.chkGhiThayDoi);
            this.grpTuyChon.Location = new Point(12, 50);
            this.grpTuyChon.Name = "grpTuyChon";
            this.grpTuyChon.Size = new Size(460, 75);
            this.grpTuyChon.TabIndex = 1;
            this.grpTuyChon.TabStop = false;
            this.grpTuyChon.Text = "Tùy chọn";
            // 
            // chkChiThuaDaCapGCN
            // 
            this.chkChiThuaDaCapGCN.Location = new Point(15, 22);
            this.chkChiThuaDaCapGCN.Name = "chkChiThuaDaCapGCN";
            this.chkChiThuaDaCapGCN.Size = new Size(430, 20);
            this.chkChiThuaDaCapGCN.TabIndex = 0;
            this.chkChiThuaDaCapGCN.Text = "Chỉ ghi các thửa đã cấp Giấy chứng nhận";
            // 
            // chkGhiThayDoi
            // 
            this.chkGhiThayDoi.Checked = true;
            this.chkGhiThayDoi.CheckState = CheckState.Checked;
            this.chkGhiThayDoi.Location = new Point(15, 47);
            this.chkGhiThayDoi.Name = "chkGhiThayDoi";
            this.chkGhiThayDoi.Size = new Size(430, 20);
            this.chkGhiThayDoi.TabIndex = 1;
            this.chkGhiThayDoi.Text = "Ghi những thay đổi và ghi chú của thửa đất";
            // 
            // prgBar
            // 
            this.prgBar.Location = new Point(12, 135);
            this.prgBar.Name = "prgBar";
            this.prgBar.Size = new Size(460, 16);
            this.prgBar.TabIndex = 2;
            this.prgBar.Visible = false;
            // 
            // btnTaoSoDiaChinh
            // 
            this.btnTaoSoDiaChinh.Location = new Point(60, 161);
            this.btnTaoSoDiaChinh.Name = "btnTaoSoDiaChinh";
            this.btnTaoSoDiaChinh.Size = new Size(120, 28);
            this.btnTaoSoDiaChinh.TabIndex = 3;
            this.btnTaoSoDiaChinh.Text = "Tạo sổ";
            this.btnTaoSoDiaChinh.Click += new EventHandler(this.btnTaoSoDiaChinh_Click);
            // 
            // btnOpenSoDiaChinh
            // 
            this.btnOpenSoDiaChinh.Location = new Point(190, 161);
            this.btnOpenSoDiaChinh.Name = "btnOpenSoDiaChinh";
            this.btnOpenSoDiaChinh.Size = new Size(120, 28);
            this.btnOpenSoDiaChinh.TabIndex = 4;
            this.btnOpenSoDiaChinh.Text = "Mở sổ";
            this.btnOpenSoDiaChinh.Click += new EventHandler(this.btnOpenSoDiaChinh_Click);
            // 
            // btnThoat
            // 
            this.btnThoat.Location = new Point(320, 161);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new Size(120, 28);
            this.btnThoat.TabIndex = 5;
            this.btnThoat.Text = "Thoát";
            this.btnThoat.Click += new EventHandler(this.btnThoat_Click);
            // 
            // frmSoDiaChinh
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 201);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.grpTuyChon);
            this.Controls.Add(this.prgBar);
            this.Controls.Add(this.btnTaoSoDiaChinh);
            this.Controls.Add(this.btnOpenSoDiaChinh);
            this.Controls.Add(this.btnThoat);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSoDiaChinh";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sổ địa chính theo toàn xã (phường, thị trấn)";
            this.Load += new EventHandler(this.frmSoDiaChinh_Load);
            this.grpTuyChon.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
