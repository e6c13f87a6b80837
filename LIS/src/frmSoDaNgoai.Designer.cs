namespace LIS
{
    partial class frmSoDaNgoai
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
            this.optToChuc = new System.Windows.Forms.RadioButton();
            this.optGiaDinhCaNhan = new System.Windows.Forms.RadioButton();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGhiChu = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.optTheoThuTuToThua = new System.Windows.Forms.RadioButton();
            this.optTheoVan = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.optCapDoiBienDong = new System.Windows.Forms.RadioButton();
            this.optTatCa = new System.Windows.Forms.RadioButton();
            this.optDangKy = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.optAll = new System.Windows.Forms.RadioButton();
            this.btnOpenSo = new LIS.Components.MyXPButton();
            this.btnTaoSo = new LIS.Components.MyXPButton();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // optToChuc
            // 
            this.optToChuc.AutoSize = true;
            this.optToChuc.Location = new System.Drawing.Point(135, 16);
            this.optToChuc.Name = "optToChuc";
            this.optToChuc.Size = new System.Drawing.Size(65, 17);
            this.optToChuc.TabIndex = 551;
            this.optToChuc.Text = "Tổ chức";
            this.optToChuc.UseVisualStyleBackColor = true;
            // 
            // optGiaDinhCaNhan
            // 
            this.optGiaDinhCaNhan.AutoSize = true;
            this.optGiaDinhCaNhan.Checked = true;
            this.optGiaDinhCaNhan.Location = new System.Drawing.Point(7, 16);
            this.optGiaDinhCaNhan.Name = "optGiaDinhCaNhan";
            this.optGiaDinhCaNhan.Size = new System.Drawing.Size(122, 17);
            this.optGiaDinhCaNhan.TabIndex = 550;
            this.optGiaDinhCaNhan.TabStop = true;
            this.optGiaDinhCaNhan.Text = "Hộ gia đình cá nhân";
            this.optGiaDinhCaNhan.UseVisualStyleBackColor = true;
            this.optGiaDinhCaNhan.CheckedChanged += new System.EventHandler(this.optGiaDinhCaNhan_CheckedChanged);
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(-3, 345);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(535, 9);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 549;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(0, 352);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(535, 8);
            this.panel2.TabIndex = 548;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(-1, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(535, 7);
            this.panel1.TabIndex = 547;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(3, -1);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(472, 46);
            this.lblTieuDe.TabIndex = 546;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.SteelBlue;
            this.panel6.Location = new System.Drawing.Point(532, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(3, 355);
            this.panel6.TabIndex = 608;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 154);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(227, 28);
            this.label1.TabIndex = 609;
            this.label1.Text = "Trường hợp không nhập quá trình sử dụng đất mà có chênh lệch diện tích thì ghi chú là";
            // 
            // txtGhiChu
            // 
            this.txtGhiChu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtGhiChu.Location = new System.Drawing.Point(230, 152);
            this.txtGhiChu.Multiline = true;
            this.txtGhiChu.Name = "txtGhiChu";
            this.txtGhiChu.Size = new System.Drawing.Size(280, 30);
            this.txtGhiChu.TabIndex = 610;
            this.txtGhiChu.Text = "Chênh lệch giữa 2 lần đo";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.txtGhiChu);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(6, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(516, 191);
            this.groupBox1.TabIndex = 611;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Chọn";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.optTheoThuTuToThua);
            this.groupBox4.Controls.Add(this.optTheoVan);
            this.groupBox4.Location = new System.Drawing.Point(7, 72);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(303, 50);
            this.groupBox4.TabIndex = 613;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Sắp xếp danh sách theo";
            // 
            // optTheoThuTuToThua
            // 
            this.optTheoThuTuToThua.AutoSize = true;
            this.optTheoThuTuToThua.Location = new System.Drawing.Point(7, 21);
            this.optTheoThuTuToThua.Name = "optTheoThuTuToThua";
            this.optTheoThuTuToThua.Size = new System.Drawing.Size(116, 17);
            this.optTheoThuTuToThua.TabIndex = 551;
            this.optTheoThuTuToThua.Text = "Theo thứ tự tờ thửa";
            this.optTheoThuTuToThua.UseVisualStyleBackColor = true;
            // 
            // optTheoVan
            // 
            this.optTheoVan.AutoSize = true;
            this.optTheoVan.Checked = true;
            this.optTheoVan.Location = new System.Drawing.Point(135, 21);
            this.optTheoVan.Name = "optTheoVan";
            this.optTheoVan.Size = new System.Drawing.Size(71, 17);
            this.optTheoVan.TabIndex = 550;
            this.optTheoVan.TabStop = true;
            this.optTheoVan.Text = "Theo vần";
            this.optTheoVan.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.optCapDoiBienDong);
            this.groupBox3.Controls.Add(this.optTatCa);
            this.groupBox3.Controls.Add(this.optDangKy);
            this.groupBox3.Location = new System.Drawing.Point(336, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(174, 110);
            this.groupBox3.TabIndex = 612;
            this.groupBox3.TabStop = false;
            // 
            // optCapDoiBienDong
            // 
            this.optCapDoiBienDong.AutoSize = true;
            this.optCapDoiBienDong.Location = new System.Drawing.Point(7, 48);
            this.optCapDoiBienDong.Name = "optCapDoiBienDong";
            this.optCapDoiBienDong.Size = new System.Drawing.Size(143, 17);
            this.optCapDoiBienDong.TabIndex = 552;
            this.optCapDoiBienDong.Text = "Thửa cấp đổi, biến động";
            this.optCapDoiBienDong.UseVisualStyleBackColor = true;
            // 
            // optTatCa
            // 
            this.optTatCa.AutoSize = true;
            this.optTatCa.Location = new System.Drawing.Point(7, 80);
            this.optTatCa.Name = "optTatCa";
            this.optTatCa.Size = new System.Drawing.Size(101, 17);
            this.optTatCa.TabIndex = 551;
            this.optTatCa.Text = "Tất cả các thửa";
            this.optTatCa.UseVisualStyleBackColor = true;
            // 
            // optDangKy
            // 
            this.optDangKy.AutoSize = true;
            this.optDangKy.Checked = true;
            this.optDangKy.Location = new System.Drawing.Point(7, 16);
            this.optDangKy.Name = "optDangKy";
            this.optDangKy.Size = new System.Drawing.Size(108, 17);
            this.optDangKy.TabIndex = 550;
            this.optDangKy.TabStop = true;
            this.optDangKy.Text = "Thửa đã đăng ký";
            this.optDangKy.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.optAll);
            this.groupBox2.Controls.Add(this.optToChuc);
            this.groupBox2.Controls.Add(this.optGiaDinhCaNhan);
            this.groupBox2.Location = new System.Drawing.Point(7, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(303, 43);
            this.groupBox2.TabIndex = 611;
            this.groupBox2.TabStop = false;
            // 
            // optAll
            // 
            this.optAll.AutoSize = true;
            this.optAll.Location = new System.Drawing.Point(220, 16);
            this.optAll.Name = "optAll";
            this.optAll.Size = new System.Drawing.Size(56, 17);
            this.optAll.TabIndex = 552;
            this.optAll.Text = "Tất cả";
            this.optAll.UseVisualStyleBackColor = true;
            // 
            // btnOpenSo
            // 
            this.btnOpenSo.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenSo.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenSo.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenSo.Location = new System.Drawing.Point(72, 313);
            this.btnOpenSo.Name = "btnOpenSo";
            this.btnOpenSo.Size = new System.Drawing.Size(450, 26);
            this.btnOpenSo.TabIndex = 552;
            this.btnOpenSo.Text = "Mở Sổ dã ngoại";
            this.btnOpenSo.UseVisualStyleBackColor = true;
            this.btnOpenSo.Click += new System.EventHandler(this.btnOpenSo_Click);
            // 
            // btnTaoSo
            // 
            this.btnTaoSo.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnTaoSo.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnTaoSo.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnTaoSo.Location = new System.Drawing.Point(283, 275);
            this.btnTaoSo.Name = "btnTaoSo";
            this.btnTaoSo.Size = new System.Drawing.Size(239, 26);
            this.btnTaoSo.TabIndex = 545;
            this.btnTaoSo.Text = "Tạo thông tin Sổ dã ngoại";
            this.btnTaoSo.UseVisualStyleBackColor = true;
            this.btnTaoSo.Click += new System.EventHandler(this.btnTaoSo_Click);
            // 
            // frmSoDaNgoai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 360);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.btnOpenSo);
            this.Controls.Add(this.prbar);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.btnTaoSo);
            this.Name = "frmSoDaNgoai";
            this.Text = "Sổ dã ngoại";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSoDaNgoai_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private LIS.Components.MyXPButton btnOpenSo;
        private System.Windows.Forms.RadioButton optToChuc;
        private System.Windows.Forms.RadioButton optGiaDinhCaNhan;
        private System.Windows.Forms.ProgressBar prbar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTieuDe;
        private LIS.Components.MyXPButton btnTaoSo;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtGhiChu;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton optTheoThuTuToThua;
        private System.Windows.Forms.RadioButton optTheoVan;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton optTatCa;
        private System.Windows.Forms.RadioButton optDangKy;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton optCapDoiBienDong;
        private System.Windows.Forms.RadioButton optAll;
    }
}
