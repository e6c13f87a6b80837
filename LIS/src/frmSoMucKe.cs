/*
 * Fills two work tables from the commune's parcels and owners, then asks the exporter to write the
 * land book from them. The create button drops and recreates SoMucKe with SELECT INTO and empties
 * TrangSoMucKe. It then walks the parcels in map-sheet and parcel order and closes a page whenever
 * the sheet changes or the row budget runs out. Each closed page goes through ghiTrangSoMucKe. The
 * folder and the export follow only when at least one parcel was found. The file name depends on
 * blnSoChinhThuc and the portrait box, so opening the book needs the same layout box as when it
 * was made.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LIS.Components;
using Data;

namespace LIS
{
    /// <summary>
    /// Sổ mục kê đất đai (F10): builds the work tables the export reads (SoMucKe: one row per
    /// parcel of the commune with its owner; TrangSoMucKe: the map sheet of every book page), then
    /// writes the book with LandSummaryExporter.WriteWorkbook to &lt;MaXa&gt;\&lt;MaXa&gt;SoMucKe.xls.
    /// frmSoMucKeTam is the same screen for the temporary book (SoMucKeTam.xls).
    /// </summary>
    public class frmSoMucKe : Form
    {
        /// <summary>
        /// Runs the DROP that clears SoMucKe before it is recreated.
        /// </summary>
        private ProcessData pData = new ProcessData();
        private string sql;
        // true: the official book (SoMucKe.xls); false: the temporary one (SoMucKeTam.xls).
        protected bool blnSoChinhThuc = true;
        // Rows of one page of the book: the export pads a page up to these (landscape, portrait).
        private const int SoDongTrangNgang = 33;
        private const int SoDongTrangDoc = 52;

        private Label lblTieuDe;
        private GroupBox grpTuyChon;
        private CheckBox chkHienMaChuSuDung;
        private CheckBox chkTheoQuyDinhTinh;
        private CheckBox chkKhongXetDangKy;
        private CheckBox chkChuNghieng;
        private CheckBox chkDauHaiCham;
        private CheckBox chkDanhDauLoaiDat;
        private CheckBox chkGhiChu;
        private CheckBox chkLuonHienDongSuDung;
        private CheckBox chkTrangDoc;
        private CheckBox chkAnTenChuLapLai;
        private CheckBox chkAnDongSuDung;
        private CheckBox chkThemHauToLoaiDat;
        private Label lblDienTichPhapLy;
        private ComboBox cboDienTichPhapLy;
        private Label lblXungHo;
        private ComboBox cboXungHo;
        private ProgressBar prgBar;
        private MyXPButton btnTaoSoMucKe;
        private MyXPButton btnOpenSoMucKe;
        private MyXPButton btnThoat;
        private System.ComponentModel.IContainer components = null;

        public frmSoMucKe()
        {
            InitializeComponent();
            prgBar.Minimum = 0;
            prgBar.Maximum = 100;
            prgBar.Step = 1;
            // Both combo boxes start on their first item. The indexes are used directly at export
            // time: arrXungHo[-1] would throw if nothing were selected.
            cboDienTichPhapLy.SelectedIndex = 0;
            cboXungHo.SelectedIndex = 0;
        }

        private void frmSoMucKe_Load(object sender, EventArgs e)
        {
            lblTieuDe.Text = Text + ": " + GlobalDefining.TenXa + ", " + GlobalDefining.TenHuyen + ", " + GlobalDefining.TenTinh;
        }

        /// <summary>
        /// The file the export writes for the chosen copy and layout.
        /// </summary>
        private string getTenFile()
        {
            string s = blnSoChinhThuc ? "SoMucKe" : "SoMucKeTam";
            // Portrait output adds "2", so the official portrait book is <MaXa>SoMucKe2.xls.
            if (chkTrangDoc.Checked)
                s += "2";
            return Application.StartupPath + @"\" + GlobalDefining.strMaXa + @"\" + GlobalDefining.strMaXa + s + ".xls";
        }

        private void btnTaoSoMucKe_Click(object sender, EventArgs e)
        {
            prgBar.Visible = true;

            // The work tables are rebuilt even when this returns 0.
            if (taoBangSoMucKe() == 0)
            {
                prgBar.Visible = false;
                MessageBox.Show("Xã (phường, thị trấn) chưa có thửa đất nào có chủ sử dụng!", GlobalDefining.messCaption);
                return;
            }

            // The export writes into the per-commune folder under the startup path.
            String ab = Application.StartupPath + @"\" + GlobalDefining.strMaXa;
            if (!Directory.Exists(ab))
            {
                Directory.CreateDirectory(ab);
            }

            // Page numbering has already advanced the bar, so it restarts for the export.
            prgBar.Value = 0;
            // salutationMode: how the co-user is introduced ("Và ông", "Và chồng", "Và chồng là ông").
            int[] arrXungHo = { 2, 3, 5 };
            LandSummaryExporter oExporter = new LandSummaryExporter();
            // cboDienTichPhapLy.SelectedIndex goes through as its raw index 0 to 2, in the order
            // of the combo's items.
            oExporter.WriteWorkbook(prgBar, chkHienMaChuSuDung.Checked, chkTheoQuyDinhTinh.Checked, chkKhongXetDangKy.Checked, GlobalDefining.strMaTinh,
                chkChuNghieng.Checked, chkDauHaiCham.Checked, chkDanhDauLoaiDat.Checked, chkGhiChu.Checked, cboDienTichPhapLy.SelectedIndex,
                chkLuonHienDongSuDung.Checked, chkTrangDoc.Checked, chkAnTenChuLapLai.Checked, chkAnDongSuDung.Checked, chkThemHauToLoaiDat.Checked,
                arrXungHo[cboXungHo.SelectedIndex], blnSoChinhThuc);

            prgBar.Value = 0;
            prgBar.Visible = false;
            MessageBox.Show("Đã tạo xong " + Text.ToLower() + " !", GlobalDefining.messCaption);
        }

        /// <summary>
        /// Rebuilds SoMucKe with the parcels of the commune and their owners, in book order (map
        /// sheet, parcel), and numbers the pages: volume 1, a new page for every map sheet and
        /// whenever a page is full (a parcel takes one row, two when it has a co-user). Each page
        /// and its map sheet go to TrangSoMucKe. Returns the number of parcels.
        /// </summary>
        private int taoBangSoMucKe()
        {
            // SELECT INTO creates SoMucKe, so an earlier copy must be dropped first.
            pData.DoSQL("Drop table SoMucKe");

            // TachThua, QuyenSoMucKe and TrangMucKe are created as zero columns; the page columns
            // are filled in later below. The inner join with DTSD drops parcels whose owner has no
            // matching Ma_DTSD.
            sql = " Select b.SH_BD, b.Ma_Thua, b.Ma_Thua As ThuaSo, 0 As TachThua, b.Dien_Tich As DienTich, b.DienTichCu, b.DienTichPhapLy, ";
            sql += " IIF(b.Ma_MDSD Is Null, '', b.Ma_MDSD) As MDSuDung, b.Ma_MDSD As MucDichSuDungGCN, b.MucDichChinh, b.MDSDCu, b.NgayCapCu, IIF(b.LoaiDon Is Null, 0, b.LoaiDon) As LoaiDon, ";
            sql += " b.DuDieuKienCapGiay, b.GhiChu, a.Ma_CSD, a.HO_CSD, a.TEN_CSD, a.GIOI_TINH, a.CHUHO, a.DN, a.DongChuSuDung, a.GioiTinhDongSuDung, ";
            sql += " a.HoTenVoChong, a.TENTC, a.MSCSDSH, IIF(c.VietTat Is Null, '', c.VietTat) As LoaiDoiTuong, 0 As QuyenSoMucKe, 0 As TrangMucKe ";
            sql += " Into SoMucKe From ChuSD As a, ThuaDat As b, DTSD As c ";
            sql += " Where a.Ma_CSD = b.Ma_CSD And a.Ma_Xa = b.Ma_Xa And a.Ma_DTSD = c.Ma_DTSD And b.Ma_Xa = ? ";
            ParameterQuery.Execute(sql, GlobalDefining.strMaXa);

            // Only the pages of this run remain in TrangSoMucKe.
            ParameterQuery.Execute("Delete from TrangSoMucKe");

            DataTable dt = ParameterQuery.Fill("Select SH_BD, Ma_Thua, HoTenVoChong From SoMucKe Order by SH_BD, Ma_Thua").Tables[0];
            // The row budget follows the portrait box, which also decides the file name.
            int intSoDong = chkTrangDoc.Checked ? SoDongTrangDoc : SoDongTrangNgang;
            int intTrang = 0;
            // strTo starts as null, so the first parcel always opens page 1.
            int intDong = intSoDong;
            string strTo = null;
            int intThuaDau = 0;
            int intThuaCuoi = 0;
            foreach (DataRow r in dt.Rows)
            {
                // A parcel takes two rows when HoTenVoChong is non-blank, otherwise one.
                int intDongThua = r["HoTenVoChong"].ToString().Trim() == "" ? 1 : 2;
                // A new map sheet or an overflow closes the page. Landscape example: with 32 rows
                // used, a parcel with a co-user needs 32 + 2 = 34 > 33, so it starts a new page. A
                // page never holds more than the budget.
                if (r["SH_BD"].ToString() != strTo || intDong + intDongThua > intSoDong)
                {
                    // Writes the page just finished before the counters move on; on the first row
                    // there is none.
                    if (strTo != null)
                        ghiTrangSoMucKe(intTrang, strTo, intThuaDau, intThuaCuoi);
                    intTrang++;
                    intDong = 0;
                    strTo = r["SH_BD"].ToString();
                    intThuaDau = Convert.ToInt32(r["Ma_Thua"]);
                }
                intDong += intDongThua;
                intThuaCuoi = Convert.ToInt32(r["Ma_Thua"]);
            }
            // Writes the last open page. With no parcels nothing is written.
            if (strTo != null)
                ghiTrangSoMucKe(intTrang, strTo, intThuaDau, intThuaCuoi);
            return dt.Rows.Count;
        }

        private void ghiTrangSoMucKe(int intTrang, string strTo, int intThuaDau, int intThuaCuoi)
        {
            // A page is stored as its sheet plus the range of its first and last parcel. Every
            // SoMucKe row of that sheet with Ma_Thua in the range gets the page number, and the
            // volume is always 1.
            ParameterQuery.Execute("Update SoMucKe Set QuyenSoMucKe = 1, TrangMucKe = ? Where SH_BD = ? And Ma_Thua Between ? And ?",
                intTrang, Convert.ToInt32(strTo), intThuaDau, intThuaCuoi);
            // One TrangSoMucKe row per page. The bar moves one step per page, capped at 100.
            ParameterQuery.Execute("Insert into TrangSoMucKe (QuyenSoMucKe, ToBanDo, Trang) Values (1, ?, ?)", strTo, intTrang);
            if (prgBar.Value < 100)
                prgBar.Value++;
        }

        private void btnOpenSoMucKe_Click(object sender, EventArgs e)
        {
            // The name follows the current portrait box, so a book made with the other layout is
            // not found.
            FileInfo t = new FileInfo(getTenFile());
            if (t.Exists)
            {
                System.Diagnostics.Process.Start(getTenFile());
            }
            else
            {
                MessageBox.Show("Vui lòng tạo " + Text.ToLower() + " !", GlobalDefining.messCaption);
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
            this.grpTuyChon = new GroupBox();
            this.chkHienMaChuSuDung = new CheckBox();
            this.chkTheoQuyDinhTinh = new CheckBox();
            this.chkKhongXetDangKy = new CheckBox();
            this.chkChuNghieng = new CheckBox();
            this.chkDauHaiCham = new CheckBox();
            this.chkDanhDauLoaiDat = new CheckBox();
            this.chkGhiChu = new CheckBox();
            this.chkLuonHienDongSuDung = new CheckBox();
            this.chkTrangDoc = new CheckBox();
            this.chkAnTenChuLapLai = new CheckBox();
            this.chkAnDongSuDung = new CheckBox();
            this.chkThemHauToLoaiDat = new CheckBox();
            this.lblDienTichPhapLy = new Label();
            this.cboDienTichPhapLy = new ComboBox();
            this.lblXungHo = new Label();
            this.cboXungHo = new ComboBox();
            this.prgBar = new ProgressBar();
            this.btnTaoSoMucKe = new MyXPButton();
            this.btnOpenSoMucKe = new MyXPButton();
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
            this.lblTieuDe.Size = new Size(560, 23);
            this.lblTieuDe.TabIndex = 0;
            this.lblTieuDe.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // grpTuyChon
            // 
            this.grpTuyChon.Controls.Add(this.chkHienMaChuSuDung);
            this.grpTuyChon.Controls.Add(this.chkTheoQuyDinhTinh);
            this.grpTuyChon.Controls.Add(this.chkKhongXetDangKy);
            this.grpTuyChon.Controls.Add(this.chkChuNghieng);
            this.grpTuyChon.Controls.Add(this.chkDauHaiCham);
            this.grpTuyChon.Controls.Add(this.chkDanhDauLoaiDat);
            this.grpTuyChon.Controls.Add(this.chkGhiChu);
            this.grpTuyChon.Controls.Add(this.chkLuonHienDongSuDung);
            this.grpTuyChon.Controls.Add(this.chkTrangDoc);
            this.grpTuyChon.Controls.Add(this.chkAnTenChuLapLai);
            this.grpTuyChon.Controls.Add(this.chkAnDongSuDung);
            this.grpTuyChon.Controls.Add(this.chkThemHauToLoaiDat);
            this.grpTuyChon.Controls.Add(this.lblDienTichPhapLy);
            this.grpTuyChon.Controls.Add(this.cboDienTichPhapLy);
            this.grpTuyChon.Controls.Add(this.lblXungHo);
            this.grpTuyChon.Controls.Add(this.cboXungHo);
            this.grpTuyChon.Location = new Point(12, 40);
            this.grpTuyChon.Name = "grpTuyChon";
            this.grpTuyChon.Size = new Size(560, 250);
            this.grpTuyChon.TabIndex = 1;
            this.grpTuyChon.TabStop = false;
            this.grpTuyChon.Text = "Tùy chọn";
            // 
            // chkHienMaChuSuDung
            // 
            this.chkHienMaChuSuDung.Location = new Point(15, 22);
            this.chkHienMaChuSuDung.Name = "chkHienMaChuSuDung";
            this.chkHienMaChuSuDung.Size = new Size(260, 20);
            this.chkHienMaChuSuDung.TabIndex = 0;
            this.chkHienMaChuSuDung.Text = "Hiện mã chủ sử dụng sau mã đối tượng";
            // 
            // chkTheoQuyDinhTinh
            // 
            this.chkTheoQuyDinhTinh.Location = new Point(15, 47);
            this.chkTheoQuyDinhTinh.Name = "chkTheoQuyDinhTinh";
            this.chkTheoQuyDinhTinh.Size = new Size(260, 20);
            this.chkTheoQuyDinhTinh.TabIndex = 1;
            this.chkTheoQuyDinhTinh.Text = "Ghi tên theo quy định của tỉnh";
            // 
            // chkKhongXetDangKy
            // 
            this.chkKhongXetDangKy.Location = new Point(15, 72);
            this.chkKhongXetDangKy.Name = "chkKhongXetDangKy";
            this.chkKhongXetDangKy.Size = new Size(260, 20);
            this.chkKhongXetDangKy.TabIndex = 2;
            this.chkKhongXetDangKy.Text = "Ghi tên cả chủ chưa đăng ký";
            // 
            // chkChuNghieng
            // 
            this.chkChuNghieng.Location = new Point(15, 97);
            this.chkChuNghieng.Name = "chkChuNghieng";
            this.chkChuNghieng.Size = new Size(260, 20);
            this.chkChuNghieng.TabIndex = 3;
            this.chkChuNghieng.Text = "Chữ nghiêng";
            // 
            // chkDauHaiCham
            // 
            this.chkDauHaiCham.Location = new Point(15, 122);
            this.chkDauHaiCham.Name = "chkDauHaiCham";
            this.chkDauHaiCham.Size = new Size(260, 20);
            this.chkDauHaiCham.TabIndex = 4;
            this.chkDauHaiCham.Text = "Dấu hai chấm sau danh xưng (Ông: , Bà: )";
            // 
            // chkDanhDauLoaiDat
            // 
            this.chkDanhDauLoaiDat.Location = new Point(15, 147);
            this.chkDanhDauLoaiDat.Name = "chkDanhDauLoaiDat";
            this.chkDanhDauLoaiDat.Size = new Size(260, 20);
            this.chkDanhDauLoaiDat.TabIndex = 5;
            this.chkDanhDauLoaiDat.Text = "Đánh dấu (*) loại đất trên giấy tờ pháp lý";
            // 
            // chkGhiChu
            // 
            this.chkGhiChu.Checked = true;
            this.chkGhiChu.CheckState = CheckState.Checked;
            this.chkGhiChu.Location = new Point(290, 22);
            this.chkGhiChu.Name = "chkGhiChu";
            this.chkGhiChu.Size = new Size(260, 20);
            this.chkGhiChu.TabIndex = 6;
            this.chkGhiChu.Text = "Ghi cột ghi chú";
            // 
            // chkLuonHienDongSuDung
            // 
            this.chkLuonHienDongSuDung.Location = new Point(290, 47);
            this.chkLuonHienDongSuDung.Name = "chkLuonHienDongSuDung";
            this.chkLuonHienDongSuDung.Size = new Size(260, 20);
            this.chkLuonHienDongSuDung.TabIndex = 7;
            this.chkLuonHienDongSuDung.Text = "Luôn có dòng người đồng sử dụng";
            // 
            // chkTrangDoc
            // 
            this.chkTrangDoc.Location = new Point(290, 72);
            this.chkTrangDoc.Name = "chkTrangDoc";
            this.chkTrangDoc.Size = new Size(260, 20);
            this.chkTrangDoc.TabIndex = 8;
            this.chkTrangDoc.Text = "Trang dọc";
            // 
            // chkAnTenChuLapLai
            // 
            this.chkAnTenChuLapLai.Location = new Point(290, 97);
            this.chkAnTenChuLapLai.Name = "chkAnTenChuLapLai";
            this.chkAnTenChuLapLai.Size = new Size(260, 20);
            this.chkAnTenChuLapLai.TabIndex = 9;
            this.chkAnTenChuLapLai.Text = "Không ghi lại tên chủ ở dòng tách thửa";
            // 
            // chkAnDongSuDung
            // 
            this.chkAnDongSuDung.Location = new Point(290, 122);
            this.chkAnDongSuDung.Name = "chkAnDongSuDung";
            this.chkAnDongSuDung.Size = new Size(260, 20);
            this.chkAnDongSuDung.TabIndex = 10;
            this.chkAnDongSuDung.Text = "Không ghi người đồng sử dụng";
            // 
            // chkThemHauToLoaiDat
            // 
            this.chkThemHauToLoaiDat.Location = new Point(290, 147);
            this.chkThemHauToLoaiDat.Name = "chkThemHauToLoaiDat";
            this.chkThemHauToLoaiDat.Size = new Size(260, 20);
            this.chkThemHauToLoaiDat.TabIndex = 11;
            this.chkThemHauToLoaiDat.Text = "Thêm hậu tố vào loại đất";
            // 
            // lblDienTichPhapLy
            // 
            this.lblDienTichPhapLy.Location = new Point(15, 182);
            this.lblDienTichPhapLy.Name = "lblDienTichPhapLy";
            this.lblDienTichPhapLy.Size = new Size(200, 20);
            this.lblDienTichPhapLy.TabIndex = 12;
            this.lblDienTichPhapLy.Text = "Diện tích trên giấy tờ pháp lý:";
            // 
            // cboDienTichPhapLy
            // 
            this.cboDienTichPhapLy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDienTichPhapLy.Items.AddRange(new object[] {
            "Diện tích pháp lý",
            "Diện tích, loại đất cũ",
            "Diện tích hiện trạng nếu đủ điều kiện"});
            this.cboDienTichPhapLy.Location = new Point(220, 179);
            this.cboDienTichPhapLy.Name = "cboDienTichPhapLy";
            this.cboDienTichPhapLy.Size = new Size(320, 21);
            this.cboDienTichPhapLy.TabIndex = 13;
            // 
            // lblXungHo
            // 
            this.lblXungHo.Location = new Point(15, 212);
            this.lblXungHo.Name = "lblXungHo";
            this.lblXungHo.Size = new Size(200, 20);
            this.lblXungHo.TabIndex = 14;
            this.lblXungHo.Text = "Danh xưng người đồng sử dụng:";
            // 
            // cboXungHo
            // 
            this.cboXungHo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboXungHo.Items.AddRange(new object[] {
            "Và ông / Và bà",
            "Và chồng / Và vợ",
            "Và chồng là ông / Và vợ là bà"});
            this.cboXungHo.Location = new Point(220, 209);
            this.cboXungHo.Name = "cboXungHo";
            this.cboXungHo.Size = new Size(320, 21);
            this.cboXungHo.TabIndex = 15;
            // 
            // prgBar
            // 
            this.prgBar.Location = new Point(12, 300);
            this.prgBar.Name = "prgBar";
            this.prgBar.Size = new Size(560, 16);
            this.prgBar.TabIndex = 2;
            this.prgBar.Visible = false;
            // 
            // btnTaoSoMucKe
            // 
            this.btnTaoSoMucKe.Location = new Point(150, 326);
            this.btnTaoSoMucKe.Name = "btnTaoSoMucKe";
            this.btnTaoSoMucKe.Size = new Size(130, 28);
            this.btnTaoSoMucKe.TabIndex = 3;
            this.btnTaoSoMucKe.Text = "Tạo sổ";
            this.btnTaoSoMucKe.Click += new EventHandler(this.btnTaoSoMucKe_Click);
            // 
            // btnOpenSoMucKe
            // 
            this.btnOpenSoMucKe.Location = new Point(290, 326);
            this.btnOpenSoMucKe.Name = "btnOpenSoMucKe";
            this.btnOpenSoMucKe.Size = new Size(130, 28);
            this.btnOpenSoMucKe.TabIndex = 4;
            this.btnOpenSoMucKe.Text = "Mở sổ";
            this.btnOpenSoMucKe.Click += new EventHandler(this.btnOpenSoMucKe_Click);
            // 
            // btnThoat
            // 
            this.btnThoat.Location = new Point(430, 326);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new Size(130, 28);
            this.btnThoat.TabIndex = 5;
            this.btnThoat.Text = "Thoát";
            this.btnThoat.Click += new EventHandler(this.btnThoat_Click);
            // 
            // frmSoMucKe
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 366);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.grpTuyChon);
            this.Controls.Add(this.prgBar);
            this.Controls.Add(this.btnTaoSoMucKe);
            this.Controls.Add(this.btnOpenSoMucKe);
            this.Controls.Add(this.btnThoat);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSoMucKe";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sổ mục kê";
            this.Load += new EventHandler(this.frmSoMucKe_Load);
            this.grpTuyChon.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
