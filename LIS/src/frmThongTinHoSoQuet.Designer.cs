namespace LIS
{
    partial class frmThongTinHoSoQuet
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtToBanDo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtThuaSo = new System.Windows.Forms.TextBox();
            this.btnTim = new LIS.Components.MyXPButton();
            this.lbSoHoSo = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvHoSoQuet = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvPaper = new System.Windows.Forms.DataGridView();
            this.btnMoFile = new LIS.Components.MyXPButton();
            this.btnXoaFile = new LIS.Components.MyXPButton();
            this.btnUpdate = new LIS.Components.MyXPButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoSoQuet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaper)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTieuDe.Location = new System.Drawing.Point(8, 8);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(868, 18);
            this.lblTieuDe.TabIndex = 0;
            this.lblTieuDe.Text = "QUẢN LÝ THÔNG TIN HỒ SƠ QUÉT";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Tờ bản đồ";
            // 
            // txtToBanDo
            // 
            this.txtToBanDo.Location = new System.Drawing.Point(84, 35);
            this.txtToBanDo.Name = "txtToBanDo";
            this.txtToBanDo.Size = new System.Drawing.Size(60, 20);
            this.txtToBanDo.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(160, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Thửa số";
            // 
            // txtThuaSo
            // 
            this.txtThuaSo.Location = new System.Drawing.Point(216, 35);
            this.txtThuaSo.Name = "txtThuaSo";
            this.txtThuaSo.Size = new System.Drawing.Size(60, 20);
            this.txtThuaSo.TabIndex = 4;
            // 
            // btnTim
            // 
            this.btnTim.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnTim.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnTim.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnTim.Location = new System.Drawing.Point(292, 32);
            this.btnTim.Name = "btnTim";
            this.btnTim.Size = new System.Drawing.Size(90, 26);
            this.btnTim.TabIndex = 5;
            this.btnTim.Text = "Tìm";
            this.btnTim.UseVisualStyleBackColor = true;
            this.btnTim.Click += new System.EventHandler(this.btnTim_Click);
            // 
            // lbSoHoSo
            // 
            this.lbSoHoSo.Location = new System.Drawing.Point(400, 38);
            this.lbSoHoSo.Name = "lbSoHoSo";
            this.lbSoHoSo.Size = new System.Drawing.Size(300, 20);
            this.lbSoHoSo.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvHoSoQuet);
            this.groupBox1.Location = new System.Drawing.Point(5, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(874, 230);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hồ sơ quét của thửa đất";
            // 
            // dgvHoSoQuet
            // 
            this.dgvHoSoQuet.AllowUserToAddRows = false;
            this.dgvHoSoQuet.AllowUserToDeleteRows = false;
            this.dgvHoSoQuet.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.dgvHoSoQuet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHoSoQuet.MultiSelect = false;
            this.dgvHoSoQuet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHoSoQuet.Location = new System.Drawing.Point(6, 16);
            this.dgvHoSoQuet.Name = "dgvHoSoQuet";
            this.dgvHoSoQuet.Size = new System.Drawing.Size(862, 208);
            this.dgvHoSoQuet.TabIndex = 0;
            this.dgvHoSoQuet.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHoSoQuet_CellClick);
            this.dgvHoSoQuet.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvHoSoQuet_DataBindingComplete);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvPaper);
            this.groupBox2.Location = new System.Drawing.Point(5, 298);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(874, 210);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Giấy tờ quét của hồ sơ";
            // 
            // dgvPaper
            // 
            this.dgvPaper.AllowUserToAddRows = true;
            this.dgvPaper.AllowUserToDeleteRows = false;
            this.dgvPaper.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.dgvPaper.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPaper.MultiSelect = false;
            this.dgvPaper.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPaper.Location = new System.Drawing.Point(6, 16);
            this.dgvPaper.Name = "dgvPaper";
            this.dgvPaper.Size = new System.Drawing.Size(862, 188);
            this.dgvPaper.TabIndex = 0;
            this.dgvPaper.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvPaper_DataBindingComplete);
            // 
            // btnMoFile
            // 
            this.btnMoFile.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnMoFile.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnMoFile.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnMoFile.Location = new System.Drawing.Point(420, 518);
            this.btnMoFile.Name = "btnMoFile";
            this.btnMoFile.Size = new System.Drawing.Size(140, 30);
            this.btnMoFile.TabIndex = 9;
            this.btnMoFile.Text = "Mở file giấy tờ";
            this.btnMoFile.UseVisualStyleBackColor = true;
            this.btnMoFile.Click += new System.EventHandler(this.btnMoFile_Click);
            // 
            // btnXoaFile
            // 
            this.btnXoaFile.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnXoaFile.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnXoaFile.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnXoaFile.Location = new System.Drawing.Point(575, 518);
            this.btnXoaFile.Name = "btnXoaFile";
            this.btnXoaFile.Size = new System.Drawing.Size(140, 30);
            this.btnXoaFile.TabIndex = 10;
            this.btnXoaFile.Text = "Xoá giấy tờ";
            this.btnXoaFile.UseVisualStyleBackColor = true;
            this.btnXoaFile.Click += new System.EventHandler(this.btnXoaFile_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnUpdate.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnUpdate.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnUpdate.Location = new System.Drawing.Point(730, 518);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(140, 30);
            this.btnUpdate.TabIndex = 11;
            this.btnUpdate.Text = "Cập nhật";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // frmThongTinHoSoQuet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 560);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtToBanDo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtThuaSo);
            this.Controls.Add(this.btnTim);
            this.Controls.Add(this.lbSoHoSo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnMoFile);
            this.Controls.Add(this.btnXoaFile);
            this.Controls.Add(this.btnUpdate);
            this.Name = "frmThongTinHoSoQuet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quản lý thông tin Hồ sơ quét";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoSoQuet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaper)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtToBanDo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtThuaSo;
        private LIS.Components.MyXPButton btnTim;
        private System.Windows.Forms.Label lbSoHoSo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvHoSoQuet;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvPaper;
        private LIS.Components.MyXPButton btnMoFile;
        private LIS.Components.MyXPButton btnXoaFile;
        private LIS.Components.MyXPButton btnUpdate;
    }
}
