namespace LIS
{
    partial class frmLayTaiLieuDoDac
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
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvExcel = new System.Windows.Forms.DataGridView();
            this.btnOpenFileDlg = new LIS.Components.MyXPButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.btnChuyenThongTin = new LIS.Components.MyXPButton();
            this.txtDonViDoDac = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtDonViDoDac);
            this.panel1.Controls.Add(this.btnChuyenThongTin);
            this.panel1.Controls.Add(this.prbar);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.dgvExcel);
            this.panel1.Controls.Add(this.btnOpenFileDlg);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.txtFileName);
            this.panel1.Controls.Add(this.lblTieuDe);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(699, 511);
            this.panel1.TabIndex = 0;
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(7, 492);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(689, 9);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 612;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(0, 502);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(699, 9);
            this.panel2.TabIndex = 611;
            // 
            // dgvExcel
            // 
            this.dgvExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcel.Location = new System.Drawing.Point(5, 101);
            this.dgvExcel.Name = "dgvExcel";
            this.dgvExcel.Size = new System.Drawing.Size(686, 356);
            this.dgvExcel.TabIndex = 610;
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFileDlg.Location = new System.Drawing.Point(439, 62);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(170, 26);
            this.btnOpenFileDlg.TabIndex = 607;
            this.btnOpenFileDlg.Text = "Chọn file excel";
            this.btnOpenFileDlg.UseVisualStyleBackColor = true;
            this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Location = new System.Drawing.Point(0, 47);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(697, 8);
            this.panel3.TabIndex = 609;
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(50, 66);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(360, 20);
            this.txtFileName.TabIndex = 606;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(4, 0);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(693, 46);
            this.lblTieuDe.TabIndex = 608;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnChuyenThongTin
            // 
            this.btnChuyenThongTin.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnChuyenThongTin.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnChuyenThongTin.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnChuyenThongTin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChuyenThongTin.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnChuyenThongTin.Location = new System.Drawing.Point(363, 463);
            this.btnChuyenThongTin.Name = "btnChuyenThongTin";
            this.btnChuyenThongTin.Size = new System.Drawing.Size(329, 22);
            this.btnChuyenThongTin.TabIndex = 613;
            this.btnChuyenThongTin.Text = "Lấy thông tin tài liệu đo đạc  từ file excel vào phần mềm";
            this.btnChuyenThongTin.UseVisualStyleBackColor = true;
            this.btnChuyenThongTin.Click += new System.EventHandler(this.btnChuyenThongTin_Click);
            // 
            // txtDonViDoDac
            // 
            this.txtDonViDoDac.Location = new System.Drawing.Point(86, 464);
            this.txtDonViDoDac.Name = "txtDonViDoDac";
            this.txtDonViDoDac.Size = new System.Drawing.Size(271, 20);
            this.txtDonViDoDac.TabIndex = 614;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 469);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 615;
            this.label1.Text = "Đơn vị đo đạc";
            // 
            // frmLayTaiLieuDoDac
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 511);
            this.Controls.Add(this.panel1);
            this.Name = "frmLayTaiLieuDoDac";
            this.Text = "frmLayTaiLieuDoDac";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar prbar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgvExcel;
        private LIS.Components.MyXPButton btnOpenFileDlg;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label lblTieuDe;
        private LIS.Components.MyXPButton btnChuyenThongTin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDonViDoDac;
    }
}
