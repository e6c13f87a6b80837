/*
 * Gives each registered land user of the commune a page of the cadastral book and writes the
 * book's general part as an Excel XML spreadsheet. btnTaoThongTinChung_Click runs one grouped
 * query per user, numbers the pages, stores them in ThuaDat and may stamp the entry date. It then
 * makes sure the commune folder exists and passes the same table to ghiMucLuc, which sorts it by
 * page and writes header and index rows through ghiDong and o. The pages in the file are those
 * just set in the table's Trang column, so the file and the database agree after each run.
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
    /// Tạo thông tin chung sổ địa chính (TT09, F9): gives every registered land user of the
    /// commune a page of the cadastral book (ThuaDat.SoTrang of the user's parcels; by hamlet, then
    /// name), puts the entry date on parcels that have none, and writes the book's general part
    /// (commune, volume, index of users with their page and totals) to
    /// &lt;MaXa&gt;\&lt;MaXa&gt;MucLucSoDiaChinh.xls. frmSoDiaChinh and frmSoDiaChinhTheoThonAp write the
    /// pages.
    /// </summary>
    public class frmThongTinChungMucKeDiaChinh : Form
    {
        private string sql;
        /// <summary>
        /// Used only by o to convert stored text before it is escaped.
        /// </summary>
        private Data.FontConverter cFont = new Data.FontConverter();

        private Label lblTieuDe;
        private GroupBox grpThongTinChung;
        private Label lblQuyenSo;
        private TextBox txtQuyenSo;
        private Label lblNgayVaoSo;
        private TextBox txtNgayVaoSo;
        private CheckBox chkDanhLaiSoTrang;
        private ProgressBar prgBar;
        private MyXPButton btnTaoThongTinChung;
        private MyXPButton btnOpenMucLuc;
        private MyXPButton btnThoat;
        private System.ComponentModel.IContainer components = null;

        public frmThongTinChungMucKeDiaChinh()
        {
            InitializeComponent();
            // The bar counts up to 100 steps, one per land user; the paging loop advances it.
            prgBar.Minimum = 0;
            prgBar.Maximum = 100;
            prgBar.Step = 1;
        }

        private void frmThongTinChungMucKeDiaChinh_Load(object sender, EventArgs e)
        {
            lblTieuDe.Text = "Thông tin chung sổ địa chính: " + GlobalDefining.TenXa + ", " + GlobalDefining.TenHuyen + ", " + GlobalDefining.TenTinh;
        }

        private string getTenFile()
        {
            // Both the folder and the file name start with the commune code, under the program's
            // folder; ghiMucLuc writes here and btnOpenMucLuc_Click opens the same path.
            return Application.StartupPath + @"\" + GlobalDefining.strMaXa + @"\" + GlobalDefining.strMaXa + "MucLucSoDiaChinh.xls";
        }

        private string o(object value)
        {
            // Trims, converts with cFont and escapes &, <, > and quotes so a stored name cannot
            // break the XML; a DBNull value gives an empty string.
            return SecurityElement.Escape(cFont.ConvertToUnicode(value.ToString().Trim()));
        }

        private static void ghiDong(StreamWriter sw, string strStyle, params string[] arrO)
        {
            // Every cell of the row gets the same style and the String type; callers pass text
            // that is already escaped, and a leading empty string leaves the first column blank.
            sw.Write("   <Row>");
            foreach (string s in arrO)
            {
                sw.Write("<Cell ss:StyleID='" + strStyle + "'><Data ss:Type='String'>" + s + "</Data></Cell>");
            }
            sw.WriteLine("</Row>");
        }

        private void btnTaoThongTinChung_Click(object sender, EventArgs e)
        {
            // One row per user with parcels in this commune: Max(SoTrang) is the page now held,
            // while Count and Sum give the parcels and the area. Users are ordered by hamlet (null
            // read as empty), then by the code columns and Ma_CSD. Those columns are also in the
            // Group by, because a grouped query can sort only by grouped or aggregated values.
            sql = " Select a.Ma_CSD, a.HO_CSD, a.TEN_CSD, a.TENTC, a.DIA_CHI, IIF(a.Dia_DanhO Is Null, '', a.Dia_DanhO) As DiaDanh, ";
            sql += " Max(b.SoTrang) As Trang, Count(b.Ma_Thua) As SoThua, Sum(b.Dien_Tich) As DienTich ";
            sql += " From ChuSD As a, ThuaDat As b ";
            sql += " Where a.Ma_CSD = b.Ma_CSD And a.Ma_Xa = b.Ma_Xa And ABS(a.DN) = 1 And b.Ma_Xa = ? ";
            sql += " Group by a.Ma_CSD, a.HO_CSD, a.TEN_CSD, a.TENTC, a.DIA_CHI, IIF(a.Dia_DanhO Is Null, '', a.Dia_DanhO), a.codetendc, a.codeten, a.codeten2, a.codeten3 ";
            sql += " Order by IIF(a.Dia_DanhO Is Null, '', a.Dia_DanhO), a.codetendc, a.codeten, a.codeten2, a.codeten3, a.Ma_CSD ";
            DataTable dt = ParameterQuery.Fill(sql, GlobalDefining.strMaXa).Tables[0];

            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Xã (phường, thị trấn) chưa có người sử dụng đất đã đăng ký!", GlobalDefining.messCaption);
                return;
            }

            prgBar.Visible = true;
            prgBar.Value = 0;

            // A user keeps the page already given unless the pages are numbered again; new users
            // follow the last page.
            int intTrang = 0;
            // Without renumbering, new pages start after the highest page held: with held pages 1,
            // 2 and 5 and one user without a page, that user gets 6. With renumbering, intTrang
            // stays 0 and users get 1, 2, 3… in query order.
            if (!chkDanhLaiSoTrang.Checked)
            {
                foreach (DataRow r in dt.Rows)
                {
                    if (r["Trang"] != DBNull.Value && Convert.ToInt32(r["Trang"]) > intTrang)
                        intTrang = Convert.ToInt32(r["Trang"]);
                }
            }
            foreach (DataRow r in dt.Rows)
            {
                // A page of 0 counts as none. The update puts the page on all of the user's
                // parcels, and the row's Trang is changed too so ghiMucLuc writes the new page.
                if (chkDanhLaiSoTrang.Checked || r["Trang"] == DBNull.Value || Convert.ToInt32(r["Trang"]) == 0)
                {
                    intTrang++;
                    r["Trang"] = intTrang;
                    ParameterQuery.Execute("Update ThuaDat Set SoTrang = ? Where Ma_Xa = ? And Ma_CSD = ?", intTrang, GlobalDefining.strMaXa, r["Ma_CSD"]);
                }
                // Advances one step per user but stops at 100, so with more than 100 users the bar
                // stays full for the rest.
                if (prgBar.Value < 100)
                    prgBar.Value++;
            }
            if (txtNgayVaoSo.Text.Trim() != "")
            {
                // Runs after paging so that newly paged parcels are included; only parcels with a
                // page and an empty or null date get the typed text, and existing dates stay.
                ParameterQuery.Execute("Update ThuaDat Set NgayVaoSoDiaChinh = ? Where Ma_Xa = ? And SoTrang > 0 And (NgayVaoSoDiaChinh Is Null Or NgayVaoSoDiaChinh = '')",
                    txtNgayVaoSo.Text.Trim(), GlobalDefining.strMaXa);
            }

            String ab = Application.StartupPath + @"\" + GlobalDefining.strMaXa;
            // StreamWriter cannot create a missing folder, so the commune folder is made first.
            if (!Directory.Exists(ab))
            {
                Directory.CreateDirectory(ab);
            }
            ghiMucLuc(dt);

            prgBar.Value = 0;
            prgBar.Visible = false;
            MessageBox.Show("Đã tạo xong thông tin chung sổ địa chính !", GlobalDefining.messCaption);
        }

        /// <summary>
        /// The general part of the book: the place and volume, then the index of land users in
        /// page order with their parcels and area, and the totals.
        /// </summary>
        private void ghiMucLuc(DataTable dt)
        {
            // Sorting the view rather than the table lets the loop below read the rows in page
            // order.
            dt.DefaultView.Sort = "Trang";
            // Opens the file for overwrite; StreamWriter's default UTF-8 matches the XML
            // declaration, which names no encoding, so Vietnamese text reads back correctly.
            StreamWriter sw = new StreamWriter(getTenFile());
            sw.WriteLine("<?xml version='1.0'?>");
            sw.WriteLine("<?mso-application progid='Excel.Sheet'?>");
            sw.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' xmlns:o='urn:schemas-microsoft-com:office:office'");
            sw.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'>");
            sw.WriteLine(" <Styles>");
            sw.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'><Font ss:FontName='Times New Roman' ss:Size='11'/></Style>");
            sw.WriteLine("  <Style ss:ID='s1'><Font ss:FontName='Times New Roman' ss:Size='14' ss:Bold='1'/></Style>");
            sw.WriteLine("  <Style ss:ID='s2'><Font ss:FontName='Times New Roman' ss:Size='11'/></Style>");
            sw.WriteLine("  <Style ss:ID='s3'><Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/><Borders><Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>" +
                "<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/><Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/><Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/></Borders>" +
                "<Font ss:FontName='Times New Roman' ss:Size='10' ss:Bold='1'/></Style>");
            sw.WriteLine("  <Style ss:ID='s4'><Alignment ss:Vertical='Center' ss:WrapText='1'/><Borders><Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>" +
                "<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/><Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/><Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/></Borders>" +
                "<Font ss:FontName='Times New Roman' ss:Size='10'/></Style>");
            sw.WriteLine(" </Styles>");
            sw.WriteLine(" <Worksheet ss:Name='ThongTinChung'>");
            sw.WriteLine("  <Table>");
            // Six widths for the six index columns: number, name, address, parcels, area and page.
            foreach (int w in new int[] { 40, 220, 220, 60, 60, 80 })
                sw.WriteLine("   <Column ss:Width='" + w + "'/>");
            ghiDong(sw, "s1", "", "SỔ ĐỊA CHÍNH");
            ghiDong(sw, "s2", "", "Tỉnh: " + SecurityElement.Escape(GlobalDefining.TenTinh) + " (mã " + SecurityElement.Escape(GlobalDefining.strMaTinh) + ")");
            ghiDong(sw, "s2", "", "Huyện: " + SecurityElement.Escape(GlobalDefining.TenHuyen));
            ghiDong(sw, "s2", "", "Xã: " + SecurityElement.Escape(GlobalDefining.TenXa) + " (mã " + SecurityElement.Escape(GlobalDefining.strMaXa) + ")");
            ghiDong(sw, "s2", "", "Quyển số: " + SecurityElement.Escape(txtQuyenSo.Text.Trim()));
            sw.WriteLine("   <Row ss:Height='20'/>");
            ghiDong(sw, "s1", "", "MỤC LỤC NGƯỜI SỬ DỤNG ĐẤT");
            ghiDong(sw, "s3", "STT", "Tên người sử dụng đất", "Địa chỉ", "Số thửa", "Diện tích (m²)", "Trang số");
            int intSoThua = 0;
            double dblDienTich = 0;
            for (int i = 0; i < dt.DefaultView.Count; i++)
            {
                DataRowView r = dt.DefaultView[i];
                // The TENTC value is used when it has text; otherwise HO_CSD and TEN_CSD are
                // joined with a space.
                string strTen = r["TENTC"].ToString().Trim() != "" ? o(r["TENTC"]) : o(r["HO_CSD"] + " " + r["TEN_CSD"]);
                // A missing area sum counts as 0; the invariant culture writes a point as the
                // decimal separator whatever the machine's settings.
                double dblDT = r["DienTich"] == DBNull.Value ? 0 : Convert.ToDouble(r["DienTich"]);
                ghiDong(sw, "s4", (i + 1).ToString(), strTen, o(r["DIA_CHI"]), r["SoThua"].ToString(),
                    dblDT.ToString(System.Globalization.CultureInfo.InvariantCulture), r["Trang"].ToString());
                intSoThua += Convert.ToInt32(r["SoThua"]);
                dblDienTich += dblDT;
            }
            // The totals row gives the number of users listed and the summed parcels and area.
            ghiDong(sw, "s3", "", "Cộng: " + dt.DefaultView.Count + " người sử dụng đất", "", intSoThua.ToString(),
                dblDienTich.ToString(System.Globalization.CultureInfo.InvariantCulture), "");
            sw.WriteLine("  </Table>\n </Worksheet>");
            sw.WriteLine("</Workbook>");
            sw.Close();
        }

        private void btnOpenMucLuc_Click(object sender, EventArgs e)
        {
            FileInfo t = new FileInfo(getTenFile());
            if (t.Exists)
            {
                // Process.Start on a file path opens it with the program registered for .xls.
                System.Diagnostics.Process.Start(getTenFile());
            }
            else
            {
                MessageBox.Show("Vui lòng tạo thông tin chung sổ địa chính !", GlobalDefining.messCaption);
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

        private void InitializeComponent()
        {
            this.lblTieuDe = new Label();
            this.grpThongTinChung = new GroupBox();
            this.lblQuyenSo = new Label();
            this.txtQuyenSo = new TextBox();
            this.lblNgayVaoSo = new Label();
            this.txtNgayVaoSo = new TextBox();
            this.chkDanhLaiSoTrang = new CheckBox();
            this.prgBar = new ProgressBar();
            this.btnTaoThongTinChung = new MyXPButton();
            this.btnOpenMucLuc = new MyXPButton();
            this.btnThoat = new MyXPButton();
            this.grpThongTinChung.SuspendLayout();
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
            // grpThongTinChung
            // 
            this.grpThongTinChung.Controls.Add(this.lblQuyenSo);
            this.grpThongTinChung.Controls.Add(this.txtQuyenSo);
            this.grpThongTinChung.Controls.Add(this.lblNgayVaoSo);
            this.grpThongTinChung.Controls.Add(this.txtNgayVaoSo);
            this.grpThongTinChung.Controls.Add(this.chkDanhLaiSoTrang);
            this.grpThongTinChung.Location = new Point(12, 50);
            this.grpThongTinChung.Name = "grpThongTinChung";
            this.grpThongTinChung.Size = new Size(460, 105);
            this.grpThongTinChung.TabIndex = 1;
            this.grpThongTinChung.TabStop = false;
            this.grpThongTinChung.Text = "Thông tin chung";
            // 
            // lblQuyenSo
            // 
            this.lblQuyenSo.Location = new Point(15, 25);
            this.lblQuyenSo.Name = "lblQuyenSo";
            this.lblQuyenSo.Size = new Size(200, 20);
            this.lblQuyenSo.TabIndex = 0;
            this.lblQuyenSo.Text = "Quyển số:";
            // 
            // txtQuyenSo
            // 
            this.txtQuyenSo.Location = new Point(220, 22);
            this.txtQuyenSo.Name = "txtQuyenSo";
            this.txtQuyenSo.Size = new Size(100, 20);
            this.txtQuyenSo.TabIndex = 1;
            this.txtQuyenSo.Text = "01";
            // 
            // lblNgayVaoSo
            // 
            this.lblNgayVaoSo.Location = new Point(15, 50);
            this.lblNgayVaoSo.Name = "lblNgayVaoSo";
            this.lblNgayVaoSo.Size = new Size(200, 20);
            this.lblNgayVaoSo.TabIndex = 2;
            this.lblNgayVaoSo.Text = "Ngày vào sổ (thửa chưa có ngày):";
            // 
            // txtNgayVaoSo
            // 
            this.txtNgayVaoSo.Location = new Point(220, 47);
            this.txtNgayVaoSo.Name = "txtNgayVaoSo";
            this.txtNgayVaoSo.Size = new Size(100, 20);
            this.txtNgayVaoSo.TabIndex = 3;
            // 
            // chkDanhLaiSoTrang
            // 
            this.chkDanhLaiSoTrang.Location = new Point(15, 75);
            this.chkDanhLaiSoTrang.Name = "chkDanhLaiSoTrang";
            this.chkDanhLaiSoTrang.Size = new Size(430, 20);
            this.chkDanhLaiSoTrang.TabIndex = 4;
            this.chkDanhLaiSoTrang.Text = "Đánh lại số trang cho tất cả người sử dụng đất";
            // 
            // prgBar
            // 
            this.prgBar.Location = new Point(12, 165);
            this.prgBar.Name = "prgBar";
            this.prgBar.Size = new Size(460, 16);
            this.prgBar.TabIndex = 2;
            this.prgBar.Visible = false;
            // 
            // btnTaoThongTinChung
            // 
            this.btnTaoThongTinChung.Location = new Point(60, 191);
            this.btnTaoThongTinChung.Name = "btnTaoThongTinChung";
            this.btnTaoThongTinChung.Size = new Size(120, 28);
            this.btnTaoThongTinChung.TabIndex = 3;
            this.btnTaoThongTinChung.Text = "Tạo thông tin";
            this.btnTaoThongTinChung.Click += new EventHandler(this.btnTaoThongTinChung_Click);
            // 
            // btnOpenMucLuc
            // 
            this.btnOpenMucLuc.Location = new Point(190, 191);
            this.btnOpenMucLuc.Name = "btnOpenMucLuc";
            this.btnOpenMucLuc.Size = new Size(120, 28);
            this.btnOpenMucLuc.TabIndex = 4;
            this.btnOpenMucLuc.Text = "Mở mục lục";
            this.btnOpenMucLuc.Click += new EventHandler(this.btnOpenMucLuc_Click);
            // 
            // btnThoat
            // 
            this.btnThoat.Location = new Point(320, 191);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new Size(120, 28);
            this.btnThoat.TabIndex = 5;
            this.btnThoat.Text = "Thoát";
            this.btnThoat.Click += new EventHandler(this.btnThoat_Click);
            // 
            // frmThongTinChungMucKeDiaChinh
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 231);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.grpThongTinChung);
            this.Controls.Add(this.prgBar);
            this.Controls.Add(this.btnTaoThongTinChung);
            this.Controls.Add(this.btnOpenMucLuc);
            this.Controls.Add(this.btnThoat);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmThongTinChungMucKeDiaChinh";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tạo thông tin chung sổ địa chính (TT09)";
            this.Load += new EventHandler(this.frmThongTinChungMucKeDiaChinh_Load);
            this.grpThongTinChung.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
