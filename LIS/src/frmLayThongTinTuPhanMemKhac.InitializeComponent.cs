namespace LIS
{
    public partial class frmLayThongTinTuPhanMemKhac : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // Every control is created before any property is set or any control is parented, so
            // the setup blocks below can refer to one another in any order.
            this.headerPanel = new System.Windows.Forms.Panel();
            this.noFeeCheckBox = new System.Windows.Forms.CheckBox();
            this.startButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.statusPanel = new System.Windows.Forms.Panel();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.closeDialogButton = new System.Windows.Forms.Button();
            this.landUseCheckBox = new System.Windows.Forms.CheckBox();
            this.autoRefreshCheckBox = new System.Windows.Forms.CheckBox();
            this.loadButton = new System.Windows.Forms.Button();
            this.copyButton = new System.Windows.Forms.Button();
            this.sidePanel = new System.Windows.Forms.Panel();
            this.resetButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.helpButton = new System.Windows.Forms.Button();
            this.countLabel = new System.Windows.Forms.Label();
            this.zoomOutButton = new System.Windows.Forms.Button();
            this.zoomInButton = new System.Windows.Forms.Button();
            this.lastPageButton = new System.Windows.Forms.Button();
            this.previousButton = new System.Windows.Forms.Button();
            this.firstPageButton = new System.Windows.Forms.Button();
            this.navigationPanel = new System.Windows.Forms.Panel();
            this.clearTypeCheckBox = new System.Windows.Forms.CheckBox();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.nextButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.deleteButton = new System.Windows.Forms.Button();
            this.editButton = new System.Windows.Forms.Button();
            this.createButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.filterTextBox = new System.Windows.Forms.TextBox();
            this.filterLabel = new System.Windows.Forms.Label();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.selectAllCheckBox = new System.Windows.Forms.CheckBox();
            this.messageLabel = new System.Windows.Forms.Label();
            this.previewGrid = new System.Windows.Forms.DataGridView();
            this.closeButton = new LIS.Components.MyXPButton();
            this.selectButton = new LIS.Components.MyXPButton();
            this.excelPathTextBox = new System.Windows.Forms.TextBox();
            this.pathLabel = new System.Windows.Forms.Label();
            this.optionButton = new System.Windows.Forms.Button();
            this.refreshButton = new LIS.Components.MyXPButton();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.topPanel = new System.Windows.Forms.Panel();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.statusLabel = new System.Windows.Forms.Label();
            this.browseButton = new LIS.Components.MyXPButton();
            this.databasePathTextBox = new System.Windows.Forms.TextBox();
            this.connectionLabel = new System.Windows.Forms.Label();
            // Layout of the host panel and the form is suspended until every child has been added
            // and placed, so it is arranged once at the end rather than once per Add call.
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.noFeeCheckBox);
            this.headerPanel.Controls.Add(this.startButton);
            this.headerPanel.Controls.Add(this.stopButton);
            this.headerPanel.Controls.Add(this.statusPanel);
            this.headerPanel.Controls.Add(this.contentPanel);
            this.headerPanel.Controls.Add(this.closeDialogButton);
            this.headerPanel.Controls.Add(this.landUseCheckBox);
            this.headerPanel.Controls.Add(this.autoRefreshCheckBox);
            this.headerPanel.Controls.Add(this.loadButton);
            this.headerPanel.Controls.Add(this.copyButton);
            this.headerPanel.Controls.Add(this.sidePanel);
            this.headerPanel.Controls.Add(this.resetButton);
            this.headerPanel.Controls.Add(this.saveButton);
            this.headerPanel.Controls.Add(this.helpButton);
            this.headerPanel.Controls.Add(this.countLabel);
            this.headerPanel.Controls.Add(this.zoomOutButton);
            this.headerPanel.Controls.Add(this.zoomInButton);
            this.headerPanel.Controls.Add(this.lastPageButton);
            this.headerPanel.Controls.Add(this.previousButton);
            this.headerPanel.Controls.Add(this.firstPageButton);
            this.headerPanel.Controls.Add(this.navigationPanel);
            this.headerPanel.Controls.Add(this.clearTypeCheckBox);
            this.headerPanel.Controls.Add(this.footerPanel);
            this.headerPanel.Controls.Add(this.nextButton);
            this.headerPanel.Controls.Add(this.printButton);
            this.headerPanel.Controls.Add(this.searchTextBox);
            this.headerPanel.Controls.Add(this.deleteButton);
            this.headerPanel.Controls.Add(this.editButton);
            this.headerPanel.Controls.Add(this.createButton);
            this.headerPanel.Controls.Add(this.okButton);
            this.headerPanel.Controls.Add(this.cancelButton);
            this.headerPanel.Controls.Add(this.filterTextBox);
            this.headerPanel.Controls.Add(this.filterLabel);
            this.headerPanel.Controls.Add(this.buttonPanel);
            this.headerPanel.Controls.Add(this.selectAllCheckBox);
            this.headerPanel.Controls.Add(this.messageLabel);
            this.headerPanel.Controls.Add(this.previewGrid);
            this.headerPanel.Controls.Add(this.closeButton);
            this.headerPanel.Controls.Add(this.selectButton);
            this.headerPanel.Controls.Add(this.excelPathTextBox);
            this.headerPanel.Controls.Add(this.pathLabel);
            this.headerPanel.Controls.Add(this.optionButton);
            this.headerPanel.Controls.Add(this.refreshButton);
            this.headerPanel.Controls.Add(this.progressBar);
            this.headerPanel.Controls.Add(this.topPanel);
            this.headerPanel.Controls.Add(this.bottomPanel);
            this.headerPanel.Controls.Add(this.statusLabel);
            this.headerPanel.Controls.Add(this.browseButton);
            this.headerPanel.Controls.Add(this.databasePathTextBox);
            this.headerPanel.Controls.Add(this.connectionLabel);
            // Fill docking keeps this panel the size of the client area (888 x 635). Several
            // buttons further down sit at X positions beyond 888, so they lie outside the visible
            // area and cannot be clicked unless the form is widened.
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            // The Name string differs from the field name. Code that looks controls up by Name
            // must use "panel1", not "headerPanel". The same mismatch holds for every control
            // below.
            this.headerPanel.Name = "panel1";
            this.headerPanel.Size = new System.Drawing.Size(888, 635);
            this.headerPanel.TabIndex = 0;
            // 
            // noFeeCheckBox
            // 
            this.noFeeCheckBox.AutoSize = true;
            // The box starts checked, and CheckState is set to match. Setting only one of the two
            // would leave the designer and the runtime showing different initial states.
            this.noFeeCheckBox.Checked = true;
            this.noFeeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.noFeeCheckBox.Location = new System.Drawing.Point(225, 343);
            this.noFeeCheckBox.Name = "chkCapNhatNNChiTiet";
            this.noFeeCheckBox.Size = new System.Drawing.Size(189, 17);
            this.noFeeCheckBox.TabIndex = 561;
            this.noFeeCheckBox.Text = "Cập nhật N.gốc Chi tiết (Đất vườn)";
            this.noFeeCheckBox.UseVisualStyleBackColor = true;
            // 
            // startButton
            // 
            this.startButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startButton.Location = new System.Drawing.Point(679, 351);
            this.startButton.Name = "btnCapNhatNguonGocTT24";
            this.startButton.Size = new System.Drawing.Size(185, 27);
            this.startButton.TabIndex = 560;
            this.startButton.Text = "Cập nhật Nguồn gốc TT24";
            this.startButton.UseVisualStyleBackColor = true;
            // The field is called startButton, but its caption and Name refer to the TT24 origin
            // update. The handler wired here is the one that runs, whatever the field name
            // suggests.
            this.startButton.Click += new System.EventHandler(this.UpdateOriginFromPreview);
            // 
            // stopButton
            // 
            this.stopButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stopButton.Location = new System.Drawing.Point(679, 313);
            this.stopButton.Name = "btnCapNhatNguonGocTT17";
            this.stopButton.Size = new System.Drawing.Size(185, 27);
            this.stopButton.TabIndex = 559;
            this.stopButton.Text = "Cập nhật Nguồn gốc TT17";
            this.stopButton.UseVisualStyleBackColor = true;
            // This button sits 38 pixels above the TT24 button and is wired to a different
            // handler. The two must not be swapped when the layout is edited.
            this.stopButton.Click += new System.EventHandler(this.UpdateOriginFromDatabase);
            // 
            // statusPanel
            // 
            this.statusPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.statusPanel.Location = new System.Drawing.Point(648, 296);
            this.statusPanel.Name = "panel10";
            this.statusPanel.Size = new System.Drawing.Size(10, 97);
            this.statusPanel.TabIndex = 558;
            // 
            // contentPanel
            // 
            this.contentPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.contentPanel.Location = new System.Drawing.Point(414, 296);
            this.contentPanel.Name = "panel9";
            this.contentPanel.Size = new System.Drawing.Size(10, 97);
            this.contentPanel.TabIndex = 557;
            // 
            // closeDialogButton
            // 
            this.closeDialogButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The field name suggests a dialog close, but the Click event is wired to
            // RefreshLandRecords and the caption describes a data update. Go by the wiring, not
            // the name.
            this.closeDialogButton.ForeColor = System.Drawing.Color.Olive;
            this.closeDialogButton.Location = new System.Drawing.Point(225, 360);
            this.closeDialogButton.Name = "btnCapNhatDLMELLAZA";
            this.closeDialogButton.Size = new System.Drawing.Size(182, 27);
            this.closeDialogButton.TabIndex = 556;
            this.closeDialogButton.Text = "Cập nhật dữ liệu MELLAZA";
            this.closeDialogButton.UseVisualStyleBackColor = true;
            this.closeDialogButton.Click += new System.EventHandler(this.RefreshLandRecords);
            // 
            // landUseCheckBox
            // 
            this.landUseCheckBox.AutoSize = true;
            // Checked by default, like noFeeCheckBox. An option read at run time is on unless the
            // user clears it before pressing a button.
            this.landUseCheckBox.Checked = true;
            this.landUseCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.landUseCheckBox.Location = new System.Drawing.Point(225, 323);
            this.landUseCheckBox.Name = "chkCapNhatNguonGocTat";
            this.landUseCheckBox.Size = new System.Drawing.Size(138, 17);
            this.landUseCheckBox.TabIndex = 555;
            this.landUseCheckBox.Text = "Cập nhật nguồn gốc tắt";
            this.landUseCheckBox.UseVisualStyleBackColor = true;
            // 
            // autoRefreshCheckBox
            // 
            this.autoRefreshCheckBox.AutoSize = true;
            this.autoRefreshCheckBox.Location = new System.Drawing.Point(225, 303);
            this.autoRefreshCheckBox.Name = "chkCapNhatSoPH";
            this.autoRefreshCheckBox.Size = new System.Drawing.Size(191, 17);
            this.autoRefreshCheckBox.TabIndex = 554;
            this.autoRefreshCheckBox.Text = "Cập nhật Khoảng trắng số PHGCN";
            this.autoRefreshCheckBox.UseVisualStyleBackColor = true;
            // 
            // loadButton
            // 
            this.loadButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loadButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.loadButton.Location = new System.Drawing.Point(430, 306);
            this.loadButton.Name = "btnCapNhatDSDaTrinhKy";
            this.loadButton.Size = new System.Drawing.Size(95, 39);
            this.loadButton.TabIndex = 553;
            this.loadButton.Text = "Cập nhật DS đã trình ký";
            this.loadButton.UseVisualStyleBackColor = true;
            // The caption here and the caption on copyButton both describe list updates, but they
            // are wired to different handlers (ImportFromExcel and UpdateParcelsFromPreview). Keep
            // each caption with its own handler if the buttons are moved.
            this.loadButton.Click += new System.EventHandler(this.ImportFromExcel);
            // 
            // copyButton
            // 
            this.copyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.copyButton.ForeColor = System.Drawing.Color.ForestGreen;
            this.copyButton.Location = new System.Drawing.Point(430, 351);
            this.copyButton.Name = "btnCapNhatDSInGCN";
            this.copyButton.Size = new System.Drawing.Size(95, 39);
            this.copyButton.TabIndex = 552;
            this.copyButton.Text = "Cập nhật DS In GCN";
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.Click += new System.EventHandler(this.UpdateParcelsFromPreview);
            // 
            // sidePanel
            // 
            this.sidePanel.BackColor = System.Drawing.Color.SteelBlue;
            this.sidePanel.Location = new System.Drawing.Point(531, 298);
            this.sidePanel.Name = "panel8";
            this.sidePanel.Size = new System.Drawing.Size(10, 95);
            this.sidePanel.TabIndex = 551;
            // 
            // resetButton
            // 
            this.resetButton.Location = new System.Drawing.Point(62, 364);
            this.resetButton.Name = "btnSSChenhLech";
            this.resetButton.Size = new System.Drawing.Size(57, 23);
            this.resetButton.TabIndex = 550;
            this.resetButton.Text = "Mở file EXCEL";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.ExportToExcel);
            // 
            // saveButton
            // 
            this.saveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveButton.Location = new System.Drawing.Point(3, 303);
            this.saveButton.Name = "btnInsertDSExcel";
            this.saveButton.Size = new System.Drawing.Size(197, 25);
            this.saveButton.TabIndex = 549;
            this.saveButton.Text = "Lấy Thông tin từ Excel";
            this.saveButton.UseVisualStyleBackColor = true;
            // saveButton and helpButton sit one above the other, and their field names do not
            // match their Excel import handlers. Edit them by handler name to avoid wiring
            // mix-ups.
            this.saveButton.Click += new System.EventHandler(this.ReplaceParcelsFromExcel);
            // 
            // helpButton
            // 
            this.helpButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpButton.ForeColor = System.Drawing.Color.OrangeRed;
            this.helpButton.Location = new System.Drawing.Point(6, 334);
            this.helpButton.Name = "btnSoSanhChenhLech";
            this.helpButton.Size = new System.Drawing.Size(197, 26);
            this.helpButton.TabIndex = 548;
            this.helpButton.Text = "Lấy Excel SS Chênh lệch";
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new System.EventHandler(this.ImportOldBuildingDataFromExcel);
            // 
            // countLabel
            // 
            this.countLabel.AutoSize = true;
            // This label is created hidden and keeps its placeholder text, so the user sees
            // nothing until code makes it visible.
            this.countLabel.Location = new System.Drawing.Point(779, 10);
            this.countLabel.Name = "label4";
            this.countLabel.Size = new System.Drawing.Size(35, 13);
            this.countLabel.TabIndex = 547;
            this.countLabel.Text = "label4";
            this.countLabel.Visible = false;
            // 
            // zoomOutButton
            // 
            this.zoomOutButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zoomOutButton.ForeColor = System.Drawing.Color.Indigo;
            this.zoomOutButton.Location = new System.Drawing.Point(6, 257);
            this.zoomOutButton.Name = "btnCapNhatDSDuDKCG";
            this.zoomOutButton.Size = new System.Drawing.Size(197, 28);
            this.zoomOutButton.TabIndex = 546;
            this.zoomOutButton.Text = "Cập nhật Danh sách Đủ ĐKCG";
            this.zoomOutButton.UseVisualStyleBackColor = true;
            this.zoomOutButton.Click += new System.EventHandler(this.ImportEligibilityFromExcel);
            // 
            // zoomInButton
            // 
            this.zoomInButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zoomInButton.ForeColor = System.Drawing.Color.Crimson;
            // X = 1109 is outside the 888-pixel client width, so this button is not reachable at
            // the form's default size.
            this.zoomInButton.Location = new System.Drawing.Point(1109, 57);
            this.zoomInButton.Name = "btnCapNhatNguonGocDon";
            this.zoomInButton.Size = new System.Drawing.Size(45, 35);
            this.zoomInButton.TabIndex = 544;
            this.zoomInButton.Text = "Cập nhật nguồn gốc trong W_DON";
            this.zoomInButton.UseVisualStyleBackColor = true;
            this.zoomInButton.Click += new System.EventHandler(this.ImportSourceOrigins);
            // 
            // lastPageButton
            // 
            this.lastPageButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lastPageButton.Location = new System.Drawing.Point(658, 256);
            this.lastPageButton.Name = "btnSoSanhDSDaDK";
            this.lastPageButton.Size = new System.Drawing.Size(221, 28);
            this.lastPageButton.TabIndex = 542;
            this.lastPageButton.Text = "So sánh Danh sách đã đăng ký";
            this.lastPageButton.UseVisualStyleBackColor = true;
            this.lastPageButton.Click += new System.EventHandler(this.ExportToExcel);
            // 
            // previousButton
            // 
            this.previousButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previousButton.ForeColor = System.Drawing.Color.DarkMagenta;
            this.previousButton.Location = new System.Drawing.Point(547, 351);
            this.previousButton.Name = "btnCapNhatDiaChi";
            this.previousButton.Size = new System.Drawing.Size(95, 39);
            this.previousButton.TabIndex = 541;
            this.previousButton.Text = "Cập nhật Địa chỉ ";
            this.previousButton.UseVisualStyleBackColor = true;
            this.previousButton.Click += new System.EventHandler(this.ImportAddressData);
            // 
            // firstPageButton
            // 
            this.firstPageButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The colour is given as an RGB value of 192, 0, 0 rather than a named colour. It
            // appears only here on the form.
            this.firstPageButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.firstPageButton.Location = new System.Drawing.Point(547, 306);
            this.firstPageButton.Name = "btnCapNhatMaLD";
            this.firstPageButton.Size = new System.Drawing.Size(95, 39);
            // TabIndex 541 is shared with previousButton. When two controls have equal TabIndex
            // values, the tab order between them follows their order in the Controls collection.
            this.firstPageButton.TabIndex = 541;
            this.firstPageButton.Text = "Cập nhật Mã loại đất";
            this.firstPageButton.UseVisualStyleBackColor = true;
            this.firstPageButton.Click += new System.EventHandler(this.UpdateLandUseCodes);
            // 
            // navigationPanel
            // 
            this.navigationPanel.BackColor = System.Drawing.Color.SteelBlue;
            // A negative X and a width of 892 let this divider run past both edges of the
            // 888-pixel panel, so no gap shows at either side.
            this.navigationPanel.Location = new System.Drawing.Point(-1, 290);
            this.navigationPanel.Name = "panel7";
            this.navigationPanel.Size = new System.Drawing.Size(892, 10);
            this.navigationPanel.TabIndex = 540;
            // 
            // clearTypeCheckBox
            // 
            this.clearTypeCheckBox.AutoSize = true;
            this.clearTypeCheckBox.ForeColor = System.Drawing.Color.DarkViolet;
            this.clearTypeCheckBox.Location = new System.Drawing.Point(8, 183);
            // This box starts unchecked. It sits in the upper area, away from the Excel update
            // buttons at Y 300 and below.
            this.clearTypeCheckBox.Name = "chkCapNhatLoaiDon";
            this.clearTypeCheckBox.Size = new System.Drawing.Size(228, 17);
            this.clearTypeCheckBox.TabIndex = 539;
            this.clearTypeCheckBox.Text = "Cập nhật Loại đơn cho thửa chưa đăng ký";
            this.clearTypeCheckBox.UseVisualStyleBackColor = true;
            // 
            // footerPanel
            // 
            this.footerPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.footerPanel.Location = new System.Drawing.Point(209, 205);
            this.footerPanel.Name = "panel6";
            this.footerPanel.Size = new System.Drawing.Size(10, 188);
            this.footerPanel.TabIndex = 538;
            // 
            // nextButton
            // 
            this.nextButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextButton.ForeColor = System.Drawing.Color.MediumVioletRed;
            this.nextButton.Location = new System.Drawing.Point(6, 217);
            this.nextButton.Name = "btnCapNhatSoPHGCN";
            this.nextButton.Size = new System.Drawing.Size(197, 34);
            this.nextButton.TabIndex = 537;
            // The extra spaces in the caption push "(từ file Excel)" onto a second line within the
            // 197 x 34 button. Trimming them changes the wrapping.
            this.nextButton.Text = "Cập nhật số phát hành GCN       (từ file Excel)";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.ImportCertificateNumbers);
            // 
            // printButton
            // 
            this.printButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printButton.ForeColor = System.Drawing.Color.Crimson;
            this.printButton.Location = new System.Drawing.Point(255, 255);
            this.printButton.Name = "btnCapNhatDaDK";
            this.printButton.Size = new System.Drawing.Size(351, 29);
            this.printButton.TabIndex = 536;
            this.printButton.Text = "Cập nhật Danh sách đã đăng ký và Loại đơn";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.ImportFromExcel2);
            // 
            // searchTextBox
            // 
            this.searchTextBox.Location = new System.Drawing.Point(817, 61);
            // The text box is hidden and placed at X 817, near the right edge. Any value in it can
            // only be set from code.
            this.searchTextBox.Name = "txtMa_CSD";
            this.searchTextBox.Size = new System.Drawing.Size(61, 20);
            this.searchTextBox.TabIndex = 535;
            this.searchTextBox.Visible = false;
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(476, 87);
            this.deleteButton.Name = "btnThemThuaTuBD";
            this.deleteButton.Size = new System.Drawing.Size(238, 35);
            this.deleteButton.TabIndex = 534;
            this.deleteButton.Text = "Thêm thửa thiếu từ Bản đồ vào MELLAZA";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.ImportNewOwners);
            // 
            // editButton
            // 
            this.editButton.Location = new System.Drawing.Point(77, 86);
            this.editButton.Name = "btnCapNhatTuBD";
            this.editButton.Size = new System.Drawing.Size(263, 35);
            this.editButton.TabIndex = 533;
            this.editButton.Text = "Cập nhật Diện tích từ Bản đồ vào dữ liệu MELLAZA";
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Click += new System.EventHandler(this.UpdateAreaFromMap);
            // 
            // createButton
            // 
            this.createButton.Location = new System.Drawing.Point(1061, 148);
            this.createButton.Name = "btnXuatExcel";
            this.createButton.Size = new System.Drawing.Size(72, 35);
            this.createButton.TabIndex = 532;
            this.createButton.Text = "Mở file EXCEL";
            this.createButton.UseVisualStyleBackColor = true;
            this.createButton.Click += new System.EventHandler(this.ExportToExcel);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(968, 148);
            this.okButton.Name = "btnChuyenThongTinBanDo";
            this.okButton.Size = new System.Drawing.Size(69, 35);
            this.okButton.TabIndex = 531;
            this.okButton.Text = "So sánh Dữ liệu GDS và Bản đồ";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.BuildComparisonTable);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(609, 57);
            this.cancelButton.Name = "btnOpenFileDlgBanDo";
            this.cancelButton.Size = new System.Drawing.Size(202, 26);
            this.cancelButton.TabIndex = 530;
            this.cancelButton.Text = "Chọn file *.mdb (Dữ liệu Bản đồ)";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.BrowseMdbFile);
            // 
            // filterTextBox
            // 
            this.filterTextBox.Location = new System.Drawing.Point(32, 60);
            // This box holds the map .mdb path chosen through cancelButton. Its Name,
            // txtFileNameBanDo, differs from the field name filterTextBox.
            this.filterTextBox.Name = "txtFileNameBanDo";
            this.filterTextBox.Size = new System.Drawing.Size(571, 20);
            this.filterTextBox.TabIndex = 529;
            // 
            // filterLabel
            // 
            this.filterLabel.Location = new System.Drawing.Point(3, 62);
            this.filterLabel.Name = "label3";
            this.filterLabel.Size = new System.Drawing.Size(56, 16);
            this.filterLabel.TabIndex = 528;
            this.filterLabel.Text = "File";
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonPanel.Location = new System.Drawing.Point(1, 128);
            this.buttonPanel.Name = "panel5";
            this.buttonPanel.Size = new System.Drawing.Size(887, 10);
            this.buttonPanel.TabIndex = 527;
            // 
            // selectAllCheckBox
            // 
            this.selectAllCheckBox.Location = new System.Drawing.Point(968, 77);
            this.selectAllCheckBox.Name = "chkCapNhatDaDk";
            this.selectAllCheckBox.Size = new System.Drawing.Size(53, 17);
            this.selectAllCheckBox.TabIndex = 526;
            this.selectAllCheckBox.Text = "Cập nhật Đã ĐK theo bảng W_DON";
            this.selectAllCheckBox.UseVisualStyleBackColor = true;
            // 
            // messageLabel
            // 
            this.messageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.messageLabel.ForeColor = System.Drawing.Color.Red;
            this.messageLabel.Location = new System.Drawing.Point(655, 205);
            this.messageLabel.Name = "label2";
            this.messageLabel.Size = new System.Drawing.Size(229, 56);
            this.messageLabel.TabIndex = 525;
            // This note tells the user how to prepare the sheet: the heading rows must be deleted,
            // leaving one blank row and one table-header row. Any code that reads the sheet relies
            // on that layout.
            this.messageLabel.Text = "Chú ý: File EXCEL phải xóa các dòng tiêu đề. Để lại 1 dòng trắng và 1 dòng tiêu đề" +
    " bảng ";
            // 
            // previewGrid
            // 
            this.previewGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The grid starts at Y 393, just below the bottom of the tallest divider (296 + 97 =
            // 393), so it does not overlap the button area.
            this.previewGrid.Location = new System.Drawing.Point(-2, 393);
            this.previewGrid.Name = "dgvExcel";
            this.previewGrid.Size = new System.Drawing.Size(879, 206);
            this.previewGrid.TabIndex = 524;
            // 
            // closeButton
            // 
            this.closeButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            // The shape and style properties belong to the MyXPButton component. The standard
            // Button fields on this form do not have them.
            this.closeButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.closeButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.closeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.ForeColor = System.Drawing.Color.SteelBlue;
            this.closeButton.Location = new System.Drawing.Point(255, 208);
            this.closeButton.Name = "btnChuyenThongTinEXCEL";
            this.closeButton.Size = new System.Drawing.Size(351, 35);
            this.closeButton.TabIndex = 523;
            this.closeButton.Text = "Cập nhật dữ liệu từ file excel (Đủ ĐKCG, Số PH GCN,Số vào sổ)";
            this.closeButton.UseVisualStyleBackColor = true;
            // This button and printButton share X 255 and width 351, which lines them up as one
            // column. They are 47 pixels apart vertically (208 and 255).
            this.closeButton.Click += new System.EventHandler(this.UpdateParcelsFromExcel);
            // 
            // selectButton
            // 
            this.selectButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.selectButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.selectButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.selectButton.Location = new System.Drawing.Point(609, 145);
            this.selectButton.Name = "btnOpenFileDlgEXCEL";
            this.selectButton.Size = new System.Drawing.Size(105, 26);
            this.selectButton.TabIndex = 522;
            this.selectButton.Text = "Chọn file excel";
            this.selectButton.UseVisualStyleBackColor = true;
            this.selectButton.Click += new System.EventHandler(this.BrowseExcelFile);
            // 
            // excelPathTextBox
            // 
            this.excelPathTextBox.Location = new System.Drawing.Point(32, 149);
            // This box holds the Excel path chosen through selectButton. It is separate from the
            // map path box at Y 60.
            this.excelPathTextBox.Name = "txtFileNameEXCEL";
            this.excelPathTextBox.Size = new System.Drawing.Size(571, 20);
            this.excelPathTextBox.TabIndex = 521;
            // 
            // pathLabel
            // 
            this.pathLabel.Location = new System.Drawing.Point(5, 151);
            this.pathLabel.Name = "label1";
            this.pathLabel.Size = new System.Drawing.Size(56, 16);
            this.pathLabel.TabIndex = 520;
            this.pathLabel.Text = "File";
            // 
            // optionButton
            // 
            this.optionButton.Location = new System.Drawing.Point(1060, 59);
            this.optionButton.Name = "btnCapNhatHOSO";
            this.optionButton.Size = new System.Drawing.Size(43, 35);
            this.optionButton.TabIndex = 518;
            this.optionButton.Text = "Cập nhật HOSO vào HOSO_LUU";
            this.optionButton.UseVisualStyleBackColor = true;
            // This button is both hidden and placed off-screen, yet still wired to
            // ImportMdbRecords. Only code that makes it visible, or calls PerformClick, can
            // trigger it.
            this.optionButton.Visible = false;
            this.optionButton.Click += new System.EventHandler(this.ImportMdbRecords);
            // 
            // refreshButton
            // 
            this.refreshButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.refreshButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.refreshButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.refreshButton.Location = new System.Drawing.Point(1008, 59);
            this.refreshButton.Name = "btnChuyenThongTin";
            this.refreshButton.Size = new System.Drawing.Size(46, 35);
            this.refreshButton.TabIndex = 517;
            this.refreshButton.Text = "Chuyển dữ liệu từ phần mềm Tỉnh Mẫu vào Mellaza";
            this.refreshButton.UseVisualStyleBackColor = true;
            // This button is off-screen at X 1008. Its handler runs only if the form is widened or
            // the button is moved.
            this.refreshButton.Click += new System.EventHandler(this.ImportFromOtherSoftwareClick);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(-2, 605);
            this.progressBar.Name = "prbar";
            this.progressBar.Size = new System.Drawing.Size(879, 18);
            // A Step of 1 means each PerformStep call moves the bar by exactly one unit, so the
            // Maximum set at run time should equal the number of steps to be done.
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 516;
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.Color.SteelBlue;
            // Y 627 plus a height of 10 gives 637, which is 2 pixels beyond the 635 client height,
            // so the bottom edge of this strip is clipped.
            this.topPanel.Location = new System.Drawing.Point(-2, 627);
            this.topPanel.Name = "panel2";
            this.topPanel.Size = new System.Drawing.Size(889, 10);
            this.topPanel.TabIndex = 515;
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.bottomPanel.Location = new System.Drawing.Point(-1, 35);
            this.bottomPanel.Name = "panel3";
            this.bottomPanel.Size = new System.Drawing.Size(890, 10);
            this.bottomPanel.TabIndex = 514;
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.statusLabel.Location = new System.Drawing.Point(3, 0);
            this.statusLabel.Name = "lblTieuDe";
            this.statusLabel.Size = new System.Drawing.Size(811, 32);
            this.statusLabel.TabIndex = 513;
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // browseButton
            // 
            this.browseButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.browseButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.browseButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            // The GDS database file picker and its path box are at X 984 to 1180, outside the
            // default client width, so they are out of view like the other controls placed on the
            // far right.
            this.browseButton.Location = new System.Drawing.Point(1084, 29);
            this.browseButton.Name = "btnOpenFileDlg";
            this.browseButton.Size = new System.Drawing.Size(96, 26);
            this.browseButton.TabIndex = 479;
            this.browseButton.Text = "Chọn file *.mdb (Phần mềm GDS)";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // databasePathTextBox
            // 
            this.databasePathTextBox.Location = new System.Drawing.Point(994, 33);
            this.databasePathTextBox.Name = "txtFileName";
            this.databasePathTextBox.Size = new System.Drawing.Size(84, 20);
            this.databasePathTextBox.TabIndex = 478;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(965, 35);
            this.connectionLabel.Name = "lblFilename";
            this.connectionLabel.Size = new System.Drawing.Size(56, 16);
            this.connectionLabel.TabIndex = 477;
            this.connectionLabel.Text = "File";
            // 
            // frmLayThongTinTuPhanMemKhac
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // The client size matches the host panel size, so Fill docking does not resize that
            // panel at startup.
            this.ClientSize = new System.Drawing.Size(888, 635);
            this.Controls.Add(this.headerPanel);
            this.Name = "frmLayThongTinTuPhanMemKhac";
            this.Text = "Lấy thông tin từ phần mềm khác";
            // ResumeLayout(false) followed by PerformLayout applies the layout for the panel once,
            // after all children are in place.
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.CheckBox noFeeCheckBox;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Panel statusPanel;
        private System.Windows.Forms.Panel contentPanel;
        private System.Windows.Forms.Button closeDialogButton;
        private System.Windows.Forms.CheckBox landUseCheckBox;
        private System.Windows.Forms.CheckBox autoRefreshCheckBox;
        private System.Windows.Forms.Button loadButton;
        private System.Windows.Forms.Button copyButton;
        private System.Windows.Forms.Panel sidePanel;
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button helpButton;
        private System.Windows.Forms.Label countLabel;
        private System.Windows.Forms.Button zoomOutButton;
        private System.Windows.Forms.Button zoomInButton;
        private System.Windows.Forms.Button lastPageButton;
        private System.Windows.Forms.Button previousButton;
        private System.Windows.Forms.Button firstPageButton;
        private System.Windows.Forms.Panel navigationPanel;
        private System.Windows.Forms.CheckBox clearTypeCheckBox;
        private System.Windows.Forms.Panel footerPanel;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.TextBox searchTextBox;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button editButton;
        private System.Windows.Forms.Button createButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label filterLabel;
        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.CheckBox selectAllCheckBox;
        private System.Windows.Forms.Label messageLabel;
        private LIS.Components.MyXPButton closeButton;
        private LIS.Components.MyXPButton selectButton;
        private System.Windows.Forms.Label pathLabel;
        private System.Windows.Forms.Button optionButton;
        private LIS.Components.MyXPButton refreshButton;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Label statusLabel;
        private LIS.Components.MyXPButton browseButton;
        private System.Windows.Forms.TextBox databasePathTextBox;
        private System.Windows.Forms.Label connectionLabel;
    }
}
