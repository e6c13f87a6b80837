namespace LIS
{
    partial class frmDanhSachDuDieuKienCapGiay
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvwDiaDanh = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optCapDoi = new System.Windows.Forms.RadioButton();
            this.optCapMoi = new System.Windows.Forms.RadioButton();
            this.optTatCa = new System.Windows.Forms.RadioButton();
            this.optBienDong = new System.Windows.Forms.RadioButton();
            this.btnTaoThongTinDuDieuKienCapGiay = new LIS.Components.MyXPButton();
            this.btnOpenDanhSach = new LIS.Components.MyXPButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(2, 3);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(470, 47);
            this.lblTieuDe.TabIndex = 488;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(-2, 331);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(474, 10);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 499;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lvwDiaDanh);
            this.groupBox1.Location = new System.Drawing.Point(2, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(168, 267);
            this.groupBox1.TabIndex = 500;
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
            this.lvwDiaDanh.Size = new System.Drawing.Size(155, 249);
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
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(-1, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(473, 8);
            this.panel1.TabIndex = 501;
            // 
            // optCapDoi
            // 
            this.optCapDoi.AutoSize = true;
            this.optCapDoi.Location = new System.Drawing.Point(352, 81);
            this.optCapDoi.Name = "optCapDoi";
            this.optCapDoi.Size = new System.Drawing.Size(62, 17);
            this.optCapDoi.TabIndex = 505;
            this.optCapDoi.Text = "Cấp đổi";
            this.optCapDoi.UseVisualStyleBackColor = true;
            this.optCapDoi.CheckedChanged += new System.EventHandler(this.optCapDoi_CheckedChanged);
            // 
            // optCapMoi
            // 
            this.optCapMoi.AutoSize = true;
            this.optCapMoi.Location = new System.Drawing.Point(216, 81);
            this.optCapMoi.Name = "optCapMoi";
            this.optCapMoi.Size = new System.Drawing.Size(63, 17);
            this.optCapMoi.TabIndex = 504;
            this.optCapMoi.Text = "Cấp mới";
            this.optCapMoi.UseVisualStyleBackColor = true;
            this.optCapMoi.CheckedChanged += new System.EventHandler(this.optCapMoi_CheckedChanged);
            // 
            // optTatCa
            // 
            this.optTatCa.AutoSize = true;
            this.optTatCa.Checked = true;
            this.optTatCa.Location = new System.Drawing.Point(354, 123);
            this.optTatCa.Name = "optTatCa";
            this.optTatCa.Size = new System.Drawing.Size(56, 17);
            this.optTatCa.TabIndex = 503;
            this.optTatCa.TabStop = true;
            this.optTatCa.Text = "Tất cả";
            this.optTatCa.UseVisualStyleBackColor = true;
            this.optTatCa.CheckedChanged += new System.EventHandler(this.optTatCa_CheckedChanged);
            // 
            // optBienDong
            // 
            this.optBienDong.AutoSize = true;
            this.optBienDong.Location = new System.Drawing.Point(216, 123);
            this.optBienDong.Name = "optBienDong";
            this.optBienDong.Size = new System.Drawing.Size(95, 17);
            this.optBienDong.TabIndex = 506;
            this.optBienDong.Text = "Cấp biến động";
            this.optBienDong.UseVisualStyleBackColor = true;
            this.optBienDong.CheckedChanged += new System.EventHandler(this.optBienDong_CheckedChanged);
            // 
            // btnTaoThongTinDuDieuKienCapGiay
            // 
            this.btnTaoThongTinDuDieuKienCapGiay.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnTaoThongTinDuDieuKienCapGiay.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnTaoThongTinDuDieuKienCapGiay.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnTaoThongTinDuDieuKienCapGiay.Location = new System.Drawing.Point(181, 169);
            this.btnTaoThongTinDuDieuKienCapGiay.Name = "btnTaoThongTinDuDieuKienCapGiay";
            this.btnTaoThongTinDuDieuKienCapGiay.Size = new System.Drawing.Size(275, 39);
            this.btnTaoThongTinDuDieuKienCapGiay.TabIndex = 498;
            this.btnTaoThongTinDuDieuKienCapGiay.Text = "Tạo thông tin danh sách đủ điều kiện cấp giấy theo địa danh chủ sử dụng";
            this.btnTaoThongTinDuDieuKienCapGiay.UseVisualStyleBackColor = true;
            this.btnTaoThongTinDuDieuKienCapGiay.Click += new System.EventHandler(this.btnTaoThongTinDuDieuKienCapGiay_Click);
            // 
            // btnOpenDanhSach
            // 
            this.btnOpenDanhSach.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenDanhSach.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenDanhSach.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenDanhSach.Location = new System.Drawing.Point(181, 262);
            this.btnOpenDanhSach.Name = "btnOpenDanhSach";
            this.btnOpenDanhSach.Size = new System.Drawing.Size(275, 39);
            this.btnOpenDanhSach.TabIndex = 543;
            this.btnOpenDanhSach.Text = "Mở danh sách đủ điều kiện cấp giấy theo địa danh chủ sử dụng";
            this.btnOpenDanhSach.UseVisualStyleBackColor = true;
            this.btnOpenDanhSach.Click += new System.EventHandler(this.btnOpenDanhSach_Click);
            // 
            // frmDanhSachDuDieuKienCapGiay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 340);
            this.Controls.Add(this.btnOpenDanhSach);
            this.Controls.Add(this.optBienDong);
            this.Controls.Add(this.optCapDoi);
            this.Controls.Add(this.optCapMoi);
            this.Controls.Add(this.optTatCa);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.prbar);
            this.Controls.Add(this.btnTaoThongTinDuDieuKienCapGiay);
            this.Controls.Add(this.lblTieuDe);
            this.MaximizeBox = false;
            this.Name = "frmDanhSachDuDieuKienCapGiay";
            this.Text = "Danh sách đủ diều kiện cấp giấy";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTieuDe;
        private LIS.Components.MyXPButton btnTaoThongTinDuDieuKienCapGiay;
        private System.Windows.Forms.ProgressBar prbar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView lvwDiaDanh;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton optCapDoi;
        private System.Windows.Forms.RadioButton optCapMoi;
        private System.Windows.Forms.RadioButton optTatCa;
        private System.Windows.Forms.RadioButton optBienDong;
        private LIS.Components.MyXPButton btnOpenDanhSach;
    }
}
