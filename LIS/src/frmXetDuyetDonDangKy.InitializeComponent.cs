using System;
using static LIS.Components.emunType;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using System.Collections.Generic;


namespace LIS
{
    public partial class frmXetDuyetDonDangKy : Form
    { 
        
        /// <summary>
        /// Designer layout; every letter button and "Tất cả các vần" share FilterByLetter.
        /// </summary>
        private void InitializeComponent()
        {
            this.topPanel = new System.Windows.Forms.Panel();
            this.provinceLabel = new System.Windows.Forms.Label();
            this.approveRadio = new System.Windows.Forms.RadioButton();
            this.rejectRadio = new System.Windows.Forms.RadioButton();
            this.optionsPanel = new System.Windows.Forms.Panel();
            this.backButton = new LIS.Components.MyXPButton();
            this.resetButton = new LIS.Components.MyXPButton();
            this.importButton = new LIS.Components.MyXPButton();
            this.exportButton = new LIS.Components.MyXPButton();
            this.printAllCertificatesButton = new LIS.Components.MyXPButton();
            this.closeAllButton = new LIS.Components.MyXPButton();
            this.printAllButton = new LIS.Components.MyXPButton();
            this.addButton = new LIS.Components.MyXPButton();
            this.addressTextBox = new System.Windows.Forms.TextBox();
            this.addressLabel = new System.Windows.Forms.Label();
            this.decisionGroup = new System.Windows.Forms.GroupBox();
            this.includeParcelCheck = new System.Windows.Forms.CheckBox();
            this.includeOwnerCheck = new System.Windows.Forms.CheckBox();
            this.filterGroup = new System.Windows.Forms.GroupBox();
            this.ownerNameBox = new System.Windows.Forms.TextBox();
            this.headerLabel = new System.Windows.Forms.Label();
            this.refreshButton = new LIS.Components.MyXPButton();
            this.ownerSurnameBox = new System.Windows.Forms.TextBox();
            this.reportPanel = new System.Windows.Forms.Panel();
            this.wordExportButton = new System.Windows.Forms.Button();
            this.printPreviewButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.saveDocumentButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.previewButton = new System.Windows.Forms.Button();
            this.pageSetupButton = new System.Windows.Forms.Button();
            this.firstPageButton = new System.Windows.Forms.Button();
            this.lastPageButton = new System.Windows.Forms.Button();
            this.nextPageButton = new System.Windows.Forms.Button();
            this.previousPageButton = new System.Windows.Forms.Button();
            this.zoomInButton = new System.Windows.Forms.Button();
            this.zoomOutButton = new System.Windows.Forms.Button();
            this.fitPageButton = new System.Windows.Forms.Button();
            this.copyButton = new System.Windows.Forms.Button();
            this.pasteButton = new System.Windows.Forms.Button();
            this.undoButton = new System.Windows.Forms.Button();
            this.redoButton = new System.Windows.Forms.Button();
            this.mergeButton = new System.Windows.Forms.Button();
            this.splitButton = new System.Windows.Forms.Button();
            this.signButton = new System.Windows.Forms.Button();
            this.stampButton = new System.Windows.Forms.Button();
            this.sendButton = new System.Windows.Forms.Button();
            this.archiveButton = new System.Windows.Forms.Button();
            this.exportPdfButton = new System.Windows.Forms.Button();
            this.helpButton = new System.Windows.Forms.Button();
            this.certNumberBox = new System.Windows.Forms.TextBox();
            this.dateLabel = new System.Windows.Forms.Label();
            this.parcelCodeBox = new System.Windows.Forms.TextBox();
            this.numberLabel = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.allCasesRadio = new System.Windows.Forms.RadioButton();
            this.pendingRadio = new System.Windows.Forms.RadioButton();
            this.approvedOnlyRadio = new System.Windows.Forms.RadioButton();
            this.statusLabel = new System.Windows.Forms.Label();
            this.rejectedRadio = new System.Windows.Forms.RadioButton();
            this.batchComboBox = new System.Windows.Forms.ComboBox();
            this.rejectButton = new LIS.Components.MyXPButton();
            this.approveButton = new LIS.Components.MyXPButton();
            this.approvedCountLabel = new System.Windows.Forms.Label();
            this.approvedList = new System.Windows.Forms.ListView();
            this.approvedCodeColumn = new System.Windows.Forms.ColumnHeader();
            this.approvedNameColumn = new System.Windows.Forms.ColumnHeader();
            this.approvedBirthYearColumn = new System.Windows.Forms.ColumnHeader();
            this.approvedParcelColumn = new System.Windows.Forms.ColumnHeader();
            this.ownerCountLabel = new System.Windows.Forms.Label();
            this.villageCombo = new System.Windows.Forms.ComboBox();
            this.listPanel = new System.Windows.Forms.Panel();
            this.searchButton = new LIS.Components.MyXPButton();
            this.clearButton = new LIS.Components.MyXPButton();
            this.ownerListView = new System.Windows.Forms.ListView();
            this.ownerCodeColumn = new System.Windows.Forms.ColumnHeader();
            this.ownerNameColumn = new System.Windows.Forms.ColumnHeader();
            this.birthYearColumn = new System.Windows.Forms.ColumnHeader();
            this.parcelColumn = new System.Windows.Forms.ColumnHeader();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.optionsPanel.SuspendLayout();
            this.decisionGroup.SuspendLayout();
            this.filterGroup.SuspendLayout();
            this.reportPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.topPanel.Location = new System.Drawing.Point(-3, 53);
            this.topPanel.Name = "panel1";
            this.topPanel.Size = new System.Drawing.Size(804, 6);
            this.topPanel.TabIndex = 527;
            // 
            // provinceLabel
            // 
            this.provinceLabel.Font = new System.Drawing.Font(".VnTime", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.provinceLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.provinceLabel.Location = new System.Drawing.Point(0, 3);
            this.provinceLabel.Name = "lblTieuDe";
            this.provinceLabel.Size = new System.Drawing.Size(801, 47);
            this.provinceLabel.TabIndex = 526;
            this.provinceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // approveRadio
            // 
            this.approveRadio.AutoSize = true;
            this.approveRadio.Checked = true;
            this.approveRadio.Location = new System.Drawing.Point(592, 9);
            this.approveRadio.Name = "optTheoDiaChiChuSuDung";
            this.approveRadio.Size = new System.Drawing.Size(198, 17);
            this.approveRadio.TabIndex = 17;
            this.approveRadio.TabStop = true;
            this.approveRadio.Text = "Biên bản theo địa danh chủ sử dụng";
            this.approveRadio.UseVisualStyleBackColor = true;
            // 
            // rejectRadio
            // 
            this.rejectRadio.AutoSize = true;
            this.rejectRadio.Location = new System.Drawing.Point(430, 9);
            this.rejectRadio.Name = "optTheoDiaChiDat";
            this.rejectRadio.Size = new System.Drawing.Size(155, 17);
            this.rejectRadio.TabIndex = 16;
            this.rejectRadio.Text = "Biên bản theo địa danh đất";
            this.rejectRadio.UseVisualStyleBackColor = true;
            // 
            // optionsPanel
            // 
            this.optionsPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.optionsPanel.Controls.Add(this.backButton);
            this.optionsPanel.Controls.Add(this.resetButton);
            this.optionsPanel.Controls.Add(this.importButton);
            this.optionsPanel.Controls.Add(this.exportButton);
            this.optionsPanel.Controls.Add(this.printAllCertificatesButton);
            this.optionsPanel.Controls.Add(this.closeAllButton);
            this.optionsPanel.Controls.Add(this.printAllButton);
            this.optionsPanel.Controls.Add(this.addButton);
            this.optionsPanel.Controls.Add(this.rejectRadio);
            this.optionsPanel.Controls.Add(this.addressTextBox);
            this.optionsPanel.Controls.Add(this.approveRadio);
            this.optionsPanel.Controls.Add(this.addressLabel);
            this.optionsPanel.Location = new System.Drawing.Point(-3, 509);
            this.optionsPanel.Name = "panel2";
            this.optionsPanel.Size = new System.Drawing.Size(815, 69);
            this.optionsPanel.TabIndex = 533;
            // 
            // backButton
            // 
            this.backButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.backButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.backButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.backButton.Location = new System.Drawing.Point(387, 35);
            this.backButton.Name = "btnDanhSach062";
            this.backButton.Size = new System.Drawing.Size(111, 26);
            this.backButton.TabIndex = 656;
            this.backButton.Text = "Danh sách CK KDĐK";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.DisableControls);
            // 
            // resetButton
            // 
            this.resetButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.resetButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.resetButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.resetButton.ForeColor = System.Drawing.Color.Red;
            this.resetButton.Location = new System.Drawing.Point(708, 35);
            this.resetButton.Name = "btnDelete";
            this.resetButton.Size = new System.Drawing.Size(90, 26);
            this.resetButton.TabIndex = 655;
            this.resetButton.Text = "Xóa đợt này";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.DeleteReviewRound);
            // 
            // importButton
            // 
            this.importButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.importButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.importButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.importButton.Location = new System.Drawing.Point(272, 35);
            this.importButton.Name = "btnDanhSach06";
            this.importButton.Size = new System.Drawing.Size(111, 26);
            this.importButton.TabIndex = 654;
            this.importButton.Text = "Danh sách CK DĐK";
            this.importButton.UseVisualStyleBackColor = true;
            this.importButton.Click += new System.EventHandler(this.EnableControls);
            // 
            // exportButton
            // 
            this.exportButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.exportButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.exportButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.exportButton.Location = new System.Drawing.Point(164, 35);
            this.exportButton.Name = "btnThongBao";
            this.exportButton.Size = new System.Drawing.Size(104, 26);
            this.exportButton.TabIndex = 653;
            this.exportButton.Text = "Thông báo";
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.ExportNoticeDocument);
            // 
            // printAllCertificatesButton
            // 
            this.printAllCertificatesButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.printAllCertificatesButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.printAllCertificatesButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.printAllCertificatesButton.Location = new System.Drawing.Point(502, 35);
            this.printAllCertificatesButton.Name = "btnKetThucCongKhai";
            this.printAllCertificatesButton.Size = new System.Drawing.Size(83, 26);
            this.printAllCertificatesButton.TabIndex = 652;
            this.printAllCertificatesButton.Text = "Kết thúc CK";
            this.printAllCertificatesButton.UseVisualStyleBackColor = true;
            this.printAllCertificatesButton.Click += new System.EventHandler(this.CreateEndNoticeDocument);
            // 
            // closeAllButton
            // 
            this.closeAllButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.closeAllButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.closeAllButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.closeAllButton.Location = new System.Drawing.Point(589, 35);
            this.closeAllButton.Name = "btnToTrinhCapGiay";
            this.closeAllButton.Size = new System.Drawing.Size(115, 26);
            this.closeAllButton.TabIndex = 649;
            this.closeAllButton.Text = "TTr. đề nghị cấp giấy";
            this.closeAllButton.UseVisualStyleBackColor = true;
            this.closeAllButton.Click += new System.EventHandler(this.ExportCertificateDocument);
            // 
            // printAllButton
            // 
            this.printAllButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.printAllButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.printAllButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.printAllButton.Location = new System.Drawing.Point(15, 35);
            this.printAllButton.Name = "btnBienBanXetDuyetDon";
            this.printAllButton.Size = new System.Drawing.Size(137, 26);
            this.printAllButton.TabIndex = 18;
            this.printAllButton.Text = "Biên bản xét duyệt ";
            this.printAllButton.UseVisualStyleBackColor = true;
            this.printAllButton.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // addButton
            // 
            this.addButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.addButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.addButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.addButton.Location = new System.Drawing.Point(164, 5);
            this.addButton.Name = "btnDotXetDuyet";
            this.addButton.Size = new System.Drawing.Size(104, 26);
            this.addButton.TabIndex = 14;
            this.addButton.Text = "Lưu đợt xét duyệt ";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.SaveReviewRound);
            // 
            // addressTextBox
            // 
            this.addressTextBox.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.addressTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.addressTextBox.Location = new System.Drawing.Point(97, 7);
            this.addressTextBox.Name = "txtDotXetDuyet";
            this.addressTextBox.Size = new System.Drawing.Size(55, 22);
            this.addressTextBox.TabIndex = 13;
            this.addressTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // addressLabel
            // 
            this.addressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.addressLabel.Location = new System.Drawing.Point(11, 10);
            this.addressLabel.Name = "label196";
            this.addressLabel.Size = new System.Drawing.Size(80, 16);
            this.addressLabel.TabIndex = 581;
            this.addressLabel.Text = "Đợt xét duyệt";
            // 
            // decisionGroup
            // 
            this.decisionGroup.Controls.Add(this.includeParcelCheck);
            this.decisionGroup.Controls.Add(this.includeOwnerCheck);
            this.decisionGroup.Controls.Add(this.filterGroup);
            this.decisionGroup.Controls.Add(this.allCasesRadio);
            this.decisionGroup.Controls.Add(this.pendingRadio);
            this.decisionGroup.Controls.Add(this.approvedOnlyRadio);
            this.decisionGroup.Controls.Add(this.statusLabel);
            this.decisionGroup.Controls.Add(this.rejectedRadio);
            this.decisionGroup.Controls.Add(this.batchComboBox);
            this.decisionGroup.Controls.Add(this.rejectButton);
            this.decisionGroup.Controls.Add(this.approveButton);
            this.decisionGroup.Controls.Add(this.approvedCountLabel);
            this.decisionGroup.Controls.Add(this.approvedList);
            this.decisionGroup.Controls.Add(this.ownerCountLabel);
            this.decisionGroup.Controls.Add(this.villageCombo);
            this.decisionGroup.Controls.Add(this.listPanel);
            this.decisionGroup.Controls.Add(this.searchButton);
            this.decisionGroup.Controls.Add(this.clearButton);
            this.decisionGroup.Controls.Add(this.ownerListView);
            this.decisionGroup.Location = new System.Drawing.Point(7, 60);
            this.decisionGroup.Name = "groupBox1";
            this.decisionGroup.Size = new System.Drawing.Size(786, 443);
            this.decisionGroup.TabIndex = 534;
            this.decisionGroup.TabStop = false;
            // 
            // includeParcelCheck
            // 
            this.includeParcelCheck.AutoSize = true;
            this.includeParcelCheck.Location = new System.Drawing.Point(667, 349);
            this.includeParcelCheck.Name = "chkNguonGocTat";
            this.includeParcelCheck.Size = new System.Drawing.Size(114, 17);
            this.includeParcelCheck.TabIndex = 660;
            this.includeParcelCheck.Text = "Nguồn gốc viết tắt";
            this.includeParcelCheck.UseVisualStyleBackColor = true;
            // 
            // includeOwnerCheck
            // 
            this.includeOwnerCheck.AutoSize = true;
            this.includeOwnerCheck.Checked = true;
            this.includeOwnerCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.includeOwnerCheck.Location = new System.Drawing.Point(445, 349);
            this.includeOwnerCheck.Name = "chkNguonGoc";
            this.includeOwnerCheck.Size = new System.Drawing.Size(136, 17);
            this.includeOwnerCheck.TabIndex = 659;
            this.includeOwnerCheck.Text = "Nguồn gốc viết đầy đủ";
            this.includeOwnerCheck.UseVisualStyleBackColor = true;
            // 
            // filterGroup
            // 
            this.filterGroup.Controls.Add(this.ownerNameBox);
            this.filterGroup.Controls.Add(this.headerLabel);
            this.filterGroup.Controls.Add(this.refreshButton);
            this.filterGroup.Controls.Add(this.ownerSurnameBox);
            this.filterGroup.Controls.Add(this.reportPanel);
            this.filterGroup.Controls.Add(this.certNumberBox);
            this.filterGroup.Controls.Add(this.dateLabel);
            this.filterGroup.Controls.Add(this.parcelCodeBox);
            this.filterGroup.Controls.Add(this.numberLabel);
            this.filterGroup.Controls.Add(this.titleLabel);
            this.filterGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterGroup.Location = new System.Drawing.Point(6, 374);
            this.filterGroup.Name = "groupBox2";
            this.filterGroup.Size = new System.Drawing.Size(782, 67);
            this.filterGroup.TabIndex = 535;
            this.filterGroup.TabStop = false;
            this.filterGroup.Text = "Tìm kiếm";
            // 
            // ownerNameBox
            // 
            this.ownerNameBox.Font = new System.Drawing.Font(".VnTime", 9.75F);
            this.ownerNameBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ownerNameBox.Location = new System.Drawing.Point(230, 12);
            this.ownerNameBox.Name = "txtTTen";
            this.ownerNameBox.Size = new System.Drawing.Size(67, 22);
            this.ownerNameBox.TabIndex = 9;
            this.ownerNameBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnOwnerNameKeyDown);
            // 
            // headerLabel
            // 
            this.headerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.headerLabel.Location = new System.Drawing.Point(6, 16);
            this.headerLabel.Name = "label4";
            this.headerLabel.Size = new System.Drawing.Size(55, 16);
            this.headerLabel.TabIndex = 591;
            this.headerLabel.Text = "Họ CSD";
            // 
            // refreshButton
            // 
            this.refreshButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.refreshButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.refreshButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.refreshButton.Location = new System.Drawing.Point(675, 9);
            this.refreshButton.Name = "btnTimKiem";
            this.refreshButton.Size = new System.Drawing.Size(104, 26);
            this.refreshButton.TabIndex = 12;
            this.refreshButton.Text = "Tìm kiếm";
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.SearchOwners);
            // 
            // ownerSurnameBox
            // 
            this.ownerSurnameBox.Font = new System.Drawing.Font(".VnTime", 9.75F);
            this.ownerSurnameBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ownerSurnameBox.Location = new System.Drawing.Point(60, 12);
            this.ownerSurnameBox.Name = "txtTHo";
            this.ownerSurnameBox.Size = new System.Drawing.Size(104, 22);
            this.ownerSurnameBox.TabIndex = 8;
            this.ownerSurnameBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSurnameKeyDown);
            // 
            // reportPanel
            // 
            this.reportPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.reportPanel.Controls.Add(this.wordExportButton);
            this.reportPanel.Controls.Add(this.printPreviewButton);
            this.reportPanel.Controls.Add(this.closeButton);
            this.reportPanel.Controls.Add(this.saveDocumentButton);
            this.reportPanel.Controls.Add(this.printButton);
            this.reportPanel.Controls.Add(this.previewButton);
            this.reportPanel.Controls.Add(this.pageSetupButton);
            this.reportPanel.Controls.Add(this.firstPageButton);
            this.reportPanel.Controls.Add(this.lastPageButton);
            this.reportPanel.Controls.Add(this.nextPageButton);
            this.reportPanel.Controls.Add(this.previousPageButton);
            this.reportPanel.Controls.Add(this.zoomInButton);
            this.reportPanel.Controls.Add(this.zoomOutButton);
            this.reportPanel.Controls.Add(this.fitPageButton);
            this.reportPanel.Controls.Add(this.copyButton);
            this.reportPanel.Controls.Add(this.pasteButton);
            this.reportPanel.Controls.Add(this.undoButton);
            this.reportPanel.Controls.Add(this.redoButton);
            this.reportPanel.Controls.Add(this.mergeButton);
            this.reportPanel.Controls.Add(this.splitButton);
            this.reportPanel.Controls.Add(this.signButton);
            this.reportPanel.Controls.Add(this.stampButton);
            this.reportPanel.Controls.Add(this.sendButton);
            this.reportPanel.Controls.Add(this.archiveButton);
            this.reportPanel.Controls.Add(this.exportPdfButton);
            this.reportPanel.Controls.Add(this.helpButton);
            this.reportPanel.Location = new System.Drawing.Point(9, 36);
            this.reportPanel.Name = "panel4";
            this.reportPanel.Size = new System.Drawing.Size(778, 30);
            this.reportPanel.TabIndex = 592;
            // 
            // wordExportButton
            // 
            this.wordExportButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.wordExportButton.Location = new System.Drawing.Point(583, 3);
            this.wordExportButton.Name = "cmdVan26";
            this.wordExportButton.Size = new System.Drawing.Size(25, 23);
            this.wordExportButton.TabIndex = 77;
            this.wordExportButton.Text = "Y";
            this.wordExportButton.UseVisualStyleBackColor = true;
            this.wordExportButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // printPreviewButton
            // 
            this.printPreviewButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.printPreviewButton.Location = new System.Drawing.Point(631, 4);
            this.printPreviewButton.Name = "btnAllVan";
            this.printPreviewButton.Size = new System.Drawing.Size(136, 23);
            this.printPreviewButton.TabIndex = 79;
            this.printPreviewButton.Text = "Tất cả các vần";
            this.printPreviewButton.UseVisualStyleBackColor = true;
            this.printPreviewButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // closeButton
            // 
            this.closeButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.closeButton.Location = new System.Drawing.Point(608, 3);
            this.closeButton.Name = "cmdVan25";
            this.closeButton.Size = new System.Drawing.Size(25, 23);
            this.closeButton.TabIndex = 78;
            this.closeButton.Text = "Z";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // saveDocumentButton
            // 
            this.saveDocumentButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.saveDocumentButton.Location = new System.Drawing.Point(559, 3);
            this.saveDocumentButton.Name = "cmdVan24";
            this.saveDocumentButton.Size = new System.Drawing.Size(25, 23);
            this.saveDocumentButton.TabIndex = 76;
            this.saveDocumentButton.Text = "X";
            this.saveDocumentButton.UseVisualStyleBackColor = true;
            this.saveDocumentButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // printButton
            // 
            this.printButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.printButton.Location = new System.Drawing.Point(534, 3);
            this.printButton.Name = "cmdVan23";
            this.printButton.Size = new System.Drawing.Size(25, 23);
            this.printButton.TabIndex = 75;
            this.printButton.Text = "V";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // previewButton
            // 
            this.previewButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.previewButton.Location = new System.Drawing.Point(510, 3);
            this.previewButton.Name = "cmdVan21";
            this.previewButton.Size = new System.Drawing.Size(25, 23);
            this.previewButton.TabIndex = 74;
            this.previewButton.Text = "U";
            this.previewButton.UseVisualStyleBackColor = true;
            this.previewButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // pageSetupButton
            // 
            this.pageSetupButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.pageSetupButton.Location = new System.Drawing.Point(486, 3);
            this.pageSetupButton.Name = "cmdVan20";
            this.pageSetupButton.Size = new System.Drawing.Size(25, 23);
            this.pageSetupButton.TabIndex = 73;
            this.pageSetupButton.Text = "T";
            this.pageSetupButton.UseVisualStyleBackColor = true;
            this.pageSetupButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // firstPageButton
            // 
            this.firstPageButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.firstPageButton.Location = new System.Drawing.Point(462, 3);
            this.firstPageButton.Name = "cmdVan19";
            this.firstPageButton.Size = new System.Drawing.Size(25, 23);
            this.firstPageButton.TabIndex = 72;
            this.firstPageButton.Text = "S";
            this.firstPageButton.UseVisualStyleBackColor = true;
            this.firstPageButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // lastPageButton
            // 
            this.lastPageButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lastPageButton.Location = new System.Drawing.Point(437, 3);
            this.lastPageButton.Name = "cmdVan18";
            this.lastPageButton.Size = new System.Drawing.Size(25, 23);
            this.lastPageButton.TabIndex = 71;
            this.lastPageButton.Text = "R";
            this.lastPageButton.UseVisualStyleBackColor = true;
            this.lastPageButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // nextPageButton
            // 
            this.nextPageButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nextPageButton.Location = new System.Drawing.Point(412, 3);
            this.nextPageButton.Name = "cmdVan17";
            this.nextPageButton.Size = new System.Drawing.Size(25, 23);
            this.nextPageButton.TabIndex = 70;
            this.nextPageButton.Text = "Q";
            this.nextPageButton.UseVisualStyleBackColor = true;
            this.nextPageButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // previousPageButton
            // 
            this.previousPageButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.previousPageButton.Location = new System.Drawing.Point(387, 3);
            this.previousPageButton.Name = "cmdVan16";
            this.previousPageButton.Size = new System.Drawing.Size(25, 23);
            this.previousPageButton.TabIndex = 69;
            this.previousPageButton.Text = "P";
            this.previousPageButton.UseVisualStyleBackColor = true;
            this.previousPageButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // zoomInButton
            // 
            this.zoomInButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.zoomInButton.Location = new System.Drawing.Point(362, 3);
            this.zoomInButton.Name = "cmdVan15";
            this.zoomInButton.Size = new System.Drawing.Size(25, 23);
            this.zoomInButton.TabIndex = 68;
            this.zoomInButton.Text = "O";
            this.zoomInButton.UseVisualStyleBackColor = true;
            this.zoomInButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // zoomOutButton
            // 
            this.zoomOutButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.zoomOutButton.Location = new System.Drawing.Point(337, 3);
            this.zoomOutButton.Name = "cmdVan14";
            this.zoomOutButton.Size = new System.Drawing.Size(25, 23);
            this.zoomOutButton.TabIndex = 67;
            this.zoomOutButton.Text = "N";
            this.zoomOutButton.UseVisualStyleBackColor = true;
            this.zoomOutButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // fitPageButton
            // 
            this.fitPageButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.fitPageButton.Location = new System.Drawing.Point(312, 3);
            this.fitPageButton.Name = "cmdVan13";
            this.fitPageButton.Size = new System.Drawing.Size(25, 23);
            this.fitPageButton.TabIndex = 66;
            this.fitPageButton.Text = "L";
            this.fitPageButton.UseVisualStyleBackColor = true;
            this.fitPageButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // copyButton
            // 
            this.copyButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.copyButton.Location = new System.Drawing.Point(261, 3);
            this.copyButton.Name = "cmdVan11";
            this.copyButton.Size = new System.Drawing.Size(25, 23);
            this.copyButton.TabIndex = 64;
            this.copyButton.Text = "J";
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // pasteButton
            // 
            this.pasteButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.pasteButton.Location = new System.Drawing.Point(234, 3);
            this.pasteButton.Name = "cmdVan10";
            this.pasteButton.Size = new System.Drawing.Size(25, 23);
            this.pasteButton.TabIndex = 63;
            this.pasteButton.Text = "I";
            this.pasteButton.UseVisualStyleBackColor = true;
            this.pasteButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // undoButton
            // 
            this.undoButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.undoButton.Location = new System.Drawing.Point(208, 3);
            this.undoButton.Name = "cmdVan9";
            this.undoButton.Size = new System.Drawing.Size(25, 23);
            this.undoButton.TabIndex = 62;
            this.undoButton.Text = "H";
            this.undoButton.UseVisualStyleBackColor = true;
            this.undoButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // redoButton
            // 
            this.redoButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.redoButton.Location = new System.Drawing.Point(181, 3);
            this.redoButton.Name = "cmdVan8";
            this.redoButton.Size = new System.Drawing.Size(25, 23);
            this.redoButton.TabIndex = 61;
            this.redoButton.Text = "G";
            this.redoButton.UseVisualStyleBackColor = true;
            this.redoButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // mergeButton
            // 
            this.mergeButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mergeButton.Location = new System.Drawing.Point(155, 3);
            this.mergeButton.Name = "cmdVan7";
            this.mergeButton.Size = new System.Drawing.Size(25, 23);
            this.mergeButton.TabIndex = 60;
            this.mergeButton.Text = "F";
            this.mergeButton.UseVisualStyleBackColor = true;
            this.mergeButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // splitButton
            // 
            this.splitButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.splitButton.Location = new System.Drawing.Point(128, 3);
            this.splitButton.Name = "cmdVan6";
            this.splitButton.Size = new System.Drawing.Size(25, 23);
            this.splitButton.TabIndex = 59;
            this.splitButton.Text = "E";
            this.splitButton.UseVisualStyleBackColor = true;
            this.splitButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // signButton
            // 
            this.signButton.Font = new System.Drawing.Font(".VnArialH", 9F);
            this.signButton.Location = new System.Drawing.Point(102, 3);
            this.signButton.Name = "cmdVan5";
            this.signButton.Size = new System.Drawing.Size(25, 23);
            this.signButton.TabIndex = 58;
            this.signButton.Text = "§";
            this.signButton.UseVisualStyleBackColor = true;
            this.signButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // stampButton
            // 
            this.stampButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.stampButton.Location = new System.Drawing.Point(287, 3);
            this.stampButton.Name = "cmdVan12";
            this.stampButton.Size = new System.Drawing.Size(25, 23);
            this.stampButton.TabIndex = 65;
            this.stampButton.Text = "K";
            this.stampButton.UseVisualStyleBackColor = true;
            this.stampButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // sendButton
            // 
            this.sendButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.sendButton.Location = new System.Drawing.Point(77, 3);
            this.sendButton.Name = "cmdVan4";
            this.sendButton.Size = new System.Drawing.Size(25, 23);
            this.sendButton.TabIndex = 57;
            this.sendButton.Text = "D";
            this.sendButton.UseVisualStyleBackColor = true;
            this.sendButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // archiveButton
            // 
            this.archiveButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.archiveButton.Location = new System.Drawing.Point(52, 3);
            this.archiveButton.Name = "cmdVan3";
            this.archiveButton.Size = new System.Drawing.Size(25, 23);
            this.archiveButton.TabIndex = 56;
            this.archiveButton.Text = "C";
            this.archiveButton.UseVisualStyleBackColor = true;
            this.archiveButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // exportPdfButton
            // 
            this.exportPdfButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.exportPdfButton.Location = new System.Drawing.Point(27, 3);
            this.exportPdfButton.Name = "cmdVan2";
            this.exportPdfButton.Size = new System.Drawing.Size(25, 23);
            this.exportPdfButton.TabIndex = 54;
            this.exportPdfButton.Text = "B";
            this.exportPdfButton.UseVisualStyleBackColor = true;
            this.exportPdfButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // helpButton
            // 
            this.helpButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.helpButton.Location = new System.Drawing.Point(1, 3);
            this.helpButton.Name = "cmdVan1";
            this.helpButton.Size = new System.Drawing.Size(25, 23);
            this.helpButton.TabIndex = 53;
            this.helpButton.Text = "A";
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // certNumberBox
            // 
            this.certNumberBox.Font = new System.Drawing.Font(".VnTime", 9.75F);
            this.certNumberBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.certNumberBox.Location = new System.Drawing.Point(444, 12);
            this.certNumberBox.Name = "txtTToBD";
            this.certNumberBox.Size = new System.Drawing.Size(50, 22);
            this.certNumberBox.TabIndex = 10;
            this.certNumberBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.certNumberBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnCertNumberKeyDown);
            // 
            // dateLabel
            // 
            this.dateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.dateLabel.Location = new System.Drawing.Point(500, 15);
            this.dateLabel.Name = "label3";
            this.dateLabel.Size = new System.Drawing.Size(59, 16);
            this.dateLabel.TabIndex = 590;
            this.dateLabel.Text = "Thửa đất";
            // 
            // parcelCodeBox
            // 
            this.parcelCodeBox.Font = new System.Drawing.Font(".VnTime", 9.75F);
            this.parcelCodeBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.parcelCodeBox.Location = new System.Drawing.Point(565, 12);
            this.parcelCodeBox.Name = "txtTThuaSo";
            this.parcelCodeBox.Size = new System.Drawing.Size(50, 22);
            this.parcelCodeBox.TabIndex = 11;
            this.parcelCodeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.parcelCodeBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnParcelCodeKeyDown);
            // 
            // numberLabel
            // 
            this.numberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.numberLabel.Location = new System.Drawing.Point(368, 13);
            this.numberLabel.Name = "label2";
            this.numberLabel.Size = new System.Drawing.Size(70, 16);
            this.numberLabel.TabIndex = 589;
            this.numberLabel.Text = "Tờ bản đồ";
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.titleLabel.Location = new System.Drawing.Point(170, 16);
            this.titleLabel.Name = "label1";
            this.titleLabel.Size = new System.Drawing.Size(70, 16);
            this.titleLabel.TabIndex = 588;
            this.titleLabel.Text = "Tên CSD";
            // 
            // allCasesRadio
            // 
            this.allCasesRadio.AutoSize = true;
            this.allCasesRadio.Location = new System.Drawing.Point(177, 349);
            this.allCasesRadio.Name = "optBienDong";
            this.allCasesRadio.Size = new System.Drawing.Size(95, 17);
            this.allCasesRadio.TabIndex = 596;
            this.allCasesRadio.Text = "Cấp biến động";
            this.allCasesRadio.UseVisualStyleBackColor = true;
            this.allCasesRadio.CheckedChanged += new System.EventHandler(this.ReloadByVillage3);
            // 
            // pendingRadio
            // 
            this.pendingRadio.AutoSize = true;
            this.pendingRadio.Location = new System.Drawing.Point(94, 349);
            this.pendingRadio.Name = "optCapDoi";
            this.pendingRadio.Size = new System.Drawing.Size(62, 17);
            this.pendingRadio.TabIndex = 595;
            this.pendingRadio.Text = "Cấp đổi";
            this.pendingRadio.UseVisualStyleBackColor = true;
            this.pendingRadio.CheckedChanged += new System.EventHandler(this.ReloadByVillage2);
            // 
            // approvedOnlyRadio
            // 
            this.approvedOnlyRadio.AutoSize = true;
            this.approvedOnlyRadio.Location = new System.Drawing.Point(9, 349);
            this.approvedOnlyRadio.Name = "optCapMoi";
            this.approvedOnlyRadio.Size = new System.Drawing.Size(63, 17);
            this.approvedOnlyRadio.TabIndex = 594;
            this.approvedOnlyRadio.Text = "Cấp mới";
            this.approvedOnlyRadio.UseVisualStyleBackColor = true;
            this.approvedOnlyRadio.CheckedChanged += new System.EventHandler(this.ReloadByVillage1);
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.statusLabel.Location = new System.Drawing.Point(501, 324);
            this.statusLabel.Name = "label5";
            this.statusLabel.Size = new System.Drawing.Size(160, 16);
            this.statusLabel.TabIndex = 583;
            this.statusLabel.Text = "Chọn xem đợt xét duyệt";
            // 
            // rejectedRadio
            // 
            this.rejectedRadio.AutoSize = true;
            this.rejectedRadio.Checked = true;
            this.rejectedRadio.Location = new System.Drawing.Point(286, 349);
            this.rejectedRadio.Name = "optTatCa";
            this.rejectedRadio.Size = new System.Drawing.Size(56, 17);
            this.rejectedRadio.TabIndex = 593;
            this.rejectedRadio.TabStop = true;
            this.rejectedRadio.Text = "Tất cả";
            this.rejectedRadio.UseVisualStyleBackColor = true;
            this.rejectedRadio.CheckedChanged += new System.EventHandler(this.ReloadByVillage4);
            // 
            // batchComboBox
            // 
            this.batchComboBox.FormattingEnabled = true;
            this.batchComboBox.Location = new System.Drawing.Point(667, 323);
            this.batchComboBox.Name = "cboDotCongKhai";
            this.batchComboBox.Size = new System.Drawing.Size(107, 21);
            this.batchComboBox.TabIndex = 582;
            this.batchComboBox.SelectedIndexChanged += new System.EventHandler(this.RoundComboChanged);
            // 
            // rejectButton
            // 
            this.rejectButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.rejectButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.rejectButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.rejectButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rejectButton.Location = new System.Drawing.Point(368, 228);
            this.rejectButton.Name = "btnRemoveAll";
            this.rejectButton.Size = new System.Drawing.Size(43, 26);
            this.rejectButton.TabIndex = 6;
            this.rejectButton.Text = "< <";
            this.rejectButton.UseVisualStyleBackColor = true;
            this.rejectButton.Click += new System.EventHandler(this.ClearApproved);
            // 
            // approveButton
            // 
            this.approveButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.approveButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.approveButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.approveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.approveButton.Location = new System.Drawing.Point(368, 136);
            this.approveButton.Name = "btnAddAll";
            this.approveButton.Size = new System.Drawing.Size(43, 26);
            this.approveButton.TabIndex = 4;
            this.approveButton.Text = "> >";
            this.approveButton.UseVisualStyleBackColor = true;
            this.approveButton.Click += new System.EventHandler(this.ApproveAll);
            // 
            // approvedCountLabel
            // 
            this.approvedCountLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.approvedCountLabel.Location = new System.Drawing.Point(445, 12);
            this.approvedCountLabel.Name = "lbChuSDXetDuyet";
            this.approvedCountLabel.Size = new System.Drawing.Size(329, 16);
            this.approvedCountLabel.TabIndex = 585;
            this.approvedCountLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // approvedList
            // 
            this.approvedList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.approvedCodeColumn,
            this.approvedNameColumn,
            this.approvedBirthYearColumn,
            this.approvedParcelColumn});
            this.approvedList.Font = new System.Drawing.Font(".VnTime", 9.75F);
            this.approvedList.FullRowSelect = true;
            this.approvedList.GridLines = true;
            this.approvedList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.approvedList.HideSelection = false;
            this.approvedList.HoverSelection = true;
            this.approvedList.Location = new System.Drawing.Point(445, 30);
            this.approvedList.Name = "lvwCSD2";
            this.approvedList.Size = new System.Drawing.Size(329, 289);
            this.approvedList.TabIndex = 2;
            this.approvedList.UseCompatibleStateImageBehavior = false;
            this.approvedList.View = System.Windows.Forms.View.Details;
            // 
            // approvedCodeColumn
            // 
            this.approvedCodeColumn.Text = "";
            this.approvedCodeColumn.Width = 0;
            // 
            // approvedNameColumn
            // 
            this.approvedNameColumn.Text = "";
            this.approvedNameColumn.Width = 115;
            // 
            // approvedBirthYearColumn
            // 
            this.approvedBirthYearColumn.Text = "";
            this.approvedBirthYearColumn.Width = 139;
            // 
            // approvedParcelColumn
            // 
            this.approvedParcelColumn.Width = 50;
            // 
            // ownerCountLabel
            // 
            this.ownerCountLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.ownerCountLabel.Location = new System.Drawing.Point(11, 12);
            this.ownerCountLabel.Name = "lbSoChuSD";
            this.ownerCountLabel.Size = new System.Drawing.Size(327, 16);
            this.ownerCountLabel.TabIndex = 583;
            this.ownerCountLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // villageCombo
            // 
            this.villageCombo.DisplayMember = "Ten_DD";
            this.villageCombo.Font = new System.Drawing.Font(".VnTime", 9.75F);
            this.villageCombo.Location = new System.Drawing.Point(9, 323);
            this.villageCombo.Name = "cboChonDiaDanh";
            this.villageCombo.Size = new System.Drawing.Size(170, 23);
            this.villageCombo.TabIndex = 7;
            this.villageCombo.ValueMember = "DD_ID";
            this.villageCombo.SelectedIndexChanged += new System.EventHandler(this.VillageComboChanged);
            // 
            // listPanel
            // 
            this.listPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.listPanel.Location = new System.Drawing.Point(9, 371);
            this.listPanel.Name = "panel3";
            this.listPanel.Size = new System.Drawing.Size(785, 5);
            this.listPanel.TabIndex = 581;
            // 
            // searchButton
            // 
            this.searchButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.searchButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.searchButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.searchButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchButton.Location = new System.Drawing.Point(368, 192);
            this.searchButton.Name = "btnRemove";
            this.searchButton.Size = new System.Drawing.Size(43, 26);
            this.searchButton.TabIndex = 5;
            this.searchButton.Text = "<";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.UnapproveSelected);
            // 
            // clearButton
            // 
            this.clearButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.clearButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.clearButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.clearButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearButton.Location = new System.Drawing.Point(368, 101);
            this.clearButton.Name = "btnAdd";
            this.clearButton.Size = new System.Drawing.Size(43, 26);
            this.clearButton.TabIndex = 3;
            this.clearButton.Text = ">";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.ApproveSelected);
            // 
            // ownerListView
            // 
            this.ownerListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ownerCodeColumn,
            this.ownerNameColumn,
            this.birthYearColumn,
            this.parcelColumn});
            this.ownerListView.Font = new System.Drawing.Font(".VnTime", 9.75F);
            this.ownerListView.FullRowSelect = true;
            this.ownerListView.GridLines = true;
            this.ownerListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ownerListView.HideSelection = false;
            this.ownerListView.HoverSelection = true;
            this.ownerListView.Location = new System.Drawing.Point(9, 29);
            this.ownerListView.Name = "lvwCSD1";
            this.ownerListView.Size = new System.Drawing.Size(329, 290);
            this.ownerListView.TabIndex = 1;
            this.ownerListView.UseCompatibleStateImageBehavior = false;
            this.ownerListView.View = System.Windows.Forms.View.Details;
            // 
            // ownerCodeColumn
            // 
            this.ownerCodeColumn.Text = "";
            this.ownerCodeColumn.Width = 0;
            // 
            // ownerNameColumn
            // 
            this.ownerNameColumn.Text = "";
            this.ownerNameColumn.Width = 115;
            // 
            // birthYearColumn
            // 
            this.birthYearColumn.Text = "";
            this.birthYearColumn.Width = 139;
            // 
            // parcelColumn
            // 
            this.parcelColumn.Width = 50;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(7, 499);
            this.progressBar.Name = "prbar";
            this.progressBar.Size = new System.Drawing.Size(791, 11);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 529;
            // 
            // frmXetDuyetDonDangKy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 577);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.decisionGroup);
            this.Controls.Add(this.optionsPanel);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.provinceLabel);
            this.Name = "frmXetDuyetDonDangKy";
            this.Text = "Xét duyệt đơn đăng ký";
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.decisionGroup.ResumeLayout(false);
            this.decisionGroup.PerformLayout();
            this.filterGroup.ResumeLayout(false);
            this.filterGroup.PerformLayout();
            this.reportPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Label provinceLabel;
        private System.Windows.Forms.RadioButton approveRadio;
        private System.Windows.Forms.RadioButton rejectRadio;
        private System.Windows.Forms.Panel optionsPanel;
        private LIS.Components.MyXPButton backButton;
        private LIS.Components.MyXPButton resetButton;
        private LIS.Components.MyXPButton importButton;
        private LIS.Components.MyXPButton exportButton;
        private LIS.Components.MyXPButton printAllCertificatesButton;
        private LIS.Components.MyXPButton closeAllButton;
        private LIS.Components.MyXPButton printAllButton;
        private LIS.Components.MyXPButton addButton;
        private System.Windows.Forms.TextBox addressTextBox;
        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.GroupBox decisionGroup;
        private System.Windows.Forms.CheckBox includeParcelCheck;
        private System.Windows.Forms.CheckBox includeOwnerCheck;
        private System.Windows.Forms.GroupBox filterGroup;
        private System.Windows.Forms.TextBox ownerNameBox;
        private System.Windows.Forms.Label headerLabel;
        private LIS.Components.MyXPButton refreshButton;
        private System.Windows.Forms.TextBox ownerSurnameBox;
        private System.Windows.Forms.Panel reportPanel;
        private System.Windows.Forms.Button wordExportButton;
        private System.Windows.Forms.Button printPreviewButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button saveDocumentButton;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.Button previewButton;
        private System.Windows.Forms.Button pageSetupButton;
        private System.Windows.Forms.Button firstPageButton;
        private System.Windows.Forms.Button lastPageButton;
        private System.Windows.Forms.Button nextPageButton;
        private System.Windows.Forms.Button previousPageButton;
        private System.Windows.Forms.Button zoomInButton;
        private System.Windows.Forms.Button zoomOutButton;
        private System.Windows.Forms.Button fitPageButton;
        private System.Windows.Forms.Button copyButton;
        private System.Windows.Forms.Button pasteButton;
        private System.Windows.Forms.Button undoButton;
        private System.Windows.Forms.Button redoButton;
        private System.Windows.Forms.Button mergeButton;
        private System.Windows.Forms.Button splitButton;
        private System.Windows.Forms.Button signButton;
        private System.Windows.Forms.Button stampButton;
        private System.Windows.Forms.Button sendButton;
        private System.Windows.Forms.Button archiveButton;
        private System.Windows.Forms.Button exportPdfButton;
        private System.Windows.Forms.Button helpButton;
        private System.Windows.Forms.TextBox certNumberBox;
        private System.Windows.Forms.Label dateLabel;
        private System.Windows.Forms.TextBox parcelCodeBox;
        private System.Windows.Forms.Label numberLabel;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.RadioButton allCasesRadio;
        private System.Windows.Forms.RadioButton pendingRadio;
        private System.Windows.Forms.RadioButton approvedOnlyRadio;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.RadioButton rejectedRadio;
        private System.Windows.Forms.ComboBox batchComboBox;
        private LIS.Components.MyXPButton rejectButton;
        private LIS.Components.MyXPButton approveButton;
        private System.Windows.Forms.Label approvedCountLabel;
        private System.Windows.Forms.ListView approvedList;
        private System.Windows.Forms.ColumnHeader approvedCodeColumn;
        private System.Windows.Forms.ColumnHeader approvedNameColumn;
        private System.Windows.Forms.ColumnHeader approvedBirthYearColumn;
        private System.Windows.Forms.ColumnHeader approvedParcelColumn;
        private System.Windows.Forms.Label ownerCountLabel;
        private System.Windows.Forms.ComboBox villageCombo;
        private System.Windows.Forms.Panel listPanel;
        private LIS.Components.MyXPButton searchButton;
        private LIS.Components.MyXPButton clearButton;
        private System.Windows.Forms.ListView ownerListView;
        private System.Windows.Forms.ColumnHeader ownerCodeColumn;
        private System.Windows.Forms.ColumnHeader ownerNameColumn;
        private System.Windows.Forms.ColumnHeader birthYearColumn;
        private System.Windows.Forms.ColumnHeader parcelColumn;
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
