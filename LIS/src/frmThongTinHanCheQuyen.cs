/*
 * Shows, read-only, the chosen commune's parcels that have a restriction type set, with their
 * restriction columns. The constructor builds the controls, adds the commune name to the title
 * when a commune code is set, then fills the grid once; nothing is written back.
 */
using System;
using System.Windows.Forms;
using LIS.Components;
namespace LIS
{
    /// <summary>
    /// Danh sách thửa đất có hạn chế quyền sử dụng trong xã đang chọn (các cột hạn chế quyền của
    /// ThuaDat, như frmLayThongTinHanCheQuyenTuExcel ghi vào).
    /// </summary>
    public class frmThongTinHanCheQuyen : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Label lblTieuDe;
        private DataGridView dgvDanhSach;
        private Button btnThoat;

        public frmThongTinHanCheQuyen()
        {
            InitializeComponent();
            // The commune code is what is tested, but the commune name is what is added to the
            // title.
            if (GlobalDefining.strMaXa != string.Empty)
                lblTieuDe.Text = lblTieuDe.Text + " - " + GlobalDefining.TenXa;
            Display_Data();
        }

        private void Display_Data()
        {
            // Parcels whose LoaiHanCheID is null are left out, and the rows are sorted by map
            // sheet, then by parcel.
            dgvDanhSach.DataSource = ParameterQuery.Fill("Select SH_BD, Ma_Thua, LoaiHanCheID, dienTichHanChe, HanCheQSDD, hanCheMotPhan, SoVanBanHanChe, ngayVanBanHanChe, coQuanBanHanhVanBanHanChe From ThuaDat Where Ma_Xa = ? and LoaiHanCheID is not null Order by SH_BD, Ma_Thua", GlobalDefining.strMaXa).Tables[0];
            ParameterQuery.SetColumns(dgvDanhSach,
                "SH_BD|Tờ bản đồ|70",
                "Ma_Thua|Thửa|60",
                "LoaiHanCheID|Loại hạn chế|80",
                "dienTichHanChe|Diện tích hạn chế|90",
                "HanCheQSDD|Nội dung hạn chế|200",
                "hanCheMotPhan|Hạn chế một phần|80",
                "SoVanBanHanChe|Số văn bản|90",
                "ngayVanBanHanChe|Ngày văn bản|80",
                "coQuanBanHanhVanBanHanChe|Cơ quan ban hành|150");
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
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
        /// The grid is read-only, allows no added or deleted rows, and is anchored on all four
        /// sides so it resizes with the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.dgvDanhSach = new System.Windows.Forms.DataGridView();
            this.btnThoat = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSach)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTieuDe);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 36);
            this.panel1.TabIndex = 0;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTieuDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(0, 0);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(784, 36);
            this.lblTieuDe.TabIndex = 0;
            this.lblTieuDe.Text = "DANH SÁCH HẠN CHẾ QUYỀN SỬ DỤNG ĐẤT";
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvDanhSach
            // 
            this.dgvDanhSach.AllowUserToAddRows = false;
            this.dgvDanhSach.AllowUserToDeleteRows = false;
            this.dgvDanhSach.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDanhSach.Location = new System.Drawing.Point(8, 42);
            this.dgvDanhSach.Name = "dgvDanhSach";
            this.dgvDanhSach.ReadOnly = true;
            this.dgvDanhSach.Size = new System.Drawing.Size(768, 370);
            this.dgvDanhSach.TabIndex = 1;
            // 
            // btnThoat
            // 
            this.btnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnThoat.Location = new System.Drawing.Point(686, 420);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new System.Drawing.Size(90, 28);
            this.btnThoat.TabIndex = 2;
            this.btnThoat.Text = "Thoát";
            this.btnThoat.UseVisualStyleBackColor = true;
            this.btnThoat.Click += new System.EventHandler(this.btnThoat_Click);
            // 
            // frmThongTinHanCheQuyen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 456);
            this.Controls.Add(this.btnThoat);
            this.Controls.Add(this.dgvDanhSach);
            this.Controls.Add(this.panel1);
            this.Name = "frmThongTinHanCheQuyen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DANH SÁCH HẠN CHẾ QUYỀN SỬ DỤNG ĐẤT";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSach)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
