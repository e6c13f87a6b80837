using System;
using LIS.Components;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace LIS
{
    partial class frmLayThongTinTuExcel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLayThongTinTuExcel));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnOpenFileDlg = new LIS.Components.MyXPButton();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblFilename = new System.Windows.Forms.Label();
            this.lnkExcel = new System.Windows.Forms.LinkLabel();
            this.chkUnicode = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.dgvExcel = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.optMau3 = new System.Windows.Forms.RadioButton();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.optMau1 = new System.Windows.Forms.RadioButton();
            this.optMau2 = new System.Windows.Forms.RadioButton();
            this.btnChuyenThongTin = new LIS.Components.MyXPButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnOpenFileDlg);
            this.groupBox1.Controls.Add(this.txtFileName);
            this.groupBox1.Controls.Add(this.lblFilename);
            this.groupBox1.Location = new System.Drawing.Point(2, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(980, 58);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFileDlg.Location = new System.Drawing.Point(411, 18);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(96, 26);
            this.btnOpenFileDlg.TabIndex = 476;
            this.btnOpenFileDlg.Text = "Chọn file excel";
            this.btnOpenFileDlg.UseVisualStyleBackColor = true;
            this.btnOpenFileDlg.Click += new System.EventHandler(this.BrowseExcelFile);
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(44, 22);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(360, 20);
            this.txtFileName.TabIndex = 385;
            // 
            // lblFilename
            // 
            this.lblFilename.Location = new System.Drawing.Point(12, 24);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.Size = new System.Drawing.Size(56, 16);
            this.lblFilename.TabIndex = 381;
            this.lblFilename.Text = "File";
            // 
            // lnkExcel
            // 
            this.lnkExcel.AutoSize = true;
            this.lnkExcel.Location = new System.Drawing.Point(97, 16);
            this.lnkExcel.Name = "lnkExcel";
            this.lnkExcel.Size = new System.Drawing.Size(52, 13);
            this.lnkExcel.TabIndex = 478;
            this.lnkExcel.TabStop = true;
            this.lnkExcel.Text = "file mẫu 1";
            this.lnkExcel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenSample1Link);
            // 
            // chkUnicode
            // 
            this.chkUnicode.AutoSize = true;
            this.chkUnicode.Checked = true;
            this.chkUnicode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUnicode.Location = new System.Drawing.Point(826, 495);
            this.chkUnicode.Name = "chkUnicode";
            this.chkUnicode.Size = new System.Drawing.Size(149, 17);
            this.chkUnicode.TabIndex = 479;
            this.chkUnicode.Text = "Font File Excel là Unicode";
            this.chkUnicode.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(-6, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(988, 8);
            this.panel1.TabIndex = 489;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(-2, -4);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(984, 46);
            this.lblTieuDe.TabIndex = 488;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvExcel
            // 
            this.dgvExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcel.Location = new System.Drawing.Point(7, 97);
            this.dgvExcel.Name = "dgvExcel";
            this.dgvExcel.Size = new System.Drawing.Size(968, 391);
            this.dgvExcel.TabIndex = 490;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(-6, 569);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(988, 10);
            this.panel2.TabIndex = 527;
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(1, 555);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(981, 15);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 528;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(7, 495);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(559, 17);
            this.label5.TabIndex = 529;
            this.label5.Text = "File Excel có ít nhất 85 cột với mẫu 1.  91 cột với mẫu 2 (cột nào không có dữ liệu" +
                " thì để trống)";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.linkLabel2);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.optMau3);
            this.groupBox4.Controls.Add(this.linkLabel1);
            this.groupBox4.Controls.Add(this.lnkExcel);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.optMau1);
            this.groupBox4.Controls.Add(this.optMau2);
            this.groupBox4.Location = new System.Drawing.Point(515, 54);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(458, 39);
            this.groupBox4.TabIndex = 532;
            this.groupBox4.TabStop = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(398, 16);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(52, 13);
            this.linkLabel2.TabIndex = 532;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "file mẫu 3";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenSample3Link);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(331, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 18);
            this.label1.TabIndex = 530;
            this.label1.Text = "Theo mẫu 3";
            // 
            // optMau3
            // 
            this.optMau3.AutoSize = true;
            this.optMau3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optMau3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optMau3.Location = new System.Drawing.Point(317, 16);
            this.optMau3.Name = "optMau3";
            this.optMau3.Size = new System.Drawing.Size(14, 13);
            this.optMau3.TabIndex = 531;
            this.optMau3.UseVisualStyleBackColor = true;
            this.optMau3.CheckedChanged += new System.EventHandler(this.OnSample3Checked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(247, 16);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(52, 13);
            this.linkLabel1.TabIndex = 529;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "file mẫu 2";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenSample2Link);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(180, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 18);
            this.label10.TabIndex = 526;
            this.label10.Text = "Theo mẫu 2";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(29, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 21);
            this.label11.TabIndex = 524;
            this.label11.Text = "Theo mẫu 1";
            // 
            // optMau1
            // 
            this.optMau1.AutoSize = true;
            this.optMau1.Checked = true;
            this.optMau1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optMau1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optMau1.Location = new System.Drawing.Point(7, 16);
            this.optMau1.Name = "optMau1";
            this.optMau1.Size = new System.Drawing.Size(14, 13);
            this.optMau1.TabIndex = 528;
            this.optMau1.TabStop = true;
            this.optMau1.UseVisualStyleBackColor = true;
            this.optMau1.CheckedChanged += new System.EventHandler(this.OnSample1Checked);
            // 
            // optMau2
            // 
            this.optMau2.AutoSize = true;
            this.optMau2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optMau2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optMau2.Location = new System.Drawing.Point(166, 16);
            this.optMau2.Name = "optMau2";
            this.optMau2.Size = new System.Drawing.Size(14, 13);
            this.optMau2.TabIndex = 527;
            this.optMau2.UseVisualStyleBackColor = true;
            this.optMau2.CheckedChanged += new System.EventHandler(this.OnSample2Checked);
            // 
            // btnChuyenThongTin
            // 
            this.btnChuyenThongTin.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnChuyenThongTin.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnChuyenThongTin.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnChuyenThongTin.Location = new System.Drawing.Point(756, 525);
            this.btnChuyenThongTin.Name = "btnChuyenThongTin";
            this.btnChuyenThongTin.Size = new System.Drawing.Size(219, 26);
            this.btnChuyenThongTin.TabIndex = 491;
            this.btnChuyenThongTin.Text = "Chuyển dữ liệu từ file excel vào phần mềm";
            this.btnChuyenThongTin.UseVisualStyleBackColor = true;
            this.btnChuyenThongTin.Click += new System.EventHandler(this.OnTransferButtonClick);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(7, 515);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(666, 17);
            this.label2.TabIndex = 533;
            this.label2.Text = "Cột Số thứ thự không được để trống. Những  thửa đất có cùng số thứ thự sẽ là cùng" +
                " một chủ (Mã số Chủ là Số thứ tự luôn)";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(7, 533);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(750, 17);
            this.label3.TabIndex = 534;
            this.label3.Text = "Cột Số CMND, Số Mã vạch, cột có ngày/tháng/năm nên để kiểu dữ liệu của cột là Tex" +
                "t hoặc khi nhập thêm dấu một nháy \' phía đằng trước.";
            // 
            // frmLayThongTinTuExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 580);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chkUnicode);
            this.Controls.Add(this.prbar);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnChuyenThongTin);
            this.Controls.Add(this.dgvExcel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLayThongTinTuExcel";
            this.Text = "Lấy thông tin từ Excel";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        private GroupBox groupBox1;
        private TextBox txtFileName;
        private Label lblFilename;
        private MyXPButton btnOpenFileDlg;
        private LinkLabel lnkExcel;
        private CheckBox chkUnicode;
        private Panel panel1;
        private Label lblTieuDe;
        private DataGridView dgvExcel;
        private MyXPButton btnChuyenThongTin;
        private Panel panel2;
        private ProgressBar prbar;
        private Label label5;
        private GroupBox groupBox4;
        private Label label1;
        private RadioButton optMau3;
        private Label label10;
        private Label label11;
        private RadioButton optMau1;
        private RadioButton optMau2;
        private LinkLabel linkLabel2;
        private LinkLabel linkLabel1;
        private Label label2;
        private Label label3;
    }
}
