namespace LIS
{
    partial class frmNhapSoPhatHanhTheoToBanDo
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnXoa = new LIS.Components.MyXPButton();
            this.btnSoPhatHanh = new LIS.Components.MyXPButton();
            this.txtSoKetThuc = new System.Windows.Forms.TextBox();
            this.txtSoBatDau = new System.Windows.Forms.TextBox();
            this.txtKyHieu = new System.Windows.Forms.TextBox();
            this.txtThua = new System.Windows.Forms.TextBox();
            this.txtToBanDo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new LIS.Components.MyXPButton();
            this.btnUpdate = new LIS.Components.MyXPButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lbToBanDo = new System.Windows.Forms.Label();
            this.lbThongTinTongHop = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.GroupBox();
            this.lvwToBanDo = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvThuaDat = new System.Windows.Forms.DataGridView();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Controls.Add(this.btnXoa);
            this.panel1.Controls.Add(this.btnSoPhatHanh);
            this.panel1.Controls.Add(this.txtSoKetThuc);
            this.panel1.Controls.Add(this.txtSoBatDau);
            this.panel1.Controls.Add(this.txtKyHieu);
            this.panel1.Controls.Add(this.txtThua);
            this.panel1.Controls.Add(this.txtToBanDo);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Location = new System.Drawing.Point(-1, 515);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(981, 68);
            this.panel1.TabIndex = 471;
            // 
            // btnXoa
            // 
            this.btnXoa.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnXoa.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnXoa.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnXoa.Location = new System.Drawing.Point(845, 37);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new System.Drawing.Size(128, 26);
            this.btnXoa.TabIndex = 537;
            this.btnXoa.Text = "Xóa số phát hành tờ này";
            this.btnXoa.UseVisualStyleBackColor = true;
            this.btnXoa.Click += new System.EventHandler(this.ft_XoaSoPhatHanh);
            // 
            // btnSoPhatHanh
            // 
            this.btnSoPhatHanh.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnSoPhatHanh.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnSoPhatHanh.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnSoPhatHanh.Location = new System.Drawing.Point(584, 37);
            this.btnSoPhatHanh.Name = "btnSoPhatHanh";
            this.btnSoPhatHanh.Size = new System.Drawing.Size(203, 26);
            this.btnSoPhatHanh.TabIndex = 536;
            this.btnSoPhatHanh.Text = "Đánh số Phát hành cho Tờ bản đồ này";
            this.btnSoPhatHanh.UseVisualStyleBackColor = true;
            this.btnSoPhatHanh.Click += new System.EventHandler(this.ft_SoPhatHanh);
            // 
            // txtSoKetThuc
            // 
            this.txtSoKetThuc.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoKetThuc.ForeColor = System.Drawing.Color.Black;
            this.txtSoKetThuc.Location = new System.Drawing.Point(514, 39);
            this.txtSoKetThuc.Name = "txtSoKetThuc";
            this.txtSoKetThuc.Size = new System.Drawing.Size(60, 22);
            this.txtSoKetThuc.TabIndex = 535;
            // 
            // txtSoBatDau
            // 
            this.txtSoBatDau.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoBatDau.ForeColor = System.Drawing.Color.Black;
            this.txtSoBatDau.Location = new System.Drawing.Point(420, 39);
            this.txtSoBatDau.Name = "txtSoBatDau";
            this.txtSoBatDau.Size = new System.Drawing.Size(60, 22);
            this.txtSoBatDau.TabIndex = 534;
            // 
            // txtKyHieu
            // 
            this.txtKyHieu.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKyHieu.ForeColor = System.Drawing.Color.Black;
            this.txtKyHieu.Location = new System.Drawing.Point(293, 39);
            this.txtKyHieu.Name = "txtKyHieu";
            this.txtKyHieu.Size = new System.Drawing.Size(60, 22);
            this.txtKyHieu.TabIndex = 533;
            // 
            // txtThua
            // 
            this.txtThua.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtThua.ForeColor = System.Drawing.Color.Black;
            this.txtThua.Location = new System.Drawing.Point(182, 39);
            this.txtThua.Name = "txtThua";
            this.txtThua.Size = new System.Drawing.Size(60, 22);
            this.txtThua.TabIndex = 532;
            // 
            // txtToBanDo
            // 
            this.txtToBanDo.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToBanDo.ForeColor = System.Drawing.Color.Black;
            this.txtToBanDo.Location = new System.Drawing.Point(70, 39);
            this.txtToBanDo.Name = "txtToBanDo";
            this.txtToBanDo.Size = new System.Drawing.Size(60, 22);
            this.txtToBanDo.TabIndex = 531;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(482, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 22);
            this.label9.TabIndex = 530;
            this.label9.Text = "Đến";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(355, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 22);
            this.label8.TabIndex = 529;
            this.label8.Text = "Số bắt đầu";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(244, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 22);
            this.label7.TabIndex = 528;
            this.label7.Text = "Ký hiệu";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(128, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 22);
            this.label6.TabIndex = 527;
            this.label6.Text = "Thửa đất";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(5, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 22);
            this.label5.TabIndex = 526;
            this.label5.Text = "Tờ bản đồ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(193, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(145, 22);
            this.label4.TabIndex = 525;
            this.label4.Text = "3: cấp biến động";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(130, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 22);
            this.label3.TabIndex = 524;
            this.label3.Text = "1: cấp đổi";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(65, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 22);
            this.label2.TabIndex = 523;
            this.label2.Text = "0: cấp mới";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(7, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 22);
            this.label1.TabIndex = 521;
            this.label1.Text = "Loại đơn ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancel.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnCancel.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnCancel.Location = new System.Drawing.Point(906, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 26);
            this.btnCancel.TabIndex = 45;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.ft_Cancel);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnUpdate.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnUpdate.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnUpdate.Location = new System.Drawing.Point(747, 5);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(134, 26);
            this.btnUpdate.TabIndex = 44;
            this.btnUpdate.Text = "Cập nhật thông tin";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.ft_Update);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lbToBanDo);
            this.groupBox4.Controls.Add(this.lbThongTinTongHop);
            this.groupBox4.Location = new System.Drawing.Point(156, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(824, 75);
            this.groupBox4.TabIndex = 470;
            this.groupBox4.TabStop = false;
            // 
            // lbToBanDo
            // 
            this.lbToBanDo.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbToBanDo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbToBanDo.Location = new System.Drawing.Point(6, 45);
            this.lbToBanDo.Name = "lbToBanDo";
            this.lbToBanDo.Size = new System.Drawing.Size(812, 22);
            this.lbToBanDo.TabIndex = 519;
            this.lbToBanDo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbThongTinTongHop
            // 
            this.lbThongTinTongHop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbThongTinTongHop.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbThongTinTongHop.Location = new System.Drawing.Point(6, 12);
            this.lbThongTinTongHop.Name = "lbThongTinTongHop";
            this.lbThongTinTongHop.Size = new System.Drawing.Size(812, 33);
            this.lbThongTinTongHop.TabIndex = 518;
            this.lbThongTinTongHop.Text = "CẬP NHẬT THÔNG TIN SỐ PHÁT HÀNH VÀ MÃ VẠCH GIẤY CHỨNG NHẬN  THEO TỜ BẢN ĐỒ";
            this.lbThongTinTongHop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblTieuDe);
            this.groupBox2.Location = new System.Drawing.Point(10, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(139, 82);
            this.groupBox2.TabIndex = 469;
            this.groupBox2.TabStop = false;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(6, 9);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(127, 64);
            this.lblTieuDe.TabIndex = 487;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.prbar);
            this.panel7.Controls.Add(this.lvwToBanDo);
            this.panel7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel7.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.panel7.Location = new System.Drawing.Point(9, 79);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(140, 435);
            this.panel7.TabIndex = 467;
            this.panel7.TabStop = false;
            this.panel7.Tag = "";
            // 
            // lvwToBanDo
            // 
            this.lvwToBanDo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvwToBanDo.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwToBanDo.FullRowSelect = true;
            this.lvwToBanDo.GridLines = true;
            this.lvwToBanDo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwToBanDo.HoverSelection = false;
            this.lvwToBanDo.Location = new System.Drawing.Point(6, 10);
            this.lvwToBanDo.MultiSelect = false;
            this.lvwToBanDo.Name = "lvwToBanDo";
            this.lvwToBanDo.Size = new System.Drawing.Size(128, 419);
            this.lvwToBanDo.TabIndex = 75;
            this.lvwToBanDo.UseCompatibleStateImageBehavior = false;
            this.lvwToBanDo.View = System.Windows.Forms.View.Details;
            this.lvwToBanDo.SelectedIndexChanged += new System.EventHandler(this.ft_SelectedToBanDo);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Tờ bản đồ";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 105;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.SteelBlue;
            this.groupBox3.Controls.Add(this.dgvThuaDat);
            this.groupBox3.Location = new System.Drawing.Point(156, 78);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(824, 435);
            this.groupBox3.TabIndex = 472;
            this.groupBox3.TabStop = false;
            // 
            // dgvThuaDat
            // 
            this.dgvThuaDat.AllowUserToAddRows = false;
            this.dgvThuaDat.AllowUserToDeleteRows = false;
            this.dgvThuaDat.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.dgvThuaDat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvThuaDat.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvThuaDat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvThuaDat.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvThuaDat.Location = new System.Drawing.Point(5, 11);
            this.dgvThuaDat.MultiSelect = false;
            this.dgvThuaDat.Name = "dgvThuaDat";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvThuaDat.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvThuaDat.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvThuaDat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvThuaDat.Size = new System.Drawing.Size(813, 419);
            this.dgvThuaDat.TabIndex = 48;
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(6, 425);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(128, 10);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 526;
            // 
            // frmNhapSoPhatHanhTheoToBanDo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 581);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel7);
            this.MaximizeBox = false;
            this.Name = "frmNhapSoPhatHanhTheoToBanDo";
            this.Text = "Cập nhập số phát hành và mã vạch giấy chứng nhận theo tờ bản đồ";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private LIS.Components.MyXPButton btnCancel;
        private LIS.Components.MyXPButton btnUpdate;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lbThongTinTongHop;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.GroupBox panel7;
        private System.Windows.Forms.ListView lvwToBanDo;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dgvThuaDat;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbToBanDo;
        private LIS.Components.MyXPButton btnXoa;
        private LIS.Components.MyXPButton btnSoPhatHanh;
        private System.Windows.Forms.TextBox txtSoKetThuc;
        private System.Windows.Forms.TextBox txtSoBatDau;
        private System.Windows.Forms.TextBox txtKyHieu;
        private System.Windows.Forms.TextBox txtThua;
        private System.Windows.Forms.TextBox txtToBanDo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ProgressBar prbar;
    }
}
