using System;
using System.Windows.Forms;

namespace LIS
{
    partial class frmSoDiaChinhDienTu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.grpOptions = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSoHoSo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRegisterDate = new System.Windows.Forms.TextBox();
            this.btnSaveRegisterDate = new LIS.Components.MyXPButton();
            this.grpParcels = new System.Windows.Forms.GroupBox();
            this.rdoDaNhan = new System.Windows.Forms.RadioButton();
            this.rdoTatCa = new System.Windows.Forms.RadioButton();
            this.chkHoGDCN = new System.Windows.Forms.CheckBox();
            this.chkToChuc = new System.Windows.Forms.CheckBox();
            this.grpSpouse = new System.Windows.Forms.GroupBox();
            this.chkVoChongChung21 = new System.Windows.Forms.CheckBox();
            this.optVaVoChong = new System.Windows.Forms.RadioButton();
            this.optHienThiVoChong = new System.Windows.Forms.RadioButton();
            this.optHienThiBaOng = new System.Windows.Forms.RadioButton();
            this.chkMau1 = new System.Windows.Forms.CheckBox();
            this.chkMau2 = new System.Windows.Forms.CheckBox();
            this.grpFormat = new System.Windows.Forms.GroupBox();
            this.lineBreakCheck = new System.Windows.Forms.CheckBox();
            this.chkTieuNgang = new System.Windows.Forms.CheckBox();
            this.rdoBaoMatNgayGCN = new System.Windows.Forms.CheckBox();
            this.commaDecimalCheck = new System.Windows.Forms.CheckBox();
            this.listSheets = new System.Windows.Forms.ListView();
            this.colSheet = new System.Windows.Forms.ColumnHeader();
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOwnerName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSheetNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtParcelNo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCertificateNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRegisterNo = new System.Windows.Forms.TextBox();
            this.btnSearch = new LIS.Components.MyXPButton();
            this.gridDocuments = new System.Windows.Forms.DataGridView();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnRebuild = new LIS.Components.MyXPButton();
            this.btnDeleteAll = new LIS.Components.MyXPButton();
            this.grpOptions.SuspendLayout();
            this.grpParcels.SuspendLayout();
            this.grpSpouse.SuspendLayout();
            this.grpFormat.SuspendLayout();
            this.grpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDocuments)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Location = new System.Drawing.Point(0, 0);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(900, 40);
            this.lblTieuDe.TabIndex = 0;
            this.lblTieuDe.Text = "";
            this.lblTieuDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.Add(this.label1);
            this.grpOptions.Controls.Add(this.txtSoHoSo);
            this.grpOptions.Controls.Add(this.label2);
            this.grpOptions.Controls.Add(this.txtRegisterDate);
            this.grpOptions.Controls.Add(this.btnSaveRegisterDate);
            this.grpOptions.Controls.Add(this.grpParcels);
            this.grpOptions.Controls.Add(this.grpSpouse);
            this.grpOptions.Controls.Add(this.grpFormat);
            this.grpOptions.Location = new System.Drawing.Point(8, 44);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(884, 150);
            this.grpOptions.TabIndex = 1;
            this.grpOptions.Text = "Tùy chọn sổ địa chính";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tài liệu đo đạc sử dụng";
            // 
            // txtSoHoSo
            // 
            this.txtSoHoSo.Location = new System.Drawing.Point(150, 20);
            this.txtSoHoSo.Name = "txtSoHoSo";
            this.txtSoHoSo.Size = new System.Drawing.Size(160, 20);
            this.txtSoHoSo.TabIndex = 1;
            this.txtSoHoSo.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Ngày vào sổ";
            // 
            // txtRegisterDate
            // 
            this.txtRegisterDate.Location = new System.Drawing.Point(150, 46);
            this.txtRegisterDate.Name = "txtRegisterDate";
            this.txtRegisterDate.Size = new System.Drawing.Size(100, 20);
            this.txtRegisterDate.TabIndex = 3;
            this.txtRegisterDate.Text = "";
            // 
            // btnSaveRegisterDate
            // 
            this.btnSaveRegisterDate.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnSaveRegisterDate.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnSaveRegisterDate.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnSaveRegisterDate.Location = new System.Drawing.Point(255, 44);
            this.btnSaveRegisterDate.Name = "btnSaveRegisterDate";
            this.btnSaveRegisterDate.Size = new System.Drawing.Size(110, 24);
            this.btnSaveRegisterDate.TabIndex = 4;
            this.btnSaveRegisterDate.Text = "Lưu ngày vào sổ";
            this.btnSaveRegisterDate.Click += new System.EventHandler(this.OnSaveRegisterDateClick);
            // 
            // grpParcels
            // 
            this.grpParcels.Controls.Add(this.rdoDaNhan);
            this.grpParcels.Controls.Add(this.rdoTatCa);
            this.grpParcels.Controls.Add(this.chkHoGDCN);
            this.grpParcels.Controls.Add(this.chkToChuc);
            this.grpParcels.Location = new System.Drawing.Point(10, 74);
            this.grpParcels.Name = "grpParcels";
            this.grpParcels.Size = new System.Drawing.Size(300, 70);
            this.grpParcels.TabIndex = 5;
            this.grpParcels.Text = "Chọn";
            // 
            // rdoDaNhan
            // 
            this.rdoDaNhan.Location = new System.Drawing.Point(10, 18);
            this.rdoDaNhan.Name = "rdoDaNhan";
            this.rdoDaNhan.Size = new System.Drawing.Size(140, 20);
            this.rdoDaNhan.TabIndex = 0;
            this.rdoDaNhan.Text = "Thửa đã đăng ký";
            this.rdoDaNhan.Checked = true;
            // 
            // rdoTatCa
            // 
            this.rdoTatCa.Location = new System.Drawing.Point(150, 18);
            this.rdoTatCa.Name = "rdoTatCa";
            this.rdoTatCa.Size = new System.Drawing.Size(140, 20);
            this.rdoTatCa.TabIndex = 1;
            this.rdoTatCa.Text = "Tất cả thửa";
            // 
            // chkHoGDCN
            // 
            this.chkHoGDCN.Location = new System.Drawing.Point(10, 42);
            this.chkHoGDCN.Name = "chkHoGDCN";
            this.chkHoGDCN.Size = new System.Drawing.Size(140, 20);
            this.chkHoGDCN.TabIndex = 2;
            this.chkHoGDCN.Text = "Hộ gia đình, cá nhân";
            this.chkHoGDCN.Checked = true;
            this.chkHoGDCN.CheckedChanged += new System.EventHandler(this.chkHoGDCN_CheckedChanged);
            // 
            // chkToChuc
            // 
            this.chkToChuc.Location = new System.Drawing.Point(150, 42);
            this.chkToChuc.Name = "chkToChuc";
            this.chkToChuc.Size = new System.Drawing.Size(140, 20);
            this.chkToChuc.TabIndex = 3;
            this.chkToChuc.Text = "Tổ chức";
            this.chkToChuc.CheckedChanged += new System.EventHandler(this.chkToChuc_CheckedChanged);
            // 
            // grpSpouse
            // 
            this.grpSpouse.Controls.Add(this.chkVoChongChung21);
            this.grpSpouse.Controls.Add(this.optVaVoChong);
            this.grpSpouse.Controls.Add(this.optHienThiVoChong);
            this.grpSpouse.Controls.Add(this.optHienThiBaOng);
            this.grpSpouse.Controls.Add(this.chkMau1);
            this.grpSpouse.Controls.Add(this.chkMau2);
            this.grpSpouse.Location = new System.Drawing.Point(320, 12);
            this.grpSpouse.Name = "grpSpouse";
            this.grpSpouse.Size = new System.Drawing.Size(330, 132);
            this.grpSpouse.TabIndex = 6;
            this.grpSpouse.Text = "Hiển thị vợ (hoặc chồng)";
            // 
            // chkVoChongChung21
            // 
            this.chkVoChongChung21.Location = new System.Drawing.Point(10, 18);
            this.chkVoChongChung21.Name = "chkVoChongChung21";
            this.chkVoChongChung21.Size = new System.Drawing.Size(310, 20);
            this.chkVoChongChung21.TabIndex = 0;
            this.chkVoChongChung21.Text = "Thông tin hai vợ chồng chung một mục 2.1 (Người thứ nhất)";
            this.chkVoChongChung21.CheckedChanged += new System.EventHandler(this.chkVoChongChung21_CheckedChanged);
            // 
            // optVaVoChong
            // 
            this.optVaVoChong.Location = new System.Drawing.Point(10, 40);
            this.optVaVoChong.Name = "optVaVoChong";
            this.optVaVoChong.Size = new System.Drawing.Size(310, 20);
            this.optVaVoChong.TabIndex = 1;
            this.optVaVoChong.Text = "Và vợ: ... (hoặc Và chồng: ...)";
            // 
            // optHienThiVoChong
            // 
            this.optHienThiVoChong.Location = new System.Drawing.Point(10, 60);
            this.optHienThiVoChong.Name = "optHienThiVoChong";
            this.optHienThiVoChong.Size = new System.Drawing.Size(310, 20);
            this.optHienThiVoChong.TabIndex = 2;
            this.optHienThiVoChong.Text = "Và vợ là bà: ... (hoặc Và chồng là ông: ....)";
            // 
            // optHienThiBaOng
            // 
            this.optHienThiBaOng.Location = new System.Drawing.Point(10, 80);
            this.optHienThiBaOng.Name = "optHienThiBaOng";
            this.optHienThiBaOng.Size = new System.Drawing.Size(310, 20);
            this.optHienThiBaOng.TabIndex = 3;
            this.optHienThiBaOng.Text = "Và bà: ... (hoặc Và ông: ...)";
            this.optHienThiBaOng.Checked = true;
            // 
            // chkMau1
            // 
            this.chkMau1.Location = new System.Drawing.Point(10, 104);
            this.chkMau1.Name = "chkMau1";
            this.chkMau1.Size = new System.Drawing.Size(150, 20);
            this.chkMau1.TabIndex = 4;
            this.chkMau1.Text = "Mẫu 1";
            this.chkMau1.Checked = true;
            this.chkMau1.CheckedChanged += new System.EventHandler(this.chkMau1_CheckedChanged);
            // 
            // chkMau2
            // 
            this.chkMau2.Location = new System.Drawing.Point(170, 104);
            this.chkMau2.Name = "chkMau2";
            this.chkMau2.Size = new System.Drawing.Size(150, 20);
            this.chkMau2.TabIndex = 5;
            this.chkMau2.Text = "Mẫu 2";
            this.chkMau2.CheckedChanged += new System.EventHandler(this.chkMau2_CheckedChanged);
            // 
            // grpFormat
            // 
            this.grpFormat.Controls.Add(this.lineBreakCheck);
            this.grpFormat.Controls.Add(this.chkTieuNgang);
            this.grpFormat.Controls.Add(this.rdoBaoMatNgayGCN);
            this.grpFormat.Controls.Add(this.commaDecimalCheck);
            this.grpFormat.Location = new System.Drawing.Point(660, 12);
            this.grpFormat.Name = "grpFormat";
            this.grpFormat.Size = new System.Drawing.Size(216, 132);
            this.grpFormat.TabIndex = 7;
            this.grpFormat.Text = "Trình bày";
            // 
            // lineBreakCheck
            // 
            this.lineBreakCheck.Location = new System.Drawing.Point(10, 20);
            this.lineBreakCheck.Name = "lineBreakCheck";
            this.lineBreakCheck.Size = new System.Drawing.Size(200, 20);
            this.lineBreakCheck.TabIndex = 0;
            this.lineBreakCheck.Text = "Xuống hàng nhiều nguồn gốc";
            // 
            // chkTieuNgang
            // 
            this.chkTieuNgang.Location = new System.Drawing.Point(10, 44);
            this.chkTieuNgang.Name = "chkTieuNgang";
            this.chkTieuNgang.Size = new System.Drawing.Size(200, 20);
            this.chkTieuNgang.TabIndex = 1;
            this.chkTieuNgang.Text = "Thêm m2 vào sau hạn chế QSDĐ";
            // 
            // rdoBaoMatNgayGCN
            // 
            this.rdoBaoMatNgayGCN.Location = new System.Drawing.Point(10, 68);
            this.rdoBaoMatNgayGCN.Name = "rdoBaoMatNgayGCN";
            this.rdoBaoMatNgayGCN.Size = new System.Drawing.Size(200, 20);
            this.rdoBaoMatNgayGCN.TabIndex = 2;
            this.rdoBaoMatNgayGCN.Text = "Ngày vào sổ là ngày cấp GCN";
            // 
            // commaDecimalCheck
            // 
            this.commaDecimalCheck.Location = new System.Drawing.Point(10, 92);
            this.commaDecimalCheck.Name = "commaDecimalCheck";
            this.commaDecimalCheck.Size = new System.Drawing.Size(200, 20);
            this.commaDecimalCheck.TabIndex = 3;
            this.commaDecimalCheck.Text = "Dùng dấu phảy ở diện tích";
            this.commaDecimalCheck.Checked = true;
            // 
            // listSheets
            // 
            this.listSheets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colSheet });
            this.listSheets.FullRowSelect = true;
            this.listSheets.View = System.Windows.Forms.View.Details;
            this.listSheets.HideSelection = false;
            this.listSheets.Location = new System.Drawing.Point(8, 200);
            this.listSheets.Name = "listSheets";
            this.listSheets.Size = new System.Drawing.Size(120, 330);
            this.listSheets.TabIndex = 2;
            this.listSheets.SelectedIndexChanged += new System.EventHandler(this.OnSheetSelected);
            // 
            // colSheet
            // 
            this.colSheet.Text = "Tờ bản đồ";
            this.colSheet.Width = 100;
            // 
            // grpSearch
            // 
            this.grpSearch.Controls.Add(this.label3);
            this.grpSearch.Controls.Add(this.txtOwnerName);
            this.grpSearch.Controls.Add(this.label4);
            this.grpSearch.Controls.Add(this.txtSheetNo);
            this.grpSearch.Controls.Add(this.label5);
            this.grpSearch.Controls.Add(this.txtParcelNo);
            this.grpSearch.Controls.Add(this.label6);
            this.grpSearch.Controls.Add(this.txtCertificateNo);
            this.grpSearch.Controls.Add(this.label7);
            this.grpSearch.Controls.Add(this.txtRegisterNo);
            this.grpSearch.Controls.Add(this.btnSearch);
            this.grpSearch.Location = new System.Drawing.Point(136, 200);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(756, 50);
            this.grpSearch.TabIndex = 3;
            this.grpSearch.Text = "Tìm kiếm";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 18);
            this.label3.TabIndex = 0;
            this.label3.Text = "Họ tên";
            // 
            // txtOwnerName
            // 
            this.txtOwnerName.Location = new System.Drawing.Point(48, 20);
            this.txtOwnerName.Name = "txtOwnerName";
            this.txtOwnerName.Size = new System.Drawing.Size(110, 20);
            this.txtOwnerName.TabIndex = 1;
            this.txtOwnerName.Text = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(164, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 18);
            this.label4.TabIndex = 2;
            this.label4.Text = "Tờ BĐ";
            // 
            // txtSheetNo
            // 
            this.txtSheetNo.Location = new System.Drawing.Point(208, 20);
            this.txtSheetNo.Name = "txtSheetNo";
            this.txtSheetNo.Size = new System.Drawing.Size(50, 20);
            this.txtSheetNo.TabIndex = 3;
            this.txtSheetNo.Text = "";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(264, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 18);
            this.label5.TabIndex = 4;
            this.label5.Text = "Thửa số";
            // 
            // txtParcelNo
            // 
            this.txtParcelNo.Location = new System.Drawing.Point(312, 20);
            this.txtParcelNo.Name = "txtParcelNo";
            this.txtParcelNo.Size = new System.Drawing.Size(50, 20);
            this.txtParcelNo.TabIndex = 5;
            this.txtParcelNo.Text = "";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(368, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 18);
            this.label6.TabIndex = 6;
            this.label6.Text = "Số phát hành GCN";
            // 
            // txtCertificateNo
            // 
            this.txtCertificateNo.Location = new System.Drawing.Point(466, 20);
            this.txtCertificateNo.Name = "txtCertificateNo";
            this.txtCertificateNo.Size = new System.Drawing.Size(80, 20);
            this.txtCertificateNo.TabIndex = 7;
            this.txtCertificateNo.Text = "";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(552, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 18);
            this.label7.TabIndex = 8;
            this.label7.Text = "Số vào sổ GCN";
            // 
            // txtRegisterNo
            // 
            this.txtRegisterNo.Location = new System.Drawing.Point(638, 20);
            this.txtRegisterNo.Name = "txtRegisterNo";
            this.txtRegisterNo.Size = new System.Drawing.Size(60, 20);
            this.txtRegisterNo.TabIndex = 9;
            this.txtRegisterNo.Text = "";
            // 
            // btnSearch
            // 
            this.btnSearch.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnSearch.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnSearch.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnSearch.Location = new System.Drawing.Point(702, 17);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(50, 24);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "Tìm";
            this.btnSearch.Click += new System.EventHandler(this.OnSearchClick);
            // 
            // gridDocuments
            // 
            this.gridDocuments.Location = new System.Drawing.Point(136, 256);
            this.gridDocuments.Name = "gridDocuments";
            this.gridDocuments.Size = new System.Drawing.Size(756, 274);
            this.gridDocuments.TabIndex = 4;
            this.gridDocuments.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnDocumentCellClick);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(8, 536);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(884, 16);
            this.progressBar.TabIndex = 5;
            this.progressBar.Visible = false;
            // 
            // btnRebuild
            // 
            this.btnRebuild.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnRebuild.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnRebuild.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnRebuild.Location = new System.Drawing.Point(8, 558);
            this.btnRebuild.Name = "btnRebuild";
            this.btnRebuild.Size = new System.Drawing.Size(300, 28);
            this.btnRebuild.TabIndex = 6;
            this.btnRebuild.Text = "Tạo thông tin sổ địa chính điện tử";
            this.btnRebuild.Click += new System.EventHandler(this.OnRebuildClick);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDeleteAll.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnDeleteAll.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnDeleteAll.Location = new System.Drawing.Point(320, 558);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(260, 28);
            this.btnDeleteAll.TabIndex = 7;
            this.btnDeleteAll.Text = "Xóa thông tin sổ địa chính điện tử";
            this.btnDeleteAll.Click += new System.EventHandler(this.OnDeleteAllClick);
            // 
            // frmSoDiaChinhDienTu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 594);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.grpOptions);
            this.Controls.Add(this.listSheets);
            this.Controls.Add(this.grpSearch);
            this.Controls.Add(this.gridDocuments);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnRebuild);
            this.Controls.Add(this.btnDeleteAll);
            this.Name = "frmSoDiaChinhDienTu";
            this.Text = "Sổ địa chính điện tử";
            ((System.ComponentModel.ISupportInitialize)(this.gridDocuments)).EndInit();
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            this.grpParcels.ResumeLayout(false);
            this.grpParcels.PerformLayout();
            this.grpSpouse.ResumeLayout(false);
            this.grpSpouse.PerformLayout();
            this.grpFormat.ResumeLayout(false);
            this.grpFormat.PerformLayout();
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.GroupBox grpOptions;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSoHoSo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRegisterDate;
        private LIS.Components.MyXPButton btnSaveRegisterDate;
        private System.Windows.Forms.GroupBox grpParcels;
        private System.Windows.Forms.RadioButton rdoDaNhan;
        private System.Windows.Forms.RadioButton rdoTatCa;
        private System.Windows.Forms.CheckBox chkHoGDCN;
        private System.Windows.Forms.CheckBox chkToChuc;
        private System.Windows.Forms.GroupBox grpSpouse;
        private System.Windows.Forms.CheckBox chkVoChongChung21;
        private System.Windows.Forms.RadioButton optVaVoChong;
        private System.Windows.Forms.RadioButton optHienThiVoChong;
        private System.Windows.Forms.RadioButton optHienThiBaOng;
        private System.Windows.Forms.CheckBox chkMau1;
        private System.Windows.Forms.CheckBox chkMau2;
        private System.Windows.Forms.GroupBox grpFormat;
        private System.Windows.Forms.CheckBox lineBreakCheck;
        private System.Windows.Forms.CheckBox chkTieuNgang;
        private System.Windows.Forms.CheckBox rdoBaoMatNgayGCN;
        private System.Windows.Forms.CheckBox commaDecimalCheck;
        private System.Windows.Forms.ListView listSheets;
        private System.Windows.Forms.ColumnHeader colSheet;
        private System.Windows.Forms.GroupBox grpSearch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtOwnerName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSheetNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtParcelNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCertificateNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtRegisterNo;
        private LIS.Components.MyXPButton btnSearch;
        private System.Windows.Forms.DataGridView gridDocuments;
        private System.Windows.Forms.ProgressBar progressBar;
        private LIS.Components.MyXPButton btnRebuild;
        private LIS.Components.MyXPButton btnDeleteAll;
    }
}
