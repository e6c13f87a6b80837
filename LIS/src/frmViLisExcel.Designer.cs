namespace LIS
{
    partial class frmViLisExcel
    {
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lbFile;
        private System.Windows.Forms.PictureBox pictureBox1;
        private LIS.Components.MyXPButton btnBackUp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.FolderBrowserDialog folderDialog;
        private System.Windows.Forms.ProgressBar prbar;
        private LIS.Components.MyXPButton btnOpen;
        private System.Windows.Forms.RadioButton optTachHang;
        private System.Windows.Forms.RadioButton optKhongTachHang;
        private System.Windows.Forms.CheckBox chkMau2;
        private System.Windows.Forms.CheckBox chkMau1;
        private System.Windows.Forms.CheckBox chkMau3;
        private System.Windows.Forms.CheckBox chkMau32;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        #region Windows form designer generated code
        private void InitializeComponent()
        {
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkMau32 = new System.Windows.Forms.CheckBox();
            this.chkMau3 = new System.Windows.Forms.CheckBox();
            this.chkMau2 = new System.Windows.Forms.CheckBox();
            this.chkMau1 = new System.Windows.Forms.CheckBox();
            this.optTachHang = new System.Windows.Forms.RadioButton();
            this.optKhongTachHang = new System.Windows.Forms.RadioButton();
            this.btnOpen = new LIS.Components.MyXPButton();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.lbFile = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnBackUp = new LIS.Components.MyXPButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.folderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();

            // groupBox4
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Controls.Add(this.btnOpen);
            this.groupBox4.Controls.Add(this.prbar);
            this.groupBox4.Controls.Add(this.lbFile);
            this.groupBox4.Controls.Add(this.pictureBox1);
            this.groupBox4.Controls.Add(this.btnBackUp);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox4.Location = new System.Drawing.Point(6, 61);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(468, 266);
            this.groupBox4.TabIndex = 535;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Chuyển dữ liệu ra file ViLis Excel, đầu vào của phần mềm VILIS2.0";

            // groupBox1
            this.groupBox1.Controls.Add(this.optTachHang);
            this.groupBox1.Controls.Add(this.optKhongTachHang);
            this.groupBox1.Location = new System.Drawing.Point(185, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(277, 62);
            this.groupBox1.TabIndex = 544;
            this.groupBox1.TabStop = false;

            // groupBox2
            this.groupBox2.Controls.Add(this.chkMau1);
            this.groupBox2.Controls.Add(this.chkMau2);
            this.groupBox2.Controls.Add(this.chkMau32);
            this.groupBox2.Controls.Add(this.chkMau3);
            this.groupBox2.Location = new System.Drawing.Point(185, 106);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(277, 69);
            this.groupBox2.TabIndex = 545;
            this.groupBox2.TabStop = false;

            // chkMau32
            this.chkMau32.AutoSize = true;
            this.chkMau32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMau32.ForeColor = System.Drawing.Color.Black;
            this.chkMau32.Location = new System.Drawing.Point(117, 45);
            this.chkMau32.Name = "chkMau32";
            this.chkMau32.Size = new System.Drawing.Size(86, 17);
            this.chkMau32.TabIndex = 543;
            this.chkMau32.Text = "Theo mẫu  4";
            this.chkMau32.UseVisualStyleBackColor = true;
            this.chkMau32.CheckedChanged += new System.EventHandler(this.chkLxkVN_CheckedChanged);

            // chkMau3
            this.chkMau3.AutoSize = true;
            this.chkMau3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMau3.ForeColor = System.Drawing.Color.Black;
            this.chkMau3.Location = new System.Drawing.Point(117, 19);
            this.chkMau3.Name = "chkMau3";
            this.chkMau3.Size = new System.Drawing.Size(86, 17);
            this.chkMau3.TabIndex = 542;
            this.chkMau3.Text = "Theo mẫu  3";
            this.chkMau3.UseVisualStyleBackColor = true;
            this.chkMau3.CheckedChanged += new System.EventHandler(this.chkLaDk_CheckedChanged);

            // chkMau2
            this.chkMau2.AutoSize = true;
            this.chkMau2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMau2.ForeColor = System.Drawing.Color.Black;
            this.chkMau2.Location = new System.Drawing.Point(6, 45);
            this.chkMau2.Name = "chkMau2";
            this.chkMau2.Size = new System.Drawing.Size(86, 17);
            this.chkMau2.TabIndex = 541;
            this.chkMau2.Text = "Theo mẫu  2";
            this.chkMau2.UseVisualStyleBackColor = true;
            this.chkMau2.CheckedChanged += new System.EventHandler(this.chkXskx_CheckedChanged);

            // chkMau1
            this.chkMau1.AutoSize = true;
            this.chkMau1.Checked = true;
            this.chkMau1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMau1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMau1.ForeColor = System.Drawing.Color.Black;
            this.chkMau1.Location = new System.Drawing.Point(6, 19);
            this.chkMau1.Name = "chkMau1";
            this.chkMau1.Size = new System.Drawing.Size(86, 17);
            this.chkMau1.TabIndex = 540;
            this.chkMau1.Text = "Theo mẫu  1";
            this.chkMau1.UseVisualStyleBackColor = true;
            this.chkMau1.CheckedChanged += new System.EventHandler(this.chkLaxk_CheckedChanged);

            // optTachHang
            this.optTachHang.AutoSize = true;
            this.optTachHang.Checked = true;
            this.optTachHang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optTachHang.ForeColor = System.Drawing.Color.Black;
            this.optTachHang.Location = new System.Drawing.Point(6, 12);
            this.optTachHang.Name = "optTachHang";
            this.optTachHang.Size = new System.Drawing.Size(235, 17);
            this.optTachHang.TabIndex = 531;
            this.optTachHang.TabStop = true;
            this.optTachHang.Text = "Tách hàng  thửa đất Mục đích sử dụng kép";
            this.optTachHang.UseVisualStyleBackColor = true;

            // optKhongTachHang
            this.optKhongTachHang.AutoSize = true;
            this.optKhongTachHang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optKhongTachHang.ForeColor = System.Drawing.Color.Black;
            this.optKhongTachHang.Location = new System.Drawing.Point(6, 39);
            this.optKhongTachHang.Name = "optKhongTachHang";
            this.optKhongTachHang.Size = new System.Drawing.Size(238, 17);
            this.optKhongTachHang.TabIndex = 530;
            this.optKhongTachHang.Text = "Không tách hàng đất Mục đích sử dụng kép";
            this.optKhongTachHang.UseVisualStyleBackColor = true;

            // btnOpen
            this.btnOpen.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpen.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpen.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen.ForeColor = System.Drawing.Color.Black;
            this.btnOpen.Location = new System.Drawing.Point(368, 209);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(94, 26);
            this.btnOpen.TabIndex = 524;
            this.btnOpen.Text = "Mở fie Excel";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnIn_Click);

            // prbar
            this.prbar.Location = new System.Drawing.Point(1, 246);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(467, 18);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 523;

            // lbFile
            this.lbFile.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFile.ForeColor = System.Drawing.Color.Black;
            this.lbFile.Location = new System.Drawing.Point(10, 178);
            this.lbFile.Name = "lbFile";
            this.lbFile.Size = new System.Drawing.Size(449, 27);
            this.lbFile.TabIndex = 522;

            // pictureBox1
            this.pictureBox1.Image = global::LIS.Properties.Resources.Save1;
            this.pictureBox1.Location = new System.Drawing.Point(6, 44);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(133, 129);
            this.pictureBox1.TabIndex = 521;
            this.pictureBox1.TabStop = false;

            // btnBackUp
            this.btnBackUp.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnBackUp.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnBackUp.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnBackUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackUp.ForeColor = System.Drawing.Color.Black;
            this.btnBackUp.Location = new System.Drawing.Point(9, 208);
            this.btnBackUp.Name = "btnBackUp";
            this.btnBackUp.Size = new System.Drawing.Size(258, 26);
            this.btnBackUp.TabIndex = 520;
            this.btnBackUp.Text = "Chuyển dữ liệu ra file ViLis Excel";
            this.btnBackUp.UseVisualStyleBackColor = true;
            this.btnBackUp.Click += new System.EventHandler(this.ExportViLisExcel);

            // panel1
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(3, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(471, 8);
            this.panel1.TabIndex = 534;

            // lblTieuDe
            this.lblTieuDe.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(4, 4);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(470, 38);
            this.lblTieuDe.TabIndex = 533;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // frmViLisExcel
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 328);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblTieuDe);
            this.Name = "frmViLisExcel";
            this.Text = "Chuyển dữ liệu vào file Excel ViLis2.0";
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
