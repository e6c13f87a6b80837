namespace LIS
{
    partial class frmViLisExcel
    {
        private System.Windows.Forms.GroupBox groupExport;
        private System.Windows.Forms.Label fileStatusLabel;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private LIS.Components.MyXPButton exportButton;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label connectionLabel;
        private System.Windows.Forms.FolderBrowserDialog folderDialog;
        private System.Windows.Forms.ProgressBar progressBar;
        private LIS.Components.MyXPButton cancelButton;
        private System.Windows.Forms.RadioButton districtRadio;
        private System.Windows.Forms.RadioButton noSplitRadio;
        private System.Windows.Forms.CheckBox checkUrban;
        private System.Windows.Forms.CheckBox checkRural;
        private System.Windows.Forms.CheckBox checkAquatic;
        private System.Windows.Forms.CheckBox checkForest;
        private System.Windows.Forms.GroupBox optionsGroup;
        private System.Windows.Forms.GroupBox outputGroup;
        #region Windows form designer generated code
        private void InitializeComponent()
        {
            this.groupExport = new System.Windows.Forms.GroupBox();
            this.checkForest = new System.Windows.Forms.CheckBox();
            this.checkAquatic = new System.Windows.Forms.CheckBox();
            this.checkUrban = new System.Windows.Forms.CheckBox();
            this.checkRural = new System.Windows.Forms.CheckBox();
            this.districtRadio = new System.Windows.Forms.RadioButton();
            this.noSplitRadio = new System.Windows.Forms.RadioButton();
            this.cancelButton = new LIS.Components.MyXPButton();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.fileStatusLabel = new System.Windows.Forms.Label();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.exportButton = new LIS.Components.MyXPButton();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.connectionLabel = new System.Windows.Forms.Label();
            this.folderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.outputGroup = new System.Windows.Forms.GroupBox();
            this.optionsGroup = new System.Windows.Forms.GroupBox();
            this.groupExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.outputGroup.SuspendLayout();
            this.optionsGroup.SuspendLayout();
            this.SuspendLayout();

            // groupExport
            this.groupExport.Controls.Add(this.optionsGroup);
            this.groupExport.Controls.Add(this.outputGroup);
            this.groupExport.Controls.Add(this.cancelButton);
            this.groupExport.Controls.Add(this.progressBar);
            this.groupExport.Controls.Add(this.fileStatusLabel);
            this.groupExport.Controls.Add(this.logoPictureBox);
            this.groupExport.Controls.Add(this.exportButton);
            this.groupExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupExport.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupExport.Location = new System.Drawing.Point(6, 61);
            this.groupExport.Name = "groupBox4";
            this.groupExport.Size = new System.Drawing.Size(468, 266);
            this.groupExport.TabIndex = 535;
            this.groupExport.TabStop = false;
            this.groupExport.Text = "Chuyển dữ liệu ra file ViLis Excel, đầu vào của phần mềm VILIS2.0";

            // outputGroup
            this.outputGroup.Controls.Add(this.districtRadio);
            this.outputGroup.Controls.Add(this.noSplitRadio);
            this.outputGroup.Location = new System.Drawing.Point(185, 39);
            this.outputGroup.Name = "groupBox1";
            this.outputGroup.Size = new System.Drawing.Size(277, 62);
            this.outputGroup.TabIndex = 544;
            this.outputGroup.TabStop = false;

            // optionsGroup
            this.optionsGroup.Controls.Add(this.checkRural);
            this.optionsGroup.Controls.Add(this.checkUrban);
            this.optionsGroup.Controls.Add(this.checkForest);
            this.optionsGroup.Controls.Add(this.checkAquatic);
            this.optionsGroup.Location = new System.Drawing.Point(185, 106);
            this.optionsGroup.Name = "groupBox2";
            this.optionsGroup.Size = new System.Drawing.Size(277, 69);
            this.optionsGroup.TabIndex = 545;
            this.optionsGroup.TabStop = false;

            // checkForest
            this.checkForest.AutoSize = true;
            this.checkForest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkForest.ForeColor = System.Drawing.Color.Black;
            this.checkForest.Location = new System.Drawing.Point(117, 45);
            this.checkForest.Name = "chkMau32";
            this.checkForest.Size = new System.Drawing.Size(86, 17);
            this.checkForest.TabIndex = 543;
            this.checkForest.Text = "Theo mẫu  4";
            this.checkForest.UseVisualStyleBackColor = true;
            this.checkForest.CheckedChanged += new System.EventHandler(this.chkLxkVN_CheckedChanged);

            // checkAquatic
            this.checkAquatic.AutoSize = true;
            this.checkAquatic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkAquatic.ForeColor = System.Drawing.Color.Black;
            this.checkAquatic.Location = new System.Drawing.Point(117, 19);
            this.checkAquatic.Name = "chkMau3";
            this.checkAquatic.Size = new System.Drawing.Size(86, 17);
            this.checkAquatic.TabIndex = 542;
            this.checkAquatic.Text = "Theo mẫu  3";
            this.checkAquatic.UseVisualStyleBackColor = true;
            this.checkAquatic.CheckedChanged += new System.EventHandler(this.chkLaDk_CheckedChanged);

            // checkUrban
            this.checkUrban.AutoSize = true;
            this.checkUrban.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkUrban.ForeColor = System.Drawing.Color.Black;
            this.checkUrban.Location = new System.Drawing.Point(6, 45);
            this.checkUrban.Name = "chkMau2";
            this.checkUrban.Size = new System.Drawing.Size(86, 17);
            this.checkUrban.TabIndex = 541;
            this.checkUrban.Text = "Theo mẫu  2";
            this.checkUrban.UseVisualStyleBackColor = true;
            this.checkUrban.CheckedChanged += new System.EventHandler(this.chkXskx_CheckedChanged);

            // checkRural
            this.checkRural.AutoSize = true;
            this.checkRural.Checked = true;
            this.checkRural.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkRural.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkRural.ForeColor = System.Drawing.Color.Black;
            this.checkRural.Location = new System.Drawing.Point(6, 19);
            this.checkRural.Name = "chkMau1";
            this.checkRural.Size = new System.Drawing.Size(86, 17);
            this.checkRural.TabIndex = 540;
            this.checkRural.Text = "Theo mẫu  1";
            this.checkRural.UseVisualStyleBackColor = true;
            this.checkRural.CheckedChanged += new System.EventHandler(this.chkLaxk_CheckedChanged);

            // districtRadio
            this.districtRadio.AutoSize = true;
            this.districtRadio.Checked = true;
            this.districtRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.districtRadio.ForeColor = System.Drawing.Color.Black;
            this.districtRadio.Location = new System.Drawing.Point(6, 12);
            this.districtRadio.Name = "optTachHang";
            this.districtRadio.Size = new System.Drawing.Size(235, 17);
            this.districtRadio.TabIndex = 531;
            this.districtRadio.TabStop = true;
            this.districtRadio.Text = "Tách hàng  thửa đất Mục đích sử dụng kép";
            this.districtRadio.UseVisualStyleBackColor = true;

            // noSplitRadio
            this.noSplitRadio.AutoSize = true;
            this.noSplitRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noSplitRadio.ForeColor = System.Drawing.Color.Black;
            this.noSplitRadio.Location = new System.Drawing.Point(6, 39);
            this.noSplitRadio.Name = "optKhongTachHang";
            this.noSplitRadio.Size = new System.Drawing.Size(238, 17);
            this.noSplitRadio.TabIndex = 530;
            this.noSplitRadio.Text = "Không tách hàng đất Mục đích sử dụng kép";
            this.noSplitRadio.UseVisualStyleBackColor = true;

            // cancelButton
            this.cancelButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.cancelButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.cancelButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelButton.ForeColor = System.Drawing.Color.Black;
            this.cancelButton.Location = new System.Drawing.Point(368, 209);
            this.cancelButton.Name = "btnOpen";
            this.cancelButton.Size = new System.Drawing.Size(94, 26);
            this.cancelButton.TabIndex = 524;
            this.cancelButton.Text = "Mở fie Excel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.btnIn_Click);

            // progressBar
            this.progressBar.Location = new System.Drawing.Point(1, 246);
            this.progressBar.Name = "prbar";
            this.progressBar.Size = new System.Drawing.Size(467, 18);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 523;

            // fileStatusLabel
            this.fileStatusLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileStatusLabel.ForeColor = System.Drawing.Color.Black;
            this.fileStatusLabel.Location = new System.Drawing.Point(10, 178);
            this.fileStatusLabel.Name = "lbFile";
            this.fileStatusLabel.Size = new System.Drawing.Size(449, 27);
            this.fileStatusLabel.TabIndex = 522;

            // logoPictureBox
            this.logoPictureBox.Image = global::LIS.Properties.Resources.Save1;
            this.logoPictureBox.Location = new System.Drawing.Point(6, 44);
            this.logoPictureBox.Name = "pictureBox1";
            this.logoPictureBox.Size = new System.Drawing.Size(133, 129);
            this.logoPictureBox.TabIndex = 521;
            this.logoPictureBox.TabStop = false;

            // exportButton
            this.exportButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.exportButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.exportButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.exportButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exportButton.ForeColor = System.Drawing.Color.Black;
            this.exportButton.Location = new System.Drawing.Point(9, 208);
            this.exportButton.Name = "btnBackUp";
            this.exportButton.Size = new System.Drawing.Size(258, 26);
            this.exportButton.TabIndex = 520;
            this.exportButton.Text = "Chuyển dữ liệu ra file ViLis Excel";
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.ExportViLisExcel);

            // headerPanel
            this.headerPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.headerPanel.Location = new System.Drawing.Point(3, 45);
            this.headerPanel.Name = "panel1";
            this.headerPanel.Size = new System.Drawing.Size(471, 8);
            this.headerPanel.TabIndex = 534;

            // connectionLabel
            this.connectionLabel.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.connectionLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.connectionLabel.Location = new System.Drawing.Point(4, 4);
            this.connectionLabel.Name = "lblTieuDe";
            this.connectionLabel.Size = new System.Drawing.Size(470, 38);
            this.connectionLabel.TabIndex = 533;
            this.connectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // frmViLisExcel
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 328);
            this.Controls.Add(this.groupExport);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.connectionLabel);
            this.Name = "frmViLisExcel";
            this.Text = "Chuyển dữ liệu vào file Excel ViLis2.0";
            this.groupExport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.outputGroup.ResumeLayout(false);
            this.outputGroup.PerformLayout();
            this.optionsGroup.ResumeLayout(false);
            this.optionsGroup.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
