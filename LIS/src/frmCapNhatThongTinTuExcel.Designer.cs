namespace LIS
{
    partial class frmCapNhatThongTinTuExcel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCapNhatThongTinTuExcel));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lnkExcel = new System.Windows.Forms.LinkLabel();
            this.btnOpenFileDlg = new LIS.Components.MyXPButton();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblFilename = new System.Windows.Forms.Label();
            this.chkUnicode = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.dgvExcel = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbOption = new System.Windows.Forms.RadioButton();
            this.cChuSD_Ho = new System.Windows.Forms.CheckBox();
            this.cChuSD_So_CMND = new System.Windows.Forms.CheckBox();
            this.cChuSD_Ngay_Cap = new System.Windows.Forms.CheckBox();
            this.cChuSD_Cap_Tai = new System.Windows.Forms.CheckBox();
            this.cChuSD_CMNDVC = new System.Windows.Forms.CheckBox();
            this.cChuSD_NgayCapVC = new System.Windows.Forms.CheckBox();
            this.cChuSD_CapTaiVC = new System.Windows.Forms.CheckBox();
            this.cThua_Dien_Tich = new System.Windows.Forms.CheckBox();
            this.cThua_Dien_Tich_Tho = new System.Windows.Forms.CheckBox();
            this.cThua_MDSD = new System.Windows.Forms.CheckBox();
            this.cThua_HSD = new System.Windows.Forms.CheckBox();
            this.cThua_CanCuPhapLy = new System.Windows.Forms.CheckBox();
            this.cThua_ToCu = new System.Windows.Forms.CheckBox();
            this.cThua_ThuaCu = new System.Windows.Forms.CheckBox();
            this.cThua_MDSDCu = new System.Windows.Forms.CheckBox();
            this.cChuSD_DN = new System.Windows.Forms.CheckBox();
            this.cThua_DienTichCu = new System.Windows.Forms.CheckBox();
            this.cChuSD_NamSinh = new System.Windows.Forms.CheckBox();
            this.cChuSD_GioiTinh = new System.Windows.Forms.CheckBox();
            this.cChuSD_NVTC = new System.Windows.Forms.CheckBox();
            this.cChuSD_Ho_Ten_Vo_Chong = new System.Windows.Forms.CheckBox();
            this.cChuSD_NamSinhVC = new System.Windows.Forms.CheckBox();
            this.cThua_DuDKGiay = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnChuyenThongTin = new LIS.Components.MyXPButton();
            this.cThua_MaVach = new System.Windows.Forms.CheckBox();
            this.cThua_SoGCN = new System.Windows.Forms.CheckBox();
            this.cThua_SoPhatHanhGCN = new System.Windows.Forms.CheckBox();
            this.cThua_NgayCapGCN = new System.Windows.Forms.CheckBox();
            this.cThua_NgayCapCu = new System.Windows.Forms.CheckBox();
            this.cThua_NguonGoc = new System.Windows.Forms.CheckBox();
            this.cThua_DDN_ND_LoaiNguonGoc = new System.Windows.Forms.CheckBox();
            this.cThua_DDN_NguonGocChuyen = new System.Windows.Forms.CheckBox();
            this.cThua_NoiCap = new System.Windows.Forms.CheckBox();
            this.cChuSD_DanTocCu = new System.Windows.Forms.CheckBox();
            this.cChuSD_DanTocMoi = new System.Windows.Forms.CheckBox();
            this.cThua_LD = new System.Windows.Forms.CheckBox();
            this.cThua_ChuKyGCN = new System.Windows.Forms.CheckBox();
            this.cThua_SoPhatHanhCu = new System.Windows.Forms.CheckBox();
            this.cThua_SoVaoSoCu = new System.Windows.Forms.CheckBox();
            this.cChuSD_Dia_Chi = new System.Windows.Forms.CheckBox();
            this.cThua_CoQuanCapCu = new System.Windows.Forms.CheckBox();
            this.cThua_QTTD = new System.Windows.Forms.CheckBox();
            this.cThua_UyQuyenKy = new System.Windows.Forms.CheckBox();
            this.cThua_NVTaiChinh = new System.Windows.Forms.CheckBox();
            this.chkChiCNThuaChuaDK = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cThua_Dia_Danh = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lnkExcel);
            this.groupBox1.Controls.Add(this.btnOpenFileDlg);
            this.groupBox1.Controls.Add(this.txtFileName);
            this.groupBox1.Controls.Add(this.lblFilename);
            this.groupBox1.Location = new System.Drawing.Point(2, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(981, 57);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lnkExcel
            // 
            this.lnkExcel.AutoSize = true;
            this.lnkExcel.Location = new System.Drawing.Point(909, 22);
            this.lnkExcel.Name = "lnkExcel";
            this.lnkExcel.Size = new System.Drawing.Size(67, 13);
            this.lnkExcel.TabIndex = 478;
            this.lnkExcel.TabStop = true;
            this.lnkExcel.Text = "Xem file mẫu";
            this.lnkExcel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExcel_LinkClicked);
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFileDlg.Location = new System.Drawing.Point(433, 15);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(170, 26);
            this.btnOpenFileDlg.TabIndex = 476;
            this.btnOpenFileDlg.Text = "Chọn file excel";
            this.btnOpenFileDlg.UseVisualStyleBackColor = true;
            this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(44, 19);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(360, 20);
            this.txtFileName.TabIndex = 385;
            // 
            // lblFilename
            // 
            this.lblFilename.Location = new System.Drawing.Point(12, 21);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.Size = new System.Drawing.Size(56, 16);
            this.lblFilename.TabIndex = 381;
            this.lblFilename.Text = "File";
            // 
            // chkUnicode
            // 
            this.chkUnicode.AutoSize = true;
            this.chkUnicode.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkUnicode.Location = new System.Drawing.Point(629, 9);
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
            this.panel1.Size = new System.Drawing.Size(989, 8);
            this.panel1.TabIndex = 489;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(-2, -4);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(985, 46);
            this.lblTieuDe.TabIndex = 488;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvExcel
            // 
            this.dgvExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcel.Location = new System.Drawing.Point(7, 99);
            this.dgvExcel.Name = "dgvExcel";
            this.dgvExcel.Size = new System.Drawing.Size(968, 279);
            this.dgvExcel.TabIndex = 490;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(-6, 570);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(990, 10);
            this.panel2.TabIndex = 527;
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(-3, 558);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(1133, 15);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 528;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAll.Location = new System.Drawing.Point(6, 9);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(113, 17);
            this.rbAll.TabIndex = 531;
            this.rbAll.Text = "Cập nhật tất cả";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // rbOption
            // 
            this.rbOption.AutoSize = true;
            this.rbOption.Checked = true;
            this.rbOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOption.Location = new System.Drawing.Point(6, 27);
            this.rbOption.Name = "rbOption";
            this.rbOption.Size = new System.Drawing.Size(202, 17);
            this.rbOption.TabIndex = 530;
            this.rbOption.TabStop = true;
            this.rbOption.Text = "Cập nhật chọn lọc theo tờ thửa";
            this.rbOption.UseVisualStyleBackColor = true;
            // 
            // cChuSD_Ho
            // 
            this.cChuSD_Ho.AutoSize = true;
            this.cChuSD_Ho.Location = new System.Drawing.Point(5, 9);
            this.cChuSD_Ho.Name = "F17";
            this.cChuSD_Ho.Size = new System.Drawing.Size(97, 17);
            this.cChuSD_Ho.TabIndex = 533;
            this.cChuSD_Ho.Text = "Họ và tên(F17)";
            this.cChuSD_Ho.UseVisualStyleBackColor = true;
            // 
            // cChuSD_So_CMND
            // 
            this.cChuSD_So_CMND.AutoSize = true;
            this.cChuSD_So_CMND.Location = new System.Drawing.Point(345, 9);
            this.cChuSD_So_CMND.Name = "F22";
            this.cChuSD_So_CMND.Size = new System.Drawing.Size(85, 17);
            this.cChuSD_So_CMND.TabIndex = 535;
            this.cChuSD_So_CMND.Text = "CMND (F22)";
            this.cChuSD_So_CMND.UseVisualStyleBackColor = true;
            // 
            // cChuSD_Ngay_Cap
            // 
            this.cChuSD_Ngay_Cap.AutoSize = true;
            this.cChuSD_Ngay_Cap.Location = new System.Drawing.Point(432, 9);
            this.cChuSD_Ngay_Cap.Name = "F23";
            this.cChuSD_Ngay_Cap.Size = new System.Drawing.Size(99, 17);
            this.cChuSD_Ngay_Cap.TabIndex = 536;
            this.cChuSD_Ngay_Cap.Text = "Ngày cấp (F23)";
            this.cChuSD_Ngay_Cap.UseVisualStyleBackColor = true;
            // 
            // cChuSD_Cap_Tai
            // 
            this.cChuSD_Cap_Tai.AutoSize = true;
            this.cChuSD_Cap_Tai.Location = new System.Drawing.Point(532, 9);
            this.cChuSD_Cap_Tai.Name = "F24";
            this.cChuSD_Cap_Tai.Size = new System.Drawing.Size(90, 17);
            this.cChuSD_Cap_Tai.TabIndex = 537;
            this.cChuSD_Cap_Tai.Text = "Nơi cấp (F24)";
            this.cChuSD_Cap_Tai.UseVisualStyleBackColor = true;
            // 
            // cChuSD_CMNDVC
            // 
            this.cChuSD_CMNDVC.AutoSize = true;
            this.cChuSD_CMNDVC.Location = new System.Drawing.Point(345, 27);
            this.cChuSD_CMNDVC.Name = "F32";
            this.cChuSD_CMNDVC.Size = new System.Drawing.Size(85, 17);
            this.cChuSD_CMNDVC.TabIndex = 538;
            this.cChuSD_CMNDVC.Text = "CMND (F32)";
            this.cChuSD_CMNDVC.UseVisualStyleBackColor = true;
            // 
            // cChuSD_NgayCapVC
            // 
            this.cChuSD_NgayCapVC.AutoSize = true;
            this.cChuSD_NgayCapVC.Location = new System.Drawing.Point(432, 27);
            this.cChuSD_NgayCapVC.Name = "F33";
            this.cChuSD_NgayCapVC.Size = new System.Drawing.Size(99, 17);
            this.cChuSD_NgayCapVC.TabIndex = 539;
            this.cChuSD_NgayCapVC.Text = "Ngày cấp (F33)";
            this.cChuSD_NgayCapVC.UseVisualStyleBackColor = true;
            // 
            // cChuSD_CapTaiVC
            // 
            this.cChuSD_CapTaiVC.AutoSize = true;
            this.cChuSD_CapTaiVC.Location = new System.Drawing.Point(532, 27);
            this.cChuSD_CapTaiVC.Name = "F34";
            this.cChuSD_CapTaiVC.Size = new System.Drawing.Size(90, 17);
            this.cChuSD_CapTaiVC.TabIndex = 540;
            this.cChuSD_CapTaiVC.Text = "Nơi cấp (F34)";
            this.cChuSD_CapTaiVC.UseVisualStyleBackColor = true;
            // 
            // cThua_Dien_Tich
            // 
            this.cThua_Dien_Tich.AutoSize = true;
            this.cThua_Dien_Tich.Location = new System.Drawing.Point(5, 9);
            this.cThua_Dien_Tich.Name = "F4";
            this.cThua_Dien_Tich.Size = new System.Drawing.Size(91, 17);
            this.cThua_Dien_Tich.TabIndex = 543;
            this.cThua_Dien_Tich.Text = "Diện tích (F4)";
            this.cThua_Dien_Tich.UseVisualStyleBackColor = true;
            // 
            // cThua_Dien_Tich_Tho
            // 
            this.cThua_Dien_Tich_Tho.AutoSize = true;
            this.cThua_Dien_Tich_Tho.Location = new System.Drawing.Point(125, 9);
            this.cThua_Dien_Tich_Tho.Name = "F50";
            this.cThua_Dien_Tich_Tho.Size = new System.Drawing.Size(115, 17);
            this.cThua_Dien_Tich_Tho.TabIndex = 544;
            this.cThua_Dien_Tich_Tho.Text = "Diện tích thổ (F50)";
            this.cThua_Dien_Tich_Tho.UseVisualStyleBackColor = true;
            // 
            // cThua_MDSD
            // 
            this.cThua_MDSD.AutoSize = true;
            this.cThua_MDSD.Location = new System.Drawing.Point(517, 9);
            this.cThua_MDSD.Name = "F7";
            this.cThua_MDSD.Size = new System.Drawing.Size(112, 17);
            this.cThua_MDSD.TabIndex = 545;
            this.cThua_MDSD.Text = "Mục đích SD (F7)";
            this.cThua_MDSD.UseVisualStyleBackColor = true;
            // 
            // cThua_HSD
            // 
            this.cThua_HSD.AutoSize = true;
            this.cThua_HSD.Location = new System.Drawing.Point(5, 27);
            this.cThua_HSD.Name = "F10";
            this.cThua_HSD.Size = new System.Drawing.Size(114, 17);
            this.cThua_HSD.TabIndex = 546;
            this.cThua_HSD.Text = "Hạn sử dụng (F10)";
            this.cThua_HSD.UseVisualStyleBackColor = true;
            // 
            // cThua_CanCuPhapLy
            // 
            this.cThua_CanCuPhapLy.AutoSize = true;
            this.cThua_CanCuPhapLy.Location = new System.Drawing.Point(5, 27);
            this.cThua_CanCuPhapLy.Name = "F45";
            this.cThua_CanCuPhapLy.Size = new System.Drawing.Size(103, 17);
            this.cThua_CanCuPhapLy.TabIndex = 549;
            this.cThua_CanCuPhapLy.Text = "Căn cứ PL (F45)";
            this.cThua_CanCuPhapLy.UseVisualStyleBackColor = true;
            // 
            // cThua_ToCu
            // 
            this.cThua_ToCu.AutoSize = true;
            this.cThua_ToCu.Location = new System.Drawing.Point(517, 27);
            this.cThua_ToCu.Name = "F5";
            this.cThua_ToCu.Size = new System.Drawing.Size(75, 17);
            this.cThua_ToCu.TabIndex = 550;
            this.cThua_ToCu.Text = "Tờ cũ (F5)";
            this.cThua_ToCu.UseVisualStyleBackColor = true;
            // 
            // cThua_ThuaCu
            // 
            this.cThua_ThuaCu.AutoSize = true;
            this.cThua_ThuaCu.Location = new System.Drawing.Point(629, 27);
            this.cThua_ThuaCu.Name = "F6";
            this.cThua_ThuaCu.Size = new System.Drawing.Size(87, 17);
            this.cThua_ThuaCu.TabIndex = 551;
            this.cThua_ThuaCu.Text = "Thửa cũ (F6)";
            this.cThua_ThuaCu.UseVisualStyleBackColor = true;
            // 
            // cThua_MDSDCu
            // 
            this.cThua_MDSDCu.AutoSize = true;
            this.cThua_MDSDCu.Location = new System.Drawing.Point(629, 9);
            this.cThua_MDSDCu.Name = "F55";
            this.cThua_MDSDCu.Size = new System.Drawing.Size(115, 17);
            this.cThua_MDSDCu.TabIndex = 552;
            this.cThua_MDSDCu.Text = "Mục đích cũ (F56)";
            this.cThua_MDSDCu.UseVisualStyleBackColor = true;
            // 
            // cChuSD_DN
            // 
            this.cChuSD_DN.AutoSize = true;
            this.cChuSD_DN.Location = new System.Drawing.Point(745, 9);
            this.cChuSD_DN.Name = "F47";
            this.cChuSD_DN.Size = new System.Drawing.Size(109, 17);
            this.cChuSD_DN.TabIndex = 553;
            this.cChuSD_DN.Text = "Đã đăng ký (F47)";
            this.cChuSD_DN.UseVisualStyleBackColor = true;
            // 
            // cThua_DienTichCu
            // 
            this.cThua_DienTichCu.AutoSize = true;
            this.cThua_DienTichCu.Location = new System.Drawing.Point(369, 9);
            this.cThua_DienTichCu.Name = "F54";
            this.cThua_DienTichCu.Size = new System.Drawing.Size(112, 17);
            this.cThua_DienTichCu.TabIndex = 554;
            this.cThua_DienTichCu.Text = "Diện tích cũ (F54)";
            this.cThua_DienTichCu.UseVisualStyleBackColor = true;
            // 
            // cChuSD_NamSinh
            // 
            this.cChuSD_NamSinh.AutoSize = true;
            this.cChuSD_NamSinh.Location = new System.Drawing.Point(125, 9);
            this.cChuSD_NamSinh.Name = "F19";
            this.cChuSD_NamSinh.Size = new System.Drawing.Size(97, 17);
            this.cChuSD_NamSinh.TabIndex = 555;
            this.cChuSD_NamSinh.Text = "Năm sinh (F19)";
            this.cChuSD_NamSinh.UseVisualStyleBackColor = true;
            // 
            // cChuSD_GioiTinh
            // 
            this.cChuSD_GioiTinh.AutoSize = true;
            this.cChuSD_GioiTinh.Location = new System.Drawing.Point(233, 9);
            this.cChuSD_GioiTinh.Name = "F18";
            this.cChuSD_GioiTinh.Size = new System.Drawing.Size(93, 17);
            this.cChuSD_GioiTinh.TabIndex = 557;
            this.cChuSD_GioiTinh.Text = "Giới tính (F18)";
            this.cChuSD_GioiTinh.UseVisualStyleBackColor = true;
            // 
            // cChuSD_NVTC
            // 
            this.cChuSD_NVTC.AutoSize = true;
            this.cChuSD_NVTC.Location = new System.Drawing.Point(855, 9);
            this.cChuSD_NVTC.Name = "F46";
            this.cChuSD_NVTC.Size = new System.Drawing.Size(108, 17);
            this.cChuSD_NVTC.TabIndex = 558;
            this.cChuSD_NVTC.Text = "Hộ gia đình (F46)";
            this.cChuSD_NVTC.UseVisualStyleBackColor = true;
            // 
            // cChuSD_Ho_Ten_Vo_Chong
            // 
            this.cChuSD_Ho_Ten_Vo_Chong.AutoSize = true;
            this.cChuSD_Ho_Ten_Vo_Chong.Location = new System.Drawing.Point(5, 27);
            this.cChuSD_Ho_Ten_Vo_Chong.Name = "F28";
            this.cChuSD_Ho_Ten_Vo_Chong.Size = new System.Drawing.Size(120, 17);
            this.cChuSD_Ho_Ten_Vo_Chong.TabIndex = 559;
            this.cChuSD_Ho_Ten_Vo_Chong.Text = "Tên vợ (chồng F28)";
            this.cChuSD_Ho_Ten_Vo_Chong.UseVisualStyleBackColor = true;
            // 
            // cChuSD_NamSinhVC
            // 
            this.cChuSD_NamSinhVC.AutoSize = true;
            this.cChuSD_NamSinhVC.Location = new System.Drawing.Point(125, 27);
            this.cChuSD_NamSinhVC.Name = "F29";
            this.cChuSD_NamSinhVC.Size = new System.Drawing.Size(97, 17);
            this.cChuSD_NamSinhVC.TabIndex = 560;
            this.cChuSD_NamSinhVC.Text = "Năm sinh (F29)";
            this.cChuSD_NamSinhVC.UseVisualStyleBackColor = true;
            // 
            // cThua_DuDKGiay
            // 
            this.cThua_DuDKGiay.AutoSize = true;
            this.cThua_DuDKGiay.Location = new System.Drawing.Point(5, 9);
            this.cThua_DuDKGiay.Name = "F49";
            this.cThua_DuDKGiay.Size = new System.Drawing.Size(100, 17);
            this.cThua_DuDKGiay.TabIndex = 561;
            this.cThua_DuDKGiay.Text = "Đủ ĐKCG (F49)";
            this.cThua_DuDKGiay.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(233, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 563;
            this.label9.Text = "Chú ý:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(277, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(241, 13);
            this.label1.TabIndex = 564;
            this.label1.Text = "Chỉ cập nhật những cột nào mới đánh dấu cột đó";
            // 
            // btnChuyenThongTin
            // 
            this.btnChuyenThongTin.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnChuyenThongTin.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnChuyenThongTin.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnChuyenThongTin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChuyenThongTin.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnChuyenThongTin.Location = new System.Drawing.Point(855, 19);
            this.btnChuyenThongTin.Name = "btnChuyenThongTin";
            this.btnChuyenThongTin.Size = new System.Drawing.Size(104, 22);
            this.btnChuyenThongTin.TabIndex = 491;
            this.btnChuyenThongTin.Text = "Cập nhật dữ liệu ";
            this.btnChuyenThongTin.UseVisualStyleBackColor = true;
            this.btnChuyenThongTin.Click += new System.EventHandler(this.btnChuyenThongTin_Click);
            // 
            // cThua_MaVach
            // 
            this.cThua_MaVach.AutoSize = true;
            this.cThua_MaVach.Location = new System.Drawing.Point(233, 9);
            this.cThua_MaVach.Name = "F41";
            this.cThua_MaVach.Size = new System.Drawing.Size(95, 17);
            this.cThua_MaVach.TabIndex = 565;
            this.cThua_MaVach.Text = "Mã vạch (F41)";
            this.cThua_MaVach.UseVisualStyleBackColor = true;
            // 
            // cThua_SoGCN
            // 
            this.cThua_SoGCN.AutoSize = true;
            this.cThua_SoGCN.Location = new System.Drawing.Point(629, 9);
            this.cThua_SoGCN.Name = "F42";
            this.cThua_SoGCN.Size = new System.Drawing.Size(101, 17);
            this.cThua_SoGCN.TabIndex = 566;
            this.cThua_SoGCN.Text = "Số vào sổ (F42)";
            this.cThua_SoGCN.UseVisualStyleBackColor = true;
            // 
            // cThua_SoPhatHanhGCN
            // 
            this.cThua_SoPhatHanhGCN.AutoSize = true;
            this.cThua_SoPhatHanhGCN.Location = new System.Drawing.Point(125, 9);
            this.cThua_SoPhatHanhGCN.Name = "F40";
            this.cThua_SoPhatHanhGCN.Size = new System.Drawing.Size(111, 17);
            this.cThua_SoPhatHanhGCN.TabIndex = 567;
            this.cThua_SoPhatHanhGCN.Text = "Số phát hành (40)";
            this.cThua_SoPhatHanhGCN.UseVisualStyleBackColor = true;
            // 
            // cThua_NgayCapGCN
            // 
            this.cThua_NgayCapGCN.AutoSize = true;
            this.cThua_NgayCapGCN.Location = new System.Drawing.Point(489, 9);
            this.cThua_NgayCapGCN.Name = "F43";
            this.cThua_NgayCapGCN.Size = new System.Drawing.Size(99, 17);
            this.cThua_NgayCapGCN.TabIndex = 569;
            this.cThua_NgayCapGCN.Text = "Ngày cấp (F43)";
            this.cThua_NgayCapGCN.UseVisualStyleBackColor = true;
            this.cThua_NgayCapGCN.CheckedChanged += new System.EventHandler(this.cThua_NgayCapGCN_CheckedChanged);
            // 
            // cThua_NgayCapCu
            // 
            this.cThua_NgayCapCu.AutoSize = true;
            this.cThua_NgayCapCu.Location = new System.Drawing.Point(489, 27);
            this.cThua_NgayCapCu.Name = "F59";
            this.cThua_NgayCapCu.Size = new System.Drawing.Size(128, 17);
            this.cThua_NgayCapCu.TabIndex = 574;
            this.cThua_NgayCapCu.Text = "Ngày vào sổ cũ (F59)";
            this.cThua_NgayCapCu.UseVisualStyleBackColor = true;
            // 
            // cThua_NguonGoc
            // 
            this.cThua_NguonGoc.AutoSize = true;
            this.cThua_NguonGoc.Location = new System.Drawing.Point(125, 27);
            this.cThua_NguonGoc.Name = "F9";
            this.cThua_NguonGoc.Size = new System.Drawing.Size(100, 17);
            this.cThua_NguonGoc.TabIndex = 575;
            this.cThua_NguonGoc.Text = "Nguồn gốc (F9)";
            this.cThua_NguonGoc.UseVisualStyleBackColor = true;
            // 
            // cThua_DDN_ND_LoaiNguonGoc
            // 
            this.cThua_DDN_ND_LoaiNguonGoc.AutoSize = true;
            this.cThua_DDN_ND_LoaiNguonGoc.Location = new System.Drawing.Point(233, 27);
            this.cThua_DDN_ND_LoaiNguonGoc.Name = "F71";
            this.cThua_DDN_ND_LoaiNguonGoc.Size = new System.Drawing.Size(134, 17);
            this.cThua_DDN_ND_LoaiNguonGoc.TabIndex = 576;
            this.cThua_DDN_ND_LoaiNguonGoc.Text = "Nguồn gốc đất ở (F71)";
            this.cThua_DDN_ND_LoaiNguonGoc.UseVisualStyleBackColor = true;
            // 
            // cThua_DDN_NguonGocChuyen
            // 
            this.cThua_DDN_NguonGocChuyen.AutoSize = true;
            this.cThua_DDN_NguonGocChuyen.Location = new System.Drawing.Point(369, 27);
            this.cThua_DDN_NguonGocChuyen.Name = "F72";
            this.cThua_DDN_NguonGocChuyen.Size = new System.Drawing.Size(140, 17);
            this.cThua_DDN_NguonGocChuyen.TabIndex = 577;
            this.cThua_DDN_NguonGocChuyen.Text = "Nguồn gốc chi tiết (F72)";
            this.cThua_DDN_NguonGocChuyen.UseVisualStyleBackColor = true;
            // 
            // cThua_NoiCap
            // 
            this.cThua_NoiCap.AutoSize = true;
            this.cThua_NoiCap.Location = new System.Drawing.Point(345, 9);
            this.cThua_NoiCap.Name = "F70";
            this.cThua_NoiCap.Size = new System.Drawing.Size(116, 17);
            this.cThua_NoiCap.TabIndex = 578;
            this.cThua_NoiCap.Text = "Nơi cấp GCN (F70)";
            this.cThua_NoiCap.UseVisualStyleBackColor = true;
            // 
            // cChuSD_DanTocCu
            // 
            this.cChuSD_DanTocCu.AutoSize = true;
            this.cChuSD_DanTocCu.Location = new System.Drawing.Point(629, 9);
            this.cChuSD_DanTocCu.Name = "F80";
            this.cChuSD_DanTocCu.Size = new System.Drawing.Size(91, 17);
            this.cChuSD_DanTocCu.TabIndex = 579;
            this.cChuSD_DanTocCu.Text = "Dân tộc (F80)";
            this.cChuSD_DanTocCu.UseVisualStyleBackColor = true;
            // 
            // cChuSD_DanTocMoi
            // 
            this.cChuSD_DanTocMoi.AutoSize = true;
            this.cChuSD_DanTocMoi.Location = new System.Drawing.Point(629, 27);
            this.cChuSD_DanTocMoi.Name = "F81";
            this.cChuSD_DanTocMoi.Size = new System.Drawing.Size(100, 17);
            this.cChuSD_DanTocMoi.TabIndex = 580;
            this.cChuSD_DanTocMoi.Text = "Dân tộc 2 (F81)";
            this.cChuSD_DanTocMoi.UseVisualStyleBackColor = true;
            // 
            // cThua_LD
            // 
            this.cThua_LD.AutoSize = true;
            this.cThua_LD.Location = new System.Drawing.Point(855, 9);
            this.cThua_LD.Name = "F48";
            this.cThua_LD.Size = new System.Drawing.Size(92, 17);
            this.cThua_LD.TabIndex = 581;
            this.cThua_LD.Text = "Loại đơn(F48)";
            this.cThua_LD.UseVisualStyleBackColor = true;
            // 
            // cThua_ChuKyGCN
            // 
            this.cThua_ChuKyGCN.AutoSize = true;
            this.cThua_ChuKyGCN.Location = new System.Drawing.Point(855, 9);
            this.cThua_ChuKyGCN.Name = "F82";
            this.cThua_ChuKyGCN.Size = new System.Drawing.Size(95, 17);
            this.cThua_ChuKyGCN.TabIndex = 582;
            this.cThua_ChuKyGCN.Text = "Người ký (F82)";
            this.cThua_ChuKyGCN.UseVisualStyleBackColor = true;
            // 
            // cThua_SoPhatHanhCu
            // 
            this.cThua_SoPhatHanhCu.AutoSize = true;
            this.cThua_SoPhatHanhCu.Location = new System.Drawing.Point(124, 27);
            this.cThua_SoPhatHanhCu.Name = "F57";
            this.cThua_SoPhatHanhCu.Size = new System.Drawing.Size(132, 17);
            this.cThua_SoPhatHanhCu.TabIndex = 583;
            this.cThua_SoPhatHanhCu.Text = "Số phát hành cũ (F57)";
            this.cThua_SoPhatHanhCu.UseVisualStyleBackColor = true;
            // 
            // cThua_SoVaoSoCu
            // 
            this.cThua_SoVaoSoCu.AutoSize = true;
            this.cThua_SoVaoSoCu.Location = new System.Drawing.Point(629, 27);
            this.cThua_SoVaoSoCu.Name = "F58";
            this.cThua_SoVaoSoCu.Size = new System.Drawing.Size(116, 17);
            this.cThua_SoVaoSoCu.TabIndex = 584;
            this.cThua_SoVaoSoCu.Text = "Số vào sổ cũ (F58)";
            this.cThua_SoVaoSoCu.UseVisualStyleBackColor = true;
            // 
            // cChuSD_Dia_Chi
            // 
            this.cChuSD_Dia_Chi.AutoSize = true;
            this.cChuSD_Dia_Chi.Location = new System.Drawing.Point(745, 9);
            this.cChuSD_Dia_Chi.Name = "F27";
            this.cChuSD_Dia_Chi.Size = new System.Drawing.Size(86, 17);
            this.cChuSD_Dia_Chi.TabIndex = 585;
            this.cChuSD_Dia_Chi.Text = "Địa chỉ (F27)";
            this.cChuSD_Dia_Chi.UseVisualStyleBackColor = true;
            // 
            // cThua_CoQuanCapCu
            // 
            this.cThua_CoQuanCapCu.AutoSize = true;
            this.cThua_CoQuanCapCu.Location = new System.Drawing.Point(345, 27);
            this.cThua_CoQuanCapCu.Name = "F60";
            this.cThua_CoQuanCapCu.Size = new System.Drawing.Size(129, 17);
            this.cThua_CoQuanCapCu.TabIndex = 587;
            this.cThua_CoQuanCapCu.Text = "Cơ quan cấp cũ (F60)";
            this.cThua_CoQuanCapCu.UseVisualStyleBackColor = true;
            // 
            // cThua_QTTD
            // 
            this.cThua_QTTD.AutoSize = true;
            this.cThua_QTTD.Location = new System.Drawing.Point(855, 27);
            this.cThua_QTTD.Name = "F11";
            this.cThua_QTTD.Size = new System.Drawing.Size(111, 17);
            this.cThua_QTTD.TabIndex = 588;
            this.cThua_QTTD.Text = "Quá trình SD(F11)";
            this.cThua_QTTD.UseVisualStyleBackColor = true;
            // 
            // cThua_UyQuyenKy
            // 
            this.cThua_UyQuyenKy.AutoSize = true;
            this.cThua_UyQuyenKy.Location = new System.Drawing.Point(745, 9);
            this.cThua_UyQuyenKy.Name = "F83";
            this.cThua_UyQuyenKy.Size = new System.Drawing.Size(112, 17);
            this.cThua_UyQuyenKy.TabIndex = 589;
            this.cThua_UyQuyenKy.Text = "Ủy quyền ký (F83)";
            this.cThua_UyQuyenKy.UseVisualStyleBackColor = true;
            this.cThua_UyQuyenKy.CheckedChanged += new System.EventHandler(this.cThua_UyQuyenKy_CheckedChanged);
            // 
            // cThua_NVTaiChinh
            // 
            this.cThua_NVTaiChinh.AutoSize = true;
            this.cThua_NVTaiChinh.Location = new System.Drawing.Point(745, 27);
            this.cThua_NVTaiChinh.Name = "F86";
            this.cThua_NVTaiChinh.Size = new System.Drawing.Size(144, 17);
            this.cThua_NVTaiChinh.TabIndex = 590;
            this.cThua_NVTaiChinh.Text = "Nghĩa vụ tài chính (F86)";
            this.cThua_NVTaiChinh.UseVisualStyleBackColor = true;
            // 
            // chkChiCNThuaChuaDK
            // 
            this.chkChiCNThuaChuaDK.AutoSize = true;
            this.chkChiCNThuaChuaDK.ForeColor = System.Drawing.Color.DarkRed;
            this.chkChiCNThuaChuaDK.Location = new System.Drawing.Point(629, 27);
            this.chkChiCNThuaChuaDK.Name = "chkChiCNThuaChuaDK";
            this.chkChiCNThuaChuaDK.Size = new System.Drawing.Size(180, 17);
            this.chkChiCNThuaChuaDK.TabIndex = 591;
            this.chkChiCNThuaChuaDK.Text = "Chỉ cập nhật thửa chưa Đăng ký";
            this.chkChiCNThuaChuaDK.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cChuSD_So_CMND);
            this.groupBox2.Controls.Add(this.cChuSD_Ho);
            this.groupBox2.Controls.Add(this.cChuSD_Ngay_Cap);
            this.groupBox2.Controls.Add(this.cChuSD_Cap_Tai);
            this.groupBox2.Controls.Add(this.cChuSD_CMNDVC);
            this.groupBox2.Controls.Add(this.cChuSD_NgayCapVC);
            this.groupBox2.Controls.Add(this.cChuSD_Dia_Chi);
            this.groupBox2.Controls.Add(this.cChuSD_CapTaiVC);
            this.groupBox2.Controls.Add(this.cChuSD_NamSinh);
            this.groupBox2.Controls.Add(this.cChuSD_GioiTinh);
            this.groupBox2.Controls.Add(this.cChuSD_NVTC);
            this.groupBox2.Controls.Add(this.cChuSD_Ho_Ten_Vo_Chong);
            this.groupBox2.Controls.Add(this.cChuSD_DanTocMoi);
            this.groupBox2.Controls.Add(this.cChuSD_NamSinhVC);
            this.groupBox2.Controls.Add(this.cChuSD_DanTocCu);
            this.groupBox2.Location = new System.Drawing.Point(7, 426);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(968, 46);
            this.groupBox2.TabIndex = 592;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cThua_Dia_Danh);
            this.groupBox3.Controls.Add(this.cThua_Dien_Tich_Tho);
            this.groupBox3.Controls.Add(this.cThua_Dien_Tich);
            this.groupBox3.Controls.Add(this.cThua_MDSD);
            this.groupBox3.Controls.Add(this.cThua_HSD);
            this.groupBox3.Controls.Add(this.cThua_ToCu);
            this.groupBox3.Controls.Add(this.cThua_ThuaCu);
            this.groupBox3.Controls.Add(this.cThua_MDSDCu);
            this.groupBox3.Controls.Add(this.cThua_DienTichCu);
            this.groupBox3.Controls.Add(this.cThua_QTTD);
            this.groupBox3.Controls.Add(this.cThua_NguonGoc);
            this.groupBox3.Controls.Add(this.cThua_LD);
            this.groupBox3.Controls.Add(this.cThua_DDN_ND_LoaiNguonGoc);
            this.groupBox3.Controls.Add(this.cThua_DDN_NguonGocChuyen);
            this.groupBox3.Controls.Add(this.cChuSD_DN);
            this.groupBox3.Location = new System.Drawing.Point(7, 468);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(968, 46);
            this.groupBox3.TabIndex = 593;
            this.groupBox3.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cThua_NgayCapGCN);
            this.groupBox5.Controls.Add(this.cThua_MaVach);
            this.groupBox5.Controls.Add(this.cThua_SoGCN);
            this.groupBox5.Controls.Add(this.cThua_NgayCapCu);
            this.groupBox5.Controls.Add(this.cThua_CanCuPhapLy);
            this.groupBox5.Controls.Add(this.cThua_NVTaiChinh);
            this.groupBox5.Controls.Add(this.cThua_ChuKyGCN);
            this.groupBox5.Controls.Add(this.cThua_UyQuyenKy);
            this.groupBox5.Controls.Add(this.cThua_SoPhatHanhCu);
            this.groupBox5.Controls.Add(this.cThua_SoVaoSoCu);
            this.groupBox5.Controls.Add(this.cThua_CoQuanCapCu);
            this.groupBox5.Controls.Add(this.cThua_DuDKGiay);
            this.groupBox5.Controls.Add(this.cThua_SoPhatHanhGCN);
            this.groupBox5.Controls.Add(this.cThua_NoiCap);
            this.groupBox5.Location = new System.Drawing.Point(7, 511);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(968, 46);
            this.groupBox5.TabIndex = 594;
            this.groupBox5.TabStop = false;
            // 
            // cThua_Dia_Danh
            // 
            this.cThua_Dia_Danh.AutoSize = true;
            this.cThua_Dia_Danh.Location = new System.Drawing.Point(233, 9);
            this.cThua_Dia_Danh.Name = "F14";
            this.cThua_Dia_Danh.Size = new System.Drawing.Size(105, 17);
            this.cThua_Dia_Danh.TabIndex = 586;
            this.cThua_Dia_Danh.Text = "Địa chỉ đất (F14)";
            this.cThua_Dia_Danh.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rbAll);
            this.groupBox6.Controls.Add(this.rbOption);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.chkUnicode);
            this.groupBox6.Controls.Add(this.chkChiCNThuaChuaDK);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.btnChuyenThongTin);
            this.groupBox6.Location = new System.Drawing.Point(7, 382);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(968, 46);
            this.groupBox6.TabIndex = 595;
            this.groupBox6.TabStop = false;
            // 
            // frmCapNhatThongTinTuExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 580);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.prbar);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.dgvExcel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmCapNhatThongTinTuExcel";
            this.Text = "Cập nhật thông tin từ Excel";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label lblFilename;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.DataGridView dgvExcel;
        private LIS.Components.MyXPButton btnOpenFileDlg;
        private LIS.Components.MyXPButton btnChuyenThongTin;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ProgressBar prbar;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.RadioButton rbOption;
        private System.Windows.Forms.LinkLabel lnkExcel;
        private System.Windows.Forms.CheckBox chkUnicode;
        private System.Windows.Forms.CheckBox cChuSD_Ho;
        private System.Windows.Forms.CheckBox cChuSD_So_CMND;
        private System.Windows.Forms.CheckBox cChuSD_Ngay_Cap;
        private System.Windows.Forms.CheckBox cChuSD_Cap_Tai;
        private System.Windows.Forms.CheckBox cChuSD_CMNDVC;
        private System.Windows.Forms.CheckBox cChuSD_NgayCapVC;
        private System.Windows.Forms.CheckBox cChuSD_CapTaiVC;
        private System.Windows.Forms.CheckBox cThua_Dien_Tich;
        private System.Windows.Forms.CheckBox cThua_Dien_Tich_Tho;
        private System.Windows.Forms.CheckBox cThua_MDSD;
        private System.Windows.Forms.CheckBox cThua_HSD;
        private System.Windows.Forms.CheckBox cThua_CanCuPhapLy;
        private System.Windows.Forms.CheckBox cThua_ToCu;
        private System.Windows.Forms.CheckBox cThua_ThuaCu;
        private System.Windows.Forms.CheckBox cThua_MDSDCu;
        private System.Windows.Forms.CheckBox cChuSD_DN;
        private System.Windows.Forms.CheckBox cThua_DienTichCu;
        private System.Windows.Forms.CheckBox cChuSD_NamSinh;
        private System.Windows.Forms.CheckBox cChuSD_GioiTinh;
        private System.Windows.Forms.CheckBox cChuSD_NVTC;
        private System.Windows.Forms.CheckBox cChuSD_Ho_Ten_Vo_Chong;
        private System.Windows.Forms.CheckBox cChuSD_NamSinhVC;
        private System.Windows.Forms.CheckBox cThua_DuDKGiay;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cThua_MaVach;
        private System.Windows.Forms.CheckBox cThua_SoGCN;
        private System.Windows.Forms.CheckBox cThua_SoPhatHanhGCN;
        private System.Windows.Forms.CheckBox cThua_NgayCapGCN;
        private System.Windows.Forms.CheckBox cThua_NgayCapCu;
        private System.Windows.Forms.CheckBox cThua_NguonGoc;
        private System.Windows.Forms.CheckBox cThua_DDN_ND_LoaiNguonGoc;
        private System.Windows.Forms.CheckBox cThua_DDN_NguonGocChuyen;
        private System.Windows.Forms.CheckBox cThua_NoiCap;
        private System.Windows.Forms.CheckBox cChuSD_DanTocCu;
        private System.Windows.Forms.CheckBox cChuSD_DanTocMoi;
        private System.Windows.Forms.CheckBox cThua_LD;
        private System.Windows.Forms.CheckBox cThua_ChuKyGCN;
        private System.Windows.Forms.CheckBox cThua_SoPhatHanhCu;
        private System.Windows.Forms.CheckBox cThua_SoVaoSoCu;
        private System.Windows.Forms.CheckBox cChuSD_Dia_Chi;
        private System.Windows.Forms.CheckBox cThua_CoQuanCapCu;
        private System.Windows.Forms.CheckBox cThua_QTTD;
        private System.Windows.Forms.CheckBox cThua_UyQuyenKy;
        private System.Windows.Forms.CheckBox cThua_NVTaiChinh;
        private System.Windows.Forms.CheckBox chkChiCNThuaChuaDK;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cThua_Dia_Danh;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
    }
}
