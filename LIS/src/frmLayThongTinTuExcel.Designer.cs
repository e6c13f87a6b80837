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
            this.searchGroupBox = new System.Windows.Forms.GroupBox();
            this.browseButton = new LIS.Components.MyXPButton();
            this.filePathTextBox = new System.Windows.Forms.TextBox();
            this.filePathLabel = new System.Windows.Forms.Label();
            this.helpLink = new System.Windows.Forms.LinkLabel();
            this.formatNamesCheckBox = new System.Windows.Forms.CheckBox();
            this.toolbarPanel = new System.Windows.Forms.Panel();
            this.titleLabel = new System.Windows.Forms.Label();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.progressPanel = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.statusLabel = new System.Windows.Forms.Label();
            this.optionsGroupBox = new System.Windows.Forms.GroupBox();
            this.sampleLink = new System.Windows.Forms.LinkLabel();
            this.countLabel = new System.Windows.Forms.Label();
            this.radioDefaultRegion = new System.Windows.Forms.RadioButton();
            this.detailsLink = new System.Windows.Forms.LinkLabel();
            this.headerLabel = new System.Windows.Forms.Label();
            this.noteLabel = new System.Windows.Forms.Label();
            this.radioProvince = new System.Windows.Forms.RadioButton();
            this.radioDistrict = new System.Windows.Forms.RadioButton();
            this.importButton = new LIS.Components.MyXPButton();
            this.pathLabel = new System.Windows.Forms.Label();
            this.infoLabel = new System.Windows.Forms.Label();
            this.searchGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.optionsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // searchGroupBox
            // 
            this.searchGroupBox.Controls.Add(this.browseButton);
            this.searchGroupBox.Controls.Add(this.filePathTextBox);
            this.searchGroupBox.Controls.Add(this.filePathLabel);
            this.searchGroupBox.Location = new System.Drawing.Point(2, 45);
            this.searchGroupBox.Name = "groupBox1";
            this.searchGroupBox.Size = new System.Drawing.Size(980, 58);
            this.searchGroupBox.TabIndex = 0;
            this.searchGroupBox.TabStop = false;
            // 
            // browseButton
            // 
            this.browseButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.browseButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.browseButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.browseButton.Location = new System.Drawing.Point(411, 18);
            this.browseButton.Name = "btnOpenFileDlg";
            this.browseButton.Size = new System.Drawing.Size(96, 26);
            this.browseButton.TabIndex = 476;
            this.browseButton.Text = "Chọn file excel";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.BrowseExcelFile);
            // 
            // filePathTextBox
            // 
            this.filePathTextBox.Location = new System.Drawing.Point(44, 22);
            this.filePathTextBox.Name = "txtFileName";
            this.filePathTextBox.Size = new System.Drawing.Size(360, 20);
            this.filePathTextBox.TabIndex = 385;
            // 
            // filePathLabel
            // 
            this.filePathLabel.Location = new System.Drawing.Point(12, 24);
            this.filePathLabel.Name = "lblFilename";
            this.filePathLabel.Size = new System.Drawing.Size(56, 16);
            this.filePathLabel.TabIndex = 381;
            this.filePathLabel.Text = "File";
            // 
            // helpLink
            // 
            this.helpLink.AutoSize = true;
            this.helpLink.Location = new System.Drawing.Point(97, 16);
            this.helpLink.Name = "lnkExcel";
            this.helpLink.Size = new System.Drawing.Size(52, 13);
            this.helpLink.TabIndex = 478;
            this.helpLink.TabStop = true;
            this.helpLink.Text = "file mẫu 1";
            this.helpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnTemplateLinkClicked);
            // 
            // formatNamesCheckBox
            // 
            this.formatNamesCheckBox.AutoSize = true;
            this.formatNamesCheckBox.Checked = true;
            this.formatNamesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.formatNamesCheckBox.Location = new System.Drawing.Point(826, 495);
            this.formatNamesCheckBox.Name = "chkUnicode";
            this.formatNamesCheckBox.Size = new System.Drawing.Size(149, 17);
            this.formatNamesCheckBox.TabIndex = 479;
            this.formatNamesCheckBox.Text = "Font File Excel là Unicode";
            this.formatNamesCheckBox.UseVisualStyleBackColor = true;
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.toolbarPanel.Location = new System.Drawing.Point(-6, 43);
            this.toolbarPanel.Name = "panel1";
            this.toolbarPanel.Size = new System.Drawing.Size(988, 8);
            this.toolbarPanel.TabIndex = 489;
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.titleLabel.Location = new System.Drawing.Point(-2, -4);
            this.titleLabel.Name = "lblTieuDe";
            this.titleLabel.Size = new System.Drawing.Size(984, 46);
            this.titleLabel.TabIndex = 488;
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGrid
            // 
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.Location = new System.Drawing.Point(7, 97);
            this.dataGrid.Name = "dgvExcel";
            this.dataGrid.Size = new System.Drawing.Size(968, 391);
            this.dataGrid.TabIndex = 490;
            // 
            // progressPanel
            // 
            this.progressPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.progressPanel.Location = new System.Drawing.Point(-6, 569);
            this.progressPanel.Name = "panel2";
            this.progressPanel.Size = new System.Drawing.Size(988, 10);
            this.progressPanel.TabIndex = 527;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(1, 555);
            this.progressBar.Name = "prbar";
            this.progressBar.Size = new System.Drawing.Size(981, 15);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 528;
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusLabel.Location = new System.Drawing.Point(7, 495);
            this.statusLabel.Name = "label5";
            this.statusLabel.Size = new System.Drawing.Size(559, 17);
            this.statusLabel.TabIndex = 529;
            this.statusLabel.Text = "File Excel có ít nhất 85 cột với mẫu 1.  91 cột với mẫu 2 (cột nào không có dữ liệu" +
                " thì để trống)";
            // 
            // optionsGroupBox
            // 
            this.optionsGroupBox.Controls.Add(this.sampleLink);
            this.optionsGroupBox.Controls.Add(this.countLabel);
            this.optionsGroupBox.Controls.Add(this.radioDefaultRegion);
            this.optionsGroupBox.Controls.Add(this.detailsLink);
            this.optionsGroupBox.Controls.Add(this.helpLink);
            this.optionsGroupBox.Controls.Add(this.headerLabel);
            this.optionsGroupBox.Controls.Add(this.noteLabel);
            this.optionsGroupBox.Controls.Add(this.radioProvince);
            this.optionsGroupBox.Controls.Add(this.radioDistrict);
            this.optionsGroupBox.Location = new System.Drawing.Point(515, 54);
            this.optionsGroupBox.Name = "groupBox4";
            this.optionsGroupBox.Size = new System.Drawing.Size(458, 39);
            this.optionsGroupBox.TabIndex = 532;
            this.optionsGroupBox.TabStop = false;
            // 
            // sampleLink
            // 
            this.sampleLink.AutoSize = true;
            this.sampleLink.Location = new System.Drawing.Point(398, 16);
            this.sampleLink.Name = "linkLabel2";
            this.sampleLink.Size = new System.Drawing.Size(52, 13);
            this.sampleLink.TabIndex = 532;
            this.sampleLink.TabStop = true;
            this.sampleLink.Text = "file mẫu 3";
            this.sampleLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenSample3Link);
            // 
            // countLabel
            // 
            this.countLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.countLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.countLabel.Location = new System.Drawing.Point(331, 16);
            this.countLabel.Name = "label1";
            this.countLabel.Size = new System.Drawing.Size(78, 18);
            this.countLabel.TabIndex = 530;
            this.countLabel.Text = "Theo mẫu 3";
            // 
            // radioDefaultRegion
            // 
            this.radioDefaultRegion.AutoSize = true;
            this.radioDefaultRegion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioDefaultRegion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioDefaultRegion.Location = new System.Drawing.Point(317, 16);
            this.radioDefaultRegion.Name = "optMau3";
            this.radioDefaultRegion.Size = new System.Drawing.Size(14, 13);
            this.radioDefaultRegion.TabIndex = 531;
            this.radioDefaultRegion.UseVisualStyleBackColor = true;
            this.radioDefaultRegion.CheckedChanged += new System.EventHandler(this.OnSample3Checked);
            // 
            // detailsLink
            // 
            this.detailsLink.AutoSize = true;
            this.detailsLink.Location = new System.Drawing.Point(247, 16);
            this.detailsLink.Name = "linkLabel1";
            this.detailsLink.Size = new System.Drawing.Size(52, 13);
            this.detailsLink.TabIndex = 529;
            this.detailsLink.TabStop = true;
            this.detailsLink.Text = "file mẫu 2";
            this.detailsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenSample2Link);
            // 
            // headerLabel
            // 
            this.headerLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.headerLabel.Location = new System.Drawing.Point(180, 16);
            this.headerLabel.Name = "label10";
            this.headerLabel.Size = new System.Drawing.Size(78, 18);
            this.headerLabel.TabIndex = 526;
            this.headerLabel.Text = "Theo mẫu 2";
            // 
            // noteLabel
            // 
            this.noteLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noteLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.noteLabel.Location = new System.Drawing.Point(29, 16);
            this.noteLabel.Name = "label11";
            this.noteLabel.Size = new System.Drawing.Size(73, 21);
            this.noteLabel.TabIndex = 524;
            this.noteLabel.Text = "Theo mẫu 1";
            // 
            // radioProvince
            // 
            this.radioProvince.AutoSize = true;
            this.radioProvince.Checked = true;
            this.radioProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioProvince.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioProvince.Location = new System.Drawing.Point(7, 16);
            this.radioProvince.Name = "optMau1";
            this.radioProvince.Size = new System.Drawing.Size(14, 13);
            this.radioProvince.TabIndex = 528;
            this.radioProvince.TabStop = true;
            this.radioProvince.UseVisualStyleBackColor = true;
            this.radioProvince.CheckedChanged += new System.EventHandler(this.OnSample1Checked);
            // 
            // radioDistrict
            // 
            this.radioDistrict.AutoSize = true;
            this.radioDistrict.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioDistrict.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioDistrict.Location = new System.Drawing.Point(166, 16);
            this.radioDistrict.Name = "optMau2";
            this.radioDistrict.Size = new System.Drawing.Size(14, 13);
            this.radioDistrict.TabIndex = 527;
            this.radioDistrict.UseVisualStyleBackColor = true;
            this.radioDistrict.CheckedChanged += new System.EventHandler(this.OnSample2Checked);
            // 
            // importButton
            // 
            this.importButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.importButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.importButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.importButton.Location = new System.Drawing.Point(756, 525);
            this.importButton.Name = "btnChuyenThongTin";
            this.importButton.Size = new System.Drawing.Size(219, 26);
            this.importButton.TabIndex = 491;
            this.importButton.Text = "Chuyển dữ liệu từ file excel vào phần mềm";
            this.importButton.UseVisualStyleBackColor = true;
            this.importButton.Click += new System.EventHandler(this.OnTransferButtonClick);
            // 
            // pathLabel
            // 
            this.pathLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pathLabel.Location = new System.Drawing.Point(7, 515);
            this.pathLabel.Name = "label2";
            this.pathLabel.Size = new System.Drawing.Size(666, 17);
            this.pathLabel.TabIndex = 533;
            this.pathLabel.Text = "Cột Số thứ thự không được để trống. Những  thửa đất có cùng số thứ thự sẽ là cùng" +
                " một chủ (Mã số Chủ là Số thứ tự luôn)";
            // 
            // infoLabel
            // 
            this.infoLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLabel.Location = new System.Drawing.Point(7, 533);
            this.infoLabel.Name = "label3";
            this.infoLabel.Size = new System.Drawing.Size(750, 17);
            this.infoLabel.TabIndex = 534;
            this.infoLabel.Text = "Cột Số CMND, Số Mã vạch, cột có ngày/tháng/năm nên để kiểu dữ liệu của cột là Tex" +
                "t hoặc khi nhập thêm dấu một nháy \' phía đằng trước.";
            // 
            // frmLayThongTinTuExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 580);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.pathLabel);
            this.Controls.Add(this.optionsGroupBox);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.formatNamesCheckBox);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.progressPanel);
            this.Controls.Add(this.importButton);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.toolbarPanel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.searchGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLayThongTinTuExcel";
            this.Text = "Lấy thông tin từ Excel";
            this.searchGroupBox.ResumeLayout(false);
            this.searchGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.optionsGroupBox.ResumeLayout(false);
            this.optionsGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        private GroupBox searchGroupBox;
        private TextBox filePathTextBox;
        private Label filePathLabel;
        private MyXPButton browseButton;
        private LinkLabel helpLink;
        private CheckBox formatNamesCheckBox;
        private Panel toolbarPanel;
        private Label titleLabel;
        private DataGridView dataGrid;
        private MyXPButton importButton;
        private Panel progressPanel;
        private ProgressBar progressBar;
        private Label statusLabel;
        private GroupBox optionsGroupBox;
        private Label countLabel;
        private RadioButton radioDefaultRegion;
        private Label headerLabel;
        private Label noteLabel;
        private RadioButton radioProvince;
        private RadioButton radioDistrict;
        private LinkLabel sampleLink;
        private LinkLabel detailsLink;
        private Label pathLabel;
        private Label infoLabel;
    }
}
