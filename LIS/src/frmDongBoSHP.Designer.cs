namespace LIS
{
    partial class frmDongBoSHP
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
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnOpenFileDlg = new LIS.Components.MyXPButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cboTo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboThua = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkTenChu = new System.Windows.Forms.CheckBox();
            this.chkDiaChiDat = new System.Windows.Forms.CheckBox();
            this.chkDienTich = new System.Windows.Forms.CheckBox();
            this.chkMDSD = new System.Windows.Forms.CheckBox();
            this.dgvSHP = new System.Windows.Forms.DataGridView();
            this.lbKetQua = new System.Windows.Forms.Label();
            this.btnMellazaToSHP = new LIS.Components.MyXPButton();
            this.btnSHPToMellaza = new LIS.Components.MyXPButton();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSHP)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTieuDe.Location = new System.Drawing.Point(8, 8);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(784, 18);
            this.lblTieuDe.TabIndex = 0;
            this.lblTieuDe.Text = "ĐỒNG BỘ DỮ LIỆU GIỮA MELLAZA VÀ SHAP FILE";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Shap file (*.shp)";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(125, 37);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(500, 20);
            this.txtFileName.TabIndex = 2;
            this.txtFileName.TextChanged += new System.EventHandler(this.txtFileName_TextChanged);
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFileDlg.Location = new System.Drawing.Point(635, 33);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(155, 26);
            this.btnOpenFileDlg.TabIndex = 3;
            this.btnOpenFileDlg.Text = "Mở Shap file";
            this.btnOpenFileDlg.UseVisualStyleBackColor = true;
            this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "Trường tờ bản đồ";
            // 
            // cboTo
            // 
            this.cboTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTo.Location = new System.Drawing.Point(125, 67);
            this.cboTo.Name = "cboTo";
            this.cboTo.Size = new System.Drawing.Size(150, 21);
            this.cboTo.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(300, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "Trường thửa đất";
            // 
            // cboThua
            // 
            this.cboThua.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboThua.Location = new System.Drawing.Point(405, 67);
            this.cboThua.Name = "cboThua";
            this.cboThua.Size = new System.Drawing.Size(150, 21);
            this.cboThua.TabIndex = 7;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkTenChu);
            this.groupBox5.Controls.Add(this.chkDiaChiDat);
            this.groupBox5.Controls.Add(this.chkDienTich);
            this.groupBox5.Controls.Add(this.chkMDSD);
            this.groupBox5.Location = new System.Drawing.Point(8, 96);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(784, 46);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Chọn lựa thông tin cập nhật";
            // 
            // chkTenChu
            // 
            this.chkTenChu.Checked = true;
            this.chkTenChu.Location = new System.Drawing.Point(12, 18);
            this.chkTenChu.Name = "chkTenChu";
            this.chkTenChu.Size = new System.Drawing.Size(150, 20);
            this.chkTenChu.TabIndex = 0;
            this.chkTenChu.Text = "Họ và tên";
            // 
            // chkDiaChiDat
            // 
            this.chkDiaChiDat.Checked = true;
            this.chkDiaChiDat.Location = new System.Drawing.Point(200, 18);
            this.chkDiaChiDat.Name = "chkDiaChiDat";
            this.chkDiaChiDat.Size = new System.Drawing.Size(150, 20);
            this.chkDiaChiDat.TabIndex = 1;
            this.chkDiaChiDat.Text = "Địa chỉ đất";
            // 
            // chkDienTich
            // 
            this.chkDienTich.Checked = true;
            this.chkDienTich.Location = new System.Drawing.Point(390, 18);
            this.chkDienTich.Name = "chkDienTich";
            this.chkDienTich.Size = new System.Drawing.Size(150, 20);
            this.chkDienTich.TabIndex = 2;
            this.chkDienTich.Text = "Diện tích";
            // 
            // chkMDSD
            // 
            this.chkMDSD.Checked = true;
            this.chkMDSD.Location = new System.Drawing.Point(580, 18);
            this.chkMDSD.Name = "chkMDSD";
            this.chkMDSD.Size = new System.Drawing.Size(150, 20);
            this.chkMDSD.TabIndex = 3;
            this.chkMDSD.Text = "Mục đích sử dụng";
            // 
            // dgvSHP
            // 
            this.dgvSHP.AllowUserToAddRows = false;
            this.dgvSHP.AllowUserToDeleteRows = false;
            this.dgvSHP.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.dgvSHP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSHP.MultiSelect = false;
            this.dgvSHP.ReadOnly = true;
            this.dgvSHP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSHP.Location = new System.Drawing.Point(8, 150);
            this.dgvSHP.Name = "dgvSHP";
            this.dgvSHP.Size = new System.Drawing.Size(784, 320);
            this.dgvSHP.TabIndex = 9;
            // 
            // lbKetQua
            // 
            this.lbKetQua.Location = new System.Drawing.Point(8, 480);
            this.lbKetQua.Name = "lbKetQua";
            this.lbKetQua.Size = new System.Drawing.Size(784, 20);
            this.lbKetQua.TabIndex = 10;
            // 
            // btnMellazaToSHP
            // 
            this.btnMellazaToSHP.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnMellazaToSHP.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnMellazaToSHP.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnMellazaToSHP.Location = new System.Drawing.Point(200, 512);
            this.btnMellazaToSHP.Name = "btnMellazaToSHP";
            this.btnMellazaToSHP.Size = new System.Drawing.Size(290, 34);
            this.btnMellazaToSHP.TabIndex = 11;
            this.btnMellazaToSHP.Text = "Chuyển thông tin từ MELLAZA vào Shap file";
            this.btnMellazaToSHP.UseVisualStyleBackColor = true;
            this.btnMellazaToSHP.Click += new System.EventHandler(this.btnMellazaToSHP_Click);
            // 
            // btnSHPToMellaza
            // 
            this.btnSHPToMellaza.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnSHPToMellaza.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnSHPToMellaza.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnSHPToMellaza.Location = new System.Drawing.Point(500, 512);
            this.btnSHPToMellaza.Name = "btnSHPToMellaza";
            this.btnSHPToMellaza.Size = new System.Drawing.Size(290, 34);
            this.btnSHPToMellaza.TabIndex = 12;
            this.btnSHPToMellaza.Text = "Cập nhật từ Shap file vào MELLAZA";
            this.btnSHPToMellaza.UseVisualStyleBackColor = true;
            this.btnSHPToMellaza.Click += new System.EventHandler(this.btnSHPToMellaza_Click);
            // 
            // frmDongBoSHP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.btnOpenFileDlg);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboTo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboThua);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.dgvSHP);
            this.Controls.Add(this.lbKetQua);
            this.Controls.Add(this.btnMellazaToSHP);
            this.Controls.Add(this.btnSHPToMellaza);
            this.Name = "frmDongBoSHP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đồng bộ dữ liệu giữa MELLAZA và Shap file";
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSHP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFileName;
        private LIS.Components.MyXPButton btnOpenFileDlg;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboTo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboThua;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkTenChu;
        private System.Windows.Forms.CheckBox chkDiaChiDat;
        private System.Windows.Forms.CheckBox chkDienTich;
        private System.Windows.Forms.CheckBox chkMDSD;
        private System.Windows.Forms.DataGridView dgvSHP;
        private System.Windows.Forms.Label lbKetQua;
        private LIS.Components.MyXPButton btnMellazaToSHP;
        private LIS.Components.MyXPButton btnSHPToMellaza;
    }
}
