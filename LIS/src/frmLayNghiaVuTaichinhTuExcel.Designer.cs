namespace LIS
{
    partial class frmLayNghiaVuTaichinhTuExcel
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkExcel = new System.Windows.Forms.LinkLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.chkUnicode = new System.Windows.Forms.CheckBox();
            this.dgvExcel = new System.Windows.Forms.DataGridView();
            this.btnOpenFileDlg = new LIS.Components.MyXPButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnChuyenThongTin = new LIS.Components.MyXPButton();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.btnDSNghiaVuTaiChinh = new LIS.Components.MyXPButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lnkExcel);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.chkUnicode);
            this.panel1.Controls.Add(this.dgvExcel);
            this.panel1.Controls.Add(this.btnOpenFileDlg);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.txtFileName);
            this.panel1.Controls.Add(this.lblTieuDe);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.prbar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(699, 446);
            this.panel1.TabIndex = 0;
            // 
            // lnkExcel
            // 
            this.lnkExcel.AutoSize = true;
            this.lnkExcel.Location = new System.Drawing.Point(3, 373);
            this.lnkExcel.Name = "lnkExcel";
            this.lnkExcel.Size = new System.Drawing.Size(171, 13);
            this.lnkExcel.TabIndex = 631;
            this.lnkExcel.TabStop = true;
            this.lnkExcel.Text = "Xem file mẫu Excel để chuyển vào";
            this.lnkExcel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExcel_LinkClicked);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Location = new System.Drawing.Point(0, 437);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(697, 8);
            this.panel3.TabIndex = 619;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.SteelBlue;
            this.panel6.Location = new System.Drawing.Point(696, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(3, 442);
            this.panel6.TabIndex = 618;
            // 
            // chkUnicode
            // 
            this.chkUnicode.AutoSize = true;
            this.chkUnicode.Checked = true;
            this.chkUnicode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUnicode.Enabled = false;
            this.chkUnicode.Location = new System.Drawing.Point(543, 375);
            this.chkUnicode.Name = "chkUnicode";
            this.chkUnicode.Size = new System.Drawing.Size(149, 17);
            this.chkUnicode.TabIndex = 612;
            this.chkUnicode.Text = "Font File Excel là Unicode";
            this.chkUnicode.UseVisualStyleBackColor = true;
            // 
            // dgvExcel
            // 
            this.dgvExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcel.Location = new System.Drawing.Point(3, 101);
            this.dgvExcel.Name = "dgvExcel";
            this.dgvExcel.Size = new System.Drawing.Size(686, 270);
            this.dgvExcel.TabIndex = 615;
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFileDlg.Location = new System.Drawing.Point(531, 62);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(156, 26);
            this.btnOpenFileDlg.TabIndex = 611;
            this.btnOpenFileDlg.Text = "Chọn file excel";
            this.btnOpenFileDlg.UseVisualStyleBackColor = true;
            this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(-2, 47);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(697, 8);
            this.panel2.TabIndex = 614;
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(6, 66);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(519, 20);
            this.txtFileName.TabIndex = 610;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(2, 0);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(693, 46);
            this.lblTieuDe.TabIndex = 613;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnDSNghiaVuTaiChinh);
            this.groupBox1.Controls.Add(this.btnChuyenThongTin);
            this.groupBox1.Location = new System.Drawing.Point(6, 389);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(683, 41);
            this.groupBox1.TabIndex = 617;
            this.groupBox1.TabStop = false;
            // 
            // btnChuyenThongTin
            // 
            this.btnChuyenThongTin.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnChuyenThongTin.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnChuyenThongTin.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnChuyenThongTin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChuyenThongTin.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnChuyenThongTin.Location = new System.Drawing.Point(407, 14);
            this.btnChuyenThongTin.Name = "btnChuyenThongTin";
            this.btnChuyenThongTin.Size = new System.Drawing.Size(274, 22);
            this.btnChuyenThongTin.TabIndex = 610;
            this.btnChuyenThongTin.Text = "Lấy thông tin nghĩa vụ tài chính từ file Excel";
            this.btnChuyenThongTin.UseVisualStyleBackColor = true;
            this.btnChuyenThongTin.Click += new System.EventHandler(this.btnChuyenThongTin_Click);
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(5, 432);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(689, 9);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 616;
            // 
            // btnDSNghiaVuTaiChinh
            // 
            this.btnDSNghiaVuTaiChinh.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDSNghiaVuTaiChinh.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnDSNghiaVuTaiChinh.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnDSNghiaVuTaiChinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDSNghiaVuTaiChinh.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnDSNghiaVuTaiChinh.Location = new System.Drawing.Point(6, 15);
            this.btnDSNghiaVuTaiChinh.Name = "btnDSNghiaVuTaiChinh";
            this.btnDSNghiaVuTaiChinh.Size = new System.Drawing.Size(190, 22);
            this.btnDSNghiaVuTaiChinh.TabIndex = 611;
            this.btnDSNghiaVuTaiChinh.Text = "Xem danh sách  nghĩa vụ tài chính";
            this.btnDSNghiaVuTaiChinh.UseVisualStyleBackColor = true;
            this.btnDSNghiaVuTaiChinh.Click += new System.EventHandler(this.btnDSNghiaVuTaiChinh_Click);
            // 
            // frmLayNghiaVuTaichinhTuExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 446);
            this.Controls.Add(this.panel1);
            this.Name = "frmLayNghiaVuTaichinhTuExcel";
            this.Text = "Lấy thông tin nghĩa vụ tài chính từ Excel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLayNghiaVuTaichinhTuExcel_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckBox chkUnicode;
        private System.Windows.Forms.DataGridView dgvExcel;
        private LIS.Components.MyXPButton btnOpenFileDlg;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.GroupBox groupBox1;
        private LIS.Components.MyXPButton btnChuyenThongTin;
        private System.Windows.Forms.ProgressBar prbar;
        private System.Windows.Forms.LinkLabel lnkExcel;
        private LIS.Components.MyXPButton btnDSNghiaVuTaiChinh;
    }
}
