namespace LIS
{
    partial class frmLayThongTinTuSoMucKe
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.chkUnicode = new System.Windows.Forms.CheckBox();
            this.btnChuyenThongTin = new LIS.Components.MyXPButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvExcel = new System.Windows.Forms.DataGridView();
            this.btnOpenFileDlg = new LIS.Components.MyXPButton();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnThongTinTongHopToBanDo = new LIS.Components.MyXPButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Location = new System.Drawing.Point(-2, 45);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(697, 8);
            this.panel3.TabIndex = 563;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(2, -2);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(693, 46);
            this.lblTieuDe.TabIndex = 562;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnThongTinTongHopToBanDo);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.prbar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.chkUnicode);
            this.panel1.Controls.Add(this.btnChuyenThongTin);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.dgvExcel);
            this.panel1.Controls.Add(this.btnOpenFileDlg);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.txtFileName);
            this.panel1.Controls.Add(this.lblTieuDe);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(699, 500);
            this.panel1.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.SteelBlue;
            this.panel6.Location = new System.Drawing.Point(694, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(3, 499);
            this.panel6.TabIndex = 598;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(45, 426);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(236, 13);
            this.label2.TabIndex = 577;
            this.label2.Text = "Vui lòng thêm dòng vào trên cùng của mỗi sheet";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(0, 425);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 576;
            this.label9.Text = "Chú ý:";
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(2, 478);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(689, 12);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 575;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 16);
            this.label1.TabIndex = 567;
            this.label1.Text = "File";
            // 
            // chkUnicode
            // 
            this.chkUnicode.AutoSize = true;
            this.chkUnicode.Checked = true;
            this.chkUnicode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUnicode.Location = new System.Drawing.Point(535, 432);
            this.chkUnicode.Name = "chkUnicode";
            this.chkUnicode.Size = new System.Drawing.Size(149, 17);
            this.chkUnicode.TabIndex = 561;
            this.chkUnicode.Text = "Font File Excel là Unicode";
            this.chkUnicode.UseVisualStyleBackColor = true;
            // 
            // btnChuyenThongTin
            // 
            this.btnChuyenThongTin.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnChuyenThongTin.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnChuyenThongTin.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnChuyenThongTin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChuyenThongTin.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnChuyenThongTin.Location = new System.Drawing.Point(48, 454);
            this.btnChuyenThongTin.Name = "btnChuyenThongTin";
            this.btnChuyenThongTin.Size = new System.Drawing.Size(315, 22);
            this.btnChuyenThongTin.TabIndex = 565;
            this.btnChuyenThongTin.Text = "Lấy thông tin từ Sổ mục kê đất đai";
            this.btnChuyenThongTin.UseVisualStyleBackColor = true;
            this.btnChuyenThongTin.Click += new System.EventHandler(this.btnChuyenThongTin_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(-2, 490);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(697, 10);
            this.panel2.TabIndex = 566;
            // 
            // dgvExcel
            // 
            this.dgvExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcel.Location = new System.Drawing.Point(3, 99);
            this.dgvExcel.Name = "dgvExcel";
            this.dgvExcel.Size = new System.Drawing.Size(686, 324);
            this.dgvExcel.TabIndex = 564;
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFileDlg.Location = new System.Drawing.Point(437, 60);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(170, 26);
            this.btnOpenFileDlg.TabIndex = 560;
            this.btnOpenFileDlg.Text = "Chọn file excel";
            this.btnOpenFileDlg.UseVisualStyleBackColor = true;
            this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(48, 64);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(360, 20);
            this.txtFileName.TabIndex = 559;
            // 
            // btnThongTinTongHopToBanDo
            // 
            this.btnThongTinTongHopToBanDo.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnThongTinTongHopToBanDo.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnThongTinTongHopToBanDo.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnThongTinTongHopToBanDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThongTinTongHopToBanDo.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnThongTinTongHopToBanDo.Location = new System.Drawing.Point(426, 454);
            this.btnThongTinTongHopToBanDo.Name = "btnThongTinTongHopToBanDo";
            this.btnThongTinTongHopToBanDo.Size = new System.Drawing.Size(265, 22);
            this.btnThongTinTongHopToBanDo.TabIndex = 599;
            this.btnThongTinTongHopToBanDo.Text = "Xem thông tin tổng hợp tờ bản đồ";
            this.btnThongTinTongHopToBanDo.UseVisualStyleBackColor = true;
            this.btnThongTinTongHopToBanDo.Click += new System.EventHandler(this.btnThongTinTongHopToBanDo_Click);
            // 
            // frmLayThongTinTuSoMucKe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 500);
            this.Controls.Add(this.panel1);
            this.Name = "frmLayThongTinTuSoMucKe";
            this.Text = "Lấy thông tin từ sổ mục kê";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLayThongTinTuSoMucKe_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ProgressBar prbar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkUnicode;
        private LIS.Components.MyXPButton btnChuyenThongTin;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgvExcel;
        private LIS.Components.MyXPButton btnOpenFileDlg;
        private System.Windows.Forms.TextBox txtFileName;
        private LIS.Components.MyXPButton btnThongTinTongHopToBanDo;

        public static string SelectedTable = string.Empty;
    }
}
