namespace LIS
{
    partial class frmImportThongTinHoSoQuet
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
            this.cboSheet = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optFolder = new System.Windows.Forms.RadioButton();
            this.optSubFolder = new System.Windows.Forms.RadioButton();
            this.dgvExcel = new System.Windows.Forms.DataGridView();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.lbKetQua = new System.Windows.Forms.Label();
            this.btnCapNhat = new LIS.Components.MyXPButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTieuDe.Location = new System.Drawing.Point(8, 8);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(744, 18);
            this.lblTieuDe.TabIndex = 0;
            this.lblTieuDe.Text = "CẬP NHẬT TÊN FILE HỒ SƠ QUÉT TỪ EXCEL VÀO MELLAZA";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "File Excel danh sách tên file Hồ sơ quét";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(205, 37);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(400, 20);
            this.txtFileName.TabIndex = 2;
            this.txtFileName.TextChanged += new System.EventHandler(this.txtFileName_TextChanged);
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFileDlg.Location = new System.Drawing.Point(615, 33);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(135, 26);
            this.btnOpenFileDlg.TabIndex = 3;
            this.btnOpenFileDlg.Text = "Chọn file Excel";
            this.btnOpenFileDlg.UseVisualStyleBackColor = true;
            this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "Sheet";
            // 
            // cboSheet
            // 
            this.cboSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSheet.Location = new System.Drawing.Point(205, 67);
            this.cboSheet.Name = "cboSheet";
            this.cboSheet.Size = new System.Drawing.Size(200, 21);
            this.cboSheet.TabIndex = 5;
            this.cboSheet.SelectedIndexChanged += new System.EventHandler(this.cboSheet_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(420, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(330, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "Cột C là số tờ, cột D là số thửa, cột E đến J là tên file";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.optFolder);
            this.groupBox1.Controls.Add(this.optSubFolder);
            this.groupBox1.Location = new System.Drawing.Point(8, 96);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(744, 46);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thư mục lưu file Hồ sơ quét";
            // 
            // optFolder
            // 
            this.optFolder.Location = new System.Drawing.Point(12, 18);
            this.optFolder.Name = "optFolder";
            this.optFolder.Size = new System.Drawing.Size(200, 20);
            this.optFolder.TabIndex = 0;
            this.optFolder.Text = "Không có thư mục con";
            // 
            // optSubFolder
            // 
            this.optSubFolder.Location = new System.Drawing.Point(230, 18);
            this.optSubFolder.Name = "optSubFolder";
            this.optSubFolder.Size = new System.Drawing.Size(300, 20);
            this.optSubFolder.TabIndex = 1;
            this.optSubFolder.Text = "Có thư mục con (Tờ bản đồ-Thửa đất số)";
            // 
            // dgvExcel
            // 
            this.dgvExcel.AllowUserToAddRows = false;
            this.dgvExcel.AllowUserToDeleteRows = false;
            this.dgvExcel.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.dgvExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcel.MultiSelect = false;
            this.dgvExcel.ReadOnly = true;
            this.dgvExcel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvExcel.Location = new System.Drawing.Point(8, 150);
            this.dgvExcel.Name = "dgvExcel";
            this.dgvExcel.Size = new System.Drawing.Size(744, 280);
            this.dgvExcel.TabIndex = 8;
            // 
            // prbar
            // 
            this.prbar.Visible = false;
            this.prbar.Location = new System.Drawing.Point(8, 440);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(744, 14);
            this.prbar.TabIndex = 9;
            // 
            // lbKetQua
            // 
            this.lbKetQua.Location = new System.Drawing.Point(8, 470);
            this.lbKetQua.Name = "lbKetQua";
            this.lbKetQua.Size = new System.Drawing.Size(400, 20);
            this.lbKetQua.TabIndex = 10;
            // 
            // btnCapNhat
            // 
            this.btnCapNhat.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCapNhat.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnCapNhat.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnCapNhat.Location = new System.Drawing.Point(430, 462);
            this.btnCapNhat.Name = "btnCapNhat";
            this.btnCapNhat.Size = new System.Drawing.Size(320, 32);
            this.btnCapNhat.TabIndex = 11;
            this.btnCapNhat.Text = "Cập nhật tên file Hồ sơ quét vào MELLAZA";
            this.btnCapNhat.UseVisualStyleBackColor = true;
            this.btnCapNhat.Click += new System.EventHandler(this.btnCapNhat_Click);
            // 
            // frmImportThongTinHoSoQuet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.btnOpenFileDlg);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboSheet);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvExcel);
            this.Controls.Add(this.prbar);
            this.Controls.Add(this.lbKetQua);
            this.Controls.Add(this.btnCapNhat);
            this.Name = "frmImportThongTinHoSoQuet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cập nhật tên file Hồ sơ quét từ Excel vào MELLAZA";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFileName;
        private LIS.Components.MyXPButton btnOpenFileDlg;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboSheet;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton optFolder;
        private System.Windows.Forms.RadioButton optSubFolder;
        private System.Windows.Forms.DataGridView dgvExcel;
        private System.Windows.Forms.ProgressBar prbar;
        private System.Windows.Forms.Label lbKetQua;
        private LIS.Components.MyXPButton btnCapNhat;
    }
}
