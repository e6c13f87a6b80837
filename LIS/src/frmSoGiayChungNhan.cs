/*
 * Numbers the commune's issued certificates in the database, then has the exporter write the
 * register workbook from them. A click on the create button runs the numbering twice, for
 * households and then for all other owners. Each pass writes QuyenSo and TrangSoGCN back to
 * ThuaDat one parcel at a time. Only when the two passes together numbered at least one parcel
 * does it create the commune folder and call the exporter with the option boxes. The open button
 * only starts the file a previous run wrote.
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
    /// Sổ cấp Giấy chứng nhận (F12): gives every issued certificate of the commune its register
    /// page (ThuaDat.QuyenSo, TrangSoGCN) in certificate-number order, households and
    /// organisations each on pages of their own, then writes the register with
    /// LandSummaryExporter.ExportCertificateRegister to &lt;MaXa&gt;\&lt;MaXa&gt;SoGCN.xls.
    /// </summary>
    public class frmSoGiayChungNhan : Form
    {
        /// <summary>
        /// SQL text buffer, rebuilt on each call of danhSoTrang.
        /// </summary>
        private string sql;
        // Certificates on one register page (a page holds 60 rows; an entry takes two to four).
        private const int SoGCNMotTrang = 15;

        private Label lblTieuDe;
        private GroupBox grpTuyChon;
        private CheckBox chkTatCaThua;
        private CheckBox chkChuNghieng;
        private CheckBox chkKhongGhiSoGCN;
        private CheckBox chkGhiTenXa;
        private CheckBox chkGhiDongSuDung;
        private CheckBox chkGhiNgayGiao;
        private CheckBox chkGhiTenNguoiNhan;
        private CheckBox chkDauHaiCham;
        private ProgressBar prgBar;
        private MyXPButton btnTaoSoGCN;
        private MyXPButton btnOpenSoGCN;
        private MyXPButton btnThoat;
        private System.ComponentModel.IContainer components = null;

        public frmSoGiayChungNhan()
        {
            InitializeComponent();
            prgBar.Minimum = 0;
            prgBar.Maximum = 100;
            prgBar.Step = 1;
        }

        private void frmSoGiayChungNhan_Load(object sender, EventArgs e)
        {
            lblTieuDe.Text = "Sổ cấp Giấy chứng nhận: " + GlobalDefining.TenXa + ", " + GlobalDefining.TenHuyen + ", " + GlobalDefining.TenTinh;
        }

        private string getTenFile()
        {
            return Application.StartupPath + @"\" + GlobalDefining.strMaXa + @"\" + GlobalDefining.strMaXa + "SoGCN.xls";
        }

        private void btnTaoSoGCN_Click(object sender, EventArgs e)
        {
            prgBar.Visible = true;
            prgBar.Value = 0;

            // Both passes always run because + does not short-circuit, and households are numbered
            // before other owners. A total of zero means neither group has an issued certificate,
            // so nothing is exported. The numbering already written stays in ThuaDat.
            if (danhSoTrang("=") + danhSoTrang("<>") == 0)
            {
                prgBar.Visible = false;
                MessageBox.Show("Xã (phường, thị trấn) chưa có Giấy chứng nhận nào được cấp!", GlobalDefining.messCaption);
                return;
            }

            String ab = Application.StartupPath + @"\" + GlobalDefining.strMaXa;
            if (!Directory.Exists(ab))
            {
                Directory.CreateDirectory(ab);
            }

            LandSummaryExporter oExporter = new LandSummaryExporter();
            oExporter.ExportCertificateRegister(prgBar, GlobalDefining.TenXa, GlobalDefining.strMaTinh, chkTatCaThua.Checked, chkChuNghieng.Checked,
                chkKhongGhiSoGCN.Checked, chkGhiTenXa.Checked, chkGhiDongSuDung.Checked, chkGhiNgayGiao.Checked, chkGhiTenNguoiNhan.Checked, chkDauHaiCham.Checked);

            prgBar.Value = 0;
            prgBar.Visible = false;
            MessageBox.Show("Đã tạo xong sổ cấp Giấy chứng nhận !", GlobalDefining.messCaption);
        }

        /// <summary>
        /// Numbers the register pages of the issued certificates (SoGCN given) of households
        /// (Ma_DTSD = '1', strSoSanh "=") or of the other owners ("&lt;&gt;"): a parcel without a
        /// volume goes to volume 1; within a volume the certificates follow their number, so many
        /// to a page, the parcels of one certificate on the same page. Returns the parcels numbered.
        /// </summary>
        private int danhSoTrang(string strSoSanh)
        {
            // A missing or zero volume counts as 1 both in the result and in the sort. Sorting by
            // Val(SoGCN) and then by the text puts "9" before "10", and it keeps the parcels of
            // one certificate next to each other.
            sql = " Select b.SH_BD, b.Ma_Thua, IIF(b.QuyenSo Is Null Or b.QuyenSo = 0, 1, b.QuyenSo) As Quyen, b.SoGCN ";
            sql += " From ChuSD As a, ThuaDat As b ";
            // ABS lets a stored true of either -1 or 1 pass both flag tests.
            sql += " Where a.Ma_CSD = b.Ma_CSD And a.Ma_Xa = b.Ma_Xa And ABS(a.DN) = 1 And ABS(b.DuDieuKienCapGiay) = 1 ";
            // strSoSanh is pasted into the SQL text; the callers pass only "=" or "<>".
            sql += " And b.SoGCN <> '' And a.Ma_DTSD " + strSoSanh + " '1' And b.Ma_Xa = ? ";
            sql += " Order by IIF(b.QuyenSo Is Null Or b.QuyenSo = 0, 1, b.QuyenSo), Val(b.SoGCN), b.SoGCN ";
            DataTable dt = ParameterQuery.Fill(sql, GlobalDefining.strMaXa).Tables[0];

            string strQuyen = null;
            string strSoGCN = null;
            int intSoGCN = 0;
            foreach (DataRow r in dt.Rows)
            {
                // The certificate count restarts with each volume, so each volume's pages begin at
                // 1.
                if (r["Quyen"].ToString() != strQuyen)
                {
                    strQuyen = r["Quyen"].ToString();
                    strSoGCN = null;
                    intSoGCN = 0;
                }
                // The sort keeps a certificate's parcels together, so the count goes up once per
                // certificate and not once per parcel.
                if (r["SoGCN"].ToString() != strSoGCN)
                {
                    strSoGCN = r["SoGCN"].ToString();
                    intSoGCN++;
                }
                // Page = (n - 1) / 15 + 1 in integer division. Certificates 1 to 15 land on page
                // 1, and the 16th gives (16 - 1) / 15 + 1 = 2.
                ParameterQuery.Execute("Update ThuaDat Set QuyenSo = ?, TrangSoGCN = ? Where Ma_Xa = ? And SH_BD = ? And Ma_Thua = ?",
                    Convert.ToInt32(r["Quyen"]), (intSoGCN - 1) / SoGCNMotTrang + 1, GlobalDefining.strMaXa, r["SH_BD"], r["Ma_Thua"]);
                // The bar's maximum is 100, so with more rows it stays full instead of throwing.
                if (prgBar.Value < 100)
                    prgBar.Value++;
            }
            // Counts parcels, not certificates.
            return dt.Rows.Count;
        }

        private void btnOpenSoGCN_Click(object sender, EventArgs e)
        {
            // Opens only what a previous create run wrote; otherwise it asks the user to create
            // the register.
            FileInfo t = new FileInfo(getTenFile());
            if (t.Exists)
            {
                System.Diagnostics.Process.Start(getTenFile());
            }
            else
            {
                MessageBox.Show("Vui lòng tạo sổ cấp Giấy chứng nhận !", GlobalDefining.messCaption);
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
            this.chkTatCaThua = new CheckBox();
            this.chkChuNghieng = new CheckBox();
            this.chkKhongGhiSoGCN = new CheckBox();
            this.chkGhiTenXa = new CheckBox();
            this.chkGhiDongSuDung = new CheckBox();
            this.chkGhiNgayGiao = new CheckBox();
            this.chkGhiTenNguoiNhan = new CheckBox();
            this.chkDauHaiCham = new CheckBox();
            this.prgBar = new ProgressBar();
            this.btnTaoSoGCN = new MyXPButton();
            this.btnOpenSoGCN = new MyXPButton();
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
            this.grpTuyChon.Controls.Add(this.chkTatCaThua);
            this.grpTuyChon.Controls.Add(this.chkChuNghieng);
            this.grpTuyChon.Controls.Add(this.chkKhongGhiSoGCN);
            this.grpTuyChon.Controls.Add(this.chkGhiTenXa);
            this.grpTuyChon.Controls.Add(this.chkGhiDongSuDung);
            this.grpTuyChon.Controls.Add(this.chkGhiNgayGiao);
            this.grpTuyChon.Controls.Add(this.chkGhiTenNguoiNhan);
            this.grpTuyChon.Controls.Add(this.chkDauHaiCham);
            this.grpTuyChon.Location = new Point(12, 40);
            this.grpTuyChon.Name = "grpTuyChon";
            this.grpTuyChon.Size = new Size(560, 130);
            this.grpTuyChon.TabIndex = 1;
            this.grpTuyChon.TabStop = false;
            this.grpTuyChon.Text = "Tùy chọn";
            // 
            // chkTatCaThua
            // 
            this.chkTatCaThua.Location = new Point(15, 22);
            this.chkTatCaThua.Name = "chkTatCaThua";
            this.chkTatCaThua.Size = new Size(260, 20);
            this.chkTatCaThua.TabIndex = 0;
            this.chkTatCaThua.Text = "Ghi từng thửa của Giấy chứng nhận";
            // 
            // chkChuNghieng
            // 
            this.chkChuNghieng.Location = new Point(15, 47);
            this.chkChuNghieng.Name = "chkChuNghieng";
            this.chkChuNghieng.Size = new Size(260, 20);
            this.chkChuNghieng.TabIndex = 1;
            this.chkChuNghieng.Text = "Chữ nghiêng";
            // 
            // chkKhongGhiSoGCN
            // 
            this.chkKhongGhiSoGCN.Location = new Point(15, 72);
            this.chkKhongGhiSoGCN.Name = "chkKhongGhiSoGCN";
            this.chkKhongGhiSoGCN.Size = new Size(260, 20);
            this.chkKhongGhiSoGCN.TabIndex = 2;
            this.chkKhongGhiSoGCN.Text = "Không ghi số vào sổ cấp Giấy chứng nhận";
            // 
            // chkGhiTenXa
            // 
            this.chkGhiTenXa.Location = new Point(15, 97);
            this.chkGhiTenXa.Name = "chkGhiTenXa";
            this.chkGhiTenXa.Size = new Size(260, 20);
            this.chkGhiTenXa.TabIndex = 3;
            this.chkGhiTenXa.Text = "Ghi tên xã sau địa chỉ";
            // 
            // chkGhiDongSuDung
            // 
            this.chkGhiDongSuDung.Checked = true;
            this.chkGhiDongSuDung.CheckState = CheckState.Checked;
            this.chkGhiDongSuDung.Location = new Point(290, 22);
            this.chkGhiDongSuDung.Name = "chkGhiDongSuDung";
            this.chkGhiDongSuDung.Size = new Size(260, 20);
            this.chkGhiDongSuDung.TabIndex = 4;
            this.chkGhiDongSuDung.Text = "Ghi người đồng sử dụng";
            // 
            // chkGhiNgayGiao
            // 
            this.chkGhiNgayGiao.Location = new Point(290, 47);
            this.chkGhiNgayGiao.Name = "chkGhiNgayGiao";
            this.chkGhiNgayGiao.Size = new Size(260, 20);
            this.chkGhiNgayGiao.TabIndex = 5;
            this.chkGhiNgayGiao.Text = "Ghi ngày giao Giấy chứng nhận";
            // 
            // chkGhiTenNguoiNhan
            // 
            this.chkGhiTenNguoiNhan.Location = new Point(290, 72);
            this.chkGhiTenNguoiNhan.Name = "chkGhiTenNguoiNhan";
            this.chkGhiTenNguoiNhan.Size = new Size(260, 20);
            this.chkGhiTenNguoiNhan.TabIndex = 6;
            this.chkGhiTenNguoiNhan.Text = "Ghi tên người nhận vào cột ghi chú";
            // 
            // chkDauHaiCham
            // 
            this.chkDauHaiCham.Location = new Point(290, 97);
            this.chkDauHaiCham.Name = "chkDauHaiCham";
            this.chkDauHaiCham.Size = new Size(260, 20);
            this.chkDauHaiCham.TabIndex = 7;
            this.chkDauHaiCham.Text = "Dấu hai chấm sau danh xưng (Ông: , Bà: )";
            // 
            // prgBar
            // 
            this.prgBar.Location = new Point(12, 180);
            this.prgBar.Name = "prgBar";
            this.prgBar.Size = new Size(560, 16);
            this.prgBar.TabIndex = 2;
            this.prgBar.Visible = false;
            // 
            // btnTaoSoGCN
            // 
            this.btnTaoSoGCN.Location = new Point(150, 206);
            this.btnTaoSoGCN.Name = "btnTaoSoGCN";
            this.btnTaoSoGCN.Size = new Size(130, 28);
            this.btnTaoSoGCN.TabIndex = 3;
            this.btnTaoSoGCN.Text = "Tạo sổ";
            this.btnTaoSoGCN.Click += new EventHandler(this.btnTaoSoGCN_Click);
            // 
            // btnOpenSoGCN
            // 
            this.btnOpenSoGCN.Location = new Point(290, 206);
            this.btnOpenSoGCN.Name = "btnOpenSoGCN";
            this.btnOpenSoGCN.Size = new Size(130, 28);
            this.btnOpenSoGCN.TabIndex = 4;
            this.btnOpenSoGCN.Text = "Mở sổ";
            this.btnOpenSoGCN.Click += new EventHandler(this.btnOpenSoGCN_Click);
            // 
            // btnThoat
            // 
            this.btnThoat.Location = new Point(430, 206);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new Size(130, 28);
            this.btnThoat.TabIndex = 5;
            this.btnThoat.Text = "Thoát";
            this.btnThoat.Click += new EventHandler(this.btnThoat_Click);
            // 
            // frmSoGiayChungNhan
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 246);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.grpTuyChon);
            this.Controls.Add(this.prgBar);
            this.Controls.Add(this.btnTaoSoGCN);
            this.Controls.Add(this.btnOpenSoGCN);
            this.Controls.Add(this.btnThoat);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSoGiayChungNhan";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sổ cấp Giấy chứng nhận";
            this.Load += new EventHandler(this.frmSoGiayChungNhan_Load);
            this.grpTuyChon.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
