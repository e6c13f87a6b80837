/*
 * Lays out a window with two four-column lists side by side, arrow buttons between them, search
 * boxes, letter buttons and a row of action buttons, and wires each control's events to handlers
 * on the rest of the partial class. Each handler is attached after that control's initial
 * properties are set, so the radio buttons that start checked raise no CheckedChanged during
 * construction. Containers are suspended before children are added and resumed at the end, so
 * layout does not rerun for every added control.
 */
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
        /// Runs before any handler can touch a control, since each field below stays null until
        /// assigned here. Several Name strings differ from their field names: ownerListView is
        /// named lvwCSD1 and villageCombo is named cboChonDiaDanh. Any lookup by Name must
        /// therefore use the string, not the field.
        /// </summary>
        private void InitializeComponent()
        {
            this.topPanel = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.optTheoDiaChiChuSuDung = new System.Windows.Forms.RadioButton();
            this.optTheoDiaChiDat = new System.Windows.Forms.RadioButton();
            this.optionsPanel = new System.Windows.Forms.Panel();
            this.btnDanhSach062 = new LIS.Components.MyXPButton();
            this.btnDelete = new LIS.Components.MyXPButton();
            this.btnDanhSach06 = new LIS.Components.MyXPButton();
            this.btnThongBao = new LIS.Components.MyXPButton();
            this.btnKetThucCongKhai = new LIS.Components.MyXPButton();
            this.btnToTrinhCapGiay = new LIS.Components.MyXPButton();
            this.btnBienBanXetDuyetDon = new LIS.Components.MyXPButton();
            this.btnDotXetDuyet = new LIS.Components.MyXPButton();
            this.txtDotXetDuyet = new System.Windows.Forms.TextBox();
            this.label196 = new System.Windows.Forms.Label();
            this.decisionGroup = new System.Windows.Forms.GroupBox();
            this.chkNguonGocTat = new System.Windows.Forms.CheckBox();
            this.chkNguonGoc = new System.Windows.Forms.CheckBox();
            this.filterGroup = new System.Windows.Forms.GroupBox();
            this.ownerNameBox = new System.Windows.Forms.TextBox();
            this.ownerSurnameLabel = new System.Windows.Forms.Label();
            this.btnTimKiem = new LIS.Components.MyXPButton();
            this.ownerSurnameBox = new System.Windows.Forms.TextBox();
            this.letterButtonPanel = new System.Windows.Forms.Panel();
            this.cmdVan26 = new System.Windows.Forms.Button();
            this.btnAllVan = new System.Windows.Forms.Button();
            this.cmdVan25 = new System.Windows.Forms.Button();
            this.cmdVan24 = new System.Windows.Forms.Button();
            this.cmdVan23 = new System.Windows.Forms.Button();
            this.cmdVan21 = new System.Windows.Forms.Button();
            this.cmdVan20 = new System.Windows.Forms.Button();
            this.cmdVan19 = new System.Windows.Forms.Button();
            this.cmdVan18 = new System.Windows.Forms.Button();
            this.cmdVan17 = new System.Windows.Forms.Button();
            this.cmdVan16 = new System.Windows.Forms.Button();
            this.cmdVan15 = new System.Windows.Forms.Button();
            this.cmdVan14 = new System.Windows.Forms.Button();
            this.cmdVan13 = new System.Windows.Forms.Button();
            this.cmdVan11 = new System.Windows.Forms.Button();
            this.cmdVan10 = new System.Windows.Forms.Button();
            this.cmdVan9 = new System.Windows.Forms.Button();
            this.cmdVan8 = new System.Windows.Forms.Button();
            this.cmdVan7 = new System.Windows.Forms.Button();
            this.cmdVan6 = new System.Windows.Forms.Button();
            this.cmdVan5 = new System.Windows.Forms.Button();
            this.cmdVan12 = new System.Windows.Forms.Button();
            this.cmdVan4 = new System.Windows.Forms.Button();
            this.cmdVan3 = new System.Windows.Forms.Button();
            this.cmdVan2 = new System.Windows.Forms.Button();
            this.cmdVan1 = new System.Windows.Forms.Button();
            this.txtTToBD = new System.Windows.Forms.TextBox();
            this.parcelLabel = new System.Windows.Forms.Label();
            this.parcelCodeBox = new System.Windows.Forms.TextBox();
            this.mapSheetLabel = new System.Windows.Forms.Label();
            this.ownerNameLabel = new System.Windows.Forms.Label();
            this.optBienDong = new System.Windows.Forms.RadioButton();
            this.optCapDoi = new System.Windows.Forms.RadioButton();
            this.optCapMoi = new System.Windows.Forms.RadioButton();
            this.reviewRoundLabel = new System.Windows.Forms.Label();
            this.optTatCa = new System.Windows.Forms.RadioButton();
            this.batchComboBox = new System.Windows.Forms.ComboBox();
            this.btnRemoveAll = new LIS.Components.MyXPButton();
            this.btnAddAll = new LIS.Components.MyXPButton();
            this.approvedCountLabel = new System.Windows.Forms.Label();
            this.approvedList = new System.Windows.Forms.ListView();
            this.approvedCodeColumn = new System.Windows.Forms.ColumnHeader();
            this.approvedNameColumn = new System.Windows.Forms.ColumnHeader();
            this.approvedBirthYearColumn = new System.Windows.Forms.ColumnHeader();
            this.approvedParcelColumn = new System.Windows.Forms.ColumnHeader();
            this.ownerCountLabel = new System.Windows.Forms.Label();
            this.villageCombo = new System.Windows.Forms.ComboBox();
            this.listPanel = new System.Windows.Forms.Panel();
            this.btnRemove = new LIS.Components.MyXPButton();
            this.btnAdd = new LIS.Components.MyXPButton();
            this.ownerListView = new System.Windows.Forms.ListView();
            this.ownerCodeColumn = new System.Windows.Forms.ColumnHeader();
            this.ownerNameColumn = new System.Windows.Forms.ColumnHeader();
            this.birthYearColumn = new System.Windows.Forms.ColumnHeader();
            this.parcelColumn = new System.Windows.Forms.ColumnHeader();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.optionsPanel.SuspendLayout();
            this.decisionGroup.SuspendLayout();
            this.filterGroup.SuspendLayout();
            this.letterButtonPanel.SuspendLayout();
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
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font(".VnTime", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(0, 3);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(801, 47);
            this.lblTieuDe.TabIndex = 526;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // optTheoDiaChiChuSuDung
            // 
            this.optTheoDiaChiChuSuDung.AutoSize = true;
            this.optTheoDiaChiChuSuDung.Checked = true;
            this.optTheoDiaChiChuSuDung.Location = new System.Drawing.Point(592, 9);
            this.optTheoDiaChiChuSuDung.Name = "optTheoDiaChiChuSuDung";
            this.optTheoDiaChiChuSuDung.Size = new System.Drawing.Size(198, 17);
            this.optTheoDiaChiChuSuDung.TabIndex = 17;
            this.optTheoDiaChiChuSuDung.TabStop = true;
            this.optTheoDiaChiChuSuDung.Text = "Biên bản theo địa danh chủ sử dụng";
            this.optTheoDiaChiChuSuDung.UseVisualStyleBackColor = true;
            // 
            // optTheoDiaChiDat
            // 
            this.optTheoDiaChiDat.AutoSize = true;
            this.optTheoDiaChiDat.Location = new System.Drawing.Point(430, 9);
            this.optTheoDiaChiDat.Name = "optTheoDiaChiDat";
            this.optTheoDiaChiDat.Size = new System.Drawing.Size(155, 17);
            this.optTheoDiaChiDat.TabIndex = 16;
            this.optTheoDiaChiDat.Text = "Biên bản theo địa danh đất";
            this.optTheoDiaChiDat.UseVisualStyleBackColor = true;
            // 
            // optionsPanel
            // 
            this.optionsPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.optionsPanel.Controls.Add(this.btnDanhSach062);
            this.optionsPanel.Controls.Add(this.btnDelete);
            this.optionsPanel.Controls.Add(this.btnDanhSach06);
            this.optionsPanel.Controls.Add(this.btnThongBao);
            this.optionsPanel.Controls.Add(this.btnKetThucCongKhai);
            this.optionsPanel.Controls.Add(this.btnToTrinhCapGiay);
            this.optionsPanel.Controls.Add(this.btnBienBanXetDuyetDon);
            this.optionsPanel.Controls.Add(this.btnDotXetDuyet);
            this.optionsPanel.Controls.Add(this.optTheoDiaChiDat);
            this.optionsPanel.Controls.Add(this.txtDotXetDuyet);
            this.optionsPanel.Controls.Add(this.optTheoDiaChiChuSuDung);
            this.optionsPanel.Controls.Add(this.label196);
            this.optionsPanel.Location = new System.Drawing.Point(-3, 509);
            this.optionsPanel.Name = "panel2";
            this.optionsPanel.Size = new System.Drawing.Size(815, 69);
            this.optionsPanel.TabIndex = 533;
            // 
            // btnDanhSach062
            // 
            this.btnDanhSach062.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDanhSach062.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnDanhSach062.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnDanhSach062.Location = new System.Drawing.Point(387, 35);
            this.btnDanhSach062.Name = "btnDanhSach062";
            this.btnDanhSach062.Size = new System.Drawing.Size(111, 26);
            this.btnDanhSach062.TabIndex = 656;
            this.btnDanhSach062.Text = "Danh sách CK KDĐK";
            this.btnDanhSach062.UseVisualStyleBackColor = true;
            this.btnDanhSach062.Click += new System.EventHandler(this.ExportIneligiblePublicList);
            // 
            // btnDelete
            // 
            this.btnDelete.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDelete.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnDelete.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnDelete.ForeColor = System.Drawing.Color.Red;
            this.btnDelete.Location = new System.Drawing.Point(708, 35);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 26);
            this.btnDelete.TabIndex = 655;
            this.btnDelete.Text = "Xóa đợt này";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.DeleteReviewRound);
            // 
            // btnDanhSach06
            // 
            this.btnDanhSach06.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDanhSach06.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnDanhSach06.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnDanhSach06.Location = new System.Drawing.Point(272, 35);
            this.btnDanhSach06.Name = "btnDanhSach06";
            this.btnDanhSach06.Size = new System.Drawing.Size(111, 26);
            this.btnDanhSach06.TabIndex = 654;
            this.btnDanhSach06.Text = "Danh sách CK DĐK";
            this.btnDanhSach06.UseVisualStyleBackColor = true;
            this.btnDanhSach06.Click += new System.EventHandler(this.ExportEligiblePublicList);
            // 
            // btnThongBao
            // 
            this.btnThongBao.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnThongBao.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnThongBao.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnThongBao.Location = new System.Drawing.Point(164, 35);
            this.btnThongBao.Name = "btnThongBao";
            this.btnThongBao.Size = new System.Drawing.Size(104, 26);
            this.btnThongBao.TabIndex = 653;
            this.btnThongBao.Text = "Thông báo";
            this.btnThongBao.UseVisualStyleBackColor = true;
            this.btnThongBao.Click += new System.EventHandler(this.ExportNoticeDocument);
            // 
            // btnKetThucCongKhai
            // 
            this.btnKetThucCongKhai.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnKetThucCongKhai.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnKetThucCongKhai.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnKetThucCongKhai.Location = new System.Drawing.Point(502, 35);
            this.btnKetThucCongKhai.Name = "btnKetThucCongKhai";
            this.btnKetThucCongKhai.Size = new System.Drawing.Size(83, 26);
            this.btnKetThucCongKhai.TabIndex = 652;
            this.btnKetThucCongKhai.Text = "Kết thúc CK";
            this.btnKetThucCongKhai.UseVisualStyleBackColor = true;
            this.btnKetThucCongKhai.Click += new System.EventHandler(this.CreateEndNoticeDocument);
            // 
            // btnToTrinhCapGiay
            // 
            this.btnToTrinhCapGiay.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnToTrinhCapGiay.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnToTrinhCapGiay.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnToTrinhCapGiay.Location = new System.Drawing.Point(589, 35);
            this.btnToTrinhCapGiay.Name = "btnToTrinhCapGiay";
            this.btnToTrinhCapGiay.Size = new System.Drawing.Size(115, 26);
            this.btnToTrinhCapGiay.TabIndex = 649;
            this.btnToTrinhCapGiay.Text = "TTr. đề nghị cấp giấy";
            this.btnToTrinhCapGiay.UseVisualStyleBackColor = true;
            this.btnToTrinhCapGiay.Click += new System.EventHandler(this.ExportCertificateDocument);
            // 
            // btnBienBanXetDuyetDon
            // 
            this.btnBienBanXetDuyetDon.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnBienBanXetDuyetDon.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnBienBanXetDuyetDon.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnBienBanXetDuyetDon.Location = new System.Drawing.Point(15, 35);
            this.btnBienBanXetDuyetDon.Name = "btnBienBanXetDuyetDon";
            this.btnBienBanXetDuyetDon.Size = new System.Drawing.Size(137, 26);
            this.btnBienBanXetDuyetDon.TabIndex = 18;
            this.btnBienBanXetDuyetDon.Text = "Biên bản xét duyệt ";
            this.btnBienBanXetDuyetDon.UseVisualStyleBackColor = true;
            this.btnBienBanXetDuyetDon.Click += new System.EventHandler(this.CreateReviewMinutesDocument);
            // 
            // btnDotXetDuyet
            // 
            this.btnDotXetDuyet.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDotXetDuyet.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnDotXetDuyet.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnDotXetDuyet.Location = new System.Drawing.Point(164, 5);
            this.btnDotXetDuyet.Name = "btnDotXetDuyet";
            this.btnDotXetDuyet.Size = new System.Drawing.Size(104, 26);
            this.btnDotXetDuyet.TabIndex = 14;
            this.btnDotXetDuyet.Text = "Lưu đợt xét duyệt ";
            this.btnDotXetDuyet.UseVisualStyleBackColor = true;
            this.btnDotXetDuyet.Click += new System.EventHandler(this.SaveReviewRound);
            // 
            // txtDotXetDuyet
            // 
            this.txtDotXetDuyet.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.txtDotXetDuyet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtDotXetDuyet.Location = new System.Drawing.Point(97, 7);
            this.txtDotXetDuyet.Name = "txtDotXetDuyet";
            this.txtDotXetDuyet.Size = new System.Drawing.Size(55, 22);
            this.txtDotXetDuyet.TabIndex = 13;
            this.txtDotXetDuyet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label196
            // 
            this.label196.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label196.Location = new System.Drawing.Point(11, 10);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(80, 16);
            this.label196.TabIndex = 581;
            this.label196.Text = "Đợt xét duyệt";
            // 
            // decisionGroup
            // 
            this.decisionGroup.Controls.Add(this.chkNguonGocTat);
            this.decisionGroup.Controls.Add(this.chkNguonGoc);
            this.decisionGroup.Controls.Add(this.filterGroup);
            this.decisionGroup.Controls.Add(this.optBienDong);
            this.decisionGroup.Controls.Add(this.optCapDoi);
            this.decisionGroup.Controls.Add(this.optCapMoi);
            this.decisionGroup.Controls.Add(this.reviewRoundLabel);
            this.decisionGroup.Controls.Add(this.optTatCa);
            this.decisionGroup.Controls.Add(this.batchComboBox);
            this.decisionGroup.Controls.Add(this.btnRemoveAll);
            this.decisionGroup.Controls.Add(this.btnAddAll);
            this.decisionGroup.Controls.Add(this.approvedCountLabel);
            this.decisionGroup.Controls.Add(this.approvedList);
            this.decisionGroup.Controls.Add(this.ownerCountLabel);
            this.decisionGroup.Controls.Add(this.villageCombo);
            this.decisionGroup.Controls.Add(this.listPanel);
            this.decisionGroup.Controls.Add(this.btnRemove);
            this.decisionGroup.Controls.Add(this.btnAdd);
            this.decisionGroup.Controls.Add(this.ownerListView);
            this.decisionGroup.Location = new System.Drawing.Point(7, 60);
            this.decisionGroup.Name = "groupBox1";
            this.decisionGroup.Size = new System.Drawing.Size(786, 443);
            this.decisionGroup.TabIndex = 534;
            this.decisionGroup.TabStop = false;
            // 
            // chkNguonGocTat
            // 
            this.chkNguonGocTat.AutoSize = true;
            this.chkNguonGocTat.Location = new System.Drawing.Point(667, 349);
            this.chkNguonGocTat.Name = "chkNguonGocTat";
            this.chkNguonGocTat.Size = new System.Drawing.Size(114, 17);
            this.chkNguonGocTat.TabIndex = 660;
            this.chkNguonGocTat.Text = "Nguồn gốc viết tắt";
            this.chkNguonGocTat.UseVisualStyleBackColor = true;
            // 
            // chkNguonGoc
            // 
            this.chkNguonGoc.AutoSize = true;
            this.chkNguonGoc.Checked = true;
            this.chkNguonGoc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNguonGoc.Location = new System.Drawing.Point(445, 349);
            this.chkNguonGoc.Name = "chkNguonGoc";
            this.chkNguonGoc.Size = new System.Drawing.Size(136, 17);
            this.chkNguonGoc.TabIndex = 659;
            this.chkNguonGoc.Text = "Nguồn gốc viết đầy đủ";
            this.chkNguonGoc.UseVisualStyleBackColor = true;
            // 
            // filterGroup
            // 
            this.filterGroup.Controls.Add(this.ownerNameBox);
            this.filterGroup.Controls.Add(this.ownerSurnameLabel);
            this.filterGroup.Controls.Add(this.btnTimKiem);
            this.filterGroup.Controls.Add(this.ownerSurnameBox);
            this.filterGroup.Controls.Add(this.letterButtonPanel);
            this.filterGroup.Controls.Add(this.txtTToBD);
            this.filterGroup.Controls.Add(this.parcelLabel);
            this.filterGroup.Controls.Add(this.parcelCodeBox);
            this.filterGroup.Controls.Add(this.mapSheetLabel);
            this.filterGroup.Controls.Add(this.ownerNameLabel);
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
            // ownerSurnameLabel
            // 
            this.ownerSurnameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ownerSurnameLabel.Location = new System.Drawing.Point(6, 16);
            this.ownerSurnameLabel.Name = "label4";
            this.ownerSurnameLabel.Size = new System.Drawing.Size(55, 16);
            this.ownerSurnameLabel.TabIndex = 591;
            this.ownerSurnameLabel.Text = "Họ CSD";
            // 
            // btnTimKiem
            // 
            this.btnTimKiem.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnTimKiem.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnTimKiem.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnTimKiem.Location = new System.Drawing.Point(675, 9);
            this.btnTimKiem.Name = "btnTimKiem";
            this.btnTimKiem.Size = new System.Drawing.Size(104, 26);
            this.btnTimKiem.TabIndex = 12;
            this.btnTimKiem.Text = "Tìm kiếm";
            this.btnTimKiem.UseVisualStyleBackColor = true;
            this.btnTimKiem.Click += new System.EventHandler(this.SearchOwners);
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
            // letterButtonPanel
            // 
            this.letterButtonPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.letterButtonPanel.Controls.Add(this.cmdVan26);
            this.letterButtonPanel.Controls.Add(this.btnAllVan);
            this.letterButtonPanel.Controls.Add(this.cmdVan25);
            this.letterButtonPanel.Controls.Add(this.cmdVan24);
            this.letterButtonPanel.Controls.Add(this.cmdVan23);
            this.letterButtonPanel.Controls.Add(this.cmdVan21);
            this.letterButtonPanel.Controls.Add(this.cmdVan20);
            this.letterButtonPanel.Controls.Add(this.cmdVan19);
            this.letterButtonPanel.Controls.Add(this.cmdVan18);
            this.letterButtonPanel.Controls.Add(this.cmdVan17);
            this.letterButtonPanel.Controls.Add(this.cmdVan16);
            this.letterButtonPanel.Controls.Add(this.cmdVan15);
            this.letterButtonPanel.Controls.Add(this.cmdVan14);
            this.letterButtonPanel.Controls.Add(this.cmdVan13);
            this.letterButtonPanel.Controls.Add(this.cmdVan11);
            this.letterButtonPanel.Controls.Add(this.cmdVan10);
            this.letterButtonPanel.Controls.Add(this.cmdVan9);
            this.letterButtonPanel.Controls.Add(this.cmdVan8);
            this.letterButtonPanel.Controls.Add(this.cmdVan7);
            this.letterButtonPanel.Controls.Add(this.cmdVan6);
            this.letterButtonPanel.Controls.Add(this.cmdVan5);
            this.letterButtonPanel.Controls.Add(this.cmdVan12);
            this.letterButtonPanel.Controls.Add(this.cmdVan4);
            this.letterButtonPanel.Controls.Add(this.cmdVan3);
            this.letterButtonPanel.Controls.Add(this.cmdVan2);
            this.letterButtonPanel.Controls.Add(this.cmdVan1);
            this.letterButtonPanel.Location = new System.Drawing.Point(9, 36);
            this.letterButtonPanel.Name = "panel4";
            this.letterButtonPanel.Size = new System.Drawing.Size(778, 30);
            this.letterButtonPanel.TabIndex = 592;
            // 
            // cmdVan26
            // 
            this.cmdVan26.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan26.Location = new System.Drawing.Point(583, 3);
            this.cmdVan26.Name = "cmdVan26";
            this.cmdVan26.Size = new System.Drawing.Size(25, 23);
            this.cmdVan26.TabIndex = 77;
            this.cmdVan26.Text = "Y";
            this.cmdVan26.UseVisualStyleBackColor = true;
            this.cmdVan26.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // btnAllVan
            // 
            this.btnAllVan.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnAllVan.Location = new System.Drawing.Point(631, 4);
            this.btnAllVan.Name = "btnAllVan";
            this.btnAllVan.Size = new System.Drawing.Size(136, 23);
            this.btnAllVan.TabIndex = 79;
            this.btnAllVan.Text = "Tất cả các vần";
            this.btnAllVan.UseVisualStyleBackColor = true;
            this.btnAllVan.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan25
            // 
            this.cmdVan25.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan25.Location = new System.Drawing.Point(608, 3);
            this.cmdVan25.Name = "cmdVan25";
            this.cmdVan25.Size = new System.Drawing.Size(25, 23);
            this.cmdVan25.TabIndex = 78;
            this.cmdVan25.Text = "Z";
            this.cmdVan25.UseVisualStyleBackColor = true;
            this.cmdVan25.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan24
            // 
            this.cmdVan24.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan24.Location = new System.Drawing.Point(559, 3);
            this.cmdVan24.Name = "cmdVan24";
            this.cmdVan24.Size = new System.Drawing.Size(25, 23);
            this.cmdVan24.TabIndex = 76;
            this.cmdVan24.Text = "X";
            this.cmdVan24.UseVisualStyleBackColor = true;
            this.cmdVan24.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan23
            // 
            this.cmdVan23.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan23.Location = new System.Drawing.Point(534, 3);
            this.cmdVan23.Name = "cmdVan23";
            this.cmdVan23.Size = new System.Drawing.Size(25, 23);
            this.cmdVan23.TabIndex = 75;
            this.cmdVan23.Text = "V";
            this.cmdVan23.UseVisualStyleBackColor = true;
            this.cmdVan23.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan21
            // 
            this.cmdVan21.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan21.Location = new System.Drawing.Point(510, 3);
            this.cmdVan21.Name = "cmdVan21";
            this.cmdVan21.Size = new System.Drawing.Size(25, 23);
            this.cmdVan21.TabIndex = 74;
            this.cmdVan21.Text = "U";
            this.cmdVan21.UseVisualStyleBackColor = true;
            this.cmdVan21.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan20
            // 
            this.cmdVan20.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan20.Location = new System.Drawing.Point(486, 3);
            this.cmdVan20.Name = "cmdVan20";
            this.cmdVan20.Size = new System.Drawing.Size(25, 23);
            this.cmdVan20.TabIndex = 73;
            this.cmdVan20.Text = "T";
            this.cmdVan20.UseVisualStyleBackColor = true;
            this.cmdVan20.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan19
            // 
            this.cmdVan19.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan19.Location = new System.Drawing.Point(462, 3);
            this.cmdVan19.Name = "cmdVan19";
            this.cmdVan19.Size = new System.Drawing.Size(25, 23);
            this.cmdVan19.TabIndex = 72;
            this.cmdVan19.Text = "S";
            this.cmdVan19.UseVisualStyleBackColor = true;
            this.cmdVan19.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan18
            // 
            this.cmdVan18.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan18.Location = new System.Drawing.Point(437, 3);
            this.cmdVan18.Name = "cmdVan18";
            this.cmdVan18.Size = new System.Drawing.Size(25, 23);
            this.cmdVan18.TabIndex = 71;
            this.cmdVan18.Text = "R";
            this.cmdVan18.UseVisualStyleBackColor = true;
            this.cmdVan18.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan17
            // 
            this.cmdVan17.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan17.Location = new System.Drawing.Point(412, 3);
            this.cmdVan17.Name = "cmdVan17";
            this.cmdVan17.Size = new System.Drawing.Size(25, 23);
            this.cmdVan17.TabIndex = 70;
            this.cmdVan17.Text = "Q";
            this.cmdVan17.UseVisualStyleBackColor = true;
            this.cmdVan17.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan16
            // 
            this.cmdVan16.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan16.Location = new System.Drawing.Point(387, 3);
            this.cmdVan16.Name = "cmdVan16";
            this.cmdVan16.Size = new System.Drawing.Size(25, 23);
            this.cmdVan16.TabIndex = 69;
            this.cmdVan16.Text = "P";
            this.cmdVan16.UseVisualStyleBackColor = true;
            this.cmdVan16.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan15
            // 
            this.cmdVan15.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan15.Location = new System.Drawing.Point(362, 3);
            this.cmdVan15.Name = "cmdVan15";
            this.cmdVan15.Size = new System.Drawing.Size(25, 23);
            this.cmdVan15.TabIndex = 68;
            this.cmdVan15.Text = "O";
            this.cmdVan15.UseVisualStyleBackColor = true;
            this.cmdVan15.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan14
            // 
            this.cmdVan14.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan14.Location = new System.Drawing.Point(337, 3);
            this.cmdVan14.Name = "cmdVan14";
            this.cmdVan14.Size = new System.Drawing.Size(25, 23);
            this.cmdVan14.TabIndex = 67;
            this.cmdVan14.Text = "N";
            this.cmdVan14.UseVisualStyleBackColor = true;
            this.cmdVan14.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan13
            // 
            this.cmdVan13.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan13.Location = new System.Drawing.Point(312, 3);
            this.cmdVan13.Name = "cmdVan13";
            this.cmdVan13.Size = new System.Drawing.Size(25, 23);
            this.cmdVan13.TabIndex = 66;
            this.cmdVan13.Text = "L";
            this.cmdVan13.UseVisualStyleBackColor = true;
            this.cmdVan13.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan11
            // 
            this.cmdVan11.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan11.Location = new System.Drawing.Point(261, 3);
            this.cmdVan11.Name = "cmdVan11";
            this.cmdVan11.Size = new System.Drawing.Size(25, 23);
            this.cmdVan11.TabIndex = 64;
            this.cmdVan11.Text = "J";
            this.cmdVan11.UseVisualStyleBackColor = true;
            this.cmdVan11.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan10
            // 
            this.cmdVan10.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan10.Location = new System.Drawing.Point(234, 3);
            this.cmdVan10.Name = "cmdVan10";
            this.cmdVan10.Size = new System.Drawing.Size(25, 23);
            this.cmdVan10.TabIndex = 63;
            this.cmdVan10.Text = "I";
            this.cmdVan10.UseVisualStyleBackColor = true;
            this.cmdVan10.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan9
            // 
            this.cmdVan9.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan9.Location = new System.Drawing.Point(208, 3);
            this.cmdVan9.Name = "cmdVan9";
            this.cmdVan9.Size = new System.Drawing.Size(25, 23);
            this.cmdVan9.TabIndex = 62;
            this.cmdVan9.Text = "H";
            this.cmdVan9.UseVisualStyleBackColor = true;
            this.cmdVan9.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan8
            // 
            this.cmdVan8.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan8.Location = new System.Drawing.Point(181, 3);
            this.cmdVan8.Name = "cmdVan8";
            this.cmdVan8.Size = new System.Drawing.Size(25, 23);
            this.cmdVan8.TabIndex = 61;
            this.cmdVan8.Text = "G";
            this.cmdVan8.UseVisualStyleBackColor = true;
            this.cmdVan8.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan7
            // 
            this.cmdVan7.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan7.Location = new System.Drawing.Point(155, 3);
            this.cmdVan7.Name = "cmdVan7";
            this.cmdVan7.Size = new System.Drawing.Size(25, 23);
            this.cmdVan7.TabIndex = 60;
            this.cmdVan7.Text = "F";
            this.cmdVan7.UseVisualStyleBackColor = true;
            this.cmdVan7.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan6
            // 
            this.cmdVan6.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan6.Location = new System.Drawing.Point(128, 3);
            this.cmdVan6.Name = "cmdVan6";
            this.cmdVan6.Size = new System.Drawing.Size(25, 23);
            this.cmdVan6.TabIndex = 59;
            this.cmdVan6.Text = "E";
            this.cmdVan6.UseVisualStyleBackColor = true;
            this.cmdVan6.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan5
            // 
            this.cmdVan5.Font = new System.Drawing.Font(".VnArialH", 9F);
            this.cmdVan5.Location = new System.Drawing.Point(102, 3);
            this.cmdVan5.Name = "cmdVan5";
            this.cmdVan5.Size = new System.Drawing.Size(25, 23);
            this.cmdVan5.TabIndex = 58;
            this.cmdVan5.Text = "§";
            this.cmdVan5.UseVisualStyleBackColor = true;
            this.cmdVan5.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan12
            // 
            this.cmdVan12.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan12.Location = new System.Drawing.Point(287, 3);
            this.cmdVan12.Name = "cmdVan12";
            this.cmdVan12.Size = new System.Drawing.Size(25, 23);
            this.cmdVan12.TabIndex = 65;
            this.cmdVan12.Text = "K";
            this.cmdVan12.UseVisualStyleBackColor = true;
            this.cmdVan12.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan4
            // 
            this.cmdVan4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan4.Location = new System.Drawing.Point(77, 3);
            this.cmdVan4.Name = "cmdVan4";
            this.cmdVan4.Size = new System.Drawing.Size(25, 23);
            this.cmdVan4.TabIndex = 57;
            this.cmdVan4.Text = "D";
            this.cmdVan4.UseVisualStyleBackColor = true;
            this.cmdVan4.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan3
            // 
            this.cmdVan3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan3.Location = new System.Drawing.Point(52, 3);
            this.cmdVan3.Name = "cmdVan3";
            this.cmdVan3.Size = new System.Drawing.Size(25, 23);
            this.cmdVan3.TabIndex = 56;
            this.cmdVan3.Text = "C";
            this.cmdVan3.UseVisualStyleBackColor = true;
            this.cmdVan3.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan2
            // 
            this.cmdVan2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan2.Location = new System.Drawing.Point(27, 3);
            this.cmdVan2.Name = "cmdVan2";
            this.cmdVan2.Size = new System.Drawing.Size(25, 23);
            this.cmdVan2.TabIndex = 54;
            this.cmdVan2.Text = "B";
            this.cmdVan2.UseVisualStyleBackColor = true;
            this.cmdVan2.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // cmdVan1
            // 
            this.cmdVan1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmdVan1.Location = new System.Drawing.Point(1, 3);
            this.cmdVan1.Name = "cmdVan1";
            this.cmdVan1.Size = new System.Drawing.Size(25, 23);
            this.cmdVan1.TabIndex = 53;
            this.cmdVan1.Text = "A";
            this.cmdVan1.UseVisualStyleBackColor = true;
            this.cmdVan1.Click += new System.EventHandler(this.FilterByLetter);
            // 
            // txtTToBD
            // 
            this.txtTToBD.Font = new System.Drawing.Font(".VnTime", 9.75F);
            this.txtTToBD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtTToBD.Location = new System.Drawing.Point(444, 12);
            this.txtTToBD.Name = "txtTToBD";
            this.txtTToBD.Size = new System.Drawing.Size(50, 22);
            this.txtTToBD.TabIndex = 10;
            this.txtTToBD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTToBD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnMapSheetKeyDown);
            // 
            // parcelLabel
            // 
            this.parcelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.parcelLabel.Location = new System.Drawing.Point(500, 15);
            this.parcelLabel.Name = "label3";
            this.parcelLabel.Size = new System.Drawing.Size(59, 16);
            this.parcelLabel.TabIndex = 590;
            this.parcelLabel.Text = "Thửa đất";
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
            // mapSheetLabel
            // 
            this.mapSheetLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.mapSheetLabel.Location = new System.Drawing.Point(368, 13);
            this.mapSheetLabel.Name = "label2";
            this.mapSheetLabel.Size = new System.Drawing.Size(70, 16);
            this.mapSheetLabel.TabIndex = 589;
            this.mapSheetLabel.Text = "Tờ bản đồ";
            // 
            // ownerNameLabel
            // 
            this.ownerNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ownerNameLabel.Location = new System.Drawing.Point(170, 16);
            this.ownerNameLabel.Name = "label1";
            this.ownerNameLabel.Size = new System.Drawing.Size(70, 16);
            this.ownerNameLabel.TabIndex = 588;
            this.ownerNameLabel.Text = "Tên CSD";
            // 
            // optBienDong
            // 
            this.optBienDong.AutoSize = true;
            this.optBienDong.Location = new System.Drawing.Point(177, 349);
            this.optBienDong.Name = "optBienDong";
            this.optBienDong.Size = new System.Drawing.Size(95, 17);
            this.optBienDong.TabIndex = 596;
            this.optBienDong.Text = "Cấp biến động";
            this.optBienDong.UseVisualStyleBackColor = true;
            this.optBienDong.CheckedChanged += new System.EventHandler(this.optBienDong_CheckedChanged);
            // 
            // optCapDoi
            // 
            this.optCapDoi.AutoSize = true;
            this.optCapDoi.Location = new System.Drawing.Point(94, 349);
            this.optCapDoi.Name = "optCapDoi";
            this.optCapDoi.Size = new System.Drawing.Size(62, 17);
            this.optCapDoi.TabIndex = 595;
            this.optCapDoi.Text = "Cấp đổi";
            this.optCapDoi.UseVisualStyleBackColor = true;
            this.optCapDoi.CheckedChanged += new System.EventHandler(this.optCapDoi_CheckedChanged);
            // 
            // optCapMoi
            // 
            this.optCapMoi.AutoSize = true;
            this.optCapMoi.Location = new System.Drawing.Point(9, 349);
            this.optCapMoi.Name = "optCapMoi";
            this.optCapMoi.Size = new System.Drawing.Size(63, 17);
            this.optCapMoi.TabIndex = 594;
            this.optCapMoi.Text = "Cấp mới";
            this.optCapMoi.UseVisualStyleBackColor = true;
            this.optCapMoi.CheckedChanged += new System.EventHandler(this.optCapMoi_CheckedChanged);
            // 
            // reviewRoundLabel
            // 
            this.reviewRoundLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reviewRoundLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.reviewRoundLabel.Location = new System.Drawing.Point(501, 324);
            this.reviewRoundLabel.Name = "label5";
            this.reviewRoundLabel.Size = new System.Drawing.Size(160, 16);
            this.reviewRoundLabel.TabIndex = 583;
            this.reviewRoundLabel.Text = "Chọn xem đợt xét duyệt";
            // 
            // optTatCa
            // 
            this.optTatCa.AutoSize = true;
            this.optTatCa.Checked = true;
            this.optTatCa.Location = new System.Drawing.Point(286, 349);
            this.optTatCa.Name = "optTatCa";
            this.optTatCa.Size = new System.Drawing.Size(56, 17);
            this.optTatCa.TabIndex = 593;
            this.optTatCa.TabStop = true;
            this.optTatCa.Text = "Tất cả";
            this.optTatCa.UseVisualStyleBackColor = true;
            this.optTatCa.CheckedChanged += new System.EventHandler(this.optTatCa_CheckedChanged);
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
            // btnRemoveAll
            // 
            this.btnRemoveAll.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnRemoveAll.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnRemoveAll.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnRemoveAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveAll.Location = new System.Drawing.Point(368, 228);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(43, 26);
            this.btnRemoveAll.TabIndex = 6;
            this.btnRemoveAll.Text = "< <";
            this.btnRemoveAll.UseVisualStyleBackColor = true;
            this.btnRemoveAll.Click += new System.EventHandler(this.ClearApproved);
            // 
            // btnAddAll
            // 
            this.btnAddAll.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAddAll.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnAddAll.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnAddAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddAll.Location = new System.Drawing.Point(368, 136);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(43, 26);
            this.btnAddAll.TabIndex = 4;
            this.btnAddAll.Text = "> >";
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.ApproveAll);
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
            // btnRemove
            // 
            this.btnRemove.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnRemove.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnRemove.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(368, 192);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(43, 26);
            this.btnRemove.TabIndex = 5;
            this.btnRemove.Text = "<";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.UnapproveSelected);
            // 
            // btnAdd
            // 
            this.btnAdd.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAdd.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnAdd.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(368, 101);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(43, 26);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = ">";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.ApproveSelected);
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
            this.Controls.Add(this.lblTieuDe);
            this.Name = "frmXetDuyetDonDangKy";
            this.Text = "Xét duyệt đơn đăng ký";
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.decisionGroup.ResumeLayout(false);
            this.decisionGroup.PerformLayout();
            this.filterGroup.ResumeLayout(false);
            this.filterGroup.PerformLayout();
            this.letterButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Label lblTieuDe;
        /// <summary>
        /// Shares optionsPanel with optTheoDiaChiDat, so the two form one exclusive pair, and this
        /// one starts checked.
        /// </summary>
        private System.Windows.Forms.RadioButton optTheoDiaChiChuSuDung;
        private System.Windows.Forms.RadioButton optTheoDiaChiDat;
        private System.Windows.Forms.Panel optionsPanel;
        private LIS.Components.MyXPButton btnDanhSach062;
        private LIS.Components.MyXPButton btnDelete;
        private LIS.Components.MyXPButton btnDanhSach06;
        private LIS.Components.MyXPButton btnThongBao;
        private LIS.Components.MyXPButton btnKetThucCongKhai;
        private LIS.Components.MyXPButton btnToTrinhCapGiay;
        private LIS.Components.MyXPButton btnBienBanXetDuyetDon;
        private LIS.Components.MyXPButton btnDotXetDuyet;
        private System.Windows.Forms.TextBox txtDotXetDuyet;
        private System.Windows.Forms.Label label196;
        private System.Windows.Forms.GroupBox decisionGroup;
        private System.Windows.Forms.CheckBox chkNguonGocTat;
        private System.Windows.Forms.CheckBox chkNguonGoc;
        private System.Windows.Forms.GroupBox filterGroup;
        private System.Windows.Forms.TextBox ownerNameBox;
        private System.Windows.Forms.Label ownerSurnameLabel;
        private LIS.Components.MyXPButton btnTimKiem;
        private System.Windows.Forms.TextBox ownerSurnameBox;
        private System.Windows.Forms.Panel letterButtonPanel;
        /// <summary>
        /// Every letter button and btnAllVan send Click to the single FilterByLetter handler.
        /// Per-letter behaviour can therefore come only from the sender argument.
        /// </summary>
        private System.Windows.Forms.Button cmdVan26;
        private System.Windows.Forms.Button btnAllVan;
        private System.Windows.Forms.Button cmdVan25;
        private System.Windows.Forms.Button cmdVan24;
        private System.Windows.Forms.Button cmdVan23;
        private System.Windows.Forms.Button cmdVan21;
        private System.Windows.Forms.Button cmdVan20;
        private System.Windows.Forms.Button cmdVan19;
        private System.Windows.Forms.Button cmdVan18;
        private System.Windows.Forms.Button cmdVan17;
        private System.Windows.Forms.Button cmdVan16;
        private System.Windows.Forms.Button cmdVan15;
        private System.Windows.Forms.Button cmdVan14;
        private System.Windows.Forms.Button cmdVan13;
        private System.Windows.Forms.Button cmdVan11;
        private System.Windows.Forms.Button cmdVan10;
        private System.Windows.Forms.Button cmdVan9;
        private System.Windows.Forms.Button cmdVan8;
        private System.Windows.Forms.Button cmdVan7;
        private System.Windows.Forms.Button cmdVan6;
        private System.Windows.Forms.Button cmdVan5;
        private System.Windows.Forms.Button cmdVan12;
        private System.Windows.Forms.Button cmdVan4;
        private System.Windows.Forms.Button cmdVan3;
        private System.Windows.Forms.Button cmdVan2;
        private System.Windows.Forms.Button cmdVan1;
        private System.Windows.Forms.TextBox txtTToBD;
        private System.Windows.Forms.Label parcelLabel;
        private System.Windows.Forms.TextBox parcelCodeBox;
        private System.Windows.Forms.Label mapSheetLabel;
        private System.Windows.Forms.Label ownerNameLabel;
        private System.Windows.Forms.RadioButton optBienDong;
        private System.Windows.Forms.RadioButton optCapDoi;
        private System.Windows.Forms.RadioButton optCapMoi;
        private System.Windows.Forms.Label reviewRoundLabel;
        /// <summary>
        /// Starts checked and shares decisionGroup with optCapMoi, optCapDoi and optBienDong, so
        /// the four are mutually exclusive. Each has its own CheckedChanged handler, which fires
        /// both for the button being cleared and for the one being set.
        /// </summary>
        private System.Windows.Forms.RadioButton optTatCa;
        private System.Windows.Forms.ComboBox batchComboBox;
        private LIS.Components.MyXPButton btnRemoveAll;
        private LIS.Components.MyXPButton btnAddAll;
        private System.Windows.Forms.Label approvedCountLabel;
        /// <summary>
        /// Both lists hide their headers and give the first column zero width, so the first subitem
        /// is stored but not visible. The other three columns are 115, 139 and 50 pixels wide.
        /// </summary>
        private System.Windows.Forms.ListView approvedList;
        private System.Windows.Forms.ColumnHeader approvedCodeColumn;
        private System.Windows.Forms.ColumnHeader approvedNameColumn;
        private System.Windows.Forms.ColumnHeader approvedBirthYearColumn;
        private System.Windows.Forms.ColumnHeader approvedParcelColumn;
        private System.Windows.Forms.Label ownerCountLabel;
        /// <summary>
        /// Any data bound here must expose members named Ten_DD for display and DD_ID for the
        /// value.
        /// </summary>
        private System.Windows.Forms.ComboBox villageCombo;
        private System.Windows.Forms.Panel listPanel;
        private LIS.Components.MyXPButton btnRemove;
        private LIS.Components.MyXPButton btnAdd;
        private System.Windows.Forms.ListView ownerListView;
        private System.Windows.Forms.ColumnHeader ownerCodeColumn;
        private System.Windows.Forms.ColumnHeader ownerNameColumn;
        private System.Windows.Forms.ColumnHeader birthYearColumn;
        private System.Windows.Forms.ColumnHeader parcelColumn;
        /// <summary>
        /// Step is 1, so each PerformStep call advances the bar by one unit toward its Maximum.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
