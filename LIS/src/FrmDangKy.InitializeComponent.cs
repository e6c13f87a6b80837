namespace LIS
{
    partial class FrmDangKy
    {
        // Controls that the code uses and no other part declares.
        private System.Windows.Forms.TextBox areaReportTextBox;
        private LIS.Components.MyXPButton btnCapNhat;
        private System.Windows.Forms.ComboBox cbDiaChinhPCP;
        private System.Windows.Forms.ComboBox cbHinhThucSoHuu;
        private System.Windows.Forms.CheckBox cbKBNghiaVu;
        private System.Windows.Forms.ComboBox cbQuaTrinhBD;
        private System.Windows.Forms.CheckBox cbTachThuaHop;
        private System.Windows.Forms.ComboBox cbVBLLS;
        private System.Windows.Forms.ComboBox cbVNNCK;
        private System.Windows.Forms.ComboBox cbVNNET;
        private System.Windows.Forms.ComboBox cbVNNK;
        private System.Windows.Forms.ComboBox cbValCoQuanCapPXD;
        private System.Windows.Forms.ComboBox cbValGiaytoNhan;
        private System.Windows.Forms.ComboBox cbValLyDoThayDoiDC;
        private System.Windows.Forms.ComboBox cbValMDSDChung;
        private System.Windows.Forms.ComboBox cbValMaNoiDung;
        private System.Windows.Forms.ComboBox cbValNTCBD;
        private System.Windows.Forms.ComboBox cbValSDChung;
        private System.Windows.Forms.ComboBox cbValSua;
        private System.Windows.Forms.ComboBox cbValnguoiky;
        private System.Windows.Forms.ComboBox cbo11Form3_trauocnay;
        private System.Windows.Forms.ComboBox cboLoaiBanDo;
        private System.Windows.Forms.ComboBox cboLoaiGD;
        private System.Windows.Forms.ComboBox cboLyDo;
        private System.Windows.Forms.ComboBox cboMSGiayTo;
        private System.Windows.Forms.ComboBox cboMaHuyen;
        private System.Windows.Forms.ComboBox cbqtLoaiBienDong;
        private System.Windows.Forms.CheckBox chDuDieuKien;
        private System.Windows.Forms.ComboBox changeTypeComboBox;
        private System.Windows.Forms.TextBox changeTypeNextInput;
        private System.Windows.Forms.TextBox changeTypeSymbolTextBox;
        private System.Windows.Forms.CheckBox chkKeKhaiSDChung;
        private System.Windows.Forms.CheckBox chkNu;
        private System.Windows.Forms.CheckBox chkTachHop;
        private System.Windows.Forms.CheckBox ckbDuDieuKienCapGCN;
        private System.Windows.Forms.CheckBox ckbVB30;
        private System.Windows.Forms.TextBox commonAreaBox;
        private System.Windows.Forms.TextBox decisionAuthorityTextBox;
        private System.Windows.Forms.TextBox decisionContentTextBox;
        private System.Windows.Forms.TextBox decisionCountryTextBox;
        private System.Windows.Forms.TextBox decisionDateTextBox;
        private System.Windows.Forms.TextBox decisionDistrictTextBox;
        private System.Windows.Forms.TextBox decisionFaxTextBox;
        private System.Windows.Forms.TextBox decisionNoteTextBox;
        private System.Windows.Forms.TextBox decisionNumberTextBox;
        private System.Windows.Forms.TextBox decisionProvinceTextBox;
        private System.Windows.Forms.TextBox decisionSignerTextBox;
        private System.Windows.Forms.TextBox decisionWardTextBox;
        private System.Windows.Forms.TextBox districtCodeTextBox;
        private System.Windows.Forms.TextBox districtNextInput;
        private System.Windows.Forms.TextBox districtTextBox;
        private System.Windows.Forms.TextBox dteDateCaptGiayPXD;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.TextBox faxTextBox;
        private System.Windows.Forms.TextBox fieldBox11;
        private System.Windows.Forms.TextBox fieldBox12;
        private System.Windows.Forms.TextBox fieldBox13;
        private System.Windows.Forms.TextBox fieldBox14;
        private System.Windows.Forms.TextBox fieldBox15;
        private System.Windows.Forms.TextBox fieldBox16;
        private System.Windows.Forms.TextBox fieldBox17;
        private System.Windows.Forms.TextBox fieldBox18;
        private System.Windows.Forms.TextBox fieldBox19;
        private System.Windows.Forms.TextBox fieldBox20;
        private System.Windows.Forms.TextBox fieldBox21;
        private System.Windows.Forms.TextBox fieldBox22;
        private System.Windows.Forms.TextBox fieldBox23;
        private System.Windows.Forms.TextBox fieldBox24;
        private System.Windows.Forms.TextBox fieldBox26;
        private System.Windows.Forms.TextBox fieldBox27;
        private System.Windows.Forms.TextBox fieldBox28;
        private System.Windows.Forms.TextBox fieldBox29;
        private System.Windows.Forms.TextBox fieldBox30;
        private System.Windows.Forms.TextBox forestType;
        private System.Windows.Forms.TextBox houseTypeCodeTextBox;
        private System.Windows.Forms.CheckBox importFromXmlCheckBox;
        private System.Windows.Forms.TextBox issueDateBox;
        private System.Windows.Forms.TextBox issueDateTextBox;
        private System.Windows.Forms.Label lb_CSDD;
        private System.Windows.Forms.Label lb_ThuaSo;
        private System.Windows.Forms.Label lblRecordTitle;
        private System.Windows.Forms.Label lblstrThongTinDangKy;
        private System.Windows.Forms.Label lblstrThongTinDangKy1;
        private System.Windows.Forms.TextBox mapSheetBox;
        private System.Windows.Forms.TextBox noteTextBox;
        private System.Windows.Forms.TextBox oldHouseTypeCodeTextBox;
        private System.Windows.Forms.TextBox oldMapSheetBox;
        private System.Windows.Forms.TextBox oldParcelNumberBox;
        private System.Windows.Forms.TextBox oldRegistryDateBox;
        private System.Windows.Forms.TextBox oldRegistryNumberBox;
        private System.Windows.Forms.TextBox originAreaTextBox;
        private System.Windows.Forms.ComboBox paperTypeCombo;
        private System.Windows.Forms.TextBox privateAreaBox;
        private System.Windows.Forms.RadioButton rbtnHo;
        private System.Windows.Forms.RadioButton rbtnSo;
        private System.Windows.Forms.TextBox recordCodeBox;
        private System.Windows.Forms.ComboBox registrationTypeComboBox;
        private System.Windows.Forms.TextBox registryNumberBox;
        private System.Windows.Forms.TextBox remarkTextBox;
        private System.Windows.Forms.RichTextBox rtxtGiayToKemTheo;
        private System.Windows.Forms.RichTextBox rtxtLyDoDangKy;
        private System.Windows.Forms.TextBox signerTextBox;
        private System.Windows.Forms.TextBox statusTextBox;
        private System.Windows.Forms.TextBox structureCodeTextBox;
        private System.Windows.Forms.TextBox taxTextBox;
        private System.Windows.Forms.TextBox tbMaVach;
        private System.Windows.Forms.TextBox tbSoPhatHanhGCN1;
        private System.Windows.Forms.TextBox tbToBanDo;
        private System.Windows.Forms.TextBox txt01NgayCapCMND;
        private System.Windows.Forms.TextBox txt01NoiCapCMND;
        private System.Windows.Forms.TextBox txtAreaPhapLy;
        private System.Windows.Forms.TextBox txtCMND;
        private System.Windows.Forms.TextBox txtCN10A;
        private System.Windows.Forms.TextBox txtCN1A;
        private System.Windows.Forms.TextBox txtCN1DTLienKet;
        private System.Windows.Forms.TextBox txtCN1DTTich;
        private System.Windows.Forms.TextBox txtCN1MucDichSDD;
        private System.Windows.Forms.TextBox txtCN2A;
        private System.Windows.Forms.TextBox txtCN2DTLienKet;
        private System.Windows.Forms.TextBox txtCN2DTTich;
        private System.Windows.Forms.TextBox txtCN2MucDichSDD;
        private System.Windows.Forms.TextBox txtCN3A;
        private System.Windows.Forms.TextBox txtCN3DTLienKet;
        private System.Windows.Forms.TextBox txtCN3DTTich;
        private System.Windows.Forms.TextBox txtCN3MucDichSDD;
        private System.Windows.Forms.TextBox txtCN4A;
        private System.Windows.Forms.TextBox txtCN5A;
        private System.Windows.Forms.TextBox txtCN6A;
        private System.Windows.Forms.TextBox txtCN7A;
        private System.Windows.Forms.TextBox txtCN8A;
        private System.Windows.Forms.TextBox txtCTDTCu;
        private System.Windows.Forms.TextBox txtCanCuPL;
        private System.Windows.Forms.TextBox txtCao;
        private System.Windows.Forms.TextBox txtChuSuDung;
        private System.Windows.Forms.TextBox txtChuaDuDK;
        private System.Windows.Forms.TextBox txtChucvuETValue;
        private System.Windows.Forms.TextBox txtCoQuanCapCu;
        private System.Windows.Forms.TextBox txtContactInfo;
        private System.Windows.Forms.TextBox txtDTC;
        private System.Windows.Forms.TextBox txtDTChung;
        private System.Windows.Forms.TextBox txtDTRieng;
        private System.Windows.Forms.TextBox txtDTTC;
        private System.Windows.Forms.TextBox txtDiaChi;
        private System.Windows.Forms.TextBox txtDiaChiChuCu;
        private System.Windows.Forms.TextBox txtDiaChiCu;
        private System.Windows.Forms.TextBox txtDiaDanh;
        private System.Windows.Forms.TextBox txtDienGiai;
        private System.Windows.Forms.TextBox txtDienTich;
        private System.Windows.Forms.TextBox txtDienTichCu;
        private System.Windows.Forms.TextBox txtDienTichPhapLy;
        private System.Windows.Forms.TextBox txtDienTichThoCu;
        private System.Windows.Forms.TextBox txtForm3_DienTCuoi;
        private System.Windows.Forms.TextBox txtGhiChu;
        private System.Windows.Forms.TextBox txtGiayToKemTheo;
        private System.Windows.Forms.TextBox txtGiayToNguonGoc;
        private System.Windows.Forms.TextBox txtHCQSDTL;
        private System.Windows.Forms.TextBox txtHSDCu;
        private System.Windows.Forms.TextBox txtHanCheQSD;
        private System.Windows.Forms.TextBox txtHanSDVC;
        private System.Windows.Forms.TextBox txtHanSuDungCu;
        private System.Windows.Forms.TextBox txtHo;
        private System.Windows.Forms.TextBox txtIDUseBB;
        private System.Windows.Forms.TextBox txtKetCau;
        private System.Windows.Forms.TextBox txtKyHieu;
        private System.Windows.Forms.TextBox txtKyHieuBienDong;
        private System.Windows.Forms.TextBox txtLiDoSD;
        private System.Windows.Forms.TextBox txtLoaiNha;
        private System.Windows.Forms.TextBox txtLoaiNhaCu;
        private System.Windows.Forms.TextBox txtLyDo;
        private System.Windows.Forms.TextBox txtMDSDCu;
        private System.Windows.Forms.TextBox txtMaHS;
        private System.Windows.Forms.TextBox txtMaKetCau;
        private System.Windows.Forms.ComboBox txtMaLoaiDon;
        private System.Windows.Forms.TextBox txtMaLoaiNha;
        private System.Windows.Forms.TextBox txtMaVach;
        private System.Windows.Forms.TextBox txtMaVachCu;
        private System.Windows.Forms.TextBox txtMucDichSDD;
        private System.Windows.Forms.TextBox txtNgayCapCu;
        private System.Windows.Forms.TextBox txtNgayCapGCN;
        private System.Windows.Forms.TextBox txtNgayDKLanDau;
        private System.Windows.Forms.TextBox txtNgayVBDVC;
        private System.Windows.Forms.TextBox txtNgayVBTHD;
        private System.Windows.Forms.TextBox txtNgayVaoSo;
        private System.Windows.Forms.TextBox txtNghiaVuTC;
        private System.Windows.Forms.TextBox txtNguoiKy;
        private System.Windows.Forms.TextBox txtNguoiKyETValue;
        private System.Windows.Forms.TextBox txtNguoiSDCu;
        private System.Windows.Forms.TextBox txtNguonGoc;
        private System.Windows.Forms.TextBox txtNha;
        private System.Windows.Forms.TextBox txtNhaKhac;
        private System.Windows.Forms.TextBox txtNoiCapGCN;
        private System.Windows.Forms.TextBox txtOutputPath01;
        private System.Windows.Forms.TextBox txtOwnerAddress;
        private System.Windows.Forms.TextBox txtOwnerIdNumber;
        private System.Windows.Forms.TextBox txtOwnerIssueDate;
        private System.Windows.Forms.TextBox txtOwnerIssuePlace;
        private System.Windows.Forms.TextBox txtPaperPath;
        private System.Windows.Forms.TextBox txtPlaceCode;
        private System.Windows.Forms.TextBox txtPlaceDetail;
        private System.Windows.Forms.TextBox txtQuaTrinhDT;
        private System.Windows.Forms.TextBox txtSDT;
        private System.Windows.Forms.TextBox txtSoCapNoLA;
        private System.Windows.Forms.TextBox txtSoGCN;
        private System.Windows.Forms.TextBox txtSoHoSoGoc;
        private System.Windows.Forms.TextBox txtSoPhatHanhCu;
        private System.Windows.Forms.TextBox txtSoPhatHanhGCN;
        private System.Windows.Forms.TextBox txtSoThuaGPXD;
        private System.Windows.Forms.TextBox txtSoVaoGCNCu;
        private System.Windows.Forms.TextBox txtSoVaoSoGCN;
        private System.Windows.Forms.TextBox txtSoVaoSoGCNCu;
        private System.Windows.Forms.TextBox txtThoiDiemBD;
        private System.Windows.Forms.TextBox txtThuaCu;
        private System.Windows.Forms.TextBox txtThuaCuTach;
        private System.Windows.Forms.TextBox txtThuaDat;
        private System.Windows.Forms.TextBox txtThuaDatCu;
        private System.Windows.Forms.TextBox txtToCu;
        private System.Windows.Forms.TextBox txtVBDDK;
        private System.Windows.Forms.TextBox txtVaoSo;
        private System.Windows.Forms.TextBox txteForm3_dientcu;
        private System.Windows.Forms.TextBox usagePurposeBox;
        private System.Windows.Forms.TextBox usageTermBox;
        private System.Windows.Forms.TextBox valuationTextBox;
        private System.Windows.Forms.TextBox wardTextBox;
        private System.Windows.Forms.ComboBox cboQĐ_MSLoai;
        private System.Windows.Forms.Label lbl_areaReportTextBox;
        private System.Windows.Forms.Label lbl_cboLoaiBanDo;
        private System.Windows.Forms.Label lbl_cboLoaiGD;
        private System.Windows.Forms.Label lbl_cboLyDo;
        private System.Windows.Forms.Label lbl_cboMSGiayTo;
        private System.Windows.Forms.Label lbl_cboMaHuyen;
        private System.Windows.Forms.Label lbl_commonAreaBox;
        private System.Windows.Forms.Label lbl_decisionAuthorityTextBox;
        private System.Windows.Forms.Label lbl_decisionContentTextBox;
        private System.Windows.Forms.Label lbl_decisionCountryTextBox;
        private System.Windows.Forms.Label lbl_decisionDateTextBox;
        private System.Windows.Forms.Label lbl_decisionDistrictTextBox;
        private System.Windows.Forms.Label lbl_decisionFaxTextBox;
        private System.Windows.Forms.Label lbl_decisionNoteTextBox;
        private System.Windows.Forms.Label lbl_decisionNumberTextBox;
        private System.Windows.Forms.Label lbl_decisionProvinceTextBox;
        private System.Windows.Forms.Label lbl_decisionSignerTextBox;
        private System.Windows.Forms.Label lbl_decisionWardTextBox;
        private System.Windows.Forms.Label lbl_districtTextBox;
        private System.Windows.Forms.Label lbl_emailTextBox;
        private System.Windows.Forms.Label lbl_faxTextBox;
        private System.Windows.Forms.Label lbl_fieldBox11;
        private System.Windows.Forms.Label lbl_fieldBox12;
        private System.Windows.Forms.Label lbl_fieldBox13;
        private System.Windows.Forms.Label lbl_fieldBox14;
        private System.Windows.Forms.Label lbl_fieldBox15;
        private System.Windows.Forms.Label lbl_fieldBox16;
        private System.Windows.Forms.Label lbl_fieldBox17;
        private System.Windows.Forms.Label lbl_fieldBox18;
        private System.Windows.Forms.Label lbl_fieldBox19;
        private System.Windows.Forms.Label lbl_fieldBox20;
        private System.Windows.Forms.Label lbl_fieldBox21;
        private System.Windows.Forms.Label lbl_fieldBox22;
        private System.Windows.Forms.Label lbl_fieldBox23;
        private System.Windows.Forms.Label lbl_fieldBox24;
        private System.Windows.Forms.Label lbl_fieldBox26;
        private System.Windows.Forms.Label lbl_fieldBox27;
        private System.Windows.Forms.Label lbl_fieldBox28;
        private System.Windows.Forms.Label lbl_fieldBox29;
        private System.Windows.Forms.Label lbl_fieldBox30;
        private System.Windows.Forms.Label lbl_forestType;
        private System.Windows.Forms.Label lbl_houseTypeCodeTextBox;
        private System.Windows.Forms.Label lbl_issueDateBox;
        private System.Windows.Forms.Label lbl_issueDateTextBox;
        private System.Windows.Forms.Label lbl_mapSheetBox;
        private System.Windows.Forms.Label lbl_noteTextBox;
        private System.Windows.Forms.Label lbl_oldHouseTypeCodeTextBox;
        private System.Windows.Forms.Label lbl_oldMapSheetBox;
        private System.Windows.Forms.Label lbl_oldParcelNumberBox;
        private System.Windows.Forms.Label lbl_oldRegistryDateBox;
        private System.Windows.Forms.Label lbl_oldRegistryNumberBox;
        private System.Windows.Forms.Label lbl_paperTypeCombo;
        private System.Windows.Forms.Label lbl_privateAreaBox;
        private System.Windows.Forms.Label lbl_recordCodeBox;
        private System.Windows.Forms.Label lbl_registrationTypeComboBox;
        private System.Windows.Forms.Label lbl_registryNumberBox;
        private System.Windows.Forms.Label lbl_remarkTextBox;
        private System.Windows.Forms.Label lbl_signerTextBox;
        private System.Windows.Forms.Label lbl_statusTextBox;
        private System.Windows.Forms.Label lbl_structureCodeTextBox;
        private System.Windows.Forms.Label lbl_taxTextBox;
        private System.Windows.Forms.Label lbl_txt01NgayCapCMND;
        private System.Windows.Forms.Label lbl_txt01NoiCapCMND;
        private System.Windows.Forms.Label lbl_txtCMND;
        private System.Windows.Forms.Label lbl_txtCN10A;
        private System.Windows.Forms.Label lbl_txtCN1A;
        private System.Windows.Forms.Label lbl_txtCN1DTLienKet;
        private System.Windows.Forms.Label lbl_txtCN1DTTich;
        private System.Windows.Forms.Label lbl_txtCN1MucDichSDD;
        private System.Windows.Forms.Label lbl_txtCN2A;
        private System.Windows.Forms.Label lbl_txtCN2DTLienKet;
        private System.Windows.Forms.Label lbl_txtCN2DTTich;
        private System.Windows.Forms.Label lbl_txtCN2MucDichSDD;
        private System.Windows.Forms.Label lbl_txtCN3A;
        private System.Windows.Forms.Label lbl_txtCN3DTLienKet;
        private System.Windows.Forms.Label lbl_txtCN3DTTich;
        private System.Windows.Forms.Label lbl_txtCN3MucDichSDD;
        private System.Windows.Forms.Label lbl_txtCN4A;
        private System.Windows.Forms.Label lbl_txtCN5A;
        private System.Windows.Forms.Label lbl_txtCN6A;
        private System.Windows.Forms.Label lbl_txtCN7A;
        private System.Windows.Forms.Label lbl_txtCN8A;
        private System.Windows.Forms.Label lbl_txtCTDTCu;
        private System.Windows.Forms.Label lbl_txtCao;
        private System.Windows.Forms.Label lbl_txtChuSuDung;
        private System.Windows.Forms.Label lbl_txtContactInfo;
        private System.Windows.Forms.Label lbl_txtDTChung;
        private System.Windows.Forms.Label lbl_txtDTRieng;
        private System.Windows.Forms.Label lbl_txtDiaChi;
        private System.Windows.Forms.Label lbl_txtDienGiai;
        private System.Windows.Forms.Label lbl_txtDienTich;
        private System.Windows.Forms.Label lbl_txtKyHieu;
        private System.Windows.Forms.Label lbl_txtMaHS;
        private System.Windows.Forms.Label lbl_txtMaKetCau;
        private System.Windows.Forms.Label lbl_txtMaLoaiNha;
        private System.Windows.Forms.Label lbl_txtMucDichSDD;
        private System.Windows.Forms.Label lbl_txtNguoiKy;
        private System.Windows.Forms.Label lbl_txtNha;
        private System.Windows.Forms.Label lbl_txtNhaKhac;
        private System.Windows.Forms.Label lbl_txtNoiCapGCN;
        private System.Windows.Forms.Label lbl_txtOwnerAddress;
        private System.Windows.Forms.Label lbl_txtOwnerIdNumber;
        private System.Windows.Forms.Label lbl_txtOwnerIssueDate;
        private System.Windows.Forms.Label lbl_txtOwnerIssuePlace;
        private System.Windows.Forms.Label lbl_txtPlaceCode;
        private System.Windows.Forms.Label lbl_txtPlaceDetail;
        private System.Windows.Forms.Label lbl_txtSDT;
        private System.Windows.Forms.Label lbl_txtSoVaoSoGCN;
        private System.Windows.Forms.Label lbl_txtThuaDat;
        private System.Windows.Forms.Label lbl_txtThuaDatCu;
        private System.Windows.Forms.Label lbl_txtVaoSo;
        private System.Windows.Forms.Label lbl_usagePurposeBox;
        private System.Windows.Forms.Label lbl_usageTermBox;
        private System.Windows.Forms.Label lbl_valuationTextBox;
        private System.Windows.Forms.Label lbl_wardTextBox;
        private System.Windows.Forms.Label lbl_cboQĐ_MSLoai;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.statusLabel = new System.Windows.Forms.Label();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.detailsTabPage = new System.Windows.Forms.TabPage();
            this.txtThua = new System.Windows.Forms.TextBox();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.txtTen = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.recordList = new System.Windows.Forms.ListView();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.saveButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.searchButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.btnSave = new LIS.Components.MyXPButton();
            this.btnNew = new LIS.Components.MyXPButton();
            this.xpButton1 = new LIS.Components.MyXPButton();
            this.hamletComboBox = new System.Windows.Forms.ComboBox();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.xpButton2 = new LIS.Components.MyXPButton();
            this.filterPanel = new System.Windows.Forms.Panel();
            this.btnDelete = new LIS.Components.MyXPButton();
            this.xpButton3 = new LIS.Components.MyXPButton();
            this.btnConfirm = new LIS.Components.MyXPButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dateLabel = new System.Windows.Forms.Label();
            this.chkCoOwnerIsFemale = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.xpButton4 = new LIS.Components.MyXPButton();
            this.label6 = new System.Windows.Forms.Label();
            this.chkIsLandOwner = new System.Windows.Forms.CheckBox();
            this.xpButton5 = new LIS.Components.MyXPButton();
            this.label7 = new System.Windows.Forms.Label();
            this.chkIsEnterprise = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSpouseAddress = new System.Windows.Forms.TextBox();
            this.txtLocationCode = new System.Windows.Forms.TextBox();
            this.cboLocation = new System.Windows.Forms.ComboBox();
            this.txtNationality = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtIdIssueDate = new System.Windows.Forms.TextBox();
            this.txtOccupation = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtHouseholdIssueDate = new System.Windows.Forms.TextBox();
            this.txtIdNumber = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboLandUseType = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txtSpouseBirthYear = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBirthYear = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtOwnerCode = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtHouseNumber2 = new System.Windows.Forms.TextBox();
            this.givenNameBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSpouseIdNumber = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtSpouseName = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtIdIssuePlace = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.chkIsHouseholdHead = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.maleCheckBox = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.familyNameBox = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.chkIsMarried = new System.Windows.Forms.CheckBox();
            this.personGroupBox = new System.Windows.Forms.GroupBox();
            this.parcelListView = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.addressGroupBox = new System.Windows.Forms.GroupBox();
            this.districtCombo = new System.Windows.Forms.ComboBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.mapSheetNumberBox = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.areaBox = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.parcelNumberBox = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.contactGroupBox = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.certificateSerialBox = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.toolbarPanel = new System.Windows.Forms.Panel();
            this.firstRecordButton = new LIS.Components.MyXPButton();
            this.previousRecordButton = new LIS.Components.MyXPButton();
            this.nextRecordButton = new LIS.Components.MyXPButton();
            this.btnTypeTwo = new LIS.Components.MyXPButton();
            this.btnTypeOne = new LIS.Components.MyXPButton();
            this.btnTypeZero = new LIS.Components.MyXPButton();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.reportPanel = new System.Windows.Forms.Panel();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.reportButton = new System.Windows.Forms.Button();
            this.reportGroupBox = new System.Windows.Forms.GroupBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.firstCheckBox = new System.Windows.Forms.CheckBox();
            this.label61 = new System.Windows.Forms.Label();
            this.unitComboBox = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.agencyComboBox = new System.Windows.Forms.ComboBox();
            this.registrationTypeCodeTextBox = new System.Windows.Forms.TextBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.beforeHandlerTextBox = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.beforeReviewerTextBox = new System.Windows.Forms.TextBox();
            this.reviewerTextBox = new System.Windows.Forms.TextBox();
            this.reviewerComboBox = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.handlerComboBox = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.handlerTextBox = new System.Windows.Forms.TextBox();
            this.beforeAgencyTextBox = new System.Windows.Forms.TextBox();
            this.unitTextBox = new System.Windows.Forms.TextBox();
            this.afterDecisionTypeTextBox = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.afterUnitTextBox = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.afterRegistrationNoTextBox = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.surveyDocumentComboBox = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.surveyDocumentCodeTextBox = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.afterUnitFieldTextBox = new System.Windows.Forms.TextBox();
            this.beforeAgencyFieldTextBox = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.afterRegistrationFieldTextBox = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpOwnerInfo = new System.Windows.Forms.GroupBox();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.textBox46 = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.textBox47 = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label101 = new System.Windows.Forms.Label();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.label102 = new System.Windows.Forms.Label();
            this.textBox48 = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label106 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label107 = new System.Windows.Forms.Label();
            this.textBox49 = new System.Windows.Forms.TextBox();
            this.forestChangeInfo = new System.Windows.Forms.TextBox();
            this.forestNoteTextBox = new System.Windows.Forms.TextBox();
            this.forestCapitalSource = new System.Windows.Forms.TextBox();
            this.forestAssignmentFile = new System.Windows.Forms.TextBox();
            this.forestStatusCode = new System.Windows.Forms.TextBox();
            this.forestStatusComboBox = new System.Windows.Forms.ComboBox();
            this.receivesTransfer = new System.Windows.Forms.CheckBox();
            this.stateAssignedKtt = new System.Windows.Forms.CheckBox();
            this.selfPlantedForestCheckBox = new System.Windows.Forms.CheckBox();
            this.forestArea = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.lblOwnerName = new System.Windows.Forms.Label();
            this.lblFullName = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.cmbRegistrationType = new System.Windows.Forms.ComboBox();
            this.label121 = new System.Windows.Forms.Label();
            this.textBox50 = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.textBox51 = new System.Windows.Forms.TextBox();
            this.textBox52 = new System.Windows.Forms.TextBox();
            this.textBox53 = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.xpButton6 = new LIS.Components.MyXPButton();
            this.textBox54 = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.txtSpouseDeathYear = new System.Windows.Forms.TextBox();
            this.txtDeathYear = new System.Windows.Forms.TextBox();
            this.txtSpouseNationality = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label128 = new System.Windows.Forms.Label();
            this.chkCompactLayout = new System.Windows.Forms.CheckBox();
            this.label129 = new System.Windows.Forms.Label();
            this.grpFirstSection = new System.Windows.Forms.GroupBox();
            this.houseGrade = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.ownershipTerm = new System.Windows.Forms.TextBox();
            this.completionYear = new System.Windows.Forms.TextBox();
            this.floorArea = new System.Windows.Forms.TextBox();
            this.privateOwnershipForm = new System.Windows.Forms.TextBox();
            this.sharedOwnershipForm = new System.Windows.Forms.TextBox();
            this.label131 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.textBox55 = new System.Windows.Forms.TextBox();
            this.structure = new System.Windows.Forms.ComboBox();
            this.houseType = new System.Windows.Forms.ComboBox();
            this.label136 = new System.Windows.Forms.Label();
            this.buildingArea = new System.Windows.Forms.TextBox();
            this.floorCount = new System.Windows.Forms.TextBox();
            this.houseAddress = new System.Windows.Forms.TextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grpSecondSection = new System.Windows.Forms.GroupBox();
            this.oldHouseGrade = new System.Windows.Forms.TextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.textBox56 = new System.Windows.Forms.TextBox();
            this.oldOwnershipTerm = new System.Windows.Forms.TextBox();
            this.oldCompletionYear = new System.Windows.Forms.TextBox();
            this.oldFloorArea = new System.Windows.Forms.TextBox();
            this.oldPrivateOwnershipForm = new System.Windows.Forms.TextBox();
            this.oldSharedOwnershipForm = new System.Windows.Forms.TextBox();
            this.label143 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.textBox57 = new System.Windows.Forms.TextBox();
            this.oldStructure = new System.Windows.Forms.ComboBox();
            this.oldHouseType = new System.Windows.Forms.ComboBox();
            this.label148 = new System.Windows.Forms.Label();
            this.oldBuildingArea = new System.Windows.Forms.TextBox();
            this.oldHouseAddress = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.treeOrigin = new System.Windows.Forms.TextBox();
            this.treeType = new System.Windows.Forms.TextBox();
            this.treeArea = new System.Windows.Forms.TextBox();
            this.treeOldCertInfo = new System.Windows.Forms.TextBox();
            this.treeChangeInfo = new System.Windows.Forms.TextBox();
            this.label153 = new System.Windows.Forms.Label();
            this.label154 = new System.Windows.Forms.Label();
            this.label155 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.summaryPanel = new System.Windows.Forms.Panel();
            this.refreshButton = new LIS.Components.MyXPButton();
            this.oldStructureCodeTextBox = new System.Windows.Forms.TextBox();
            this.textBox58 = new System.Windows.Forms.TextBox();
            this.oldFloorCount = new System.Windows.Forms.TextBox();
            this.textBox59 = new System.Windows.Forms.TextBox();
            this.textBox60 = new System.Windows.Forms.TextBox();
            this.label158 = new System.Windows.Forms.Label();
            this.textBox61 = new System.Windows.Forms.TextBox();
            this.textBox62 = new System.Windows.Forms.TextBox();
            this.label159 = new System.Windows.Forms.Label();
            this.textBox63 = new System.Windows.Forms.TextBox();
            this.label160 = new System.Windows.Forms.Label();
            this.secondCheckBox = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.thirdCheckBox = new System.Windows.Forms.CheckBox();
            this.beforeCheckBoxTextBox = new System.Windows.Forms.TextBox();
            this.label161 = new System.Windows.Forms.Label();
            this.agencyTextBox = new System.Windows.Forms.TextBox();
            this.label162 = new System.Windows.Forms.Label();
            this.button21 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.label163 = new System.Windows.Forms.Label();
            this.textBox64 = new System.Windows.Forms.TextBox();
            this.xpButton7 = new LIS.Components.MyXPButton();
            this.xpButton8 = new LIS.Components.MyXPButton();
            this.textBox65 = new System.Windows.Forms.TextBox();
            this.label164 = new System.Windows.Forms.Label();
            this.xpButton9 = new LIS.Components.MyXPButton();
            this.textBox66 = new System.Windows.Forms.TextBox();
            this.label165 = new System.Windows.Forms.Label();
            this.xpButton10 = new LIS.Components.MyXPButton();
            this.label166 = new System.Windows.Forms.Label();
            this.label167 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.xpButton11 = new LIS.Components.MyXPButton();
            this.xpButton12 = new LIS.Components.MyXPButton();
            this.xpButton13 = new LIS.Components.MyXPButton();
            this.xpButton14 = new LIS.Components.MyXPButton();
            this.label168 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label169 = new System.Windows.Forms.Label();
            this.textBox67 = new System.Windows.Forms.TextBox();
            this.label170 = new System.Windows.Forms.Label();
            this.xpButton15 = new LIS.Components.MyXPButton();
            this.xpButton16 = new LIS.Components.MyXPButton();
            this.button24 = new System.Windows.Forms.Button();
            this.xpButton17 = new LIS.Components.MyXPButton();
            this.xpButton18 = new LIS.Components.MyXPButton();
            this.label171 = new System.Windows.Forms.Label();
            this.forestOwnershipTerm = new System.Windows.Forms.TextBox();
            this.forestSharedAreaTextBox = new System.Windows.Forms.TextBox();
            this.forestPrivateAreaTextBox = new System.Windows.Forms.TextBox();
            this.label172 = new System.Windows.Forms.Label();
            this.label173 = new System.Windows.Forms.Label();
            this.label174 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cboIdType2 = new System.Windows.Forms.ComboBox();
            this.cboIdType1 = new System.Windows.Forms.ComboBox();
            this.label175 = new System.Windows.Forms.Label();
            this.label176 = new System.Windows.Forms.Label();
            this.txtEnterpriseName = new System.Windows.Forms.TextBox();
            this.txtSpouseIssuePlace = new System.Windows.Forms.TextBox();
            this.txtSpouseIssueDate = new System.Windows.Forms.TextBox();
            this.txtHouseholdNumber = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkConfirmed = new System.Windows.Forms.CheckBox();
            this.label177 = new System.Windows.Forms.Label();
            this.textBox68 = new System.Windows.Forms.TextBox();
            this.label178 = new System.Windows.Forms.Label();
            this.xpButton19 = new LIS.Components.MyXPButton();
            this.certificateIssuerCombo = new System.Windows.Forms.ComboBox();
            this.textBox69 = new System.Windows.Forms.TextBox();
            this.textBox70 = new System.Windows.Forms.TextBox();
            this.label179 = new System.Windows.Forms.Label();
            this.label180 = new System.Windows.Forms.Label();
            this.label181 = new System.Windows.Forms.Label();
            this.label182 = new System.Windows.Forms.Label();
            this.textBox71 = new System.Windows.Forms.TextBox();
            this.txtKindCode = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label183 = new System.Windows.Forms.Label();
            this.label184 = new System.Windows.Forms.Label();
            this.label185 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.documentGrid = new System.Windows.Forms.DataGridView();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label186 = new System.Windows.Forms.Label();
            this.label187 = new System.Windows.Forms.Label();
            this.xpButton20 = new LIS.Components.MyXPButton();
            this.textBox72 = new System.Windows.Forms.TextBox();
            this.label188 = new System.Windows.Forms.Label();
            this.folderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.xpButton21 = new LIS.Components.MyXPButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.submitButton2 = new LIS.Components.MyXPButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button25 = new System.Windows.Forms.Button();
            this.label189 = new System.Windows.Forms.Label();
            this.chkTypeSelected = new System.Windows.Forms.CheckBox();
            this.xpButton22 = new LIS.Components.MyXPButton();
            this.xpButton23 = new LIS.Components.MyXPButton();
            this.xpButton24 = new LIS.Components.MyXPButton();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label190 = new System.Windows.Forms.Label();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.label191 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.originSourceBox = new System.Windows.Forms.TextBox();
            this.sharedUseCheckBox = new System.Windows.Forms.CheckBox();
            this.label192 = new System.Windows.Forms.Label();
            this.purposeCodeBox = new System.Windows.Forms.TextBox();
            this.detailedPurposeBox = new System.Windows.Forms.TextBox();
            this.purposeAreaBox = new System.Windows.Forms.TextBox();
            this.certificatePurposeBox = new System.Windows.Forms.TextBox();
            this.usageTermBox1 = new System.Windows.Forms.TextBox();
            this.label193 = new System.Windows.Forms.Label();
            this.plannedPurposeBox = new System.Windows.Forms.TextBox();
            this.label194 = new System.Windows.Forms.Label();
            this.multiRecordLabel = new System.Windows.Forms.Label();
            this.label195 = new System.Windows.Forms.Label();
            this.label196 = new System.Windows.Forms.Label();
            this.label197 = new System.Windows.Forms.Label();
            this.label198 = new System.Windows.Forms.Label();
            this.textBox73 = new System.Windows.Forms.TextBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label199 = new System.Windows.Forms.Label();
            this.textBox74 = new System.Windows.Forms.TextBox();
            this.label200 = new System.Windows.Forms.Label();
            this.textBox75 = new System.Windows.Forms.TextBox();
            this.label201 = new System.Windows.Forms.Label();
            this.textBox76 = new System.Windows.Forms.TextBox();
            this.label202 = new System.Windows.Forms.Label();
            this.grpAreaDetails = new System.Windows.Forms.GroupBox();
            this.sharedUseCheckBox2 = new System.Windows.Forms.CheckBox();
            this.originSourceCombo2 = new LIS.Components.MultiColumnComboBox();
            this.label203 = new System.Windows.Forms.Label();
            this.purposeAreaBox2 = new System.Windows.Forms.TextBox();
            this.usageTermBox2 = new System.Windows.Forms.TextBox();
            this.label204 = new System.Windows.Forms.Label();
            this.label205 = new System.Windows.Forms.Label();
            this.label206 = new System.Windows.Forms.Label();
            this.detailedPurposeBox2 = new System.Windows.Forms.TextBox();
            this.certificatePurposeBox2 = new System.Windows.Forms.TextBox();
            this.plannedPurposeBox2 = new System.Windows.Forms.TextBox();
            this.label207 = new System.Windows.Forms.Label();
            this.label208 = new System.Windows.Forms.Label();
            this.label209 = new System.Windows.Forms.Label();
            this.label210 = new System.Windows.Forms.Label();
            this.originSourceCombo3 = new LIS.Components.MultiColumnComboBox();
            this.districtLabel = new System.Windows.Forms.Label();
            this.purposeAreaBox3 = new System.Windows.Forms.TextBox();
            this.thirdUsageTermTextBox = new System.Windows.Forms.TextBox();
            this.wardLabel = new System.Windows.Forms.Label();
            this.villageLabel = new System.Windows.Forms.Label();
            this.sharedUseCheckBox3 = new System.Windows.Forms.CheckBox();
            this.landNoLabel = new System.Windows.Forms.Label();
            this.detailedPurposeBox3 = new System.Windows.Forms.TextBox();
            this.certificatePurposeBox3 = new System.Windows.Forms.TextBox();
            this.plannedPurposeBox3 = new System.Windows.Forms.TextBox();
            this.applicantIdLabel = new System.Windows.Forms.Label();
            this.applicantNameLabel = new System.Windows.Forms.Label();
            this.areaLabel = new System.Windows.Forms.Label();
            this.ownerLabel = new System.Windows.Forms.Label();
            this.label211 = new System.Windows.Forms.Label();
            this.textBox77 = new System.Windows.Forms.TextBox();
            this.textBox78 = new System.Windows.Forms.TextBox();
            this.textBox79 = new System.Windows.Forms.TextBox();
            this.label212 = new System.Windows.Forms.Label();
            this.textBox80 = new System.Windows.Forms.TextBox();
            this.purposeCombo3 = new LIS.Components.MultiColumnComboBox();
            this.purposeCombo2 = new LIS.Components.MultiColumnComboBox();
            this.sourceComboBox = new System.Windows.Forms.ComboBox();
            this.purposeNameComboBox = new System.Windows.Forms.ComboBox();
            this.msCodeBox3 = new System.Windows.Forms.TextBox();
            this.msCodeBox2 = new System.Windows.Forms.TextBox();
            this.msCodeBox1 = new System.Windows.Forms.TextBox();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.cboEnterpriseIdType = new System.Windows.Forms.ComboBox();
            this.label213 = new System.Windows.Forms.Label();
            this.txtDecisionIssuer = new System.Windows.Forms.TextBox();
            this.txtDecisionNo = new System.Windows.Forms.TextBox();
            this.txtDocumentDate = new System.Windows.Forms.TextBox();
            this.label214 = new System.Windows.Forms.Label();
            this.label215 = new System.Windows.Forms.Label();
            this.label216 = new System.Windows.Forms.Label();
            this.chkIsEnterprise2 = new System.Windows.Forms.CheckBox();
            this.txtEnterprisePhone = new System.Windows.Forms.TextBox();
            this.label217 = new System.Windows.Forms.Label();
            this.label218 = new System.Windows.Forms.Label();
            this.label219 = new System.Windows.Forms.Label();
            this.xpButton25 = new LIS.Components.MyXPButton();
            this.label220 = new System.Windows.Forms.Label();
            this.txtAddress2 = new System.Windows.Forms.TextBox();
            this.txtLocationCode2 = new System.Windows.Forms.TextBox();
            this.cboLocation2 = new System.Windows.Forms.ComboBox();
            this.txtEnterpriseHouseNumber = new System.Windows.Forms.TextBox();
            this.txtLandUseCode2 = new System.Windows.Forms.TextBox();
            this.cboLandUseType2 = new System.Windows.Forms.ComboBox();
            this.label221 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.browseButton = new System.Windows.Forms.Button();
            this.searchPanel = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.button26 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.button30 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.houseModeCheck = new System.Windows.Forms.CheckBox();
            this.houseModeLabel = new System.Windows.Forms.Label();
            this.forestModeCheck = new System.Windows.Forms.CheckBox();
            this.forestModeLabel = new System.Windows.Forms.Label();
            this.cboEthnicity2 = new System.Windows.Forms.ComboBox();
            this.cboEthnicity1 = new System.Windows.Forms.ComboBox();
            this.label222 = new System.Windows.Forms.Label();
            this.label223 = new System.Windows.Forms.Label();
            this.textBox81 = new System.Windows.Forms.TextBox();
            this.label224 = new System.Windows.Forms.Label();
            this.submitButton = new LIS.Components.MyXPButton();
            this.xpButton26 = new LIS.Components.MyXPButton();
            this.textBox82 = new System.Windows.Forms.TextBox();
            this.label225 = new System.Windows.Forms.Label();
            this.mainPurposeCheckBox = new System.Windows.Forms.CheckBox();
            this.label226 = new System.Windows.Forms.Label();
            this.mainPurposeCheckBox3 = new System.Windows.Forms.CheckBox();
            this.secondaryLabel = new System.Windows.Forms.Label();
            this.mainPurposeCheckBox2 = new System.Windows.Forms.CheckBox();
            this.label227 = new System.Windows.Forms.Label();
            this.label228 = new System.Windows.Forms.Label();
            this.folderModeGroupBox = new System.Windows.Forms.GroupBox();
            this.folderPerParcelRadioButton = new System.Windows.Forms.RadioButton();
            this.singleFolderRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.textBox83 = new System.Windows.Forms.TextBox();
            this.noteLabel = new System.Windows.Forms.Label();
            this.closeButton = new LIS.Components.MyXPButton();
            this.areaReportTextBox = new System.Windows.Forms.TextBox();
            this.btnCapNhat = new LIS.Components.MyXPButton();
            this.cbDiaChinhPCP = new System.Windows.Forms.ComboBox();
            this.cbHinhThucSoHuu = new System.Windows.Forms.ComboBox();
            this.cbKBNghiaVu = new System.Windows.Forms.CheckBox();
            this.cbQuaTrinhBD = new System.Windows.Forms.ComboBox();
            this.cbTachThuaHop = new System.Windows.Forms.CheckBox();
            this.cbVBLLS = new System.Windows.Forms.ComboBox();
            this.cbVNNCK = new System.Windows.Forms.ComboBox();
            this.cbVNNET = new System.Windows.Forms.ComboBox();
            this.cbVNNK = new System.Windows.Forms.ComboBox();
            this.cbValCoQuanCapPXD = new System.Windows.Forms.ComboBox();
            this.cbValGiaytoNhan = new System.Windows.Forms.ComboBox();
            this.cbValLyDoThayDoiDC = new System.Windows.Forms.ComboBox();
            this.cbValMDSDChung = new System.Windows.Forms.ComboBox();
            this.cbValMaNoiDung = new System.Windows.Forms.ComboBox();
            this.cbValNTCBD = new System.Windows.Forms.ComboBox();
            this.cbValSDChung = new System.Windows.Forms.ComboBox();
            this.cbValSua = new System.Windows.Forms.ComboBox();
            this.cbValnguoiky = new System.Windows.Forms.ComboBox();
            this.cbo11Form3_trauocnay = new System.Windows.Forms.ComboBox();
            this.cboLoaiBanDo = new System.Windows.Forms.ComboBox();
            this.cboLoaiGD = new System.Windows.Forms.ComboBox();
            this.cboLyDo = new System.Windows.Forms.ComboBox();
            this.cboMSGiayTo = new System.Windows.Forms.ComboBox();
            this.cboMaHuyen = new System.Windows.Forms.ComboBox();
            this.cbqtLoaiBienDong = new System.Windows.Forms.ComboBox();
            this.chDuDieuKien = new System.Windows.Forms.CheckBox();
            this.changeTypeComboBox = new System.Windows.Forms.ComboBox();
            this.changeTypeNextInput = new System.Windows.Forms.TextBox();
            this.changeTypeSymbolTextBox = new System.Windows.Forms.TextBox();
            this.chkKeKhaiSDChung = new System.Windows.Forms.CheckBox();
            this.chkNu = new System.Windows.Forms.CheckBox();
            this.chkTachHop = new System.Windows.Forms.CheckBox();
            this.ckbDuDieuKienCapGCN = new System.Windows.Forms.CheckBox();
            this.ckbVB30 = new System.Windows.Forms.CheckBox();
            this.commonAreaBox = new System.Windows.Forms.TextBox();
            this.decisionAuthorityTextBox = new System.Windows.Forms.TextBox();
            this.decisionContentTextBox = new System.Windows.Forms.TextBox();
            this.decisionCountryTextBox = new System.Windows.Forms.TextBox();
            this.decisionDateTextBox = new System.Windows.Forms.TextBox();
            this.decisionDistrictTextBox = new System.Windows.Forms.TextBox();
            this.decisionFaxTextBox = new System.Windows.Forms.TextBox();
            this.decisionNoteTextBox = new System.Windows.Forms.TextBox();
            this.decisionNumberTextBox = new System.Windows.Forms.TextBox();
            this.decisionProvinceTextBox = new System.Windows.Forms.TextBox();
            this.decisionSignerTextBox = new System.Windows.Forms.TextBox();
            this.decisionWardTextBox = new System.Windows.Forms.TextBox();
            this.districtCodeTextBox = new System.Windows.Forms.TextBox();
            this.districtNextInput = new System.Windows.Forms.TextBox();
            this.districtTextBox = new System.Windows.Forms.TextBox();
            this.dteDateCaptGiayPXD = new System.Windows.Forms.TextBox();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.faxTextBox = new System.Windows.Forms.TextBox();
            this.fieldBox11 = new System.Windows.Forms.TextBox();
            this.fieldBox12 = new System.Windows.Forms.TextBox();
            this.fieldBox13 = new System.Windows.Forms.TextBox();
            this.fieldBox14 = new System.Windows.Forms.TextBox();
            this.fieldBox15 = new System.Windows.Forms.TextBox();
            this.fieldBox16 = new System.Windows.Forms.TextBox();
            this.fieldBox17 = new System.Windows.Forms.TextBox();
            this.fieldBox18 = new System.Windows.Forms.TextBox();
            this.fieldBox19 = new System.Windows.Forms.TextBox();
            this.fieldBox20 = new System.Windows.Forms.TextBox();
            this.fieldBox21 = new System.Windows.Forms.TextBox();
            this.fieldBox22 = new System.Windows.Forms.TextBox();
            this.fieldBox23 = new System.Windows.Forms.TextBox();
            this.fieldBox24 = new System.Windows.Forms.TextBox();
            this.fieldBox26 = new System.Windows.Forms.TextBox();
            this.fieldBox27 = new System.Windows.Forms.TextBox();
            this.fieldBox28 = new System.Windows.Forms.TextBox();
            this.fieldBox29 = new System.Windows.Forms.TextBox();
            this.fieldBox30 = new System.Windows.Forms.TextBox();
            this.forestType = new System.Windows.Forms.TextBox();
            this.houseTypeCodeTextBox = new System.Windows.Forms.TextBox();
            this.importFromXmlCheckBox = new System.Windows.Forms.CheckBox();
            this.issueDateBox = new System.Windows.Forms.TextBox();
            this.issueDateTextBox = new System.Windows.Forms.TextBox();
            this.lb_CSDD = new System.Windows.Forms.Label();
            this.lb_ThuaSo = new System.Windows.Forms.Label();
            this.lblRecordTitle = new System.Windows.Forms.Label();
            this.lblstrThongTinDangKy = new System.Windows.Forms.Label();
            this.lblstrThongTinDangKy1 = new System.Windows.Forms.Label();
            this.mapSheetBox = new System.Windows.Forms.TextBox();
            this.noteTextBox = new System.Windows.Forms.TextBox();
            this.oldHouseTypeCodeTextBox = new System.Windows.Forms.TextBox();
            this.oldMapSheetBox = new System.Windows.Forms.TextBox();
            this.oldParcelNumberBox = new System.Windows.Forms.TextBox();
            this.oldRegistryDateBox = new System.Windows.Forms.TextBox();
            this.oldRegistryNumberBox = new System.Windows.Forms.TextBox();
            this.originAreaTextBox = new System.Windows.Forms.TextBox();
            this.paperTypeCombo = new System.Windows.Forms.ComboBox();
            this.privateAreaBox = new System.Windows.Forms.TextBox();
            this.rbtnHo = new System.Windows.Forms.RadioButton();
            this.rbtnSo = new System.Windows.Forms.RadioButton();
            this.recordCodeBox = new System.Windows.Forms.TextBox();
            this.registrationTypeComboBox = new System.Windows.Forms.ComboBox();
            this.registryNumberBox = new System.Windows.Forms.TextBox();
            this.remarkTextBox = new System.Windows.Forms.TextBox();
            this.rtxtGiayToKemTheo = new System.Windows.Forms.RichTextBox();
            this.rtxtLyDoDangKy = new System.Windows.Forms.RichTextBox();
            this.signerTextBox = new System.Windows.Forms.TextBox();
            this.statusTextBox = new System.Windows.Forms.TextBox();
            this.structureCodeTextBox = new System.Windows.Forms.TextBox();
            this.taxTextBox = new System.Windows.Forms.TextBox();
            this.tbMaVach = new System.Windows.Forms.TextBox();
            this.tbSoPhatHanhGCN1 = new System.Windows.Forms.TextBox();
            this.tbToBanDo = new System.Windows.Forms.TextBox();
            this.txt01NgayCapCMND = new System.Windows.Forms.TextBox();
            this.txt01NoiCapCMND = new System.Windows.Forms.TextBox();
            this.txtAreaPhapLy = new System.Windows.Forms.TextBox();
            this.txtCMND = new System.Windows.Forms.TextBox();
            this.txtCN10A = new System.Windows.Forms.TextBox();
            this.txtCN1A = new System.Windows.Forms.TextBox();
            this.txtCN1DTLienKet = new System.Windows.Forms.TextBox();
            this.txtCN1DTTich = new System.Windows.Forms.TextBox();
            this.txtCN1MucDichSDD = new System.Windows.Forms.TextBox();
            this.txtCN2A = new System.Windows.Forms.TextBox();
            this.txtCN2DTLienKet = new System.Windows.Forms.TextBox();
            this.txtCN2DTTich = new System.Windows.Forms.TextBox();
            this.txtCN2MucDichSDD = new System.Windows.Forms.TextBox();
            this.txtCN3A = new System.Windows.Forms.TextBox();
            this.txtCN3DTLienKet = new System.Windows.Forms.TextBox();
            this.txtCN3DTTich = new System.Windows.Forms.TextBox();
            this.txtCN3MucDichSDD = new System.Windows.Forms.TextBox();
            this.txtCN4A = new System.Windows.Forms.TextBox();
            this.txtCN5A = new System.Windows.Forms.TextBox();
            this.txtCN6A = new System.Windows.Forms.TextBox();
            this.txtCN7A = new System.Windows.Forms.TextBox();
            this.txtCN8A = new System.Windows.Forms.TextBox();
            this.txtCTDTCu = new System.Windows.Forms.TextBox();
            this.txtCanCuPL = new System.Windows.Forms.TextBox();
            this.txtCao = new System.Windows.Forms.TextBox();
            this.txtChuSuDung = new System.Windows.Forms.TextBox();
            this.txtChuaDuDK = new System.Windows.Forms.TextBox();
            this.txtChucvuETValue = new System.Windows.Forms.TextBox();
            this.txtCoQuanCapCu = new System.Windows.Forms.TextBox();
            this.txtContactInfo = new System.Windows.Forms.TextBox();
            this.txtDTC = new System.Windows.Forms.TextBox();
            this.txtDTChung = new System.Windows.Forms.TextBox();
            this.txtDTRieng = new System.Windows.Forms.TextBox();
            this.txtDTTC = new System.Windows.Forms.TextBox();
            this.txtDiaChi = new System.Windows.Forms.TextBox();
            this.txtDiaChiChuCu = new System.Windows.Forms.TextBox();
            this.txtDiaChiCu = new System.Windows.Forms.TextBox();
            this.txtDiaDanh = new System.Windows.Forms.TextBox();
            this.txtDienGiai = new System.Windows.Forms.TextBox();
            this.txtDienTich = new System.Windows.Forms.TextBox();
            this.txtDienTichCu = new System.Windows.Forms.TextBox();
            this.txtDienTichPhapLy = new System.Windows.Forms.TextBox();
            this.txtDienTichThoCu = new System.Windows.Forms.TextBox();
            this.txtForm3_DienTCuoi = new System.Windows.Forms.TextBox();
            this.txtGhiChu = new System.Windows.Forms.TextBox();
            this.txtGiayToKemTheo = new System.Windows.Forms.TextBox();
            this.txtGiayToNguonGoc = new System.Windows.Forms.TextBox();
            this.txtHCQSDTL = new System.Windows.Forms.TextBox();
            this.txtHSDCu = new System.Windows.Forms.TextBox();
            this.txtHanCheQSD = new System.Windows.Forms.TextBox();
            this.txtHanSDVC = new System.Windows.Forms.TextBox();
            this.txtHanSuDungCu = new System.Windows.Forms.TextBox();
            this.txtHo = new System.Windows.Forms.TextBox();
            this.txtIDUseBB = new System.Windows.Forms.TextBox();
            this.txtKetCau = new System.Windows.Forms.TextBox();
            this.txtKyHieu = new System.Windows.Forms.TextBox();
            this.txtKyHieuBienDong = new System.Windows.Forms.TextBox();
            this.txtLiDoSD = new System.Windows.Forms.TextBox();
            this.txtLoaiNha = new System.Windows.Forms.TextBox();
            this.txtLoaiNhaCu = new System.Windows.Forms.TextBox();
            this.txtLyDo = new System.Windows.Forms.TextBox();
            this.txtMDSDCu = new System.Windows.Forms.TextBox();
            this.txtMaHS = new System.Windows.Forms.TextBox();
            this.txtMaKetCau = new System.Windows.Forms.TextBox();
            this.txtMaLoaiDon = new System.Windows.Forms.ComboBox();
            this.txtMaLoaiNha = new System.Windows.Forms.TextBox();
            this.txtMaVach = new System.Windows.Forms.TextBox();
            this.txtMaVachCu = new System.Windows.Forms.TextBox();
            this.txtMucDichSDD = new System.Windows.Forms.TextBox();
            this.txtNgayCapCu = new System.Windows.Forms.TextBox();
            this.txtNgayCapGCN = new System.Windows.Forms.TextBox();
            this.txtNgayDKLanDau = new System.Windows.Forms.TextBox();
            this.txtNgayVBDVC = new System.Windows.Forms.TextBox();
            this.txtNgayVBTHD = new System.Windows.Forms.TextBox();
            this.txtNgayVaoSo = new System.Windows.Forms.TextBox();
            this.txtNghiaVuTC = new System.Windows.Forms.TextBox();
            this.txtNguoiKy = new System.Windows.Forms.TextBox();
            this.txtNguoiKyETValue = new System.Windows.Forms.TextBox();
            this.txtNguoiSDCu = new System.Windows.Forms.TextBox();
            this.txtNguonGoc = new System.Windows.Forms.TextBox();
            this.txtNha = new System.Windows.Forms.TextBox();
            this.txtNhaKhac = new System.Windows.Forms.TextBox();
            this.txtNoiCapGCN = new System.Windows.Forms.TextBox();
            this.txtOutputPath01 = new System.Windows.Forms.TextBox();
            this.txtOwnerAddress = new System.Windows.Forms.TextBox();
            this.txtOwnerIdNumber = new System.Windows.Forms.TextBox();
            this.txtOwnerIssueDate = new System.Windows.Forms.TextBox();
            this.txtOwnerIssuePlace = new System.Windows.Forms.TextBox();
            this.txtPaperPath = new System.Windows.Forms.TextBox();
            this.txtPlaceCode = new System.Windows.Forms.TextBox();
            this.txtPlaceDetail = new System.Windows.Forms.TextBox();
            this.txtQuaTrinhDT = new System.Windows.Forms.TextBox();
            this.txtSDT = new System.Windows.Forms.TextBox();
            this.txtSoCapNoLA = new System.Windows.Forms.TextBox();
            this.txtSoGCN = new System.Windows.Forms.TextBox();
            this.txtSoHoSoGoc = new System.Windows.Forms.TextBox();
            this.txtSoPhatHanhCu = new System.Windows.Forms.TextBox();
            this.txtSoPhatHanhGCN = new System.Windows.Forms.TextBox();
            this.txtSoThuaGPXD = new System.Windows.Forms.TextBox();
            this.txtSoVaoGCNCu = new System.Windows.Forms.TextBox();
            this.txtSoVaoSoGCN = new System.Windows.Forms.TextBox();
            this.txtSoVaoSoGCNCu = new System.Windows.Forms.TextBox();
            this.txtThoiDiemBD = new System.Windows.Forms.TextBox();
            this.txtThuaCu = new System.Windows.Forms.TextBox();
            this.txtThuaCuTach = new System.Windows.Forms.TextBox();
            this.txtThuaDat = new System.Windows.Forms.TextBox();
            this.txtThuaDatCu = new System.Windows.Forms.TextBox();
            this.txtToCu = new System.Windows.Forms.TextBox();
            this.txtVBDDK = new System.Windows.Forms.TextBox();
            this.txtVaoSo = new System.Windows.Forms.TextBox();
            this.txteForm3_dientcu = new System.Windows.Forms.TextBox();
            this.usagePurposeBox = new System.Windows.Forms.TextBox();
            this.usageTermBox = new System.Windows.Forms.TextBox();
            this.valuationTextBox = new System.Windows.Forms.TextBox();
            this.wardTextBox = new System.Windows.Forms.TextBox();
            this.cboQĐ_MSLoai = new System.Windows.Forms.ComboBox();
            this.lbl_areaReportTextBox = new System.Windows.Forms.Label();
            this.lbl_cboLoaiBanDo = new System.Windows.Forms.Label();
            this.lbl_cboLoaiGD = new System.Windows.Forms.Label();
            this.lbl_cboLyDo = new System.Windows.Forms.Label();
            this.lbl_cboMSGiayTo = new System.Windows.Forms.Label();
            this.lbl_cboMaHuyen = new System.Windows.Forms.Label();
            this.lbl_commonAreaBox = new System.Windows.Forms.Label();
            this.lbl_decisionAuthorityTextBox = new System.Windows.Forms.Label();
            this.lbl_decisionContentTextBox = new System.Windows.Forms.Label();
            this.lbl_decisionCountryTextBox = new System.Windows.Forms.Label();
            this.lbl_decisionDateTextBox = new System.Windows.Forms.Label();
            this.lbl_decisionDistrictTextBox = new System.Windows.Forms.Label();
            this.lbl_decisionFaxTextBox = new System.Windows.Forms.Label();
            this.lbl_decisionNoteTextBox = new System.Windows.Forms.Label();
            this.lbl_decisionNumberTextBox = new System.Windows.Forms.Label();
            this.lbl_decisionProvinceTextBox = new System.Windows.Forms.Label();
            this.lbl_decisionSignerTextBox = new System.Windows.Forms.Label();
            this.lbl_decisionWardTextBox = new System.Windows.Forms.Label();
            this.lbl_districtTextBox = new System.Windows.Forms.Label();
            this.lbl_emailTextBox = new System.Windows.Forms.Label();
            this.lbl_faxTextBox = new System.Windows.Forms.Label();
            this.lbl_fieldBox11 = new System.Windows.Forms.Label();
            this.lbl_fieldBox12 = new System.Windows.Forms.Label();
            this.lbl_fieldBox13 = new System.Windows.Forms.Label();
            this.lbl_fieldBox14 = new System.Windows.Forms.Label();
            this.lbl_fieldBox15 = new System.Windows.Forms.Label();
            this.lbl_fieldBox16 = new System.Windows.Forms.Label();
            this.lbl_fieldBox17 = new System.Windows.Forms.Label();
            this.lbl_fieldBox18 = new System.Windows.Forms.Label();
            this.lbl_fieldBox19 = new System.Windows.Forms.Label();
            this.lbl_fieldBox20 = new System.Windows.Forms.Label();
            this.lbl_fieldBox21 = new System.Windows.Forms.Label();
            this.lbl_fieldBox22 = new System.Windows.Forms.Label();
            this.lbl_fieldBox23 = new System.Windows.Forms.Label();
            this.lbl_fieldBox24 = new System.Windows.Forms.Label();
            this.lbl_fieldBox26 = new System.Windows.Forms.Label();
            this.lbl_fieldBox27 = new System.Windows.Forms.Label();
            this.lbl_fieldBox28 = new System.Windows.Forms.Label();
            this.lbl_fieldBox29 = new System.Windows.Forms.Label();
            this.lbl_fieldBox30 = new System.Windows.Forms.Label();
            this.lbl_forestType = new System.Windows.Forms.Label();
            this.lbl_houseTypeCodeTextBox = new System.Windows.Forms.Label();
            this.lbl_issueDateBox = new System.Windows.Forms.Label();
            this.lbl_issueDateTextBox = new System.Windows.Forms.Label();
            this.lbl_mapSheetBox = new System.Windows.Forms.Label();
            this.lbl_noteTextBox = new System.Windows.Forms.Label();
            this.lbl_oldHouseTypeCodeTextBox = new System.Windows.Forms.Label();
            this.lbl_oldMapSheetBox = new System.Windows.Forms.Label();
            this.lbl_oldParcelNumberBox = new System.Windows.Forms.Label();
            this.lbl_oldRegistryDateBox = new System.Windows.Forms.Label();
            this.lbl_oldRegistryNumberBox = new System.Windows.Forms.Label();
            this.lbl_paperTypeCombo = new System.Windows.Forms.Label();
            this.lbl_privateAreaBox = new System.Windows.Forms.Label();
            this.lbl_recordCodeBox = new System.Windows.Forms.Label();
            this.lbl_registrationTypeComboBox = new System.Windows.Forms.Label();
            this.lbl_registryNumberBox = new System.Windows.Forms.Label();
            this.lbl_remarkTextBox = new System.Windows.Forms.Label();
            this.lbl_signerTextBox = new System.Windows.Forms.Label();
            this.lbl_statusTextBox = new System.Windows.Forms.Label();
            this.lbl_structureCodeTextBox = new System.Windows.Forms.Label();
            this.lbl_taxTextBox = new System.Windows.Forms.Label();
            this.lbl_txt01NgayCapCMND = new System.Windows.Forms.Label();
            this.lbl_txt01NoiCapCMND = new System.Windows.Forms.Label();
            this.lbl_txtCMND = new System.Windows.Forms.Label();
            this.lbl_txtCN10A = new System.Windows.Forms.Label();
            this.lbl_txtCN1A = new System.Windows.Forms.Label();
            this.lbl_txtCN1DTLienKet = new System.Windows.Forms.Label();
            this.lbl_txtCN1DTTich = new System.Windows.Forms.Label();
            this.lbl_txtCN1MucDichSDD = new System.Windows.Forms.Label();
            this.lbl_txtCN2A = new System.Windows.Forms.Label();
            this.lbl_txtCN2DTLienKet = new System.Windows.Forms.Label();
            this.lbl_txtCN2DTTich = new System.Windows.Forms.Label();
            this.lbl_txtCN2MucDichSDD = new System.Windows.Forms.Label();
            this.lbl_txtCN3A = new System.Windows.Forms.Label();
            this.lbl_txtCN3DTLienKet = new System.Windows.Forms.Label();
            this.lbl_txtCN3DTTich = new System.Windows.Forms.Label();
            this.lbl_txtCN3MucDichSDD = new System.Windows.Forms.Label();
            this.lbl_txtCN4A = new System.Windows.Forms.Label();
            this.lbl_txtCN5A = new System.Windows.Forms.Label();
            this.lbl_txtCN6A = new System.Windows.Forms.Label();
            this.lbl_txtCN7A = new System.Windows.Forms.Label();
            this.lbl_txtCN8A = new System.Windows.Forms.Label();
            this.lbl_txtCTDTCu = new System.Windows.Forms.Label();
            this.lbl_txtCao = new System.Windows.Forms.Label();
            this.lbl_txtChuSuDung = new System.Windows.Forms.Label();
            this.lbl_txtContactInfo = new System.Windows.Forms.Label();
            this.lbl_txtDTChung = new System.Windows.Forms.Label();
            this.lbl_txtDTRieng = new System.Windows.Forms.Label();
            this.lbl_txtDiaChi = new System.Windows.Forms.Label();
            this.lbl_txtDienGiai = new System.Windows.Forms.Label();
            this.lbl_txtDienTich = new System.Windows.Forms.Label();
            this.lbl_txtKyHieu = new System.Windows.Forms.Label();
            this.lbl_txtMaHS = new System.Windows.Forms.Label();
            this.lbl_txtMaKetCau = new System.Windows.Forms.Label();
            this.lbl_txtMaLoaiNha = new System.Windows.Forms.Label();
            this.lbl_txtMucDichSDD = new System.Windows.Forms.Label();
            this.lbl_txtNguoiKy = new System.Windows.Forms.Label();
            this.lbl_txtNha = new System.Windows.Forms.Label();
            this.lbl_txtNhaKhac = new System.Windows.Forms.Label();
            this.lbl_txtNoiCapGCN = new System.Windows.Forms.Label();
            this.lbl_txtOwnerAddress = new System.Windows.Forms.Label();
            this.lbl_txtOwnerIdNumber = new System.Windows.Forms.Label();
            this.lbl_txtOwnerIssueDate = new System.Windows.Forms.Label();
            this.lbl_txtOwnerIssuePlace = new System.Windows.Forms.Label();
            this.lbl_txtPlaceCode = new System.Windows.Forms.Label();
            this.lbl_txtPlaceDetail = new System.Windows.Forms.Label();
            this.lbl_txtSDT = new System.Windows.Forms.Label();
            this.lbl_txtSoVaoSoGCN = new System.Windows.Forms.Label();
            this.lbl_txtThuaDat = new System.Windows.Forms.Label();
            this.lbl_txtThuaDatCu = new System.Windows.Forms.Label();
            this.lbl_txtVaoSo = new System.Windows.Forms.Label();
            this.lbl_usagePurposeBox = new System.Windows.Forms.Label();
            this.lbl_usageTermBox = new System.Windows.Forms.Label();
            this.lbl_valuationTextBox = new System.Windows.Forms.Label();
            this.lbl_wardTextBox = new System.Windows.Forms.Label();
            this.lbl_cboQĐ_MSLoai = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGrid)).BeginInit();
            this.headerPanel.SuspendLayout();
            this.filterPanel.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.detailsTabPage.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            this.grpAreaDetails.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.folderModeGroupBox.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(1280, 46);
            this.headerPanel.TabIndex = 1;
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Controls.Add(this.statusLabel);
            this.headerPanel.Controls.Add(this.lblstrThongTinDangKy);
            this.headerPanel.Controls.Add(this.lblstrThongTinDangKy1);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(8, 4);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(900, 18);
            this.statusLabel.TabIndex = 2;
            this.statusLabel.Text = "";
            this.statusLabel.Font = new System.Drawing.Font(".VnTime", 11F, System.Drawing.FontStyle.Bold);
            // 
            // lblstrThongTinDangKy
            // 
            this.lblstrThongTinDangKy.Location = new System.Drawing.Point(8, 24);
            this.lblstrThongTinDangKy.Name = "lblstrThongTinDangKy";
            this.lblstrThongTinDangKy.Size = new System.Drawing.Size(620, 16);
            this.lblstrThongTinDangKy.TabIndex = 3;
            this.lblstrThongTinDangKy.Text = "";
            // 
            // lblstrThongTinDangKy1
            // 
            this.lblstrThongTinDangKy1.Location = new System.Drawing.Point(640, 24);
            this.lblstrThongTinDangKy1.Name = "lblstrThongTinDangKy1";
            this.lblstrThongTinDangKy1.Size = new System.Drawing.Size(620, 16);
            this.lblstrThongTinDangKy1.TabIndex = 4;
            this.lblstrThongTinDangKy1.Text = "";
            // 
            // filterPanel
            // 
            this.filterPanel.Location = new System.Drawing.Point(0, 46);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(350, 700);
            this.filterPanel.TabIndex = 5;
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterPanel.AutoScroll = true;
            this.filterPanel.Controls.Add(this.label1);
            this.filterPanel.Controls.Add(this.hamletComboBox);
            this.filterPanel.Controls.Add(this.button1);
            this.filterPanel.Controls.Add(this.button2);
            this.filterPanel.Controls.Add(this.button3);
            this.filterPanel.Controls.Add(this.button4);
            this.filterPanel.Controls.Add(this.button5);
            this.filterPanel.Controls.Add(this.button6);
            this.filterPanel.Controls.Add(this.button7);
            this.filterPanel.Controls.Add(this.button8);
            this.filterPanel.Controls.Add(this.button9);
            this.filterPanel.Controls.Add(this.button10);
            this.filterPanel.Controls.Add(this.button11);
            this.filterPanel.Controls.Add(this.button12);
            this.filterPanel.Controls.Add(this.button13);
            this.filterPanel.Controls.Add(this.button14);
            this.filterPanel.Controls.Add(this.button15);
            this.filterPanel.Controls.Add(this.button16);
            this.filterPanel.Controls.Add(this.button17);
            this.filterPanel.Controls.Add(this.button18);
            this.filterPanel.Controls.Add(this.button19);
            this.filterPanel.Controls.Add(this.button20);
            this.filterPanel.Controls.Add(this.button21);
            this.filterPanel.Controls.Add(this.button22);
            this.filterPanel.Controls.Add(this.button23);
            this.filterPanel.Controls.Add(this.button24);
            this.filterPanel.Controls.Add(this.button25);
            this.filterPanel.Controls.Add(this.button26);
            this.filterPanel.Controls.Add(this.button27);
            this.filterPanel.Controls.Add(this.button28);
            this.filterPanel.Controls.Add(this.button29);
            this.filterPanel.Controls.Add(this.button30);
            this.filterPanel.Controls.Add(this.label2);
            this.filterPanel.Controls.Add(this.txtHo);
            this.filterPanel.Controls.Add(this.label3);
            this.filterPanel.Controls.Add(this.txtTen);
            this.filterPanel.Controls.Add(this.label4);
            this.filterPanel.Controls.Add(this.txtTo);
            this.filterPanel.Controls.Add(this.dateLabel);
            this.filterPanel.Controls.Add(this.txtThua);
            this.filterPanel.Controls.Add(this.label5);
            this.filterPanel.Controls.Add(this.txtToCu);
            this.filterPanel.Controls.Add(this.label6);
            this.filterPanel.Controls.Add(this.txtThuaCu);
            this.filterPanel.Controls.Add(this.label7);
            this.filterPanel.Controls.Add(this.txtSoPhatHanhGCN);
            this.filterPanel.Controls.Add(this.searchButton);
            this.filterPanel.Controls.Add(this.recordList);
            this.filterPanel.Controls.Add(this.lb_CSDD);
            this.filterPanel.Controls.Add(this.lb_ThuaSo);
            this.filterPanel.Controls.Add(this.parcelListView);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 16);
            this.label1.TabIndex = 6;
            this.label1.Text = "Thôn, xóm";
            // 
            // hamletComboBox
            // 
            this.hamletComboBox.Location = new System.Drawing.Point(80, 6);
            this.hamletComboBox.Name = "hamletComboBox";
            this.hamletComboBox.Size = new System.Drawing.Size(255, 22);
            this.hamletComboBox.TabIndex = 7;
            this.hamletComboBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.hamletComboBox.DisplayMember = "Ten_DD";
            this.hamletComboBox.ValueMember = "DD_ID";
            this.hamletComboBox.SelectionChangeCommitted += new System.EventHandler(this.FilterByHamlet);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 34);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 24);
            this.button1.TabIndex = 8;
            this.button1.Text = "A";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(36, 34);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(28, 24);
            this.button2.TabIndex = 9;
            this.button2.Text = "B";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(66, 34);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 24);
            this.button3.TabIndex = 10;
            this.button3.Text = "C";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(96, 34);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(28, 24);
            this.button4.TabIndex = 11;
            this.button4.Text = "D";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(126, 34);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(28, 24);
            this.button5.TabIndex = 12;
            this.button5.Text = "Đ";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(156, 34);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(28, 24);
            this.button6.TabIndex = 13;
            this.button6.Text = "E";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(186, 34);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(28, 24);
            this.button7.TabIndex = 14;
            this.button7.Text = "G";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(216, 34);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(28, 24);
            this.button8.TabIndex = 15;
            this.button8.Text = "H";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(246, 34);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(28, 24);
            this.button9.TabIndex = 16;
            this.button9.Text = "K";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(276, 34);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(28, 24);
            this.button10.TabIndex = 17;
            this.button10.Text = "L";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(306, 34);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(28, 24);
            this.button11.TabIndex = 18;
            this.button11.Text = "M";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(6, 60);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(28, 24);
            this.button12.TabIndex = 19;
            this.button12.Text = "N";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(36, 60);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(28, 24);
            this.button13.TabIndex = 20;
            this.button13.Text = "O";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(66, 60);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(28, 24);
            this.button14.TabIndex = 21;
            this.button14.Text = "P";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(96, 60);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(28, 24);
            this.button15.TabIndex = 22;
            this.button15.Text = "Q";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(126, 60);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(28, 24);
            this.button16.TabIndex = 23;
            this.button16.Text = "S";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(156, 60);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(28, 24);
            this.button17.TabIndex = 24;
            this.button17.Text = "T";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(186, 60);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(28, 24);
            this.button18.TabIndex = 25;
            this.button18.Text = "V";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(216, 60);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(28, 24);
            this.button19.TabIndex = 26;
            this.button19.Text = "X";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(246, 60);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(28, 24);
            this.button20.TabIndex = 27;
            this.button20.Text = "Y";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(276, 60);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(28, 24);
            this.button21.TabIndex = 28;
            this.button21.Text = "U";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(306, 60);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(58, 24);
            this.button22.TabIndex = 29;
            this.button22.Text = "Tất cả";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.OnLetterSearchClick);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(6, 88);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(80, 24);
            this.button23.TabIndex = 30;
            this.button23.Text = "TSN";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.OnOwnerTypeFilterClick);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(88, 88);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(80, 24);
            this.button24.TabIndex = 31;
            this.button24.Text = "TCN";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.OnOwnerTypeFilterClick);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(170, 88);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(80, 24);
            this.button25.TabIndex = 32;
            this.button25.Text = "TKT";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.OnOwnerTypeFilterClick);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(252, 88);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(80, 24);
            this.button26.TabIndex = 33;
            this.button26.Text = "TKH";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.OnOwnerTypeFilterClick);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(6, 114);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(80, 24);
            this.button27.TabIndex = 34;
            this.button27.Text = "UBQ";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.OnOwnerTypeFilterClick);
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(88, 114);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(80, 24);
            this.button28.TabIndex = 35;
            this.button28.Text = "TKQ";
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.OnOwnerTypeFilterClick);
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(170, 114);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(80, 24);
            this.button29.TabIndex = 36;
            this.button29.Text = "CDS";
            this.button29.UseVisualStyleBackColor = true;
            this.button29.Click += new System.EventHandler(this.OnOwnerTypeFilterClick);
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(252, 114);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(80, 24);
            this.button30.TabIndex = 37;
            this.button30.Text = "Tất cả chủ";
            this.button30.UseVisualStyleBackColor = true;
            this.button30.Click += new System.EventHandler(this.OnOwnerTypeFilterClick);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 149);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 16);
            this.label2.TabIndex = 38;
            this.label2.Text = "Họ";
            // 
            // txtHo
            // 
            this.txtHo.Location = new System.Drawing.Point(74, 146);
            this.txtHo.Name = "txtHo";
            this.txtHo.Size = new System.Drawing.Size(96, 22);
            this.txtHo.TabIndex = 39;
            this.txtHo.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtHo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtTenOnEnter);
            this.txtHo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtTenOnEnterAgain);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(174, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 16);
            this.label3.TabIndex = 40;
            this.label3.Text = "Tên";
            // 
            // txtTen
            // 
            this.txtTen.Location = new System.Drawing.Point(242, 146);
            this.txtTen.Name = "txtTen";
            this.txtTen.Size = new System.Drawing.Size(96, 22);
            this.txtTen.TabIndex = 41;
            this.txtTen.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 175);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 16);
            this.label4.TabIndex = 42;
            this.label4.Text = "Tờ bản đồ";
            // 
            // txtTo
            // 
            this.txtTo.Location = new System.Drawing.Point(74, 172);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(96, 22);
            this.txtTo.TabIndex = 43;
            this.txtTo.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtThuaOnEnter);
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(174, 175);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(66, 16);
            this.dateLabel.TabIndex = 44;
            this.dateLabel.Text = "Thửa";
            // 
            // txtThua
            // 
            this.txtThua.Location = new System.Drawing.Point(242, 172);
            this.txtThua.Name = "txtThua";
            this.txtThua.Size = new System.Drawing.Size(96, 22);
            this.txtThua.TabIndex = 45;
            this.txtThua.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 201);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 16);
            this.label5.TabIndex = 46;
            this.label5.Text = "Tờ cũ";
            // 
            // txtToCu
            // 
            this.txtToCu.Location = new System.Drawing.Point(74, 198);
            this.txtToCu.Name = "txtToCu";
            this.txtToCu.Size = new System.Drawing.Size(96, 22);
            this.txtToCu.TabIndex = 47;
            this.txtToCu.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(174, 201);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 16);
            this.label6.TabIndex = 48;
            this.label6.Text = "Thửa cũ";
            // 
            // txtThuaCu
            // 
            this.txtThuaCu.Location = new System.Drawing.Point(242, 198);
            this.txtThuaCu.Name = "txtThuaCu";
            this.txtThuaCu.Size = new System.Drawing.Size(96, 22);
            this.txtThuaCu.TabIndex = 49;
            this.txtThuaCu.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 227);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 16);
            this.label7.TabIndex = 50;
            this.label7.Text = "Số phát hành GCN";
            // 
            // txtSoPhatHanhGCN
            // 
            this.txtSoPhatHanhGCN.Location = new System.Drawing.Point(74, 224);
            this.txtSoPhatHanhGCN.Name = "txtSoPhatHanhGCN";
            this.txtSoPhatHanhGCN.Size = new System.Drawing.Size(96, 22);
            this.txtSoPhatHanhGCN.TabIndex = 51;
            this.txtSoPhatHanhGCN.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtSoPhatHanhGCN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusBtnConfirmOnEnter);
            this.txtSoPhatHanhGCN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusBtnConfirmOnEnterAgain);
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(174, 224);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(160, 24);
            this.searchButton.TabIndex = 52;
            this.searchButton.Text = "Tìm";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.OnAdvancedSearchClick);
            // 
            // recordList
            // 
            this.recordList.Location = new System.Drawing.Point(6, 256);
            this.recordList.Name = "recordList";
            this.recordList.Size = new System.Drawing.Size(330, 250);
            this.recordList.TabIndex = 53;
            this.recordList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3 });
            this.recordList.Font = new System.Drawing.Font(".VnTime", 10F);
            this.recordList.FullRowSelect = true;
            this.recordList.GridLines = true;
            this.recordList.HideSelection = false;
            this.recordList.MultiSelect = false;
            this.recordList.View = System.Windows.Forms.View.Details;
            this.recordList.SelectedIndexChanged += new System.EventHandler(this.OnRecordSelected);
            // 
            // lb_CSDD
            // 
            this.lb_CSDD.Location = new System.Drawing.Point(6, 512);
            this.lb_CSDD.Name = "lb_CSDD";
            this.lb_CSDD.Size = new System.Drawing.Size(160, 16);
            this.lb_CSDD.TabIndex = 54;
            this.lb_CSDD.Text = "";
            // 
            // lb_ThuaSo
            // 
            this.lb_ThuaSo.Location = new System.Drawing.Point(170, 512);
            this.lb_ThuaSo.Name = "lb_ThuaSo";
            this.lb_ThuaSo.Size = new System.Drawing.Size(160, 16);
            this.lb_ThuaSo.TabIndex = 55;
            this.lb_ThuaSo.Text = "";
            // 
            // parcelListView
            // 
            this.parcelListView.Location = new System.Drawing.Point(6, 532);
            this.parcelListView.Name = "parcelListView";
            this.parcelListView.Size = new System.Drawing.Size(330, 150);
            this.parcelListView.TabIndex = 56;
            this.parcelListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader4, this.columnHeader5 });
            this.parcelListView.FullRowSelect = true;
            this.parcelListView.GridLines = true;
            this.parcelListView.HideSelection = false;
            this.parcelListView.View = System.Windows.Forms.View.Details;
            this.parcelListView.SelectedIndexChanged += new System.EventHandler(this.OnParcelSelectionChanged);
            // 
            // mainTabControl
            // 
            this.mainTabControl.Location = new System.Drawing.Point(350, 46);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.Size = new System.Drawing.Size(930, 700);
            this.mainTabControl.TabIndex = 57;
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Controls.Add(this.detailsTabPage);
            this.mainTabControl.Controls.Add(this.tabPage1);
            this.mainTabControl.Controls.Add(this.tabPage2);
            this.mainTabControl.Controls.Add(this.tabPage3);
            this.mainTabControl.Controls.Add(this.tabPage4);
            // 
            // detailsTabPage
            // 
            this.detailsTabPage.Location = new System.Drawing.Point(4, 22);
            this.detailsTabPage.Name = "detailsTabPage";
            this.detailsTabPage.Size = new System.Drawing.Size(922, 674);
            this.detailsTabPage.TabIndex = 58;
            this.detailsTabPage.Text = "Chủ sử dụng";
            this.detailsTabPage.AutoScroll = true;
            this.detailsTabPage.UseVisualStyleBackColor = true;
            this.detailsTabPage.Controls.Add(this.buttonPanel);
            this.detailsTabPage.Controls.Add(this.tabMain);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(922, 674);
            this.tabPage1.TabIndex = 59;
            this.tabPage1.Text = "Thửa đất";
            this.tabPage1.AutoScroll = true;
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Controls.Add(this.toolbarPanel);
            this.tabPage1.Controls.Add(this.label50);
            this.tabPage1.Controls.Add(this.mapSheetNumberBox);
            this.tabPage1.Controls.Add(this.label51);
            this.tabPage1.Controls.Add(this.parcelNumberBox);
            this.tabPage1.Controls.Add(this.lblRecordTitle);
            this.tabPage1.Controls.Add(this.label52);
            this.tabPage1.Controls.Add(this.tbToBanDo);
            this.tabPage1.Controls.Add(this.label53);
            this.tabPage1.Controls.Add(this.tbSoPhatHanhGCN1);
            this.tabPage1.Controls.Add(this.label54);
            this.tabPage1.Controls.Add(this.cmbRegistrationType);
            this.tabPage1.Controls.Add(this.label55);
            this.tabPage1.Controls.Add(this.areaBox);
            this.tabPage1.Controls.Add(this.label56);
            this.tabPage1.Controls.Add(this.txtDienTichPhapLy);
            this.tabPage1.Controls.Add(this.label57);
            this.tabPage1.Controls.Add(this.txtNguonGoc);
            this.tabPage1.Controls.Add(this.label58);
            this.tabPage1.Controls.Add(this.txtMDSDCu);
            this.tabPage1.Controls.Add(this.label59);
            this.tabPage1.Controls.Add(this.txtIDUseBB);
            this.tabPage1.Controls.Add(this.label60);
            this.tabPage1.Controls.Add(this.txtDienTichCu);
            this.tabPage1.Controls.Add(this.label61);
            this.tabPage1.Controls.Add(this.txtHanCheQSD);
            this.tabPage1.Controls.Add(this.label62);
            this.tabPage1.Controls.Add(this.txtHCQSDTL);
            this.tabPage1.Controls.Add(this.label63);
            this.tabPage1.Controls.Add(this.txtSoPhatHanhCu);
            this.tabPage1.Controls.Add(this.label64);
            this.tabPage1.Controls.Add(this.txtSoVaoSoGCNCu);
            this.tabPage1.Controls.Add(this.label65);
            this.tabPage1.Controls.Add(this.txtNgayCapCu);
            this.tabPage1.Controls.Add(this.label66);
            this.tabPage1.Controls.Add(this.txtCoQuanCapCu);
            this.tabPage1.Controls.Add(this.label67);
            this.tabPage1.Controls.Add(this.txtSoCapNoLA);
            this.tabPage1.Controls.Add(this.label68);
            this.tabPage1.Controls.Add(this.txtLyDo);
            this.tabPage1.Controls.Add(this.label69);
            this.tabPage1.Controls.Add(this.txtGiayToKemTheo);
            this.tabPage1.Controls.Add(this.label70);
            this.tabPage1.Controls.Add(this.txtQuaTrinhDT);
            this.tabPage1.Controls.Add(this.label71);
            this.tabPage1.Controls.Add(this.txtNgayDKLanDau);
            this.tabPage1.Controls.Add(this.label72);
            this.tabPage1.Controls.Add(this.txtNgayCapGCN);
            this.tabPage1.Controls.Add(this.label73);
            this.tabPage1.Controls.Add(this.txtNgayVaoSo);
            this.tabPage1.Controls.Add(this.label74);
            this.tabPage1.Controls.Add(this.certificateSerialBox);
            this.tabPage1.Controls.Add(this.label75);
            this.tabPage1.Controls.Add(this.txtSoGCN);
            this.tabPage1.Controls.Add(this.label76);
            this.tabPage1.Controls.Add(this.certificateIssuerCombo);
            this.tabPage1.Controls.Add(this.label77);
            this.tabPage1.Controls.Add(this.cbHinhThucSoHuu);
            this.tabPage1.Controls.Add(this.label78);
            this.tabPage1.Controls.Add(this.txtCanCuPL);
            this.tabPage1.Controls.Add(this.label79);
            this.tabPage1.Controls.Add(this.txtThoiDiemBD);
            this.tabPage1.Controls.Add(this.label80);
            this.tabPage1.Controls.Add(this.txtLiDoSD);
            this.tabPage1.Controls.Add(this.label81);
            this.tabPage1.Controls.Add(this.txtGhiChu);
            this.tabPage1.Controls.Add(this.label82);
            this.tabPage1.Controls.Add(this.txtDienTichThoCu);
            this.tabPage1.Controls.Add(this.label83);
            this.tabPage1.Controls.Add(this.txtHSDCu);
            this.tabPage1.Controls.Add(this.label84);
            this.tabPage1.Controls.Add(this.txtMaVachCu);
            this.tabPage1.Controls.Add(this.ckbDuDieuKienCapGCN);
            this.tabPage1.Controls.Add(this.chkConfirmed);
            this.tabPage1.Controls.Add(this.chDuDieuKien);
            this.tabPage1.Controls.Add(this.textBox15);
            this.tabPage1.Controls.Add(this.label85);
            this.tabPage1.Controls.Add(this.txtThuaCuTach);
            this.tabPage1.Controls.Add(this.label86);
            this.tabPage1.Controls.Add(this.txtNguoiSDCu);
            this.tabPage1.Controls.Add(this.label87);
            this.tabPage1.Controls.Add(this.txtDiaChiCu);
            this.tabPage1.Controls.Add(this.label88);
            this.tabPage1.Controls.Add(this.txtDiaChiChuCu);
            this.tabPage1.Controls.Add(this.label89);
            this.tabPage1.Controls.Add(this.txtChuaDuDK);
            this.tabPage1.Controls.Add(this.label90);
            this.tabPage1.Controls.Add(this.txtGiayToNguonGoc);
            this.tabPage1.Controls.Add(this.label91);
            this.tabPage1.Controls.Add(this.txtNghiaVuTC);
            this.tabPage1.Controls.Add(this.label92);
            this.tabPage1.Controls.Add(this.districtCombo);
            this.tabPage1.Controls.Add(this.label93);
            this.tabPage1.Controls.Add(this.txtDiaDanh);
            this.tabPage1.Controls.Add(this.label94);
            this.tabPage1.Controls.Add(this.txtKyHieuBienDong);
            this.tabPage1.Controls.Add(this.label95);
            this.tabPage1.Controls.Add(this.cbqtLoaiBienDong);
            this.tabPage1.Controls.Add(this.label96);
            this.tabPage1.Controls.Add(this.txtMaLoaiDon);
            this.tabPage1.Controls.Add(this.chkTachHop);
            this.tabPage1.Controls.Add(this.label97);
            this.tabPage1.Controls.Add(this.txtMaVach);
            this.tabPage1.Controls.Add(this.label98);
            this.tabPage1.Controls.Add(this.txtSoHoSoGoc);
            this.tabPage1.Controls.Add(this.label99);
            this.tabPage1.Controls.Add(this.purposeNameComboBox);
            this.tabPage1.Controls.Add(this.label100);
            this.tabPage1.Controls.Add(this.sourceComboBox);
            this.tabPage1.Controls.Add(this.multiRecordLabel);
            this.tabPage1.Controls.Add(this.mainPurposeCheckBox);
            this.tabPage1.Controls.Add(this.mainPurposeCheckBox2);
            this.tabPage1.Controls.Add(this.label101);
            this.tabPage1.Controls.Add(this.houseAddress);
            this.tabPage1.Controls.Add(this.label102);
            this.tabPage1.Controls.Add(this.floorCount);
            this.tabPage1.Controls.Add(this.label103);
            this.tabPage1.Controls.Add(this.buildingArea);
            this.tabPage1.Controls.Add(this.label104);
            this.tabPage1.Controls.Add(this.floorArea);
            this.tabPage1.Controls.Add(this.label105);
            this.tabPage1.Controls.Add(this.sharedOwnershipForm);
            this.tabPage1.Controls.Add(this.label106);
            this.tabPage1.Controls.Add(this.privateOwnershipForm);
            this.tabPage1.Controls.Add(this.label107);
            this.tabPage1.Controls.Add(this.houseGrade);
            this.tabPage1.Controls.Add(this.label108);
            this.tabPage1.Controls.Add(this.completionYear);
            this.tabPage1.Controls.Add(this.label109);
            this.tabPage1.Controls.Add(this.ownershipTerm);
            this.tabPage1.Controls.Add(this.label110);
            this.tabPage1.Controls.Add(this.oldFloorCount);
            this.tabPage1.Controls.Add(this.label111);
            this.tabPage1.Controls.Add(this.oldBuildingArea);
            this.tabPage1.Controls.Add(this.label112);
            this.tabPage1.Controls.Add(this.oldFloorArea);
            this.tabPage1.Controls.Add(this.label113);
            this.tabPage1.Controls.Add(this.oldSharedOwnershipForm);
            this.tabPage1.Controls.Add(this.label114);
            this.tabPage1.Controls.Add(this.oldPrivateOwnershipForm);
            this.tabPage1.Controls.Add(this.label115);
            this.tabPage1.Controls.Add(this.oldHouseGrade);
            this.tabPage1.Controls.Add(this.label116);
            this.tabPage1.Controls.Add(this.oldCompletionYear);
            this.tabPage1.Controls.Add(this.label117);
            this.tabPage1.Controls.Add(this.oldOwnershipTerm);
            this.tabPage1.Controls.Add(this.label118);
            this.tabPage1.Controls.Add(this.txtLoaiNha);
            this.tabPage1.Controls.Add(this.label119);
            this.tabPage1.Controls.Add(this.houseType);
            this.tabPage1.Controls.Add(this.label120);
            this.tabPage1.Controls.Add(this.txtKetCau);
            this.tabPage1.Controls.Add(this.label121);
            this.tabPage1.Controls.Add(this.structure);
            this.tabPage1.Controls.Add(this.label122);
            this.tabPage1.Controls.Add(this.txtLoaiNhaCu);
            this.tabPage1.Controls.Add(this.label123);
            this.tabPage1.Controls.Add(this.oldHouseType);
            this.tabPage1.Controls.Add(this.label124);
            this.tabPage1.Controls.Add(this.oldStructureCodeTextBox);
            this.tabPage1.Controls.Add(this.label125);
            this.tabPage1.Controls.Add(this.oldStructure);
            this.tabPage1.Controls.Add(this.label126);
            this.tabPage1.Controls.Add(this.treeArea);
            this.tabPage1.Controls.Add(this.label127);
            this.tabPage1.Controls.Add(this.treeType);
            this.tabPage1.Controls.Add(this.label128);
            this.tabPage1.Controls.Add(this.treeOrigin);
            this.tabPage1.Controls.Add(this.label129);
            this.tabPage1.Controls.Add(this.treeOldCertInfo);
            this.tabPage1.Controls.Add(this.label130);
            this.tabPage1.Controls.Add(this.treeChangeInfo);
            this.tabPage1.Controls.Add(this.label131);
            this.tabPage1.Controls.Add(this.forestArea);
            this.tabPage1.Controls.Add(this.label132);
            this.tabPage1.Controls.Add(this.forestSharedAreaTextBox);
            this.tabPage1.Controls.Add(this.label133);
            this.tabPage1.Controls.Add(this.forestPrivateAreaTextBox);
            this.tabPage1.Controls.Add(this.label134);
            this.tabPage1.Controls.Add(this.forestOwnershipTerm);
            this.tabPage1.Controls.Add(this.label135);
            this.tabPage1.Controls.Add(this.forestAssignmentFile);
            this.tabPage1.Controls.Add(this.label136);
            this.tabPage1.Controls.Add(this.forestCapitalSource);
            this.tabPage1.Controls.Add(this.label137);
            this.tabPage1.Controls.Add(this.forestNoteTextBox);
            this.tabPage1.Controls.Add(this.label138);
            this.tabPage1.Controls.Add(this.forestChangeInfo);
            this.tabPage1.Controls.Add(this.selfPlantedForestCheckBox);
            this.tabPage1.Controls.Add(this.stateAssignedKtt);
            this.tabPage1.Controls.Add(this.receivesTransfer);
            this.tabPage1.Controls.Add(this.label139);
            this.tabPage1.Controls.Add(this.forestStatusComboBox);
            this.tabPage1.Controls.Add(this.label140);
            this.tabPage1.Controls.Add(this.txtAreaPhapLy);
            this.tabPage1.Controls.Add(this.cbTachThuaHop);
            this.tabPage1.Controls.Add(this.label141);
            this.tabPage1.Controls.Add(this.txtHanSDVC);
            this.tabPage1.Controls.Add(this.label142);
            this.tabPage1.Controls.Add(this.txtSoThuaGPXD);
            this.tabPage1.Controls.Add(this.label143);
            this.tabPage1.Controls.Add(this.dteDateCaptGiayPXD);
            this.tabPage1.Controls.Add(this.label144);
            this.tabPage1.Controls.Add(this.cbValCoQuanCapPXD);
            this.tabPage1.Controls.Add(this.label145);
            this.tabPage1.Controls.Add(this.cbQuaTrinhBD);
            this.tabPage1.Controls.Add(this.label146);
            this.tabPage1.Controls.Add(this.cbDiaChinhPCP);
            this.tabPage1.Controls.Add(this.label147);
            this.tabPage1.Controls.Add(this.cbValLyDoThayDoiDC);
            this.tabPage1.Controls.Add(this.label148);
            this.tabPage1.Controls.Add(this.cbValSDChung);
            this.tabPage1.Controls.Add(this.label149);
            this.tabPage1.Controls.Add(this.cbValMDSDChung);
            this.tabPage1.Controls.Add(this.label150);
            this.tabPage1.Controls.Add(this.cbValNTCBD);
            this.tabPage1.Controls.Add(this.label151);
            this.tabPage1.Controls.Add(this.cbVNNK);
            this.tabPage1.Controls.Add(this.label152);
            this.tabPage1.Controls.Add(this.cbVNNCK);
            this.tabPage1.Controls.Add(this.label153);
            this.tabPage1.Controls.Add(this.cbVNNET);
            this.tabPage1.Controls.Add(this.label154);
            this.tabPage1.Controls.Add(this.cbValGiaytoNhan);
            this.tabPage1.Controls.Add(this.label155);
            this.tabPage1.Controls.Add(this.txtNguoiKyETValue);
            this.tabPage1.Controls.Add(this.label156);
            this.tabPage1.Controls.Add(this.cbValnguoiky);
            this.tabPage1.Controls.Add(this.label157);
            this.tabPage1.Controls.Add(this.txtChucvuETValue);
            this.tabPage1.Controls.Add(this.label158);
            this.tabPage1.Controls.Add(this.txtNgayVBDVC);
            this.tabPage1.Controls.Add(this.label159);
            this.tabPage1.Controls.Add(this.txtNgayVBTHD);
            this.tabPage1.Controls.Add(this.label160);
            this.tabPage1.Controls.Add(this.cbValMaNoiDung);
            this.tabPage1.Controls.Add(this.cbKBNghiaVu);
            this.tabPage1.Controls.Add(this.label161);
            this.tabPage1.Controls.Add(this.cbVBLLS);
            this.tabPage1.Controls.Add(this.label162);
            this.tabPage1.Controls.Add(this.cbValSua);
            this.tabPage1.Controls.Add(this.label163);
            this.tabPage1.Controls.Add(this.txtVBDDK);
            this.tabPage1.Controls.Add(this.ckbVB30);
            this.tabPage1.Controls.Add(this.chkKeKhaiSDChung);
            this.tabPage1.Controls.Add(this.label164);
            this.tabPage1.Controls.Add(this.tbMaVach);
            this.tabPage1.Controls.Add(this.label165);
            this.tabPage1.Controls.Add(this.txtOwnerCode);
            this.tabPage1.Controls.Add(this.chkTypeSelected);
            this.tabPage1.Controls.Add(this.label166);
            this.tabPage1.Controls.Add(this.originAreaTextBox);
            this.tabPage1.Controls.Add(this.label167);
            this.tabPage1.Controls.Add(this.districtCodeTextBox);
            this.tabPage1.Controls.Add(this.label168);
            this.tabPage1.Controls.Add(this.districtNextInput);
            this.tabPage1.Controls.Add(this.label169);
            this.tabPage1.Controls.Add(this.changeTypeSymbolTextBox);
            this.tabPage1.Controls.Add(this.label170);
            this.tabPage1.Controls.Add(this.changeTypeComboBox);
            this.tabPage1.Controls.Add(this.label171);
            this.tabPage1.Controls.Add(this.changeTypeNextInput);
            this.tabPage1.Controls.Add(this.label172);
            this.tabPage1.Controls.Add(this.cbo11Form3_trauocnay);
            this.tabPage1.Controls.Add(this.label173);
            this.tabPage1.Controls.Add(this.txtForm3_DienTCuoi);
            this.tabPage1.Controls.Add(this.label174);
            this.tabPage1.Controls.Add(this.txteForm3_dientcu);
            this.tabPage1.Controls.Add(this.label175);
            this.tabPage1.Controls.Add(this.oldHouseAddress);
            this.tabPage1.Controls.Add(this.label176);
            this.tabPage1.Controls.Add(this.forestStatusCode);
            this.tabPage1.Controls.Add(this.label177);
            this.tabPage1.Controls.Add(this.txtDTC);
            this.tabPage1.Controls.Add(this.label178);
            this.tabPage1.Controls.Add(this.txtDTTC);
            this.tabPage1.Controls.Add(this.label179);
            this.tabPage1.Controls.Add(this.txtSoVaoGCNCu);
            this.tabPage1.Controls.Add(this.label180);
            this.tabPage1.Controls.Add(this.txtHanSuDungCu);
            this.tabPage1.Controls.Add(this.label181);
            this.tabPage1.Controls.Add(this.rtxtLyDoDangKy);
            this.tabPage1.Controls.Add(this.label182);
            this.tabPage1.Controls.Add(this.rtxtGiayToKemTheo);
            this.tabPage1.Controls.Add(this.grpAreaDetails);
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(922, 674);
            this.tabPage2.TabIndex = 60;
            this.tabPage2.Text = "In ấn, xuất";
            this.tabPage2.AutoScroll = true;
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Controls.Add(this.btnTypeTwo);
            this.tabPage2.Controls.Add(this.btnTypeOne);
            this.tabPage2.Controls.Add(this.btnTypeZero);
            this.tabPage2.Controls.Add(this.xpButton7);
            this.tabPage2.Controls.Add(this.xpButton8);
            this.tabPage2.Controls.Add(this.xpButton9);
            this.tabPage2.Controls.Add(this.xpButton10);
            this.tabPage2.Controls.Add(this.xpButton11);
            this.tabPage2.Controls.Add(this.xpButton12);
            this.tabPage2.Controls.Add(this.xpButton13);
            this.tabPage2.Controls.Add(this.xpButton14);
            this.tabPage2.Controls.Add(this.xpButton15);
            this.tabPage2.Controls.Add(this.xpButton16);
            this.tabPage2.Controls.Add(this.xpButton17);
            this.tabPage2.Controls.Add(this.xpButton18);
            this.tabPage2.Controls.Add(this.xpButton19);
            this.tabPage2.Controls.Add(this.xpButton20);
            this.tabPage2.Controls.Add(this.xpButton21);
            this.tabPage2.Controls.Add(this.xpButton25);
            this.tabPage2.Controls.Add(this.radioButton1);
            this.tabPage2.Controls.Add(this.radioButton2);
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(922, 674);
            this.tabPage3.TabIndex = 61;
            this.tabPage3.Text = "Hồ sơ quét";
            this.tabPage3.AutoScroll = true;
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Controls.Add(this.label207);
            this.tabPage3.Controls.Add(this.txtPaperPath);
            this.tabPage3.Controls.Add(this.browseButton);
            this.tabPage3.Controls.Add(this.folderModeGroupBox);
            this.tabPage3.Controls.Add(this.label208);
            this.tabPage3.Controls.Add(this.txtOutputPath01);
            this.tabPage3.Controls.Add(this.submitButton2);
            this.tabPage3.Controls.Add(this.documentGrid);
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(922, 674);
            this.tabPage4.TabIndex = 62;
            this.tabPage4.Text = "Khác";
            this.tabPage4.AutoScroll = true;
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Controls.Add(this.printButton);
            this.tabPage4.Controls.Add(this.xpButton5);
            this.tabPage4.Controls.Add(this.textBox1);
            this.tabPage4.Controls.Add(this.textBox2);
            this.tabPage4.Controls.Add(this.textBox3);
            this.tabPage4.Controls.Add(this.textBox4);
            this.tabPage4.Controls.Add(this.textBox5);
            this.tabPage4.Controls.Add(this.checkBox1);
            this.tabPage4.Controls.Add(this.textBox6);
            this.tabPage4.Controls.Add(this.textBox7);
            this.tabPage4.Controls.Add(this.textBox8);
            this.tabPage4.Controls.Add(this.textBox9);
            this.tabPage4.Controls.Add(this.firstRecordButton);
            this.tabPage4.Controls.Add(this.previousRecordButton);
            this.tabPage4.Controls.Add(this.nextRecordButton);
            this.tabPage4.Controls.Add(this.textBox10);
            this.tabPage4.Controls.Add(this.textBox11);
            this.tabPage4.Controls.Add(this.textBox12);
            this.tabPage4.Controls.Add(this.textBox13);
            this.tabPage4.Controls.Add(this.textBox14);
            this.tabPage4.Controls.Add(this.textBox16);
            this.tabPage4.Controls.Add(this.textBox17);
            this.tabPage4.Controls.Add(this.textBox18);
            this.tabPage4.Controls.Add(this.textBox19);
            this.tabPage4.Controls.Add(this.textBox20);
            this.tabPage4.Controls.Add(this.textBox21);
            this.tabPage4.Controls.Add(this.textBox22);
            this.tabPage4.Controls.Add(this.textBox23);
            this.tabPage4.Controls.Add(this.checkBox2);
            this.tabPage4.Controls.Add(this.reportButton);
            this.tabPage4.Controls.Add(this.firstCheckBox);
            this.tabPage4.Controls.Add(this.label209);
            this.tabPage4.Controls.Add(this.unitComboBox);
            this.tabPage4.Controls.Add(this.label210);
            this.tabPage4.Controls.Add(this.agencyComboBox);
            this.tabPage4.Controls.Add(this.label211);
            this.tabPage4.Controls.Add(this.registrationTypeCodeTextBox);
            this.tabPage4.Controls.Add(this.textBox24);
            this.tabPage4.Controls.Add(this.label212);
            this.tabPage4.Controls.Add(this.beforeHandlerTextBox);
            this.tabPage4.Controls.Add(this.label213);
            this.tabPage4.Controls.Add(this.beforeReviewerTextBox);
            this.tabPage4.Controls.Add(this.label214);
            this.tabPage4.Controls.Add(this.reviewerTextBox);
            this.tabPage4.Controls.Add(this.label215);
            this.tabPage4.Controls.Add(this.reviewerComboBox);
            this.tabPage4.Controls.Add(this.label216);
            this.tabPage4.Controls.Add(this.handlerComboBox);
            this.tabPage4.Controls.Add(this.label217);
            this.tabPage4.Controls.Add(this.handlerTextBox);
            this.tabPage4.Controls.Add(this.label218);
            this.tabPage4.Controls.Add(this.beforeAgencyTextBox);
            this.tabPage4.Controls.Add(this.label219);
            this.tabPage4.Controls.Add(this.unitTextBox);
            this.tabPage4.Controls.Add(this.label220);
            this.tabPage4.Controls.Add(this.afterDecisionTypeTextBox);
            this.tabPage4.Controls.Add(this.label221);
            this.tabPage4.Controls.Add(this.afterUnitTextBox);
            this.tabPage4.Controls.Add(this.label222);
            this.tabPage4.Controls.Add(this.afterRegistrationNoTextBox);
            this.tabPage4.Controls.Add(this.textBox25);
            this.tabPage4.Controls.Add(this.textBox26);
            this.tabPage4.Controls.Add(this.textBox27);
            this.tabPage4.Controls.Add(this.textBox28);
            this.tabPage4.Controls.Add(this.textBox29);
            this.tabPage4.Controls.Add(this.textBox30);
            this.tabPage4.Controls.Add(this.textBox31);
            this.tabPage4.Controls.Add(this.comboBox1);
            this.tabPage4.Controls.Add(this.label223);
            this.tabPage4.Controls.Add(this.surveyDocumentComboBox);
            this.tabPage4.Controls.Add(this.label224);
            this.tabPage4.Controls.Add(this.surveyDocumentCodeTextBox);
            this.tabPage4.Controls.Add(this.textBox32);
            this.tabPage4.Controls.Add(this.textBox33);
            this.tabPage4.Controls.Add(this.textBox34);
            this.tabPage4.Controls.Add(this.label225);
            this.tabPage4.Controls.Add(this.afterUnitFieldTextBox);
            this.tabPage4.Controls.Add(this.label226);
            this.tabPage4.Controls.Add(this.beforeAgencyFieldTextBox);
            this.tabPage4.Controls.Add(this.label227);
            this.tabPage4.Controls.Add(this.afterRegistrationFieldTextBox);
            this.tabPage4.Controls.Add(this.textBox35);
            this.tabPage4.Controls.Add(this.textBox36);
            this.tabPage4.Controls.Add(this.textBox37);
            this.tabPage4.Controls.Add(this.textBox38);
            this.tabPage4.Controls.Add(this.textBox39);
            this.tabPage4.Controls.Add(this.textBox40);
            this.tabPage4.Controls.Add(this.textBox41);
            this.tabPage4.Controls.Add(this.textBox42);
            this.tabPage4.Controls.Add(this.textBox43);
            this.tabPage4.Controls.Add(this.textBox44);
            this.tabPage4.Controls.Add(this.textBox45);
            this.tabPage4.Controls.Add(this.textBox46);
            this.tabPage4.Controls.Add(this.textBox47);
            this.tabPage4.Controls.Add(this.checkBox3);
            this.tabPage4.Controls.Add(this.checkBox4);
            this.tabPage4.Controls.Add(this.textBox48);
            this.tabPage4.Controls.Add(this.dataGridView1);
            this.tabPage4.Controls.Add(this.textBox49);
            this.tabPage4.Controls.Add(this.textBox50);
            this.tabPage4.Controls.Add(this.textBox51);
            this.tabPage4.Controls.Add(this.textBox52);
            this.tabPage4.Controls.Add(this.textBox53);
            this.tabPage4.Controls.Add(this.textBox54);
            this.tabPage4.Controls.Add(this.comboBox2);
            this.tabPage4.Controls.Add(this.chkCompactLayout);
            this.tabPage4.Controls.Add(this.textBox55);
            this.tabPage4.Controls.Add(this.textBox56);
            this.tabPage4.Controls.Add(this.textBox57);
            this.tabPage4.Controls.Add(this.textBox58);
            this.tabPage4.Controls.Add(this.textBox59);
            this.tabPage4.Controls.Add(this.textBox60);
            this.tabPage4.Controls.Add(this.textBox61);
            this.tabPage4.Controls.Add(this.textBox62);
            this.tabPage4.Controls.Add(this.textBox63);
            this.tabPage4.Controls.Add(this.secondCheckBox);
            this.tabPage4.Controls.Add(this.checkBox5);
            this.tabPage4.Controls.Add(this.checkBox6);
            this.tabPage4.Controls.Add(this.thirdCheckBox);
            this.tabPage4.Controls.Add(this.label228);
            this.tabPage4.Controls.Add(this.beforeCheckBoxTextBox);
            this.tabPage4.Controls.Add(this.noteLabel);
            this.tabPage4.Controls.Add(this.agencyTextBox);
            this.tabPage4.Controls.Add(this.textBox64);
            this.tabPage4.Controls.Add(this.textBox65);
            this.tabPage4.Controls.Add(this.textBox66);
            this.tabPage4.Controls.Add(this.textBox67);
            this.tabPage4.Controls.Add(this.textBox68);
            this.tabPage4.Controls.Add(this.textBox69);
            this.tabPage4.Controls.Add(this.textBox70);
            this.tabPage4.Controls.Add(this.textBox71);
            this.tabPage4.Controls.Add(this.textBox72);
            this.tabPage4.Controls.Add(this.xpButton24);
            this.tabPage4.Controls.Add(this.comboBox3);
            this.tabPage4.Controls.Add(this.checkBox7);
            this.tabPage4.Controls.Add(this.textBox73);
            this.tabPage4.Controls.Add(this.comboBox4);
            this.tabPage4.Controls.Add(this.textBox74);
            this.tabPage4.Controls.Add(this.textBox75);
            this.tabPage4.Controls.Add(this.textBox76);
            this.tabPage4.Controls.Add(this.textBox77);
            this.tabPage4.Controls.Add(this.textBox78);
            this.tabPage4.Controls.Add(this.textBox79);
            this.tabPage4.Controls.Add(this.textBox80);
            this.tabPage4.Controls.Add(this.button31);
            this.tabPage4.Controls.Add(this.button32);
            this.tabPage4.Controls.Add(this.button33);
            this.tabPage4.Controls.Add(this.textBox81);
            this.tabPage4.Controls.Add(this.textBox82);
            this.tabPage4.Controls.Add(this.textBox83);
            this.tabPage4.Controls.Add(this.closeButton);
            this.tabPage4.Controls.Add(this.lbl_areaReportTextBox);
            this.tabPage4.Controls.Add(this.areaReportTextBox);
            this.tabPage4.Controls.Add(this.btnCapNhat);
            this.tabPage4.Controls.Add(this.lbl_cboLoaiBanDo);
            this.tabPage4.Controls.Add(this.cboLoaiBanDo);
            this.tabPage4.Controls.Add(this.lbl_cboLoaiGD);
            this.tabPage4.Controls.Add(this.cboLoaiGD);
            this.tabPage4.Controls.Add(this.lbl_cboLyDo);
            this.tabPage4.Controls.Add(this.cboLyDo);
            this.tabPage4.Controls.Add(this.lbl_cboMSGiayTo);
            this.tabPage4.Controls.Add(this.cboMSGiayTo);
            this.tabPage4.Controls.Add(this.lbl_cboMaHuyen);
            this.tabPage4.Controls.Add(this.cboMaHuyen);
            this.tabPage4.Controls.Add(this.chkNu);
            this.tabPage4.Controls.Add(this.lbl_commonAreaBox);
            this.tabPage4.Controls.Add(this.commonAreaBox);
            this.tabPage4.Controls.Add(this.lbl_decisionAuthorityTextBox);
            this.tabPage4.Controls.Add(this.decisionAuthorityTextBox);
            this.tabPage4.Controls.Add(this.lbl_decisionContentTextBox);
            this.tabPage4.Controls.Add(this.decisionContentTextBox);
            this.tabPage4.Controls.Add(this.lbl_decisionCountryTextBox);
            this.tabPage4.Controls.Add(this.decisionCountryTextBox);
            this.tabPage4.Controls.Add(this.lbl_decisionDateTextBox);
            this.tabPage4.Controls.Add(this.decisionDateTextBox);
            this.tabPage4.Controls.Add(this.lbl_decisionDistrictTextBox);
            this.tabPage4.Controls.Add(this.decisionDistrictTextBox);
            this.tabPage4.Controls.Add(this.lbl_decisionFaxTextBox);
            this.tabPage4.Controls.Add(this.decisionFaxTextBox);
            this.tabPage4.Controls.Add(this.lbl_decisionNoteTextBox);
            this.tabPage4.Controls.Add(this.decisionNoteTextBox);
            this.tabPage4.Controls.Add(this.lbl_decisionNumberTextBox);
            this.tabPage4.Controls.Add(this.decisionNumberTextBox);
            this.tabPage4.Controls.Add(this.lbl_decisionProvinceTextBox);
            this.tabPage4.Controls.Add(this.decisionProvinceTextBox);
            this.tabPage4.Controls.Add(this.lbl_decisionSignerTextBox);
            this.tabPage4.Controls.Add(this.decisionSignerTextBox);
            this.tabPage4.Controls.Add(this.lbl_decisionWardTextBox);
            this.tabPage4.Controls.Add(this.decisionWardTextBox);
            this.tabPage4.Controls.Add(this.lbl_districtTextBox);
            this.tabPage4.Controls.Add(this.districtTextBox);
            this.tabPage4.Controls.Add(this.lbl_emailTextBox);
            this.tabPage4.Controls.Add(this.emailTextBox);
            this.tabPage4.Controls.Add(this.lbl_faxTextBox);
            this.tabPage4.Controls.Add(this.faxTextBox);
            this.tabPage4.Controls.Add(this.lbl_fieldBox11);
            this.tabPage4.Controls.Add(this.fieldBox11);
            this.tabPage4.Controls.Add(this.lbl_fieldBox12);
            this.tabPage4.Controls.Add(this.fieldBox12);
            this.tabPage4.Controls.Add(this.lbl_fieldBox13);
            this.tabPage4.Controls.Add(this.fieldBox13);
            this.tabPage4.Controls.Add(this.lbl_fieldBox14);
            this.tabPage4.Controls.Add(this.fieldBox14);
            this.tabPage4.Controls.Add(this.lbl_fieldBox15);
            this.tabPage4.Controls.Add(this.fieldBox15);
            this.tabPage4.Controls.Add(this.lbl_fieldBox16);
            this.tabPage4.Controls.Add(this.fieldBox16);
            this.tabPage4.Controls.Add(this.lbl_fieldBox17);
            this.tabPage4.Controls.Add(this.fieldBox17);
            this.tabPage4.Controls.Add(this.lbl_fieldBox18);
            this.tabPage4.Controls.Add(this.fieldBox18);
            this.tabPage4.Controls.Add(this.lbl_fieldBox19);
            this.tabPage4.Controls.Add(this.fieldBox19);
            this.tabPage4.Controls.Add(this.lbl_fieldBox20);
            this.tabPage4.Controls.Add(this.fieldBox20);
            this.tabPage4.Controls.Add(this.lbl_fieldBox21);
            this.tabPage4.Controls.Add(this.fieldBox21);
            this.tabPage4.Controls.Add(this.lbl_fieldBox22);
            this.tabPage4.Controls.Add(this.fieldBox22);
            this.tabPage4.Controls.Add(this.lbl_fieldBox23);
            this.tabPage4.Controls.Add(this.fieldBox23);
            this.tabPage4.Controls.Add(this.lbl_fieldBox24);
            this.tabPage4.Controls.Add(this.fieldBox24);
            this.tabPage4.Controls.Add(this.lbl_fieldBox26);
            this.tabPage4.Controls.Add(this.fieldBox26);
            this.tabPage4.Controls.Add(this.lbl_fieldBox27);
            this.tabPage4.Controls.Add(this.fieldBox27);
            this.tabPage4.Controls.Add(this.lbl_fieldBox28);
            this.tabPage4.Controls.Add(this.fieldBox28);
            this.tabPage4.Controls.Add(this.lbl_fieldBox29);
            this.tabPage4.Controls.Add(this.fieldBox29);
            this.tabPage4.Controls.Add(this.lbl_fieldBox30);
            this.tabPage4.Controls.Add(this.fieldBox30);
            this.tabPage4.Controls.Add(this.lbl_forestType);
            this.tabPage4.Controls.Add(this.forestType);
            this.tabPage4.Controls.Add(this.lbl_houseTypeCodeTextBox);
            this.tabPage4.Controls.Add(this.houseTypeCodeTextBox);
            this.tabPage4.Controls.Add(this.importFromXmlCheckBox);
            this.tabPage4.Controls.Add(this.lbl_issueDateBox);
            this.tabPage4.Controls.Add(this.issueDateBox);
            this.tabPage4.Controls.Add(this.lbl_issueDateTextBox);
            this.tabPage4.Controls.Add(this.issueDateTextBox);
            this.tabPage4.Controls.Add(this.lbl_mapSheetBox);
            this.tabPage4.Controls.Add(this.mapSheetBox);
            this.tabPage4.Controls.Add(this.lbl_noteTextBox);
            this.tabPage4.Controls.Add(this.noteTextBox);
            this.tabPage4.Controls.Add(this.lbl_oldHouseTypeCodeTextBox);
            this.tabPage4.Controls.Add(this.oldHouseTypeCodeTextBox);
            this.tabPage4.Controls.Add(this.lbl_oldMapSheetBox);
            this.tabPage4.Controls.Add(this.oldMapSheetBox);
            this.tabPage4.Controls.Add(this.lbl_oldParcelNumberBox);
            this.tabPage4.Controls.Add(this.oldParcelNumberBox);
            this.tabPage4.Controls.Add(this.lbl_oldRegistryDateBox);
            this.tabPage4.Controls.Add(this.oldRegistryDateBox);
            this.tabPage4.Controls.Add(this.lbl_oldRegistryNumberBox);
            this.tabPage4.Controls.Add(this.oldRegistryNumberBox);
            this.tabPage4.Controls.Add(this.lbl_paperTypeCombo);
            this.tabPage4.Controls.Add(this.paperTypeCombo);
            this.tabPage4.Controls.Add(this.lbl_privateAreaBox);
            this.tabPage4.Controls.Add(this.privateAreaBox);
            this.tabPage4.Controls.Add(this.rbtnHo);
            this.tabPage4.Controls.Add(this.rbtnSo);
            this.tabPage4.Controls.Add(this.lbl_recordCodeBox);
            this.tabPage4.Controls.Add(this.recordCodeBox);
            this.tabPage4.Controls.Add(this.lbl_registrationTypeComboBox);
            this.tabPage4.Controls.Add(this.registrationTypeComboBox);
            this.tabPage4.Controls.Add(this.lbl_registryNumberBox);
            this.tabPage4.Controls.Add(this.registryNumberBox);
            this.tabPage4.Controls.Add(this.lbl_remarkTextBox);
            this.tabPage4.Controls.Add(this.remarkTextBox);
            this.tabPage4.Controls.Add(this.lbl_signerTextBox);
            this.tabPage4.Controls.Add(this.signerTextBox);
            this.tabPage4.Controls.Add(this.lbl_statusTextBox);
            this.tabPage4.Controls.Add(this.statusTextBox);
            this.tabPage4.Controls.Add(this.lbl_structureCodeTextBox);
            this.tabPage4.Controls.Add(this.structureCodeTextBox);
            this.tabPage4.Controls.Add(this.lbl_taxTextBox);
            this.tabPage4.Controls.Add(this.taxTextBox);
            this.tabPage4.Controls.Add(this.lbl_txt01NgayCapCMND);
            this.tabPage4.Controls.Add(this.txt01NgayCapCMND);
            this.tabPage4.Controls.Add(this.lbl_txt01NoiCapCMND);
            this.tabPage4.Controls.Add(this.txt01NoiCapCMND);
            this.tabPage4.Controls.Add(this.lbl_txtCMND);
            this.tabPage4.Controls.Add(this.txtCMND);
            this.tabPage4.Controls.Add(this.lbl_txtCN10A);
            this.tabPage4.Controls.Add(this.txtCN10A);
            this.tabPage4.Controls.Add(this.lbl_txtCN1A);
            this.tabPage4.Controls.Add(this.txtCN1A);
            this.tabPage4.Controls.Add(this.lbl_txtCN1DTLienKet);
            this.tabPage4.Controls.Add(this.txtCN1DTLienKet);
            this.tabPage4.Controls.Add(this.lbl_txtCN1DTTich);
            this.tabPage4.Controls.Add(this.txtCN1DTTich);
            this.tabPage4.Controls.Add(this.lbl_txtCN1MucDichSDD);
            this.tabPage4.Controls.Add(this.txtCN1MucDichSDD);
            this.tabPage4.Controls.Add(this.lbl_txtCN2A);
            this.tabPage4.Controls.Add(this.txtCN2A);
            this.tabPage4.Controls.Add(this.lbl_txtCN2DTLienKet);
            this.tabPage4.Controls.Add(this.txtCN2DTLienKet);
            this.tabPage4.Controls.Add(this.lbl_txtCN2DTTich);
            this.tabPage4.Controls.Add(this.txtCN2DTTich);
            this.tabPage4.Controls.Add(this.lbl_txtCN2MucDichSDD);
            this.tabPage4.Controls.Add(this.txtCN2MucDichSDD);
            this.tabPage4.Controls.Add(this.lbl_txtCN3A);
            this.tabPage4.Controls.Add(this.txtCN3A);
            this.tabPage4.Controls.Add(this.lbl_txtCN3DTLienKet);
            this.tabPage4.Controls.Add(this.txtCN3DTLienKet);
            this.tabPage4.Controls.Add(this.lbl_txtCN3DTTich);
            this.tabPage4.Controls.Add(this.txtCN3DTTich);
            this.tabPage4.Controls.Add(this.lbl_txtCN3MucDichSDD);
            this.tabPage4.Controls.Add(this.txtCN3MucDichSDD);
            this.tabPage4.Controls.Add(this.lbl_txtCN4A);
            this.tabPage4.Controls.Add(this.txtCN4A);
            this.tabPage4.Controls.Add(this.lbl_txtCN5A);
            this.tabPage4.Controls.Add(this.txtCN5A);
            this.tabPage4.Controls.Add(this.lbl_txtCN6A);
            this.tabPage4.Controls.Add(this.txtCN6A);
            this.tabPage4.Controls.Add(this.lbl_txtCN7A);
            this.tabPage4.Controls.Add(this.txtCN7A);
            this.tabPage4.Controls.Add(this.lbl_txtCN8A);
            this.tabPage4.Controls.Add(this.txtCN8A);
            this.tabPage4.Controls.Add(this.lbl_txtCTDTCu);
            this.tabPage4.Controls.Add(this.txtCTDTCu);
            this.tabPage4.Controls.Add(this.lbl_txtCao);
            this.tabPage4.Controls.Add(this.txtCao);
            this.tabPage4.Controls.Add(this.lbl_txtChuSuDung);
            this.tabPage4.Controls.Add(this.txtChuSuDung);
            this.tabPage4.Controls.Add(this.lbl_txtContactInfo);
            this.tabPage4.Controls.Add(this.txtContactInfo);
            this.tabPage4.Controls.Add(this.lbl_txtDTChung);
            this.tabPage4.Controls.Add(this.txtDTChung);
            this.tabPage4.Controls.Add(this.lbl_txtDTRieng);
            this.tabPage4.Controls.Add(this.txtDTRieng);
            this.tabPage4.Controls.Add(this.lbl_txtDiaChi);
            this.tabPage4.Controls.Add(this.txtDiaChi);
            this.tabPage4.Controls.Add(this.lbl_txtDienGiai);
            this.tabPage4.Controls.Add(this.txtDienGiai);
            this.tabPage4.Controls.Add(this.lbl_txtDienTich);
            this.tabPage4.Controls.Add(this.txtDienTich);
            this.tabPage4.Controls.Add(this.lbl_txtKyHieu);
            this.tabPage4.Controls.Add(this.txtKyHieu);
            this.tabPage4.Controls.Add(this.lbl_txtMaHS);
            this.tabPage4.Controls.Add(this.txtMaHS);
            this.tabPage4.Controls.Add(this.lbl_txtMaKetCau);
            this.tabPage4.Controls.Add(this.txtMaKetCau);
            this.tabPage4.Controls.Add(this.lbl_txtMaLoaiNha);
            this.tabPage4.Controls.Add(this.txtMaLoaiNha);
            this.tabPage4.Controls.Add(this.lbl_txtMucDichSDD);
            this.tabPage4.Controls.Add(this.txtMucDichSDD);
            this.tabPage4.Controls.Add(this.lbl_txtNguoiKy);
            this.tabPage4.Controls.Add(this.txtNguoiKy);
            this.tabPage4.Controls.Add(this.lbl_txtNha);
            this.tabPage4.Controls.Add(this.txtNha);
            this.tabPage4.Controls.Add(this.lbl_txtNhaKhac);
            this.tabPage4.Controls.Add(this.txtNhaKhac);
            this.tabPage4.Controls.Add(this.lbl_txtNoiCapGCN);
            this.tabPage4.Controls.Add(this.txtNoiCapGCN);
            this.tabPage4.Controls.Add(this.lbl_txtOwnerAddress);
            this.tabPage4.Controls.Add(this.txtOwnerAddress);
            this.tabPage4.Controls.Add(this.lbl_txtOwnerIdNumber);
            this.tabPage4.Controls.Add(this.txtOwnerIdNumber);
            this.tabPage4.Controls.Add(this.lbl_txtOwnerIssueDate);
            this.tabPage4.Controls.Add(this.txtOwnerIssueDate);
            this.tabPage4.Controls.Add(this.lbl_txtOwnerIssuePlace);
            this.tabPage4.Controls.Add(this.txtOwnerIssuePlace);
            this.tabPage4.Controls.Add(this.lbl_txtPlaceCode);
            this.tabPage4.Controls.Add(this.txtPlaceCode);
            this.tabPage4.Controls.Add(this.lbl_txtPlaceDetail);
            this.tabPage4.Controls.Add(this.txtPlaceDetail);
            this.tabPage4.Controls.Add(this.lbl_txtSDT);
            this.tabPage4.Controls.Add(this.txtSDT);
            this.tabPage4.Controls.Add(this.lbl_txtSoVaoSoGCN);
            this.tabPage4.Controls.Add(this.txtSoVaoSoGCN);
            this.tabPage4.Controls.Add(this.lbl_txtThuaDat);
            this.tabPage4.Controls.Add(this.txtThuaDat);
            this.tabPage4.Controls.Add(this.lbl_txtThuaDatCu);
            this.tabPage4.Controls.Add(this.txtThuaDatCu);
            this.tabPage4.Controls.Add(this.lbl_txtVaoSo);
            this.tabPage4.Controls.Add(this.txtVaoSo);
            this.tabPage4.Controls.Add(this.lbl_usagePurposeBox);
            this.tabPage4.Controls.Add(this.usagePurposeBox);
            this.tabPage4.Controls.Add(this.lbl_usageTermBox);
            this.tabPage4.Controls.Add(this.usageTermBox);
            this.tabPage4.Controls.Add(this.lbl_valuationTextBox);
            this.tabPage4.Controls.Add(this.valuationTextBox);
            this.tabPage4.Controls.Add(this.lbl_wardTextBox);
            this.tabPage4.Controls.Add(this.wardTextBox);
            this.tabPage4.Controls.Add(this.lbl_cboQĐ_MSLoai);
            this.tabPage4.Controls.Add(this.cboQĐ_MSLoai);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(910, 34);
            this.buttonPanel.TabIndex = 63;
            this.buttonPanel.Controls.Add(this.btnNew);
            this.buttonPanel.Controls.Add(this.btnConfirm);
            this.buttonPanel.Controls.Add(this.btnDelete);
            this.buttonPanel.Controls.Add(this.btnSave);
            this.buttonPanel.Controls.Add(this.xpButton1);
            this.buttonPanel.Controls.Add(this.xpButton2);
            this.buttonPanel.Controls.Add(this.xpButton22);
            this.buttonPanel.Controls.Add(this.xpButton23);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(4, 4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 26);
            this.btnNew.TabIndex = 64;
            this.btnNew.Text = "Thêm";
            this.btnNew.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnNew.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnNew.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.OnAddOwnerClick);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(108, 4);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(100, 26);
            this.btnConfirm.TabIndex = 65;
            this.btnConfirm.Text = "Xác nhận";
            this.btnConfirm.Enabled = false;
            this.btnConfirm.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnConfirm.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnConfirm.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.OnCopyOwnerClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(212, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 26);
            this.btnDelete.TabIndex = 66;
            this.btnDelete.Text = "Xoá chủ";
            this.btnDelete.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDelete.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnDelete.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.OnDeleteOwnerClick);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(316, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 26);
            this.btnSave.TabIndex = 67;
            this.btnSave.Text = "Lưu";
            this.btnSave.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnSave.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnSave.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.OnUpdateClick);
            // 
            // xpButton1
            // 
            this.xpButton1.Location = new System.Drawing.Point(420, 4);
            this.xpButton1.Name = "xpButton1";
            this.xpButton1.Size = new System.Drawing.Size(100, 26);
            this.xpButton1.TabIndex = 68;
            this.xpButton1.Text = "Mới";
            this.xpButton1.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton1.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton1.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton1.UseVisualStyleBackColor = true;
            this.xpButton1.Click += new System.EventHandler(this.OnNewOwnerClick);
            // 
            // xpButton2
            // 
            this.xpButton2.Location = new System.Drawing.Point(524, 4);
            this.xpButton2.Name = "xpButton2";
            this.xpButton2.Size = new System.Drawing.Size(100, 26);
            this.xpButton2.TabIndex = 69;
            this.xpButton2.Text = "Chưa đăng ký";
            this.xpButton2.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton2.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton2.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton2.UseVisualStyleBackColor = true;
            this.xpButton2.Click += new System.EventHandler(this.OnOpenUnregisteredClick);
            // 
            // xpButton22
            // 
            this.xpButton22.Location = new System.Drawing.Point(628, 4);
            this.xpButton22.Name = "xpButton22";
            this.xpButton22.Size = new System.Drawing.Size(100, 26);
            this.xpButton22.TabIndex = 70;
            this.xpButton22.Text = "Đồng chủ SD";
            this.xpButton22.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton22.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton22.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton22.UseVisualStyleBackColor = true;
            this.xpButton22.Click += new System.EventHandler(this.OpenLandOwnerForm);
            // 
            // xpButton23
            // 
            this.xpButton23.Location = new System.Drawing.Point(732, 4);
            this.xpButton23.Name = "xpButton23";
            this.xpButton23.Size = new System.Drawing.Size(100, 26);
            this.xpButton23.TabIndex = 71;
            this.xpButton23.Text = "Khu phố";
            this.xpButton23.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton23.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton23.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton23.UseVisualStyleBackColor = true;
            this.xpButton23.Click += new System.EventHandler(this.OpenHamletForm);
            // 
            // tabMain
            // 
            this.tabMain.Location = new System.Drawing.Point(0, 36);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(910, 620);
            this.tabMain.TabIndex = 72;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.UpdateTabState);
            this.tabMain.Controls.Add(this.tabPage6);
            this.tabMain.Controls.Add(this.tabPage7);
            // 
            // tabPage6
            // 
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(902, 594);
            this.tabPage6.TabIndex = 73;
            this.tabPage6.Text = "Cá nhân";
            this.tabPage6.AutoScroll = true;
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.Controls.Add(this.lblFullName);
            this.tabPage6.Controls.Add(this.label8);
            this.tabPage6.Controls.Add(this.familyNameBox);
            this.tabPage6.Controls.Add(this.label9);
            this.tabPage6.Controls.Add(this.givenNameBox);
            this.tabPage6.Controls.Add(this.label10);
            this.tabPage6.Controls.Add(this.txtIdNumber);
            this.tabPage6.Controls.Add(this.label11);
            this.tabPage6.Controls.Add(this.txtBirthYear);
            this.tabPage6.Controls.Add(this.label12);
            this.tabPage6.Controls.Add(this.txtDeathYear);
            this.tabPage6.Controls.Add(this.label13);
            this.tabPage6.Controls.Add(this.txtIdIssueDate);
            this.tabPage6.Controls.Add(this.label14);
            this.tabPage6.Controls.Add(this.txtIdIssuePlace);
            this.tabPage6.Controls.Add(this.label15);
            this.tabPage6.Controls.Add(this.txtNationality);
            this.tabPage6.Controls.Add(this.label16);
            this.tabPage6.Controls.Add(this.txtHouseholdNumber);
            this.tabPage6.Controls.Add(this.label17);
            this.tabPage6.Controls.Add(this.txtHouseholdIssueDate);
            this.tabPage6.Controls.Add(this.label18);
            this.tabPage6.Controls.Add(this.txtAddress);
            this.tabPage6.Controls.Add(this.label19);
            this.tabPage6.Controls.Add(this.txtHouseNumber2);
            this.tabPage6.Controls.Add(this.label20);
            this.tabPage6.Controls.Add(this.txtSpouseName);
            this.tabPage6.Controls.Add(this.label21);
            this.tabPage6.Controls.Add(this.txtSpouseBirthYear);
            this.tabPage6.Controls.Add(this.label22);
            this.tabPage6.Controls.Add(this.txtSpouseDeathYear);
            this.tabPage6.Controls.Add(this.label23);
            this.tabPage6.Controls.Add(this.txtSpouseIdNumber);
            this.tabPage6.Controls.Add(this.label24);
            this.tabPage6.Controls.Add(this.txtSpouseIssueDate);
            this.tabPage6.Controls.Add(this.label25);
            this.tabPage6.Controls.Add(this.txtSpouseIssuePlace);
            this.tabPage6.Controls.Add(this.label26);
            this.tabPage6.Controls.Add(this.txtSpouseNationality);
            this.tabPage6.Controls.Add(this.label27);
            this.tabPage6.Controls.Add(this.txtOccupation);
            this.tabPage6.Controls.Add(this.label28);
            this.tabPage6.Controls.Add(this.txtPhone);
            this.tabPage6.Controls.Add(this.label29);
            this.tabPage6.Controls.Add(this.cboIdType1);
            this.tabPage6.Controls.Add(this.label30);
            this.tabPage6.Controls.Add(this.cboIdType2);
            this.tabPage6.Controls.Add(this.label31);
            this.tabPage6.Controls.Add(this.cboLandUseType);
            this.tabPage6.Controls.Add(this.chkIsHouseholdHead);
            this.tabPage6.Controls.Add(this.maleCheckBox);
            this.tabPage6.Controls.Add(this.chkIsMarried);
            this.tabPage6.Controls.Add(this.chkCoOwnerIsFemale);
            this.tabPage6.Controls.Add(this.chkIsEnterprise);
            this.tabPage6.Controls.Add(this.chkIsLandOwner);
            this.tabPage6.Controls.Add(this.label32);
            this.tabPage6.Controls.Add(this.txtLocationCode);
            this.tabPage6.Controls.Add(this.label33);
            this.tabPage6.Controls.Add(this.cboLocation);
            this.tabPage6.Controls.Add(this.label34);
            this.tabPage6.Controls.Add(this.txtKindCode);
            // 
            // tabPage7
            // 
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(902, 594);
            this.tabPage7.TabIndex = 74;
            this.tabPage7.Text = "Tổ chức";
            this.tabPage7.AutoScroll = true;
            this.tabPage7.UseVisualStyleBackColor = true;
            this.tabPage7.Controls.Add(this.label35);
            this.tabPage7.Controls.Add(this.txtEnterpriseName);
            this.tabPage7.Controls.Add(this.label36);
            this.tabPage7.Controls.Add(this.txtSpouseAddress);
            this.tabPage7.Controls.Add(this.label37);
            this.tabPage7.Controls.Add(this.cboEthnicity1);
            this.tabPage7.Controls.Add(this.label38);
            this.tabPage7.Controls.Add(this.cboEthnicity2);
            this.tabPage7.Controls.Add(this.label39);
            this.tabPage7.Controls.Add(this.cboEnterpriseIdType);
            this.tabPage7.Controls.Add(this.label40);
            this.tabPage7.Controls.Add(this.txtDecisionNo);
            this.tabPage7.Controls.Add(this.label41);
            this.tabPage7.Controls.Add(this.txtDocumentDate);
            this.tabPage7.Controls.Add(this.label42);
            this.tabPage7.Controls.Add(this.txtDecisionIssuer);
            this.tabPage7.Controls.Add(this.label43);
            this.tabPage7.Controls.Add(this.txtEnterprisePhone);
            this.tabPage7.Controls.Add(this.label44);
            this.tabPage7.Controls.Add(this.txtLandUseCode2);
            this.tabPage7.Controls.Add(this.label45);
            this.tabPage7.Controls.Add(this.cboLandUseType2);
            this.tabPage7.Controls.Add(this.label46);
            this.tabPage7.Controls.Add(this.txtLocationCode2);
            this.tabPage7.Controls.Add(this.label47);
            this.tabPage7.Controls.Add(this.cboLocation2);
            this.tabPage7.Controls.Add(this.label48);
            this.tabPage7.Controls.Add(this.txtAddress2);
            this.tabPage7.Controls.Add(this.chkIsEnterprise2);
            this.tabPage7.Controls.Add(this.label49);
            this.tabPage7.Controls.Add(this.txtEnterpriseHouseNumber);
            this.tabPage7.Controls.Add(this.lblOwnerName);
            // 
            // lblFullName
            // 
            this.lblFullName.Location = new System.Drawing.Point(6, 11);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new System.Drawing.Size(230, 16);
            this.lblFullName.TabIndex = 75;
            this.lblFullName.Text = "Họ tên chủ sử dụng";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(246, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 16);
            this.label8.TabIndex = 76;
            this.label8.Text = "Họ, tên đệm";
            // 
            // familyNameBox
            // 
            this.familyNameBox.Location = new System.Drawing.Point(346, 8);
            this.familyNameBox.Name = "familyNameBox";
            this.familyNameBox.Size = new System.Drawing.Size(130, 22);
            this.familyNameBox.TabIndex = 77;
            this.familyNameBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.familyNameBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusGivenNameBoxOnEnter);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(486, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 16);
            this.label9.TabIndex = 78;
            this.label9.Text = "Tên";
            // 
            // givenNameBox
            // 
            this.givenNameBox.Location = new System.Drawing.Point(586, 8);
            this.givenNameBox.Name = "givenNameBox";
            this.givenNameBox.Size = new System.Drawing.Size(130, 22);
            this.givenNameBox.TabIndex = 79;
            this.givenNameBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.givenNameBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusToIdNumber);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 39);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 16);
            this.label10.TabIndex = 80;
            this.label10.Text = "Số CMND";
            // 
            // txtIdNumber
            // 
            this.txtIdNumber.Location = new System.Drawing.Point(106, 36);
            this.txtIdNumber.Name = "txtIdNumber";
            this.txtIdNumber.Size = new System.Drawing.Size(130, 22);
            this.txtIdNumber.TabIndex = 81;
            this.txtIdNumber.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtIdNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusToBirthYear);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(246, 39);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(96, 16);
            this.label11.TabIndex = 82;
            this.label11.Text = "Năm sinh";
            // 
            // txtBirthYear
            // 
            this.txtBirthYear.Location = new System.Drawing.Point(346, 36);
            this.txtBirthYear.Name = "txtBirthYear";
            this.txtBirthYear.Size = new System.Drawing.Size(130, 22);
            this.txtBirthYear.TabIndex = 83;
            this.txtBirthYear.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtBirthYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtDeathYearOnEnter);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(486, 39);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(96, 16);
            this.label12.TabIndex = 84;
            this.label12.Text = "Năm mất";
            // 
            // txtDeathYear
            // 
            this.txtDeathYear.Location = new System.Drawing.Point(586, 36);
            this.txtDeathYear.Name = "txtDeathYear";
            this.txtDeathYear.Size = new System.Drawing.Size(130, 22);
            this.txtDeathYear.TabIndex = 85;
            this.txtDeathYear.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtDeathYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusToIssueDate);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 67);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(96, 16);
            this.label13.TabIndex = 86;
            this.label13.Text = "Ngày cấp";
            // 
            // txtIdIssueDate
            // 
            this.txtIdIssueDate.Location = new System.Drawing.Point(106, 64);
            this.txtIdIssueDate.Name = "txtIdIssueDate";
            this.txtIdIssueDate.Size = new System.Drawing.Size(130, 22);
            this.txtIdIssueDate.TabIndex = 87;
            this.txtIdIssueDate.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtIdIssueDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusToIssuePlace);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(246, 67);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(96, 16);
            this.label14.TabIndex = 88;
            this.label14.Text = "Nơi cấp";
            // 
            // txtIdIssuePlace
            // 
            this.txtIdIssuePlace.Location = new System.Drawing.Point(346, 64);
            this.txtIdIssuePlace.Name = "txtIdIssuePlace";
            this.txtIdIssuePlace.Size = new System.Drawing.Size(130, 22);
            this.txtIdIssuePlace.TabIndex = 89;
            this.txtIdIssuePlace.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtIdIssuePlace.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtNationalityOnEnter);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(486, 67);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(96, 16);
            this.label15.TabIndex = 90;
            this.label15.Text = "Quốc tịch";
            // 
            // txtNationality
            // 
            this.txtNationality.Location = new System.Drawing.Point(586, 64);
            this.txtNationality.Name = "txtNationality";
            this.txtNationality.Size = new System.Drawing.Size(130, 22);
            this.txtNationality.TabIndex = 91;
            this.txtNationality.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtNationality.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtHouseholdNumberOnEnter);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 95);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(96, 16);
            this.label16.TabIndex = 92;
            this.label16.Text = "Số hộ khẩu";
            // 
            // txtHouseholdNumber
            // 
            this.txtHouseholdNumber.Location = new System.Drawing.Point(106, 92);
            this.txtHouseholdNumber.Name = "txtHouseholdNumber";
            this.txtHouseholdNumber.Size = new System.Drawing.Size(130, 22);
            this.txtHouseholdNumber.TabIndex = 93;
            this.txtHouseholdNumber.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtHouseholdNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtHouseholdIssueDateOnEnter);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(246, 95);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(96, 16);
            this.label17.TabIndex = 94;
            this.label17.Text = "Ngày cấp HK";
            // 
            // txtHouseholdIssueDate
            // 
            this.txtHouseholdIssueDate.Location = new System.Drawing.Point(346, 92);
            this.txtHouseholdIssueDate.Name = "txtHouseholdIssueDate";
            this.txtHouseholdIssueDate.Size = new System.Drawing.Size(130, 22);
            this.txtHouseholdIssueDate.TabIndex = 95;
            this.txtHouseholdIssueDate.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtHouseholdIssueDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusToAddressOverride);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(486, 95);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 16);
            this.label18.TabIndex = 96;
            this.label18.Text = "Địa chỉ";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(586, 92);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(130, 22);
            this.txtAddress.TabIndex = 97;
            this.txtAddress.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusToHouseNumber);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 123);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(96, 16);
            this.label19.TabIndex = 98;
            this.label19.Text = "Số nhà";
            // 
            // txtHouseNumber2
            // 
            this.txtHouseNumber2.Location = new System.Drawing.Point(106, 120);
            this.txtHouseNumber2.Name = "txtHouseNumber2";
            this.txtHouseNumber2.Size = new System.Drawing.Size(130, 22);
            this.txtHouseNumber2.TabIndex = 99;
            this.txtHouseNumber2.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtHouseNumber2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusToSpouseName);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(246, 123);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(96, 16);
            this.label20.TabIndex = 100;
            this.label20.Text = "Họ tên VC";
            // 
            // txtSpouseName
            // 
            this.txtSpouseName.Location = new System.Drawing.Point(346, 120);
            this.txtSpouseName.Name = "txtSpouseName";
            this.txtSpouseName.Size = new System.Drawing.Size(130, 22);
            this.txtSpouseName.TabIndex = 101;
            this.txtSpouseName.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtSpouseName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusToSpouseBirthYear);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(486, 123);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(96, 16);
            this.label21.TabIndex = 102;
            this.label21.Text = "Năm sinh VC";
            // 
            // txtSpouseBirthYear
            // 
            this.txtSpouseBirthYear.Location = new System.Drawing.Point(586, 120);
            this.txtSpouseBirthYear.Name = "txtSpouseBirthYear";
            this.txtSpouseBirthYear.Size = new System.Drawing.Size(130, 22);
            this.txtSpouseBirthYear.TabIndex = 103;
            this.txtSpouseBirthYear.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtSpouseBirthYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtSpouseDeathYearOnEnter);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(6, 151);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(96, 16);
            this.label22.TabIndex = 104;
            this.label22.Text = "Năm mất VC";
            // 
            // txtSpouseDeathYear
            // 
            this.txtSpouseDeathYear.Location = new System.Drawing.Point(106, 148);
            this.txtSpouseDeathYear.Name = "txtSpouseDeathYear";
            this.txtSpouseDeathYear.Size = new System.Drawing.Size(130, 22);
            this.txtSpouseDeathYear.TabIndex = 105;
            this.txtSpouseDeathYear.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtSpouseDeathYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtSpouseIdNumberOnEnter);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(246, 151);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(96, 16);
            this.label23.TabIndex = 106;
            this.label23.Text = "CMND VC";
            // 
            // txtSpouseIdNumber
            // 
            this.txtSpouseIdNumber.Location = new System.Drawing.Point(346, 148);
            this.txtSpouseIdNumber.Name = "txtSpouseIdNumber";
            this.txtSpouseIdNumber.Size = new System.Drawing.Size(130, 22);
            this.txtSpouseIdNumber.TabIndex = 107;
            this.txtSpouseIdNumber.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtSpouseIdNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtSpouseIssueDateOnEnter);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(486, 151);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(96, 16);
            this.label24.TabIndex = 108;
            this.label24.Text = "Ngày cấp VC";
            // 
            // txtSpouseIssueDate
            // 
            this.txtSpouseIssueDate.Location = new System.Drawing.Point(586, 148);
            this.txtSpouseIssueDate.Name = "txtSpouseIssueDate";
            this.txtSpouseIssueDate.Size = new System.Drawing.Size(130, 22);
            this.txtSpouseIssueDate.TabIndex = 109;
            this.txtSpouseIssueDate.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtSpouseIssueDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtSpouseIssuePlaceOnEnter);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 179);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(96, 16);
            this.label25.TabIndex = 110;
            this.label25.Text = "Nơi cấp VC";
            // 
            // txtSpouseIssuePlace
            // 
            this.txtSpouseIssuePlace.Location = new System.Drawing.Point(106, 176);
            this.txtSpouseIssuePlace.Name = "txtSpouseIssuePlace";
            this.txtSpouseIssuePlace.Size = new System.Drawing.Size(130, 22);
            this.txtSpouseIssuePlace.TabIndex = 111;
            this.txtSpouseIssuePlace.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtSpouseIssuePlace.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtSpouseNationalityOnEnter);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(246, 179);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(96, 16);
            this.label26.TabIndex = 112;
            this.label26.Text = "Quốc tịch VC";
            // 
            // txtSpouseNationality
            // 
            this.txtSpouseNationality.Location = new System.Drawing.Point(346, 176);
            this.txtSpouseNationality.Name = "txtSpouseNationality";
            this.txtSpouseNationality.Size = new System.Drawing.Size(130, 22);
            this.txtSpouseNationality.TabIndex = 113;
            this.txtSpouseNationality.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtSpouseNationality.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtOccupationOnEnter);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(486, 179);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(96, 16);
            this.label27.TabIndex = 114;
            this.label27.Text = "Nghề nghiệp";
            // 
            // txtOccupation
            // 
            this.txtOccupation.Location = new System.Drawing.Point(586, 176);
            this.txtOccupation.Name = "txtOccupation";
            this.txtOccupation.Size = new System.Drawing.Size(130, 22);
            this.txtOccupation.TabIndex = 115;
            this.txtOccupation.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtOccupation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusAndCopyAddress);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(6, 207);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(96, 16);
            this.label28.TabIndex = 116;
            this.label28.Text = "Điện thoại";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(106, 204);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(130, 22);
            this.txtPhone.TabIndex = 117;
            this.txtPhone.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCboIdType1OnEnter);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(246, 207);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(96, 16);
            this.label29.TabIndex = 118;
            this.label29.Text = "Loại giấy tờ";
            // 
            // cboIdType1
            // 
            this.cboIdType1.Location = new System.Drawing.Point(346, 204);
            this.cboIdType1.Name = "cboIdType1";
            this.cboIdType1.Size = new System.Drawing.Size(130, 22);
            this.cboIdType1.TabIndex = 119;
            this.cboIdType1.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(486, 207);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(96, 16);
            this.label30.TabIndex = 120;
            this.label30.Text = "Loại giấy tờ VC";
            // 
            // cboIdType2
            // 
            this.cboIdType2.Location = new System.Drawing.Point(586, 204);
            this.cboIdType2.Name = "cboIdType2";
            this.cboIdType2.Size = new System.Drawing.Size(130, 22);
            this.cboIdType2.TabIndex = 121;
            this.cboIdType2.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(6, 235);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(96, 16);
            this.label31.TabIndex = 122;
            this.label31.Text = "Đối tượng SD";
            // 
            // cboLandUseType
            // 
            this.cboLandUseType.Location = new System.Drawing.Point(106, 232);
            this.cboLandUseType.Name = "cboLandUseType";
            this.cboLandUseType.Size = new System.Drawing.Size(130, 22);
            this.cboLandUseType.TabIndex = 123;
            this.cboLandUseType.Font = new System.Drawing.Font(".VnTime", 10F);
            this.cboLandUseType.DisplayMember = "TEN_DTSD";
            this.cboLandUseType.ValueMember = "Ma_DTSD";
            this.cboLandUseType.SelectionChangeCommitted += new System.EventHandler(this.SetKindFromSelection);
            // 
            // chkIsHouseholdHead
            // 
            this.chkIsHouseholdHead.Location = new System.Drawing.Point(246, 232);
            this.chkIsHouseholdHead.Name = "chkIsHouseholdHead";
            this.chkIsHouseholdHead.Size = new System.Drawing.Size(230, 22);
            this.chkIsHouseholdHead.TabIndex = 124;
            this.chkIsHouseholdHead.Text = "Chủ hộ";
            this.chkIsHouseholdHead.UseVisualStyleBackColor = true;
            // 
            // maleCheckBox
            // 
            this.maleCheckBox.Location = new System.Drawing.Point(486, 232);
            this.maleCheckBox.Name = "maleCheckBox";
            this.maleCheckBox.Size = new System.Drawing.Size(230, 22);
            this.maleCheckBox.TabIndex = 125;
            this.maleCheckBox.Text = "Nam";
            this.maleCheckBox.UseVisualStyleBackColor = true;
            this.maleCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusChkIsMarriedOnEnter);
            // 
            // chkIsMarried
            // 
            this.chkIsMarried.Location = new System.Drawing.Point(6, 260);
            this.chkIsMarried.Name = "chkIsMarried";
            this.chkIsMarried.Size = new System.Drawing.Size(230, 22);
            this.chkIsMarried.TabIndex = 126;
            this.chkIsMarried.Text = "Có vợ/chồng";
            this.chkIsMarried.UseVisualStyleBackColor = true;
            // 
            // chkCoOwnerIsFemale
            // 
            this.chkCoOwnerIsFemale.Location = new System.Drawing.Point(246, 260);
            this.chkCoOwnerIsFemale.Name = "chkCoOwnerIsFemale";
            this.chkCoOwnerIsFemale.Size = new System.Drawing.Size(230, 22);
            this.chkCoOwnerIsFemale.TabIndex = 127;
            this.chkCoOwnerIsFemale.Text = "Người đồng SD là nữ";
            this.chkCoOwnerIsFemale.UseVisualStyleBackColor = true;
            // 
            // chkIsEnterprise
            // 
            this.chkIsEnterprise.Location = new System.Drawing.Point(486, 260);
            this.chkIsEnterprise.Name = "chkIsEnterprise";
            this.chkIsEnterprise.Size = new System.Drawing.Size(230, 22);
            this.chkIsEnterprise.TabIndex = 128;
            this.chkIsEnterprise.Text = "Doanh nghiệp";
            this.chkIsEnterprise.UseVisualStyleBackColor = true;
            this.chkIsEnterprise.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusAndSelectValueOnEnter);
            // 
            // chkIsLandOwner
            // 
            this.chkIsLandOwner.Location = new System.Drawing.Point(6, 288);
            this.chkIsLandOwner.Name = "chkIsLandOwner";
            this.chkIsLandOwner.Size = new System.Drawing.Size(230, 22);
            this.chkIsLandOwner.TabIndex = 129;
            this.chkIsLandOwner.Text = "Đồng chủ sử dụng";
            this.chkIsLandOwner.UseVisualStyleBackColor = true;
            this.chkIsLandOwner.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtLocationCodeOnEnter);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(246, 291);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(96, 16);
            this.label32.TabIndex = 130;
            this.label32.Text = "Mã địa danh";
            // 
            // txtLocationCode
            // 
            this.txtLocationCode.Location = new System.Drawing.Point(346, 288);
            this.txtLocationCode.Name = "txtLocationCode";
            this.txtLocationCode.Size = new System.Drawing.Size(130, 22);
            this.txtLocationCode.TabIndex = 131;
            this.txtLocationCode.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtLocationCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LookUpCommuneOnReturnKey);
            this.txtLocationCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LookUpCommuneOnEnterPress);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(486, 291);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(96, 16);
            this.label33.TabIndex = 132;
            this.label33.Text = "Địa danh";
            // 
            // cboLocation
            // 
            this.cboLocation.Location = new System.Drawing.Point(586, 288);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(130, 22);
            this.cboLocation.TabIndex = 133;
            this.cboLocation.Font = new System.Drawing.Font(".VnTime", 10F);
            this.cboLocation.DisplayMember = "Ten_DD";
            this.cboLocation.ValueMember = "DD_ID";
            this.cboLocation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtKindCodeOnEnter);
            this.cboLocation.SelectionChangeCommitted += new System.EventHandler(this.UpdateAddressText);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(6, 319);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(96, 16);
            this.label34.TabIndex = 134;
            this.label34.Text = "Mã đối tượng";
            // 
            // txtKindCode
            // 
            this.txtKindCode.Location = new System.Drawing.Point(106, 316);
            this.txtKindCode.Name = "txtKindCode";
            this.txtKindCode.Size = new System.Drawing.Size(130, 22);
            this.txtKindCode.TabIndex = 135;
            this.txtKindCode.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(6, 11);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(96, 16);
            this.label35.TabIndex = 136;
            this.label35.Text = "Tên tổ chức";
            // 
            // txtEnterpriseName
            // 
            this.txtEnterpriseName.Location = new System.Drawing.Point(106, 8);
            this.txtEnterpriseName.Name = "txtEnterpriseName";
            this.txtEnterpriseName.Size = new System.Drawing.Size(130, 22);
            this.txtEnterpriseName.TabIndex = 137;
            this.txtEnterpriseName.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtEnterpriseName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtSpouseAddressOnEnter);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(246, 11);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(96, 16);
            this.label36.TabIndex = 138;
            this.label36.Text = "Địa chỉ VC";
            // 
            // txtSpouseAddress
            // 
            this.txtSpouseAddress.Location = new System.Drawing.Point(346, 8);
            this.txtSpouseAddress.Name = "txtSpouseAddress";
            this.txtSpouseAddress.Size = new System.Drawing.Size(130, 22);
            this.txtSpouseAddress.TabIndex = 139;
            this.txtSpouseAddress.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtSpouseAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCboEthnicity1OnEnter);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(486, 11);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(96, 16);
            this.label37.TabIndex = 140;
            this.label37.Text = "Dân tộc";
            // 
            // cboEthnicity1
            // 
            this.cboEthnicity1.Location = new System.Drawing.Point(586, 8);
            this.cboEthnicity1.Name = "cboEthnicity1";
            this.cboEthnicity1.Size = new System.Drawing.Size(130, 22);
            this.cboEthnicity1.TabIndex = 141;
            this.cboEthnicity1.Font = new System.Drawing.Font(".VnTime", 10F);
            this.cboEthnicity1.DisplayMember = "TenDanToc";
            this.cboEthnicity1.ValueMember = "MSDanToc";
            this.cboEthnicity1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCboEthnicity2OnEnter);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(6, 39);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(96, 16);
            this.label38.TabIndex = 142;
            this.label38.Text = "Dân tộc VC";
            // 
            // cboEthnicity2
            // 
            this.cboEthnicity2.Location = new System.Drawing.Point(106, 36);
            this.cboEthnicity2.Name = "cboEthnicity2";
            this.cboEthnicity2.Size = new System.Drawing.Size(130, 22);
            this.cboEthnicity2.TabIndex = 143;
            this.cboEthnicity2.Font = new System.Drawing.Font(".VnTime", 10F);
            this.cboEthnicity2.DisplayMember = "TenDanToc";
            this.cboEthnicity2.ValueMember = "MSDanToc";
            this.cboEthnicity2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCboEnterpriseIdTypeOnEnter);
            this.cboEthnicity2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCboEnterpriseIdTypeOnEnterAgain);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(246, 39);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(96, 16);
            this.label39.TabIndex = 144;
            this.label39.Text = "Loại giấy tờ";
            // 
            // cboEnterpriseIdType
            // 
            this.cboEnterpriseIdType.Location = new System.Drawing.Point(346, 36);
            this.cboEnterpriseIdType.Name = "cboEnterpriseIdType";
            this.cboEnterpriseIdType.Size = new System.Drawing.Size(130, 22);
            this.cboEnterpriseIdType.TabIndex = 145;
            this.cboEnterpriseIdType.Font = new System.Drawing.Font(".VnTime", 10F);
            this.cboEnterpriseIdType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtDecisionNoOnEnter);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(486, 39);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(96, 16);
            this.label40.TabIndex = 146;
            this.label40.Text = "Số giấy tờ";
            // 
            // txtDecisionNo
            // 
            this.txtDecisionNo.Location = new System.Drawing.Point(586, 36);
            this.txtDecisionNo.Name = "txtDecisionNo";
            this.txtDecisionNo.Size = new System.Drawing.Size(130, 22);
            this.txtDecisionNo.TabIndex = 147;
            this.txtDecisionNo.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtDecisionNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtDocumentDateOnEnter);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(6, 67);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(96, 16);
            this.label41.TabIndex = 148;
            this.label41.Text = "Ngày cấp";
            // 
            // txtDocumentDate
            // 
            this.txtDocumentDate.Location = new System.Drawing.Point(106, 64);
            this.txtDocumentDate.Name = "txtDocumentDate";
            this.txtDocumentDate.Size = new System.Drawing.Size(130, 22);
            this.txtDocumentDate.TabIndex = 149;
            this.txtDocumentDate.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtDocumentDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtDecisionIssuerOnEnter);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(246, 67);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(96, 16);
            this.label42.TabIndex = 150;
            this.label42.Text = "Nơi cấp";
            // 
            // txtDecisionIssuer
            // 
            this.txtDecisionIssuer.Location = new System.Drawing.Point(346, 64);
            this.txtDecisionIssuer.Name = "txtDecisionIssuer";
            this.txtDecisionIssuer.Size = new System.Drawing.Size(130, 22);
            this.txtDecisionIssuer.TabIndex = 151;
            this.txtDecisionIssuer.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtDecisionIssuer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CopyTextAndFocusOnEnter);
            this.txtDecisionIssuer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtEnterprisePhoneOnEnter);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(486, 67);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(96, 16);
            this.label43.TabIndex = 152;
            this.label43.Text = "Điện thoại";
            // 
            // txtEnterprisePhone
            // 
            this.txtEnterprisePhone.Location = new System.Drawing.Point(586, 64);
            this.txtEnterprisePhone.Name = "txtEnterprisePhone";
            this.txtEnterprisePhone.Size = new System.Drawing.Size(130, 22);
            this.txtEnterprisePhone.TabIndex = 153;
            this.txtEnterprisePhone.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(6, 95);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(96, 16);
            this.label44.TabIndex = 154;
            this.label44.Text = "Mã đối tượng";
            // 
            // txtLandUseCode2
            // 
            this.txtLandUseCode2.Location = new System.Drawing.Point(106, 92);
            this.txtLandUseCode2.Name = "txtLandUseCode2";
            this.txtLandUseCode2.Size = new System.Drawing.Size(130, 22);
            this.txtLandUseCode2.TabIndex = 155;
            this.txtLandUseCode2.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(246, 95);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(96, 16);
            this.label45.TabIndex = 156;
            this.label45.Text = "Đối tượng SD";
            // 
            // cboLandUseType2
            // 
            this.cboLandUseType2.Location = new System.Drawing.Point(346, 92);
            this.cboLandUseType2.Name = "cboLandUseType2";
            this.cboLandUseType2.Size = new System.Drawing.Size(130, 22);
            this.cboLandUseType2.TabIndex = 157;
            this.cboLandUseType2.Font = new System.Drawing.Font(".VnTime", 10F);
            this.cboLandUseType2.DisplayMember = "TEN_DTSD";
            this.cboLandUseType2.ValueMember = "Ma_DTSD";
            this.cboLandUseType2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtLocationCode2OnEnter);
            this.cboLandUseType2.SelectionChangeCommitted += new System.EventHandler(this.SetEnterpriseKindFromSelection);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(486, 95);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(96, 16);
            this.label46.TabIndex = 158;
            this.label46.Text = "Mã địa danh";
            // 
            // txtLocationCode2
            // 
            this.txtLocationCode2.Location = new System.Drawing.Point(586, 92);
            this.txtLocationCode2.Name = "txtLocationCode2";
            this.txtLocationCode2.Size = new System.Drawing.Size(130, 22);
            this.txtLocationCode2.TabIndex = 159;
            this.txtLocationCode2.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(6, 123);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(96, 16);
            this.label47.TabIndex = 160;
            this.label47.Text = "Địa danh";
            // 
            // cboLocation2
            // 
            this.cboLocation2.Location = new System.Drawing.Point(106, 120);
            this.cboLocation2.Name = "cboLocation2";
            this.cboLocation2.Size = new System.Drawing.Size(130, 22);
            this.cboLocation2.TabIndex = 161;
            this.cboLocation2.Font = new System.Drawing.Font(".VnTime", 10F);
            this.cboLocation2.DisplayMember = "Ten_DD";
            this.cboLocation2.ValueMember = "DD_ID";
            this.cboLocation2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtAddress2OnEnter);
            this.cboLocation2.SelectionChangeCommitted += new System.EventHandler(this.SyncSelectedCode);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(246, 123);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(96, 16);
            this.label48.TabIndex = 162;
            this.label48.Text = "Địa chỉ";
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(346, 120);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(130, 22);
            this.txtAddress2.TabIndex = 163;
            this.txtAddress2.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtAddress2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusChkIsEnterprise2OnEnter);
            // 
            // chkIsEnterprise2
            // 
            this.chkIsEnterprise2.Location = new System.Drawing.Point(486, 120);
            this.chkIsEnterprise2.Name = "chkIsEnterprise2";
            this.chkIsEnterprise2.Size = new System.Drawing.Size(230, 22);
            this.chkIsEnterprise2.TabIndex = 164;
            this.chkIsEnterprise2.Text = "Doanh nghiệp";
            this.chkIsEnterprise2.UseVisualStyleBackColor = true;
            this.chkIsEnterprise2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtEnterpriseHouseNumberOnEnter);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(6, 151);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(96, 16);
            this.label49.TabIndex = 165;
            this.label49.Text = "Số nhà";
            // 
            // txtEnterpriseHouseNumber
            // 
            this.txtEnterpriseHouseNumber.Location = new System.Drawing.Point(106, 148);
            this.txtEnterpriseHouseNumber.Name = "txtEnterpriseHouseNumber";
            this.txtEnterpriseHouseNumber.Size = new System.Drawing.Size(130, 22);
            this.txtEnterpriseHouseNumber.TabIndex = 166;
            this.txtEnterpriseHouseNumber.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtEnterpriseHouseNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusRefreshButtonOnEnter);
            // 
            // lblOwnerName
            // 
            this.lblOwnerName.Location = new System.Drawing.Point(246, 151);
            this.lblOwnerName.Name = "lblOwnerName";
            this.lblOwnerName.Size = new System.Drawing.Size(230, 16);
            this.lblOwnerName.TabIndex = 167;
            this.lblOwnerName.Text = "Tên chủ sử dụng";
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.Location = new System.Drawing.Point(0, 0);
            this.toolbarPanel.Name = "toolbarPanel";
            this.toolbarPanel.Size = new System.Drawing.Size(910, 34);
            this.toolbarPanel.TabIndex = 168;
            this.toolbarPanel.Controls.Add(this.saveButton);
            this.toolbarPanel.Controls.Add(this.deleteButton);
            this.toolbarPanel.Controls.Add(this.clearButton);
            this.toolbarPanel.Controls.Add(this.xpButton3);
            this.toolbarPanel.Controls.Add(this.xpButton4);
            this.toolbarPanel.Controls.Add(this.xpButton6);
            this.toolbarPanel.Controls.Add(this.refreshButton);
            this.toolbarPanel.Controls.Add(this.xpButton26);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(4, 4);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(100, 26);
            this.saveButton.TabIndex = 169;
            this.saveButton.Text = "Lưu thửa";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.SaveSelectedParcel);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(108, 4);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(100, 26);
            this.deleteButton.TabIndex = 170;
            this.deleteButton.Text = "Xoá thửa";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.DeleteParcelClick);
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(212, 4);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(100, 26);
            this.clearButton.TabIndex = 171;
            this.clearButton.Text = "Thửa mới";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.ResetInputFocus);
            // 
            // xpButton3
            // 
            this.xpButton3.Location = new System.Drawing.Point(316, 4);
            this.xpButton3.Name = "xpButton3";
            this.xpButton3.Size = new System.Drawing.Size(100, 26);
            this.xpButton3.TabIndex = 172;
            this.xpButton3.Text = "Xoá MĐSD";
            this.xpButton3.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton3.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton3.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton3.UseVisualStyleBackColor = true;
            this.xpButton3.Click += new System.EventHandler(this.DeleteLandUsePurpose);
            // 
            // xpButton4
            // 
            this.xpButton4.Location = new System.Drawing.Point(420, 4);
            this.xpButton4.Name = "xpButton4";
            this.xpButton4.Size = new System.Drawing.Size(100, 26);
            this.xpButton4.TabIndex = 173;
            this.xpButton4.Text = "Lưu MĐSD";
            this.xpButton4.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton4.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton4.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton4.UseVisualStyleBackColor = true;
            this.xpButton4.Click += new System.EventHandler(this.SaveLandUseChange);
            // 
            // xpButton6
            // 
            this.xpButton6.Location = new System.Drawing.Point(524, 4);
            this.xpButton6.Name = "xpButton6";
            this.xpButton6.Size = new System.Drawing.Size(100, 26);
            this.xpButton6.TabIndex = 174;
            this.xpButton6.Text = "Tách/hợp thửa";
            this.xpButton6.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton6.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton6.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton6.UseVisualStyleBackColor = true;
            this.xpButton6.Click += new System.EventHandler(this.OpenSplitMergeForm);
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(628, 4);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(100, 26);
            this.refreshButton.TabIndex = 175;
            this.refreshButton.Text = "Lưu DT rừng";
            this.refreshButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.refreshButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.refreshButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.SaveForestPerennialAreaInfo);
            // 
            // xpButton26
            // 
            this.xpButton26.Location = new System.Drawing.Point(732, 4);
            this.xpButton26.Name = "xpButton26";
            this.xpButton26.Size = new System.Drawing.Size(100, 26);
            this.xpButton26.TabIndex = 176;
            this.xpButton26.Text = "Lưu DT nhà";
            this.xpButton26.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton26.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton26.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton26.UseVisualStyleBackColor = true;
            this.xpButton26.Click += new System.EventHandler(this.SaveLandAreaInfo);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(6, 43);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(96, 16);
            this.label50.TabIndex = 177;
            this.label50.Text = "Tờ bản đồ";
            // 
            // mapSheetNumberBox
            // 
            this.mapSheetNumberBox.Location = new System.Drawing.Point(106, 40);
            this.mapSheetNumberBox.Name = "mapSheetNumberBox";
            this.mapSheetNumberBox.Size = new System.Drawing.Size(130, 22);
            this.mapSheetNumberBox.TabIndex = 178;
            this.mapSheetNumberBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.mapSheetNumberBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusParcelNumberBoxOnEnter);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(246, 43);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(96, 16);
            this.label51.TabIndex = 179;
            this.label51.Text = "Thửa số";
            // 
            // parcelNumberBox
            // 
            this.parcelNumberBox.Location = new System.Drawing.Point(346, 40);
            this.parcelNumberBox.Name = "parcelNumberBox";
            this.parcelNumberBox.Size = new System.Drawing.Size(130, 22);
            this.parcelNumberBox.TabIndex = 180;
            this.parcelNumberBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lblRecordTitle
            // 
            this.lblRecordTitle.Location = new System.Drawing.Point(486, 43);
            this.lblRecordTitle.Name = "lblRecordTitle";
            this.lblRecordTitle.Size = new System.Drawing.Size(230, 16);
            this.lblRecordTitle.TabIndex = 181;
            this.lblRecordTitle.Text = "Thông tin thửa đất";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(6, 71);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(96, 16);
            this.label52.TabIndex = 182;
            this.label52.Text = "Tờ bản đồ";
            // 
            // tbToBanDo
            // 
            this.tbToBanDo.Location = new System.Drawing.Point(106, 68);
            this.tbToBanDo.Name = "tbToBanDo";
            this.tbToBanDo.Size = new System.Drawing.Size(130, 22);
            this.tbToBanDo.TabIndex = 183;
            this.tbToBanDo.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(246, 71);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(96, 16);
            this.label53.TabIndex = 184;
            this.label53.Text = "Số phát hành GCN";
            // 
            // tbSoPhatHanhGCN1
            // 
            this.tbSoPhatHanhGCN1.Location = new System.Drawing.Point(346, 68);
            this.tbSoPhatHanhGCN1.Name = "tbSoPhatHanhGCN1";
            this.tbSoPhatHanhGCN1.Size = new System.Drawing.Size(130, 22);
            this.tbSoPhatHanhGCN1.TabIndex = 185;
            this.tbSoPhatHanhGCN1.Font = new System.Drawing.Font(".VnTime", 10F);
            this.tbSoPhatHanhGCN1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCmbRegistrationTypeOnEnter);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(486, 71);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(96, 16);
            this.label54.TabIndex = 186;
            this.label54.Text = "Loại đơn";
            // 
            // cmbRegistrationType
            // 
            this.cmbRegistrationType.Location = new System.Drawing.Point(586, 68);
            this.cmbRegistrationType.Name = "cmbRegistrationType";
            this.cmbRegistrationType.Size = new System.Drawing.Size(130, 22);
            this.cmbRegistrationType.TabIndex = 187;
            this.cmbRegistrationType.Font = new System.Drawing.Font(".VnTime", 10F);
            this.cmbRegistrationType.DisplayMember = "TenLoaiDon";
            this.cmbRegistrationType.ValueMember = "LoaiDon";
            this.cmbRegistrationType.SelectionChangeCommitted += new System.EventHandler(this.ApplyRegistrationType);
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(6, 99);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(96, 16);
            this.label55.TabIndex = 188;
            this.label55.Text = "Diện tích";
            // 
            // areaBox
            // 
            this.areaBox.Location = new System.Drawing.Point(106, 96);
            this.areaBox.Name = "areaBox";
            this.areaBox.Size = new System.Drawing.Size(130, 22);
            this.areaBox.TabIndex = 189;
            this.areaBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.areaBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPress);
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(246, 99);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(96, 16);
            this.label56.TabIndex = 190;
            this.label56.Text = "DT pháp lý";
            // 
            // txtDienTichPhapLy
            // 
            this.txtDienTichPhapLy.Location = new System.Drawing.Point(346, 96);
            this.txtDienTichPhapLy.Name = "txtDienTichPhapLy";
            this.txtDienTichPhapLy.Size = new System.Drawing.Size(130, 22);
            this.txtDienTichPhapLy.TabIndex = 191;
            this.txtDienTichPhapLy.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtDienTichPhapLy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInTxtDienTichPhapLy);
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(486, 99);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(96, 16);
            this.label57.TabIndex = 192;
            this.label57.Text = "Nguồn gốc";
            // 
            // txtNguonGoc
            // 
            this.txtNguonGoc.Location = new System.Drawing.Point(586, 96);
            this.txtNguonGoc.Name = "txtNguonGoc";
            this.txtNguonGoc.Size = new System.Drawing.Size(130, 22);
            this.txtNguonGoc.TabIndex = 193;
            this.txtNguonGoc.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(6, 127);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(96, 16);
            this.label58.TabIndex = 194;
            this.label58.Text = "MĐSD cũ";
            // 
            // txtMDSDCu
            // 
            this.txtMDSDCu.Location = new System.Drawing.Point(106, 124);
            this.txtMDSDCu.Name = "txtMDSDCu";
            this.txtMDSDCu.Size = new System.Drawing.Size(130, 22);
            this.txtMDSDCu.TabIndex = 195;
            this.txtMDSDCu.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(246, 127);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(96, 16);
            this.label59.TabIndex = 196;
            this.label59.Text = "Thửa số";
            // 
            // txtIDUseBB
            // 
            this.txtIDUseBB.Location = new System.Drawing.Point(346, 124);
            this.txtIDUseBB.Name = "txtIDUseBB";
            this.txtIDUseBB.Size = new System.Drawing.Size(130, 22);
            this.txtIDUseBB.TabIndex = 197;
            this.txtIDUseBB.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(486, 127);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(96, 16);
            this.label60.TabIndex = 198;
            this.label60.Text = "Diện tích cũ";
            // 
            // txtDienTichCu
            // 
            this.txtDienTichCu.Location = new System.Drawing.Point(586, 124);
            this.txtDienTichCu.Name = "txtDienTichCu";
            this.txtDienTichCu.Size = new System.Drawing.Size(130, 22);
            this.txtDienTichCu.TabIndex = 199;
            this.txtDienTichCu.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtDienTichCu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInTxtDienTichCu);
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(6, 155);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(96, 16);
            this.label61.TabIndex = 200;
            this.label61.Text = "Hạn chế QSDĐ";
            // 
            // txtHanCheQSD
            // 
            this.txtHanCheQSD.Location = new System.Drawing.Point(106, 152);
            this.txtHanCheQSD.Name = "txtHanCheQSD";
            this.txtHanCheQSD.Size = new System.Drawing.Size(130, 22);
            this.txtHanCheQSD.TabIndex = 201;
            this.txtHanCheQSD.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(246, 155);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(96, 16);
            this.label62.TabIndex = 202;
            this.label62.Text = "HC thửa liền kề";
            // 
            // txtHCQSDTL
            // 
            this.txtHCQSDTL.Location = new System.Drawing.Point(346, 152);
            this.txtHCQSDTL.Name = "txtHCQSDTL";
            this.txtHCQSDTL.Size = new System.Drawing.Size(130, 22);
            this.txtHCQSDTL.TabIndex = 203;
            this.txtHCQSDTL.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(486, 155);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(96, 16);
            this.label63.TabIndex = 204;
            this.label63.Text = "Số phát hành cũ";
            // 
            // txtSoPhatHanhCu
            // 
            this.txtSoPhatHanhCu.Location = new System.Drawing.Point(586, 152);
            this.txtSoPhatHanhCu.Name = "txtSoPhatHanhCu";
            this.txtSoPhatHanhCu.Size = new System.Drawing.Size(130, 22);
            this.txtSoPhatHanhCu.TabIndex = 205;
            this.txtSoPhatHanhCu.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(6, 183);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(96, 16);
            this.label64.TabIndex = 206;
            this.label64.Text = "Số vào sổ cũ";
            // 
            // txtSoVaoSoGCNCu
            // 
            this.txtSoVaoSoGCNCu.Location = new System.Drawing.Point(106, 180);
            this.txtSoVaoSoGCNCu.Name = "txtSoVaoSoGCNCu";
            this.txtSoVaoSoGCNCu.Size = new System.Drawing.Size(130, 22);
            this.txtSoVaoSoGCNCu.TabIndex = 207;
            this.txtSoVaoSoGCNCu.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(246, 183);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(96, 16);
            this.label65.TabIndex = 208;
            this.label65.Text = "Ngày cấp cũ";
            // 
            // txtNgayCapCu
            // 
            this.txtNgayCapCu.Location = new System.Drawing.Point(346, 180);
            this.txtNgayCapCu.Name = "txtNgayCapCu";
            this.txtNgayCapCu.Size = new System.Drawing.Size(130, 22);
            this.txtNgayCapCu.TabIndex = 209;
            this.txtNgayCapCu.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(486, 183);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(96, 16);
            this.label66.TabIndex = 210;
            this.label66.Text = "Cơ quan cấp cũ";
            // 
            // txtCoQuanCapCu
            // 
            this.txtCoQuanCapCu.Location = new System.Drawing.Point(586, 180);
            this.txtCoQuanCapCu.Name = "txtCoQuanCapCu";
            this.txtCoQuanCapCu.Size = new System.Drawing.Size(130, 22);
            this.txtCoQuanCapCu.TabIndex = 211;
            this.txtCoQuanCapCu.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(6, 211);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(96, 16);
            this.label67.TabIndex = 212;
            this.label67.Text = "Năm lập BĐ cũ";
            // 
            // txtSoCapNoLA
            // 
            this.txtSoCapNoLA.Location = new System.Drawing.Point(106, 208);
            this.txtSoCapNoLA.Name = "txtSoCapNoLA";
            this.txtSoCapNoLA.Size = new System.Drawing.Size(130, 22);
            this.txtSoCapNoLA.TabIndex = 213;
            this.txtSoCapNoLA.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(246, 211);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(96, 16);
            this.label68.TabIndex = 214;
            this.label68.Text = "Lý do";
            // 
            // txtLyDo
            // 
            this.txtLyDo.Location = new System.Drawing.Point(346, 208);
            this.txtLyDo.Name = "txtLyDo";
            this.txtLyDo.Size = new System.Drawing.Size(130, 22);
            this.txtLyDo.TabIndex = 215;
            this.txtLyDo.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(486, 211);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(96, 16);
            this.label69.TabIndex = 216;
            this.label69.Text = "Giấy tờ kèm theo";
            // 
            // txtGiayToKemTheo
            // 
            this.txtGiayToKemTheo.Location = new System.Drawing.Point(586, 208);
            this.txtGiayToKemTheo.Name = "txtGiayToKemTheo";
            this.txtGiayToKemTheo.Size = new System.Drawing.Size(130, 22);
            this.txtGiayToKemTheo.TabIndex = 217;
            this.txtGiayToKemTheo.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(6, 239);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(96, 16);
            this.label70.TabIndex = 218;
            this.label70.Text = "Quá trình thay đổi";
            // 
            // txtQuaTrinhDT
            // 
            this.txtQuaTrinhDT.Location = new System.Drawing.Point(106, 236);
            this.txtQuaTrinhDT.Name = "txtQuaTrinhDT";
            this.txtQuaTrinhDT.Size = new System.Drawing.Size(130, 22);
            this.txtQuaTrinhDT.TabIndex = 219;
            this.txtQuaTrinhDT.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(246, 239);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(96, 16);
            this.label71.TabIndex = 220;
            this.label71.Text = "Ngày ĐK lần đầu";
            // 
            // txtNgayDKLanDau
            // 
            this.txtNgayDKLanDau.Location = new System.Drawing.Point(346, 236);
            this.txtNgayDKLanDau.Name = "txtNgayDKLanDau";
            this.txtNgayDKLanDau.Size = new System.Drawing.Size(130, 22);
            this.txtNgayDKLanDau.TabIndex = 221;
            this.txtNgayDKLanDau.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(486, 239);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(96, 16);
            this.label72.TabIndex = 222;
            this.label72.Text = "Ngày cấp GCN";
            // 
            // txtNgayCapGCN
            // 
            this.txtNgayCapGCN.Location = new System.Drawing.Point(586, 236);
            this.txtNgayCapGCN.Name = "txtNgayCapGCN";
            this.txtNgayCapGCN.Size = new System.Drawing.Size(130, 22);
            this.txtNgayCapGCN.TabIndex = 223;
            this.txtNgayCapGCN.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(6, 267);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(96, 16);
            this.label73.TabIndex = 224;
            this.label73.Text = "Ngày vào sổ ĐC";
            // 
            // txtNgayVaoSo
            // 
            this.txtNgayVaoSo.Location = new System.Drawing.Point(106, 264);
            this.txtNgayVaoSo.Name = "txtNgayVaoSo";
            this.txtNgayVaoSo.Size = new System.Drawing.Size(130, 22);
            this.txtNgayVaoSo.TabIndex = 225;
            this.txtNgayVaoSo.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtNgayVaoSo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCertificateSerialBoxOnEnter);
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(246, 267);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(96, 16);
            this.label74.TabIndex = 226;
            this.label74.Text = "Số phát hành";
            // 
            // certificateSerialBox
            // 
            this.certificateSerialBox.Location = new System.Drawing.Point(346, 264);
            this.certificateSerialBox.Name = "certificateSerialBox";
            this.certificateSerialBox.Size = new System.Drawing.Size(130, 22);
            this.certificateSerialBox.TabIndex = 227;
            this.certificateSerialBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(486, 267);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(96, 16);
            this.label75.TabIndex = 228;
            this.label75.Text = "Số GCN";
            // 
            // txtSoGCN
            // 
            this.txtSoGCN.Location = new System.Drawing.Point(586, 264);
            this.txtSoGCN.Name = "txtSoGCN";
            this.txtSoGCN.Size = new System.Drawing.Size(130, 22);
            this.txtSoGCN.TabIndex = 229;
            this.txtSoGCN.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtSoGCN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCertificateIssuerComboOnEnter);
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(6, 295);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(96, 16);
            this.label76.TabIndex = 230;
            this.label76.Text = "Nơi cấp GCN";
            // 
            // certificateIssuerCombo
            // 
            this.certificateIssuerCombo.Location = new System.Drawing.Point(106, 292);
            this.certificateIssuerCombo.Name = "certificateIssuerCombo";
            this.certificateIssuerCombo.Size = new System.Drawing.Size(130, 22);
            this.certificateIssuerCombo.TabIndex = 231;
            this.certificateIssuerCombo.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(246, 295);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(96, 16);
            this.label77.TabIndex = 232;
            this.label77.Text = "Hình thức sở hữu";
            // 
            // cbHinhThucSoHuu
            // 
            this.cbHinhThucSoHuu.Location = new System.Drawing.Point(346, 292);
            this.cbHinhThucSoHuu.Name = "cbHinhThucSoHuu";
            this.cbHinhThucSoHuu.Size = new System.Drawing.Size(130, 22);
            this.cbHinhThucSoHuu.TabIndex = 233;
            this.cbHinhThucSoHuu.Font = new System.Drawing.Font(".VnTime", 10F);
            this.cbHinhThucSoHuu.DisplayMember = "LoaiHinhThucSoHuu";
            this.cbHinhThucSoHuu.ValueMember = "MSLoaiHinhThucSoHuu";
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(486, 295);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(96, 16);
            this.label78.TabIndex = 234;
            this.label78.Text = "Căn cứ pháp lý";
            // 
            // txtCanCuPL
            // 
            this.txtCanCuPL.Location = new System.Drawing.Point(586, 292);
            this.txtCanCuPL.Name = "txtCanCuPL";
            this.txtCanCuPL.Size = new System.Drawing.Size(130, 22);
            this.txtCanCuPL.TabIndex = 235;
            this.txtCanCuPL.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(6, 323);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(96, 16);
            this.label79.TabIndex = 236;
            this.label79.Text = "Thời điểm BĐ";
            // 
            // txtThoiDiemBD
            // 
            this.txtThoiDiemBD.Location = new System.Drawing.Point(106, 320);
            this.txtThoiDiemBD.Name = "txtThoiDiemBD";
            this.txtThoiDiemBD.Size = new System.Drawing.Size(130, 22);
            this.txtThoiDiemBD.TabIndex = 237;
            this.txtThoiDiemBD.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(246, 323);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(96, 16);
            this.label80.TabIndex = 238;
            this.label80.Text = "Thời điểm SDĐ";
            // 
            // txtLiDoSD
            // 
            this.txtLiDoSD.Location = new System.Drawing.Point(346, 320);
            this.txtLiDoSD.Name = "txtLiDoSD";
            this.txtLiDoSD.Size = new System.Drawing.Size(130, 22);
            this.txtLiDoSD.TabIndex = 239;
            this.txtLiDoSD.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(486, 323);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(96, 16);
            this.label81.TabIndex = 240;
            this.label81.Text = "Ghi chú";
            // 
            // txtGhiChu
            // 
            this.txtGhiChu.Location = new System.Drawing.Point(586, 320);
            this.txtGhiChu.Name = "txtGhiChu";
            this.txtGhiChu.Size = new System.Drawing.Size(130, 22);
            this.txtGhiChu.TabIndex = 241;
            this.txtGhiChu.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(6, 351);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(96, 16);
            this.label82.TabIndex = 242;
            this.label82.Text = "DT đất ở cũ";
            // 
            // txtDienTichThoCu
            // 
            this.txtDienTichThoCu.Location = new System.Drawing.Point(106, 348);
            this.txtDienTichThoCu.Name = "txtDienTichThoCu";
            this.txtDienTichThoCu.Size = new System.Drawing.Size(130, 22);
            this.txtDienTichThoCu.TabIndex = 243;
            this.txtDienTichThoCu.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtDienTichThoCu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInTxtDienTichThoCu);
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(246, 351);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(96, 16);
            this.label83.TabIndex = 244;
            this.label83.Text = "Hạn SD cũ";
            // 
            // txtHSDCu
            // 
            this.txtHSDCu.Location = new System.Drawing.Point(346, 348);
            this.txtHSDCu.Name = "txtHSDCu";
            this.txtHSDCu.Size = new System.Drawing.Size(130, 22);
            this.txtHSDCu.TabIndex = 245;
            this.txtHSDCu.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(486, 351);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(96, 16);
            this.label84.TabIndex = 246;
            this.label84.Text = "Mã vạch cũ";
            // 
            // txtMaVachCu
            // 
            this.txtMaVachCu.Location = new System.Drawing.Point(586, 348);
            this.txtMaVachCu.Name = "txtMaVachCu";
            this.txtMaVachCu.Size = new System.Drawing.Size(130, 22);
            this.txtMaVachCu.TabIndex = 247;
            this.txtMaVachCu.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // ckbDuDieuKienCapGCN
            // 
            this.ckbDuDieuKienCapGCN.Location = new System.Drawing.Point(6, 376);
            this.ckbDuDieuKienCapGCN.Name = "ckbDuDieuKienCapGCN";
            this.ckbDuDieuKienCapGCN.Size = new System.Drawing.Size(230, 22);
            this.ckbDuDieuKienCapGCN.TabIndex = 248;
            this.ckbDuDieuKienCapGCN.Text = "Đủ ĐK cấp GCN";
            this.ckbDuDieuKienCapGCN.UseVisualStyleBackColor = true;
            this.ckbDuDieuKienCapGCN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusChkConfirmedOnEnter);
            // 
            // chkConfirmed
            // 
            this.chkConfirmed.Location = new System.Drawing.Point(246, 376);
            this.chkConfirmed.Name = "chkConfirmed";
            this.chkConfirmed.Size = new System.Drawing.Size(230, 22);
            this.chkConfirmed.TabIndex = 249;
            this.chkConfirmed.Text = "Đã đăng ký";
            this.chkConfirmed.UseVisualStyleBackColor = true;
            // 
            // chDuDieuKien
            // 
            this.chDuDieuKien.Location = new System.Drawing.Point(486, 376);
            this.chDuDieuKien.Name = "chDuDieuKien";
            this.chDuDieuKien.Size = new System.Drawing.Size(230, 22);
            this.chDuDieuKien.TabIndex = 250;
            this.chDuDieuKien.Text = "Khu dân cư";
            this.chDuDieuKien.UseVisualStyleBackColor = true;
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(106, 404);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(130, 22);
            this.textBox15.TabIndex = 251;
            this.textBox15.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(246, 407);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(96, 16);
            this.label85.TabIndex = 252;
            this.label85.Text = "Thửa cũ tách";
            // 
            // txtThuaCuTach
            // 
            this.txtThuaCuTach.Location = new System.Drawing.Point(346, 404);
            this.txtThuaCuTach.Name = "txtThuaCuTach";
            this.txtThuaCuTach.Size = new System.Drawing.Size(130, 22);
            this.txtThuaCuTach.TabIndex = 253;
            this.txtThuaCuTach.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(486, 407);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(96, 16);
            this.label86.TabIndex = 254;
            this.label86.Text = "Người SD cũ";
            // 
            // txtNguoiSDCu
            // 
            this.txtNguoiSDCu.Location = new System.Drawing.Point(586, 404);
            this.txtNguoiSDCu.Name = "txtNguoiSDCu";
            this.txtNguoiSDCu.Size = new System.Drawing.Size(130, 22);
            this.txtNguoiSDCu.TabIndex = 255;
            this.txtNguoiSDCu.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(6, 435);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(96, 16);
            this.label87.TabIndex = 256;
            this.label87.Text = "Địa chỉ đất cũ";
            // 
            // txtDiaChiCu
            // 
            this.txtDiaChiCu.Location = new System.Drawing.Point(106, 432);
            this.txtDiaChiCu.Name = "txtDiaChiCu";
            this.txtDiaChiCu.Size = new System.Drawing.Size(130, 22);
            this.txtDiaChiCu.TabIndex = 257;
            this.txtDiaChiCu.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(246, 435);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(96, 16);
            this.label88.TabIndex = 258;
            this.label88.Text = "Địa chỉ chủ cũ";
            // 
            // txtDiaChiChuCu
            // 
            this.txtDiaChiChuCu.Location = new System.Drawing.Point(346, 432);
            this.txtDiaChiChuCu.Name = "txtDiaChiChuCu";
            this.txtDiaChiChuCu.Size = new System.Drawing.Size(130, 22);
            this.txtDiaChiChuCu.TabIndex = 259;
            this.txtDiaChiChuCu.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(486, 435);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(96, 16);
            this.label89.TabIndex = 260;
            this.label89.Text = "Chưa đủ ĐK";
            // 
            // txtChuaDuDK
            // 
            this.txtChuaDuDK.Location = new System.Drawing.Point(586, 432);
            this.txtChuaDuDK.Name = "txtChuaDuDK";
            this.txtChuaDuDK.Size = new System.Drawing.Size(130, 22);
            this.txtChuaDuDK.TabIndex = 261;
            this.txtChuaDuDK.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(6, 463);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(96, 16);
            this.label90.TabIndex = 262;
            this.label90.Text = "Giấy tờ nguồn gốc";
            // 
            // txtGiayToNguonGoc
            // 
            this.txtGiayToNguonGoc.Location = new System.Drawing.Point(106, 460);
            this.txtGiayToNguonGoc.Name = "txtGiayToNguonGoc";
            this.txtGiayToNguonGoc.Size = new System.Drawing.Size(130, 22);
            this.txtGiayToNguonGoc.TabIndex = 263;
            this.txtGiayToNguonGoc.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(246, 463);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(96, 16);
            this.label91.TabIndex = 264;
            this.label91.Text = "Nghĩa vụ tài chính";
            // 
            // txtNghiaVuTC
            // 
            this.txtNghiaVuTC.Location = new System.Drawing.Point(346, 460);
            this.txtNghiaVuTC.Name = "txtNghiaVuTC";
            this.txtNghiaVuTC.Size = new System.Drawing.Size(130, 22);
            this.txtNghiaVuTC.TabIndex = 265;
            this.txtNghiaVuTC.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(486, 463);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(96, 16);
            this.label92.TabIndex = 266;
            this.label92.Text = "Địa danh";
            // 
            // districtCombo
            // 
            this.districtCombo.Location = new System.Drawing.Point(586, 460);
            this.districtCombo.Name = "districtCombo";
            this.districtCombo.Size = new System.Drawing.Size(130, 22);
            this.districtCombo.TabIndex = 267;
            this.districtCombo.Font = new System.Drawing.Font(".VnTime", 10F);
            this.districtCombo.DisplayMember = "Ten_DD";
            this.districtCombo.ValueMember = "DD_ID";
            this.districtCombo.SelectionChangeCommitted += new System.EventHandler(this.OnLandTypeSelectionChanged);
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(6, 491);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(96, 16);
            this.label93.TabIndex = 268;
            this.label93.Text = "Mã địa danh";
            // 
            // txtDiaDanh
            // 
            this.txtDiaDanh.Location = new System.Drawing.Point(106, 488);
            this.txtDiaDanh.Name = "txtDiaDanh";
            this.txtDiaDanh.Size = new System.Drawing.Size(130, 22);
            this.txtDiaDanh.TabIndex = 269;
            this.txtDiaDanh.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(246, 491);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(96, 16);
            this.label94.TabIndex = 270;
            this.label94.Text = "Ký hiệu BĐ";
            // 
            // txtKyHieuBienDong
            // 
            this.txtKyHieuBienDong.Location = new System.Drawing.Point(346, 488);
            this.txtKyHieuBienDong.Name = "txtKyHieuBienDong";
            this.txtKyHieuBienDong.Size = new System.Drawing.Size(130, 22);
            this.txtKyHieuBienDong.TabIndex = 271;
            this.txtKyHieuBienDong.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(486, 491);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(96, 16);
            this.label95.TabIndex = 272;
            this.label95.Text = "Loại biến động";
            // 
            // cbqtLoaiBienDong
            // 
            this.cbqtLoaiBienDong.Location = new System.Drawing.Point(586, 488);
            this.cbqtLoaiBienDong.Name = "cbqtLoaiBienDong";
            this.cbqtLoaiBienDong.Size = new System.Drawing.Size(130, 22);
            this.cbqtLoaiBienDong.TabIndex = 273;
            this.cbqtLoaiBienDong.Font = new System.Drawing.Font(".VnTime", 10F);
            this.cbqtLoaiBienDong.DisplayMember = "TenLoaiBienDong";
            this.cbqtLoaiBienDong.ValueMember = "MSLoaiBienDong";
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(6, 519);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(96, 16);
            this.label96.TabIndex = 274;
            this.label96.Text = "Loại GCN";
            // 
            // txtMaLoaiDon
            // 
            this.txtMaLoaiDon.Location = new System.Drawing.Point(106, 516);
            this.txtMaLoaiDon.Name = "txtMaLoaiDon";
            this.txtMaLoaiDon.Size = new System.Drawing.Size(130, 22);
            this.txtMaLoaiDon.TabIndex = 275;
            this.txtMaLoaiDon.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtMaLoaiDon.DisplayMember = "LoaiGCN";
            this.txtMaLoaiDon.ValueMember = "MSLoaiGCN";
            // 
            // chkTachHop
            // 
            this.chkTachHop.Location = new System.Drawing.Point(246, 516);
            this.chkTachHop.Name = "chkTachHop";
            this.chkTachHop.Size = new System.Drawing.Size(230, 22);
            this.chkTachHop.TabIndex = 276;
            this.chkTachHop.Text = "Tách/hợp thửa";
            this.chkTachHop.UseVisualStyleBackColor = true;
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(486, 519);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(96, 16);
            this.label97.TabIndex = 277;
            this.label97.Text = "Mã vạch";
            // 
            // txtMaVach
            // 
            this.txtMaVach.Location = new System.Drawing.Point(586, 516);
            this.txtMaVach.Name = "txtMaVach";
            this.txtMaVach.Size = new System.Drawing.Size(130, 22);
            this.txtMaVach.TabIndex = 278;
            this.txtMaVach.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(6, 547);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(96, 16);
            this.label98.TabIndex = 279;
            this.label98.Text = "Số hồ sơ gốc";
            // 
            // txtSoHoSoGoc
            // 
            this.txtSoHoSoGoc.Location = new System.Drawing.Point(106, 544);
            this.txtSoHoSoGoc.Name = "txtSoHoSoGoc";
            this.txtSoHoSoGoc.Size = new System.Drawing.Size(130, 22);
            this.txtSoHoSoGoc.TabIndex = 280;
            this.txtSoHoSoGoc.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(246, 547);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(96, 16);
            this.label99.TabIndex = 281;
            this.label99.Text = "Mục đích SD";
            // 
            // purposeNameComboBox
            // 
            this.purposeNameComboBox.Location = new System.Drawing.Point(346, 544);
            this.purposeNameComboBox.Name = "purposeNameComboBox";
            this.purposeNameComboBox.Size = new System.Drawing.Size(130, 22);
            this.purposeNameComboBox.TabIndex = 282;
            this.purposeNameComboBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.purposeNameComboBox.DisplayMember = "Ten";
            this.purposeNameComboBox.ValueMember = "MDSuDung";
            this.purposeNameComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnLandTypeChanged);
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(486, 547);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(96, 16);
            this.label100.TabIndex = 283;
            this.label100.Text = "Nguồn gốc";
            // 
            // sourceComboBox
            // 
            this.sourceComboBox.Location = new System.Drawing.Point(586, 544);
            this.sourceComboBox.Name = "sourceComboBox";
            this.sourceComboBox.Size = new System.Drawing.Size(130, 22);
            this.sourceComboBox.TabIndex = 284;
            this.sourceComboBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.sourceComboBox.DisplayMember = "NguonGoc";
            this.sourceComboBox.ValueMember = "NguonGoctat";
            this.sourceComboBox.Leave += new System.EventHandler(this.OnAreaFieldLeave);
            // 
            // multiRecordLabel
            // 
            this.multiRecordLabel.Location = new System.Drawing.Point(6, 575);
            this.multiRecordLabel.Name = "multiRecordLabel";
            this.multiRecordLabel.Size = new System.Drawing.Size(230, 16);
            this.multiRecordLabel.TabIndex = 285;
            this.multiRecordLabel.Text = "Diện tích MĐSD 1";
            // 
            // mainPurposeCheckBox
            // 
            this.mainPurposeCheckBox.Location = new System.Drawing.Point(246, 572);
            this.mainPurposeCheckBox.Name = "mainPurposeCheckBox";
            this.mainPurposeCheckBox.Size = new System.Drawing.Size(230, 22);
            this.mainPurposeCheckBox.TabIndex = 286;
            this.mainPurposeCheckBox.Text = "Mục đích chính";
            this.mainPurposeCheckBox.UseVisualStyleBackColor = true;
            // 
            // mainPurposeCheckBox2
            // 
            this.mainPurposeCheckBox2.Location = new System.Drawing.Point(486, 572);
            this.mainPurposeCheckBox2.Name = "mainPurposeCheckBox2";
            this.mainPurposeCheckBox2.Size = new System.Drawing.Size(230, 22);
            this.mainPurposeCheckBox2.TabIndex = 287;
            this.mainPurposeCheckBox2.Text = "Mục đích chính";
            this.mainPurposeCheckBox2.UseVisualStyleBackColor = true;
            this.mainPurposeCheckBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusHouseAddressOnEnter);
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(6, 603);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(96, 16);
            this.label101.TabIndex = 288;
            this.label101.Text = "Địa chỉ nhà";
            // 
            // houseAddress
            // 
            this.houseAddress.Location = new System.Drawing.Point(106, 600);
            this.houseAddress.Name = "houseAddress";
            this.houseAddress.Size = new System.Drawing.Size(130, 22);
            this.houseAddress.TabIndex = 289;
            this.houseAddress.Font = new System.Drawing.Font(".VnTime", 10F);
            this.houseAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFloorCountOnEnter);
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(246, 603);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(96, 16);
            this.label102.TabIndex = 290;
            this.label102.Text = "Số tầng";
            // 
            // floorCount
            // 
            this.floorCount.Location = new System.Drawing.Point(346, 600);
            this.floorCount.Name = "floorCount";
            this.floorCount.Size = new System.Drawing.Size(130, 22);
            this.floorCount.TabIndex = 291;
            this.floorCount.Font = new System.Drawing.Font(".VnTime", 10F);
            this.floorCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusBuildingAreaOnEnter);
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(486, 603);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(96, 16);
            this.label103.TabIndex = 292;
            this.label103.Text = "DT xây dựng";
            // 
            // buildingArea
            // 
            this.buildingArea.Location = new System.Drawing.Point(586, 600);
            this.buildingArea.Name = "buildingArea";
            this.buildingArea.Size = new System.Drawing.Size(130, 22);
            this.buildingArea.TabIndex = 293;
            this.buildingArea.Font = new System.Drawing.Font(".VnTime", 10F);
            this.buildingArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInBuildingArea);
            this.buildingArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFloorAreaOnEnter);
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(6, 631);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(96, 16);
            this.label104.TabIndex = 294;
            this.label104.Text = "DT sàn";
            // 
            // floorArea
            // 
            this.floorArea.Location = new System.Drawing.Point(106, 628);
            this.floorArea.Name = "floorArea";
            this.floorArea.Size = new System.Drawing.Size(130, 22);
            this.floorArea.TabIndex = 295;
            this.floorArea.Font = new System.Drawing.Font(".VnTime", 10F);
            this.floorArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInFloorArea);
            this.floorArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CopyFloorAreaOnEnter);
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(246, 631);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(96, 16);
            this.label105.TabIndex = 296;
            this.label105.Text = "Sở hữu chung";
            // 
            // sharedOwnershipForm
            // 
            this.sharedOwnershipForm.Location = new System.Drawing.Point(346, 628);
            this.sharedOwnershipForm.Name = "sharedOwnershipForm";
            this.sharedOwnershipForm.Size = new System.Drawing.Size(130, 22);
            this.sharedOwnershipForm.TabIndex = 297;
            this.sharedOwnershipForm.Font = new System.Drawing.Font(".VnTime", 10F);
            this.sharedOwnershipForm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusPrivateOwnershipFormOnEnter);
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(486, 631);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(96, 16);
            this.label106.TabIndex = 298;
            this.label106.Text = "Sở hữu riêng";
            // 
            // privateOwnershipForm
            // 
            this.privateOwnershipForm.Location = new System.Drawing.Point(586, 628);
            this.privateOwnershipForm.Name = "privateOwnershipForm";
            this.privateOwnershipForm.Size = new System.Drawing.Size(130, 22);
            this.privateOwnershipForm.TabIndex = 299;
            this.privateOwnershipForm.Font = new System.Drawing.Font(".VnTime", 10F);
            this.privateOwnershipForm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusHouseGradeOnEnter);
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(6, 659);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(96, 16);
            this.label107.TabIndex = 300;
            this.label107.Text = "Cấp hạng";
            // 
            // houseGrade
            // 
            this.houseGrade.Location = new System.Drawing.Point(106, 656);
            this.houseGrade.Name = "houseGrade";
            this.houseGrade.Size = new System.Drawing.Size(130, 22);
            this.houseGrade.TabIndex = 301;
            this.houseGrade.Font = new System.Drawing.Font(".VnTime", 10F);
            this.houseGrade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCompletionYearOnEnter);
            // 
            // label108
            // 
            this.label108.Location = new System.Drawing.Point(246, 659);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(96, 16);
            this.label108.TabIndex = 302;
            this.label108.Text = "Năm hoàn thành";
            // 
            // completionYear
            // 
            this.completionYear.Location = new System.Drawing.Point(346, 656);
            this.completionYear.Name = "completionYear";
            this.completionYear.Size = new System.Drawing.Size(130, 22);
            this.completionYear.TabIndex = 303;
            this.completionYear.Font = new System.Drawing.Font(".VnTime", 10F);
            this.completionYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOwnershipTermOnEnter);
            // 
            // label109
            // 
            this.label109.Location = new System.Drawing.Point(486, 659);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(96, 16);
            this.label109.TabIndex = 304;
            this.label109.Text = "Thời hạn SH";
            // 
            // ownershipTerm
            // 
            this.ownershipTerm.Location = new System.Drawing.Point(586, 656);
            this.ownershipTerm.Name = "ownershipTerm";
            this.ownershipTerm.Size = new System.Drawing.Size(130, 22);
            this.ownershipTerm.TabIndex = 305;
            this.ownershipTerm.Font = new System.Drawing.Font(".VnTime", 10F);
            this.ownershipTerm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldFloorCountOnEnter);
            // 
            // label110
            // 
            this.label110.Location = new System.Drawing.Point(6, 687);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(96, 16);
            this.label110.TabIndex = 306;
            this.label110.Text = "Số tầng cũ";
            // 
            // oldFloorCount
            // 
            this.oldFloorCount.Location = new System.Drawing.Point(106, 684);
            this.oldFloorCount.Name = "oldFloorCount";
            this.oldFloorCount.Size = new System.Drawing.Size(130, 22);
            this.oldFloorCount.TabIndex = 307;
            this.oldFloorCount.Font = new System.Drawing.Font(".VnTime", 10F);
            this.oldFloorCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldBuildingAreaOnEnter);
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(246, 687);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(96, 16);
            this.label111.TabIndex = 308;
            this.label111.Text = "DT xây dựng cũ";
            // 
            // oldBuildingArea
            // 
            this.oldBuildingArea.Location = new System.Drawing.Point(346, 684);
            this.oldBuildingArea.Name = "oldBuildingArea";
            this.oldBuildingArea.Size = new System.Drawing.Size(130, 22);
            this.oldBuildingArea.TabIndex = 309;
            this.oldBuildingArea.Font = new System.Drawing.Font(".VnTime", 10F);
            this.oldBuildingArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInOldBuildingArea);
            this.oldBuildingArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldFloorAreaOnEnter);
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(486, 687);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(96, 16);
            this.label112.TabIndex = 310;
            this.label112.Text = "DT sàn cũ";
            // 
            // oldFloorArea
            // 
            this.oldFloorArea.Location = new System.Drawing.Point(586, 684);
            this.oldFloorArea.Name = "oldFloorArea";
            this.oldFloorArea.Size = new System.Drawing.Size(130, 22);
            this.oldFloorArea.TabIndex = 311;
            this.oldFloorArea.Font = new System.Drawing.Font(".VnTime", 10F);
            this.oldFloorArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInOldFloorArea);
            this.oldFloorArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CopyOldFloorAreaOnReturn);
            // 
            // label113
            // 
            this.label113.Location = new System.Drawing.Point(6, 715);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(96, 16);
            this.label113.TabIndex = 312;
            this.label113.Text = "Sở hữu chung cũ";
            // 
            // oldSharedOwnershipForm
            // 
            this.oldSharedOwnershipForm.Location = new System.Drawing.Point(106, 712);
            this.oldSharedOwnershipForm.Name = "oldSharedOwnershipForm";
            this.oldSharedOwnershipForm.Size = new System.Drawing.Size(130, 22);
            this.oldSharedOwnershipForm.TabIndex = 313;
            this.oldSharedOwnershipForm.Font = new System.Drawing.Font(".VnTime", 10F);
            this.oldSharedOwnershipForm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldPrivateOwnershipFormOnEnter);
            // 
            // label114
            // 
            this.label114.Location = new System.Drawing.Point(246, 715);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(96, 16);
            this.label114.TabIndex = 314;
            this.label114.Text = "Sở hữu riêng cũ";
            // 
            // oldPrivateOwnershipForm
            // 
            this.oldPrivateOwnershipForm.Location = new System.Drawing.Point(346, 712);
            this.oldPrivateOwnershipForm.Name = "oldPrivateOwnershipForm";
            this.oldPrivateOwnershipForm.Size = new System.Drawing.Size(130, 22);
            this.oldPrivateOwnershipForm.TabIndex = 315;
            this.oldPrivateOwnershipForm.Font = new System.Drawing.Font(".VnTime", 10F);
            this.oldPrivateOwnershipForm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldHouseGradeOnEnter);
            // 
            // label115
            // 
            this.label115.Location = new System.Drawing.Point(486, 715);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(96, 16);
            this.label115.TabIndex = 316;
            this.label115.Text = "Cấp hạng cũ";
            // 
            // oldHouseGrade
            // 
            this.oldHouseGrade.Location = new System.Drawing.Point(586, 712);
            this.oldHouseGrade.Name = "oldHouseGrade";
            this.oldHouseGrade.Size = new System.Drawing.Size(130, 22);
            this.oldHouseGrade.TabIndex = 317;
            this.oldHouseGrade.Font = new System.Drawing.Font(".VnTime", 10F);
            this.oldHouseGrade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldCompletionYearOnEnter);
            // 
            // label116
            // 
            this.label116.Location = new System.Drawing.Point(6, 743);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(96, 16);
            this.label116.TabIndex = 318;
            this.label116.Text = "Năm h.thành cũ";
            // 
            // oldCompletionYear
            // 
            this.oldCompletionYear.Location = new System.Drawing.Point(106, 740);
            this.oldCompletionYear.Name = "oldCompletionYear";
            this.oldCompletionYear.Size = new System.Drawing.Size(130, 22);
            this.oldCompletionYear.TabIndex = 319;
            this.oldCompletionYear.Font = new System.Drawing.Font(".VnTime", 10F);
            this.oldCompletionYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldOwnershipTermOnEnter);
            // 
            // label117
            // 
            this.label117.Location = new System.Drawing.Point(246, 743);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(96, 16);
            this.label117.TabIndex = 320;
            this.label117.Text = "Thời hạn SH cũ";
            // 
            // oldOwnershipTerm
            // 
            this.oldOwnershipTerm.Location = new System.Drawing.Point(346, 740);
            this.oldOwnershipTerm.Name = "oldOwnershipTerm";
            this.oldOwnershipTerm.Size = new System.Drawing.Size(130, 22);
            this.oldOwnershipTerm.TabIndex = 321;
            this.oldOwnershipTerm.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label118
            // 
            this.label118.Location = new System.Drawing.Point(486, 743);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(96, 16);
            this.label118.TabIndex = 322;
            this.label118.Text = "Loại nhà";
            // 
            // txtLoaiNha
            // 
            this.txtLoaiNha.Location = new System.Drawing.Point(586, 740);
            this.txtLoaiNha.Name = "txtLoaiNha";
            this.txtLoaiNha.Size = new System.Drawing.Size(130, 22);
            this.txtLoaiNha.TabIndex = 323;
            this.txtLoaiNha.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(6, 771);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(96, 16);
            this.label119.TabIndex = 324;
            this.label119.Text = "Loại nhà";
            // 
            // houseType
            // 
            this.houseType.Location = new System.Drawing.Point(106, 768);
            this.houseType.Name = "houseType";
            this.houseType.Size = new System.Drawing.Size(130, 22);
            this.houseType.TabIndex = 325;
            this.houseType.Font = new System.Drawing.Font(".VnTime", 10F);
            this.houseType.DisplayMember = "LoaiNha";
            this.houseType.ValueMember = "MSLoaiNha";
            this.houseType.SelectedIndexChanged += new System.EventHandler(this.SyncTextFromSelectedHouseType);
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(246, 771);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(96, 16);
            this.label120.TabIndex = 326;
            this.label120.Text = "Kết cấu";
            // 
            // txtKetCau
            // 
            this.txtKetCau.Location = new System.Drawing.Point(346, 768);
            this.txtKetCau.Name = "txtKetCau";
            this.txtKetCau.Size = new System.Drawing.Size(130, 22);
            this.txtKetCau.TabIndex = 327;
            this.txtKetCau.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(486, 771);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(96, 16);
            this.label121.TabIndex = 328;
            this.label121.Text = "Loại kết cấu";
            // 
            // structure
            // 
            this.structure.Location = new System.Drawing.Point(586, 768);
            this.structure.Name = "structure";
            this.structure.Size = new System.Drawing.Size(130, 22);
            this.structure.TabIndex = 329;
            this.structure.Font = new System.Drawing.Font(".VnTime", 10F);
            this.structure.DisplayMember = "LoaiKetCau";
            this.structure.ValueMember = "MSLoaiKetCau";
            this.structure.SelectedIndexChanged += new System.EventHandler(this.SyncTextFromSelectedStructureType);
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(6, 799);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(96, 16);
            this.label122.TabIndex = 330;
            this.label122.Text = "Loại nhà cũ";
            // 
            // txtLoaiNhaCu
            // 
            this.txtLoaiNhaCu.Location = new System.Drawing.Point(106, 796);
            this.txtLoaiNhaCu.Name = "txtLoaiNhaCu";
            this.txtLoaiNhaCu.Size = new System.Drawing.Size(130, 22);
            this.txtLoaiNhaCu.TabIndex = 331;
            this.txtLoaiNhaCu.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(246, 799);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(96, 16);
            this.label123.TabIndex = 332;
            this.label123.Text = "Loại nhà cũ";
            // 
            // oldHouseType
            // 
            this.oldHouseType.Location = new System.Drawing.Point(346, 796);
            this.oldHouseType.Name = "oldHouseType";
            this.oldHouseType.Size = new System.Drawing.Size(130, 22);
            this.oldHouseType.TabIndex = 333;
            this.oldHouseType.Font = new System.Drawing.Font(".VnTime", 10F);
            this.oldHouseType.DisplayMember = "LoaiNha";
            this.oldHouseType.ValueMember = "MSLoaiNha";
            this.oldHouseType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldStructureCodeTextBoxOnEnter);
            this.oldHouseType.SelectedIndexChanged += new System.EventHandler(this.SyncTextFromSelectedOldHouseType);
            // 
            // label124
            // 
            this.label124.Location = new System.Drawing.Point(486, 799);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(96, 16);
            this.label124.TabIndex = 334;
            this.label124.Text = "Kết cấu cũ";
            // 
            // oldStructureCodeTextBox
            // 
            this.oldStructureCodeTextBox.Location = new System.Drawing.Point(586, 796);
            this.oldStructureCodeTextBox.Name = "oldStructureCodeTextBox";
            this.oldStructureCodeTextBox.Size = new System.Drawing.Size(130, 22);
            this.oldStructureCodeTextBox.TabIndex = 335;
            this.oldStructureCodeTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.oldStructureCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValidateStructureTypeCodeOnReturn);
            // 
            // label125
            // 
            this.label125.Location = new System.Drawing.Point(6, 827);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(96, 16);
            this.label125.TabIndex = 336;
            this.label125.Text = "Kết cấu cũ";
            // 
            // oldStructure
            // 
            this.oldStructure.Location = new System.Drawing.Point(106, 824);
            this.oldStructure.Name = "oldStructure";
            this.oldStructure.Size = new System.Drawing.Size(130, 22);
            this.oldStructure.TabIndex = 337;
            this.oldStructure.Font = new System.Drawing.Font(".VnTime", 10F);
            this.oldStructure.DisplayMember = "LoaiKetCau";
            this.oldStructure.ValueMember = "MSLoaiKetCau";
            this.oldStructure.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTreeAreaOnEnter);
            this.oldStructure.SelectedIndexChanged += new System.EventHandler(this.SyncTextFromSelectedOldStructure);
            // 
            // label126
            // 
            this.label126.Location = new System.Drawing.Point(246, 827);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(96, 16);
            this.label126.TabIndex = 338;
            this.label126.Text = "DT có cây";
            // 
            // treeArea
            // 
            this.treeArea.Location = new System.Drawing.Point(346, 824);
            this.treeArea.Name = "treeArea";
            this.treeArea.Size = new System.Drawing.Size(130, 22);
            this.treeArea.TabIndex = 339;
            this.treeArea.Font = new System.Drawing.Font(".VnTime", 10F);
            this.treeArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInTreeArea);
            this.treeArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTreeTypeOnEnter);
            // 
            // label127
            // 
            this.label127.Location = new System.Drawing.Point(486, 827);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(96, 16);
            this.label127.TabIndex = 340;
            this.label127.Text = "Loại cây";
            // 
            // treeType
            // 
            this.treeType.Location = new System.Drawing.Point(586, 824);
            this.treeType.Name = "treeType";
            this.treeType.Size = new System.Drawing.Size(130, 22);
            this.treeType.TabIndex = 341;
            this.treeType.Font = new System.Drawing.Font(".VnTime", 10F);
            this.treeType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTreeOriginOnEnter);
            // 
            // label128
            // 
            this.label128.Location = new System.Drawing.Point(6, 855);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(96, 16);
            this.label128.TabIndex = 342;
            this.label128.Text = "Nguồn gốc cây";
            // 
            // treeOrigin
            // 
            this.treeOrigin.Location = new System.Drawing.Point(106, 852);
            this.treeOrigin.Name = "treeOrigin";
            this.treeOrigin.Size = new System.Drawing.Size(130, 22);
            this.treeOrigin.TabIndex = 343;
            this.treeOrigin.Font = new System.Drawing.Font(".VnTime", 10F);
            this.treeOrigin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTreeOldCertInfoOnEnter);
            // 
            // label129
            // 
            this.label129.Location = new System.Drawing.Point(246, 855);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(96, 16);
            this.label129.TabIndex = 344;
            this.label129.Text = "Cây trên GCN cũ";
            // 
            // treeOldCertInfo
            // 
            this.treeOldCertInfo.Location = new System.Drawing.Point(346, 852);
            this.treeOldCertInfo.Name = "treeOldCertInfo";
            this.treeOldCertInfo.Size = new System.Drawing.Size(130, 22);
            this.treeOldCertInfo.TabIndex = 345;
            this.treeOldCertInfo.Font = new System.Drawing.Font(".VnTime", 10F);
            this.treeOldCertInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTreeChangeInfoOnEnter);
            // 
            // label130
            // 
            this.label130.Location = new System.Drawing.Point(486, 855);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(96, 16);
            this.label130.TabIndex = 346;
            this.label130.Text = "Cây có thay đổi";
            // 
            // treeChangeInfo
            // 
            this.treeChangeInfo.Location = new System.Drawing.Point(586, 852);
            this.treeChangeInfo.Name = "treeChangeInfo";
            this.treeChangeInfo.Size = new System.Drawing.Size(130, 22);
            this.treeChangeInfo.TabIndex = 347;
            this.treeChangeInfo.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label131
            // 
            this.label131.Location = new System.Drawing.Point(6, 883);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(96, 16);
            this.label131.TabIndex = 348;
            this.label131.Text = "DT có rừng";
            // 
            // forestArea
            // 
            this.forestArea.Location = new System.Drawing.Point(106, 880);
            this.forestArea.Name = "forestArea";
            this.forestArea.Size = new System.Drawing.Size(130, 22);
            this.forestArea.TabIndex = 349;
            this.forestArea.Font = new System.Drawing.Font(".VnTime", 10F);
            this.forestArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInForestArea);
            this.forestArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusForestSharedAreaAndCopyArea);
            // 
            // label132
            // 
            this.label132.Location = new System.Drawing.Point(246, 883);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(96, 16);
            this.label132.TabIndex = 350;
            this.label132.Text = "DT rừng chung";
            // 
            // forestSharedAreaTextBox
            // 
            this.forestSharedAreaTextBox.Location = new System.Drawing.Point(346, 880);
            this.forestSharedAreaTextBox.Name = "forestSharedAreaTextBox";
            this.forestSharedAreaTextBox.Size = new System.Drawing.Size(130, 22);
            this.forestSharedAreaTextBox.TabIndex = 351;
            this.forestSharedAreaTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.forestSharedAreaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInForestSharedAreaTextBox);
            this.forestSharedAreaTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusForestPrivateArea);
            // 
            // label133
            // 
            this.label133.Location = new System.Drawing.Point(486, 883);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(96, 16);
            this.label133.TabIndex = 352;
            this.label133.Text = "DT rừng riêng";
            // 
            // forestPrivateAreaTextBox
            // 
            this.forestPrivateAreaTextBox.Location = new System.Drawing.Point(586, 880);
            this.forestPrivateAreaTextBox.Name = "forestPrivateAreaTextBox";
            this.forestPrivateAreaTextBox.Size = new System.Drawing.Size(130, 22);
            this.forestPrivateAreaTextBox.TabIndex = 353;
            this.forestPrivateAreaTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.forestPrivateAreaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInForestPrivateAreaTextBox);
            this.forestPrivateAreaTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusForestOwnershipTermOnEnter);
            // 
            // label134
            // 
            this.label134.Location = new System.Drawing.Point(6, 911);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(96, 16);
            this.label134.TabIndex = 354;
            this.label134.Text = "Thời hạn SH rừng";
            // 
            // forestOwnershipTerm
            // 
            this.forestOwnershipTerm.Location = new System.Drawing.Point(106, 908);
            this.forestOwnershipTerm.Name = "forestOwnershipTerm";
            this.forestOwnershipTerm.Size = new System.Drawing.Size(130, 22);
            this.forestOwnershipTerm.TabIndex = 355;
            this.forestOwnershipTerm.Font = new System.Drawing.Font(".VnTime", 10F);
            this.forestOwnershipTerm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusForestAssignmentFileOnEnter);
            // 
            // label135
            // 
            this.label135.Location = new System.Drawing.Point(246, 911);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(96, 16);
            this.label135.TabIndex = 356;
            this.label135.Text = "Hồ sơ giao rừng";
            // 
            // forestAssignmentFile
            // 
            this.forestAssignmentFile.Location = new System.Drawing.Point(346, 908);
            this.forestAssignmentFile.Name = "forestAssignmentFile";
            this.forestAssignmentFile.Size = new System.Drawing.Size(130, 22);
            this.forestAssignmentFile.TabIndex = 357;
            this.forestAssignmentFile.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label136
            // 
            this.label136.Location = new System.Drawing.Point(486, 911);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(96, 16);
            this.label136.TabIndex = 358;
            this.label136.Text = "Nguồn vốn";
            // 
            // forestCapitalSource
            // 
            this.forestCapitalSource.Location = new System.Drawing.Point(586, 908);
            this.forestCapitalSource.Name = "forestCapitalSource";
            this.forestCapitalSource.Size = new System.Drawing.Size(130, 22);
            this.forestCapitalSource.TabIndex = 359;
            this.forestCapitalSource.Font = new System.Drawing.Font(".VnTime", 10F);
            this.forestCapitalSource.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusForestNote);
            // 
            // label137
            // 
            this.label137.Location = new System.Drawing.Point(6, 939);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(96, 16);
            this.label137.TabIndex = 360;
            this.label137.Text = "Rừng trên GCN cũ";
            // 
            // forestNoteTextBox
            // 
            this.forestNoteTextBox.Location = new System.Drawing.Point(106, 936);
            this.forestNoteTextBox.Name = "forestNoteTextBox";
            this.forestNoteTextBox.Size = new System.Drawing.Size(130, 22);
            this.forestNoteTextBox.TabIndex = 361;
            this.forestNoteTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.forestNoteTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusForestChangeInfoOnEnter);
            // 
            // label138
            // 
            this.label138.Location = new System.Drawing.Point(246, 939);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(96, 16);
            this.label138.TabIndex = 362;
            this.label138.Text = "Rừng có thay đổi";
            // 
            // forestChangeInfo
            // 
            this.forestChangeInfo.Location = new System.Drawing.Point(346, 936);
            this.forestChangeInfo.Name = "forestChangeInfo";
            this.forestChangeInfo.Size = new System.Drawing.Size(130, 22);
            this.forestChangeInfo.TabIndex = 363;
            this.forestChangeInfo.Font = new System.Drawing.Font(".VnTime", 10F);
            this.forestChangeInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusSelfPlantedForest);
            // 
            // selfPlantedForestCheckBox
            // 
            this.selfPlantedForestCheckBox.Location = new System.Drawing.Point(486, 936);
            this.selfPlantedForestCheckBox.Name = "selfPlantedForestCheckBox";
            this.selfPlantedForestCheckBox.Size = new System.Drawing.Size(230, 22);
            this.selfPlantedForestCheckBox.TabIndex = 364;
            this.selfPlantedForestCheckBox.Text = "Tự trồng rừng";
            this.selfPlantedForestCheckBox.UseVisualStyleBackColor = true;
            // 
            // stateAssignedKtt
            // 
            this.stateAssignedKtt.Location = new System.Drawing.Point(6, 964);
            this.stateAssignedKtt.Name = "stateAssignedKtt";
            this.stateAssignedKtt.Size = new System.Drawing.Size(230, 22);
            this.stateAssignedKtt.TabIndex = 365;
            this.stateAssignedKtt.Text = "Nhà nước giao không thu tiền";
            this.stateAssignedKtt.UseVisualStyleBackColor = true;
            // 
            // receivesTransfer
            // 
            this.receivesTransfer.Location = new System.Drawing.Point(246, 964);
            this.receivesTransfer.Name = "receivesTransfer";
            this.receivesTransfer.Size = new System.Drawing.Size(230, 22);
            this.receivesTransfer.TabIndex = 366;
            this.receivesTransfer.Text = "Nhận chuyển quyền";
            this.receivesTransfer.UseVisualStyleBackColor = true;
            // 
            // label139
            // 
            this.label139.Location = new System.Drawing.Point(486, 967);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(96, 16);
            this.label139.TabIndex = 367;
            this.label139.Text = "Trạng thái rừng";
            // 
            // forestStatusComboBox
            // 
            this.forestStatusComboBox.Location = new System.Drawing.Point(586, 964);
            this.forestStatusComboBox.Name = "forestStatusComboBox";
            this.forestStatusComboBox.Size = new System.Drawing.Size(130, 22);
            this.forestStatusComboBox.TabIndex = 368;
            this.forestStatusComboBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.forestStatusComboBox.DisplayMember = "TenTrangThaiRung";
            this.forestStatusComboBox.ValueMember = "MSTrangThaiRung";
            this.forestStatusComboBox.SelectedIndexChanged += new System.EventHandler(this.OnForestStatusSelectedIndexChanged);
            // 
            // label140
            // 
            this.label140.Location = new System.Drawing.Point(6, 995);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(96, 16);
            this.label140.TabIndex = 369;
            this.label140.Text = "DT pháp lý";
            // 
            // txtAreaPhapLy
            // 
            this.txtAreaPhapLy.Location = new System.Drawing.Point(106, 992);
            this.txtAreaPhapLy.Name = "txtAreaPhapLy";
            this.txtAreaPhapLy.Size = new System.Drawing.Size(130, 22);
            this.txtAreaPhapLy.TabIndex = 370;
            this.txtAreaPhapLy.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtAreaPhapLy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInTxtAreaPhapLy);
            // 
            // cbTachThuaHop
            // 
            this.cbTachThuaHop.Location = new System.Drawing.Point(246, 992);
            this.cbTachThuaHop.Name = "cbTachThuaHop";
            this.cbTachThuaHop.Size = new System.Drawing.Size(230, 22);
            this.cbTachThuaHop.TabIndex = 371;
            this.cbTachThuaHop.Text = "Tách/hợp thửa";
            this.cbTachThuaHop.UseVisualStyleBackColor = true;
            // 
            // label141
            // 
            this.label141.Location = new System.Drawing.Point(486, 995);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(96, 16);
            this.label141.TabIndex = 372;
            this.label141.Text = "Hạn sử dụng";
            // 
            // txtHanSDVC
            // 
            this.txtHanSDVC.Location = new System.Drawing.Point(586, 992);
            this.txtHanSDVC.Name = "txtHanSDVC";
            this.txtHanSDVC.Size = new System.Drawing.Size(130, 22);
            this.txtHanSDVC.TabIndex = 373;
            this.txtHanSDVC.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label142
            // 
            this.label142.Location = new System.Drawing.Point(6, 1023);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(96, 16);
            this.label142.TabIndex = 374;
            this.label142.Text = "Thửa số";
            // 
            // txtSoThuaGPXD
            // 
            this.txtSoThuaGPXD.Location = new System.Drawing.Point(106, 1020);
            this.txtSoThuaGPXD.Name = "txtSoThuaGPXD";
            this.txtSoThuaGPXD.Size = new System.Drawing.Size(130, 22);
            this.txtSoThuaGPXD.TabIndex = 375;
            this.txtSoThuaGPXD.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label143
            // 
            this.label143.Location = new System.Drawing.Point(246, 1023);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(96, 16);
            this.label143.TabIndex = 376;
            this.label143.Text = "Số phát hành cũ";
            // 
            // dteDateCaptGiayPXD
            // 
            this.dteDateCaptGiayPXD.Location = new System.Drawing.Point(346, 1020);
            this.dteDateCaptGiayPXD.Name = "dteDateCaptGiayPXD";
            this.dteDateCaptGiayPXD.Size = new System.Drawing.Size(130, 22);
            this.dteDateCaptGiayPXD.TabIndex = 377;
            this.dteDateCaptGiayPXD.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label144
            // 
            this.label144.Location = new System.Drawing.Point(486, 1023);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(96, 16);
            this.label144.TabIndex = 378;
            this.label144.Text = "Số vào sổ cũ";
            // 
            // cbValCoQuanCapPXD
            // 
            this.cbValCoQuanCapPXD.Location = new System.Drawing.Point(586, 1020);
            this.cbValCoQuanCapPXD.Name = "cbValCoQuanCapPXD";
            this.cbValCoQuanCapPXD.Size = new System.Drawing.Size(130, 22);
            this.cbValCoQuanCapPXD.TabIndex = 379;
            this.cbValCoQuanCapPXD.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label145
            // 
            this.label145.Location = new System.Drawing.Point(6, 1051);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(96, 16);
            this.label145.TabIndex = 380;
            this.label145.Text = "Cơ quan cấp cũ";
            // 
            // cbQuaTrinhBD
            // 
            this.cbQuaTrinhBD.Location = new System.Drawing.Point(106, 1048);
            this.cbQuaTrinhBD.Name = "cbQuaTrinhBD";
            this.cbQuaTrinhBD.Size = new System.Drawing.Size(130, 22);
            this.cbQuaTrinhBD.TabIndex = 381;
            this.cbQuaTrinhBD.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label146
            // 
            this.label146.Location = new System.Drawing.Point(246, 1051);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(96, 16);
            this.label146.TabIndex = 382;
            this.label146.Text = "Giấy tờ kèm theo";
            // 
            // cbDiaChinhPCP
            // 
            this.cbDiaChinhPCP.Location = new System.Drawing.Point(346, 1048);
            this.cbDiaChinhPCP.Name = "cbDiaChinhPCP";
            this.cbDiaChinhPCP.Size = new System.Drawing.Size(130, 22);
            this.cbDiaChinhPCP.TabIndex = 383;
            this.cbDiaChinhPCP.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label147
            // 
            this.label147.Location = new System.Drawing.Point(486, 1051);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(96, 16);
            this.label147.TabIndex = 384;
            this.label147.Text = "Quá trình thay đổi";
            // 
            // cbValLyDoThayDoiDC
            // 
            this.cbValLyDoThayDoiDC.Location = new System.Drawing.Point(586, 1048);
            this.cbValLyDoThayDoiDC.Name = "cbValLyDoThayDoiDC";
            this.cbValLyDoThayDoiDC.Size = new System.Drawing.Size(130, 22);
            this.cbValLyDoThayDoiDC.TabIndex = 385;
            this.cbValLyDoThayDoiDC.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label148
            // 
            this.label148.Location = new System.Drawing.Point(6, 1079);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(96, 16);
            this.label148.TabIndex = 386;
            this.label148.Text = "Số GCN";
            // 
            // cbValSDChung
            // 
            this.cbValSDChung.Location = new System.Drawing.Point(106, 1076);
            this.cbValSDChung.Name = "cbValSDChung";
            this.cbValSDChung.Size = new System.Drawing.Size(130, 22);
            this.cbValSDChung.TabIndex = 387;
            this.cbValSDChung.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label149
            // 
            this.label149.Location = new System.Drawing.Point(246, 1079);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(96, 16);
            this.label149.TabIndex = 388;
            this.label149.Text = "Ngày cấp GCN";
            // 
            // cbValMDSDChung
            // 
            this.cbValMDSDChung.Location = new System.Drawing.Point(346, 1076);
            this.cbValMDSDChung.Name = "cbValMDSDChung";
            this.cbValMDSDChung.Size = new System.Drawing.Size(130, 22);
            this.cbValMDSDChung.TabIndex = 389;
            this.cbValMDSDChung.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label150
            // 
            this.label150.Location = new System.Drawing.Point(486, 1079);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(96, 16);
            this.label150.TabIndex = 390;
            this.label150.Text = "Số hồ sơ gốc";
            // 
            // cbValNTCBD
            // 
            this.cbValNTCBD.Location = new System.Drawing.Point(586, 1076);
            this.cbValNTCBD.Name = "cbValNTCBD";
            this.cbValNTCBD.Size = new System.Drawing.Size(130, 22);
            this.cbValNTCBD.TabIndex = 391;
            this.cbValNTCBD.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label151
            // 
            this.label151.Location = new System.Drawing.Point(6, 1107);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(96, 16);
            this.label151.TabIndex = 392;
            this.label151.Text = "Thời điểm BĐ";
            // 
            // cbVNNK
            // 
            this.cbVNNK.Location = new System.Drawing.Point(106, 1104);
            this.cbVNNK.Name = "cbVNNK";
            this.cbVNNK.Size = new System.Drawing.Size(130, 22);
            this.cbVNNK.TabIndex = 393;
            this.cbVNNK.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label152
            // 
            this.label152.Location = new System.Drawing.Point(246, 1107);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(96, 16);
            this.label152.TabIndex = 394;
            this.label152.Text = "DT đất ở cũ";
            // 
            // cbVNNCK
            // 
            this.cbVNNCK.Location = new System.Drawing.Point(346, 1104);
            this.cbVNNCK.Name = "cbVNNCK";
            this.cbVNNCK.Size = new System.Drawing.Size(130, 22);
            this.cbVNNCK.TabIndex = 395;
            this.cbVNNCK.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label153
            // 
            this.label153.Location = new System.Drawing.Point(486, 1107);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(96, 16);
            this.label153.TabIndex = 396;
            this.label153.Text = "Hạn SD cũ";
            // 
            // cbVNNET
            // 
            this.cbVNNET.Location = new System.Drawing.Point(586, 1104);
            this.cbVNNET.Name = "cbVNNET";
            this.cbVNNET.Size = new System.Drawing.Size(130, 22);
            this.cbVNNET.TabIndex = 397;
            this.cbVNNET.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label154
            // 
            this.label154.Location = new System.Drawing.Point(6, 1135);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(96, 16);
            this.label154.TabIndex = 398;
            this.label154.Text = "Ký hiệu BĐ";
            // 
            // cbValGiaytoNhan
            // 
            this.cbValGiaytoNhan.Location = new System.Drawing.Point(106, 1132);
            this.cbValGiaytoNhan.Name = "cbValGiaytoNhan";
            this.cbValGiaytoNhan.Size = new System.Drawing.Size(130, 22);
            this.cbValGiaytoNhan.TabIndex = 399;
            this.cbValGiaytoNhan.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label155
            // 
            this.label155.Location = new System.Drawing.Point(246, 1135);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(96, 16);
            this.label155.TabIndex = 400;
            this.label155.Text = "HC thửa liền kề";
            // 
            // txtNguoiKyETValue
            // 
            this.txtNguoiKyETValue.Location = new System.Drawing.Point(346, 1132);
            this.txtNguoiKyETValue.Name = "txtNguoiKyETValue";
            this.txtNguoiKyETValue.Size = new System.Drawing.Size(130, 22);
            this.txtNguoiKyETValue.TabIndex = 401;
            this.txtNguoiKyETValue.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label156
            // 
            this.label156.Location = new System.Drawing.Point(486, 1135);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(96, 16);
            this.label156.TabIndex = 402;
            this.label156.Text = "Ngày ĐK lần đầu";
            // 
            // cbValnguoiky
            // 
            this.cbValnguoiky.Location = new System.Drawing.Point(586, 1132);
            this.cbValnguoiky.Name = "cbValnguoiky";
            this.cbValnguoiky.Size = new System.Drawing.Size(130, 22);
            this.cbValnguoiky.TabIndex = 403;
            this.cbValnguoiky.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label157
            // 
            this.label157.Location = new System.Drawing.Point(6, 1163);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(96, 16);
            this.label157.TabIndex = 404;
            this.label157.Text = "Giấy tờ nguồn gốc";
            // 
            // txtChucvuETValue
            // 
            this.txtChucvuETValue.Location = new System.Drawing.Point(106, 1160);
            this.txtChucvuETValue.Name = "txtChucvuETValue";
            this.txtChucvuETValue.Size = new System.Drawing.Size(130, 22);
            this.txtChucvuETValue.TabIndex = 405;
            this.txtChucvuETValue.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label158
            // 
            this.label158.Location = new System.Drawing.Point(246, 1163);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(96, 16);
            this.label158.TabIndex = 406;
            this.label158.Text = "Mã vạch";
            // 
            // txtNgayVBDVC
            // 
            this.txtNgayVBDVC.Location = new System.Drawing.Point(346, 1160);
            this.txtNgayVBDVC.Name = "txtNgayVBDVC";
            this.txtNgayVBDVC.Size = new System.Drawing.Size(130, 22);
            this.txtNgayVBDVC.TabIndex = 407;
            this.txtNgayVBDVC.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label159
            // 
            this.label159.Location = new System.Drawing.Point(486, 1163);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(96, 16);
            this.label159.TabIndex = 408;
            this.label159.Text = "Mã vạch cũ";
            // 
            // txtNgayVBTHD
            // 
            this.txtNgayVBTHD.Location = new System.Drawing.Point(586, 1160);
            this.txtNgayVBTHD.Name = "txtNgayVBTHD";
            this.txtNgayVBTHD.Size = new System.Drawing.Size(130, 22);
            this.txtNgayVBTHD.TabIndex = 409;
            this.txtNgayVBTHD.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label160
            // 
            this.label160.Location = new System.Drawing.Point(6, 1191);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(96, 16);
            this.label160.TabIndex = 410;
            this.label160.Text = "Chuyển 1 phần DT";
            // 
            // cbValMaNoiDung
            // 
            this.cbValMaNoiDung.Location = new System.Drawing.Point(106, 1188);
            this.cbValMaNoiDung.Name = "cbValMaNoiDung";
            this.cbValMaNoiDung.Size = new System.Drawing.Size(130, 22);
            this.cbValMaNoiDung.TabIndex = 411;
            this.cbValMaNoiDung.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // cbKBNghiaVu
            // 
            this.cbKBNghiaVu.Location = new System.Drawing.Point(246, 1188);
            this.cbKBNghiaVu.Name = "cbKBNghiaVu";
            this.cbKBNghiaVu.Size = new System.Drawing.Size(230, 22);
            this.cbKBNghiaVu.TabIndex = 412;
            this.cbKBNghiaVu.Text = "Tách/hợp thửa";
            this.cbKBNghiaVu.UseVisualStyleBackColor = true;
            // 
            // label161
            // 
            this.label161.Location = new System.Drawing.Point(486, 1191);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(96, 16);
            this.label161.TabIndex = 413;
            this.label161.Text = "Năm lập BĐ cũ";
            // 
            // cbVBLLS
            // 
            this.cbVBLLS.Location = new System.Drawing.Point(586, 1188);
            this.cbVBLLS.Name = "cbVBLLS";
            this.cbVBLLS.Size = new System.Drawing.Size(130, 22);
            this.cbVBLLS.TabIndex = 414;
            this.cbVBLLS.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label162
            // 
            this.label162.Location = new System.Drawing.Point(6, 1219);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(96, 16);
            this.label162.TabIndex = 415;
            this.label162.Text = "Loại GCN";
            // 
            // cbValSua
            // 
            this.cbValSua.Location = new System.Drawing.Point(106, 1216);
            this.cbValSua.Name = "cbValSua";
            this.cbValSua.Size = new System.Drawing.Size(130, 22);
            this.cbValSua.TabIndex = 416;
            this.cbValSua.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label163
            // 
            this.label163.Location = new System.Drawing.Point(246, 1219);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(96, 16);
            this.label163.TabIndex = 417;
            this.label163.Text = "Căn cứ pháp lý";
            // 
            // txtVBDDK
            // 
            this.txtVBDDK.Location = new System.Drawing.Point(346, 1216);
            this.txtVBDDK.Name = "txtVBDDK";
            this.txtVBDDK.Size = new System.Drawing.Size(130, 22);
            this.txtVBDDK.TabIndex = 418;
            this.txtVBDDK.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // ckbVB30
            // 
            this.ckbVB30.Location = new System.Drawing.Point(486, 1216);
            this.ckbVB30.Name = "ckbVB30";
            this.ckbVB30.Size = new System.Drawing.Size(230, 22);
            this.ckbVB30.TabIndex = 419;
            this.ckbVB30.Text = "Khu dân cư";
            this.ckbVB30.UseVisualStyleBackColor = true;
            // 
            // chkKeKhaiSDChung
            // 
            this.chkKeKhaiSDChung.Location = new System.Drawing.Point(6, 1244);
            this.chkKeKhaiSDChung.Name = "chkKeKhaiSDChung";
            this.chkKeKhaiSDChung.Size = new System.Drawing.Size(230, 22);
            this.chkKeKhaiSDChung.TabIndex = 420;
            this.chkKeKhaiSDChung.Text = "Đủ ĐK cấp GCN";
            this.chkKeKhaiSDChung.UseVisualStyleBackColor = true;
            // 
            // label164
            // 
            this.label164.Location = new System.Drawing.Point(246, 1247);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(96, 16);
            this.label164.TabIndex = 421;
            this.label164.Text = "Mã vạch";
            // 
            // tbMaVach
            // 
            this.tbMaVach.Location = new System.Drawing.Point(346, 1244);
            this.tbMaVach.Name = "tbMaVach";
            this.tbMaVach.Size = new System.Drawing.Size(130, 22);
            this.tbMaVach.TabIndex = 422;
            this.tbMaVach.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label165
            // 
            this.label165.Location = new System.Drawing.Point(486, 1247);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(96, 16);
            this.label165.TabIndex = 423;
            this.label165.Text = "Mã CSD";
            // 
            // txtOwnerCode
            // 
            this.txtOwnerCode.Location = new System.Drawing.Point(586, 1244);
            this.txtOwnerCode.Name = "txtOwnerCode";
            this.txtOwnerCode.Size = new System.Drawing.Size(130, 22);
            this.txtOwnerCode.TabIndex = 424;
            this.txtOwnerCode.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // chkTypeSelected
            // 
            this.chkTypeSelected.Location = new System.Drawing.Point(6, 1272);
            this.chkTypeSelected.Name = "chkTypeSelected";
            this.chkTypeSelected.Size = new System.Drawing.Size(230, 22);
            this.chkTypeSelected.TabIndex = 425;
            this.chkTypeSelected.Text = "Tự điền nguồn gốc";
            this.chkTypeSelected.UseVisualStyleBackColor = true;
            // 
            // label166
            // 
            this.label166.Location = new System.Drawing.Point(246, 1275);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(96, 16);
            this.label166.TabIndex = 426;
            this.label166.Text = "Nguồn gốc SD đất";
            // 
            // originAreaTextBox
            // 
            this.originAreaTextBox.Location = new System.Drawing.Point(346, 1272);
            this.originAreaTextBox.Name = "originAreaTextBox";
            this.originAreaTextBox.Size = new System.Drawing.Size(130, 22);
            this.originAreaTextBox.TabIndex = 427;
            this.originAreaTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.originAreaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInOriginAreaTextBox);
            // 
            // label167
            // 
            this.label167.Location = new System.Drawing.Point(486, 1275);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(96, 16);
            this.label167.TabIndex = 428;
            this.label167.Text = "Mã huyện";
            // 
            // districtCodeTextBox
            // 
            this.districtCodeTextBox.Location = new System.Drawing.Point(586, 1272);
            this.districtCodeTextBox.Name = "districtCodeTextBox";
            this.districtCodeTextBox.Size = new System.Drawing.Size(130, 22);
            this.districtCodeTextBox.TabIndex = 429;
            this.districtCodeTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label168
            // 
            this.label168.Location = new System.Drawing.Point(6, 1303);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(96, 16);
            this.label168.TabIndex = 430;
            this.label168.Text = "Huyện";
            // 
            // districtNextInput
            // 
            this.districtNextInput.Location = new System.Drawing.Point(106, 1300);
            this.districtNextInput.Name = "districtNextInput";
            this.districtNextInput.Size = new System.Drawing.Size(130, 22);
            this.districtNextInput.TabIndex = 431;
            this.districtNextInput.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label169
            // 
            this.label169.Location = new System.Drawing.Point(246, 1303);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(96, 16);
            this.label169.TabIndex = 432;
            this.label169.Text = "Ký hiệu BĐ";
            // 
            // changeTypeSymbolTextBox
            // 
            this.changeTypeSymbolTextBox.Location = new System.Drawing.Point(346, 1300);
            this.changeTypeSymbolTextBox.Name = "changeTypeSymbolTextBox";
            this.changeTypeSymbolTextBox.Size = new System.Drawing.Size(130, 22);
            this.changeTypeSymbolTextBox.TabIndex = 433;
            this.changeTypeSymbolTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label170
            // 
            this.label170.Location = new System.Drawing.Point(486, 1303);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(96, 16);
            this.label170.TabIndex = 434;
            this.label170.Text = "Loại biến động";
            // 
            // changeTypeComboBox
            // 
            this.changeTypeComboBox.Location = new System.Drawing.Point(586, 1300);
            this.changeTypeComboBox.Name = "changeTypeComboBox";
            this.changeTypeComboBox.Size = new System.Drawing.Size(130, 22);
            this.changeTypeComboBox.TabIndex = 435;
            this.changeTypeComboBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.changeTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnChangeTypeSelected);
            // 
            // label171
            // 
            this.label171.Location = new System.Drawing.Point(6, 1331);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(96, 16);
            this.label171.TabIndex = 436;
            this.label171.Text = "Mã loại BĐ";
            // 
            // changeTypeNextInput
            // 
            this.changeTypeNextInput.Location = new System.Drawing.Point(106, 1328);
            this.changeTypeNextInput.Name = "changeTypeNextInput";
            this.changeTypeNextInput.Size = new System.Drawing.Size(130, 22);
            this.changeTypeNextInput.TabIndex = 437;
            this.changeTypeNextInput.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label172
            // 
            this.label172.Location = new System.Drawing.Point(246, 1331);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(96, 16);
            this.label172.TabIndex = 438;
            this.label172.Text = "Loại đất tách";
            // 
            // cbo11Form3_trauocnay
            // 
            this.cbo11Form3_trauocnay.Location = new System.Drawing.Point(346, 1328);
            this.cbo11Form3_trauocnay.Name = "cbo11Form3_trauocnay";
            this.cbo11Form3_trauocnay.Size = new System.Drawing.Size(130, 22);
            this.cbo11Form3_trauocnay.TabIndex = 439;
            this.cbo11Form3_trauocnay.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label173
            // 
            this.label173.Location = new System.Drawing.Point(486, 1331);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(96, 16);
            this.label173.TabIndex = 440;
            this.label173.Text = "Tổng diện tích";
            // 
            // txtForm3_DienTCuoi
            // 
            this.txtForm3_DienTCuoi.Location = new System.Drawing.Point(586, 1328);
            this.txtForm3_DienTCuoi.Name = "txtForm3_DienTCuoi";
            this.txtForm3_DienTCuoi.Size = new System.Drawing.Size(130, 22);
            this.txtForm3_DienTCuoi.TabIndex = 441;
            this.txtForm3_DienTCuoi.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label174
            // 
            this.label174.Location = new System.Drawing.Point(6, 1359);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(96, 16);
            this.label174.TabIndex = 442;
            this.label174.Text = "DT loại đất đầu";
            // 
            // txteForm3_dientcu
            // 
            this.txteForm3_dientcu.Location = new System.Drawing.Point(106, 1356);
            this.txteForm3_dientcu.Name = "txteForm3_dientcu";
            this.txteForm3_dientcu.Size = new System.Drawing.Size(130, 22);
            this.txteForm3_dientcu.TabIndex = 443;
            this.txteForm3_dientcu.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txteForm3_dientcu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldHouseAddressOnEnter);
            // 
            // label175
            // 
            this.label175.Location = new System.Drawing.Point(246, 1359);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(96, 16);
            this.label175.TabIndex = 444;
            this.label175.Text = "Địa chỉ nhà cũ";
            // 
            // oldHouseAddress
            // 
            this.oldHouseAddress.Location = new System.Drawing.Point(346, 1356);
            this.oldHouseAddress.Name = "oldHouseAddress";
            this.oldHouseAddress.Size = new System.Drawing.Size(130, 22);
            this.oldHouseAddress.TabIndex = 445;
            this.oldHouseAddress.Font = new System.Drawing.Font(".VnTime", 10F);
            this.oldHouseAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusForestStatus);
            // 
            // label176
            // 
            this.label176.Location = new System.Drawing.Point(486, 1359);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(96, 16);
            this.label176.TabIndex = 446;
            this.label176.Text = "Mã trạng thái rừng";
            // 
            // forestStatusCode
            // 
            this.forestStatusCode.Location = new System.Drawing.Point(586, 1356);
            this.forestStatusCode.Name = "forestStatusCode";
            this.forestStatusCode.Size = new System.Drawing.Size(130, 22);
            this.forestStatusCode.TabIndex = 447;
            this.forestStatusCode.Font = new System.Drawing.Font(".VnTime", 10F);
            this.forestStatusCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterValidateForestStatus);
            // 
            // label177
            // 
            this.label177.Location = new System.Drawing.Point(6, 1387);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(96, 16);
            this.label177.TabIndex = 448;
            this.label177.Text = "Diện tích cũ";
            // 
            // txtDTC
            // 
            this.txtDTC.Location = new System.Drawing.Point(106, 1384);
            this.txtDTC.Name = "txtDTC";
            this.txtDTC.Size = new System.Drawing.Size(130, 22);
            this.txtDTC.TabIndex = 449;
            this.txtDTC.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtDTC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInTxtDTC);
            // 
            // label178
            // 
            this.label178.Location = new System.Drawing.Point(246, 1387);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(96, 16);
            this.label178.TabIndex = 450;
            this.label178.Text = "DT đất ở cũ";
            // 
            // txtDTTC
            // 
            this.txtDTTC.Location = new System.Drawing.Point(346, 1384);
            this.txtDTTC.Name = "txtDTTC";
            this.txtDTTC.Size = new System.Drawing.Size(130, 22);
            this.txtDTTC.TabIndex = 451;
            this.txtDTTC.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtDTTC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInTxtDTTC);
            // 
            // label179
            // 
            this.label179.Location = new System.Drawing.Point(486, 1387);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(96, 16);
            this.label179.TabIndex = 452;
            this.label179.Text = "Số vào sổ cũ";
            // 
            // txtSoVaoGCNCu
            // 
            this.txtSoVaoGCNCu.Location = new System.Drawing.Point(586, 1384);
            this.txtSoVaoGCNCu.Name = "txtSoVaoGCNCu";
            this.txtSoVaoGCNCu.Size = new System.Drawing.Size(130, 22);
            this.txtSoVaoGCNCu.TabIndex = 453;
            this.txtSoVaoGCNCu.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label180
            // 
            this.label180.Location = new System.Drawing.Point(6, 1415);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(96, 16);
            this.label180.TabIndex = 454;
            this.label180.Text = "Hạn SD cũ";
            // 
            // txtHanSuDungCu
            // 
            this.txtHanSuDungCu.Location = new System.Drawing.Point(106, 1412);
            this.txtHanSuDungCu.Name = "txtHanSuDungCu";
            this.txtHanSuDungCu.Size = new System.Drawing.Size(130, 22);
            this.txtHanSuDungCu.TabIndex = 455;
            this.txtHanSuDungCu.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label181
            // 
            this.label181.Location = new System.Drawing.Point(246, 1415);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(96, 16);
            this.label181.TabIndex = 456;
            this.label181.Text = "Lý do đăng ký";
            // 
            // rtxtLyDoDangKy
            // 
            this.rtxtLyDoDangKy.Location = new System.Drawing.Point(346, 1412);
            this.rtxtLyDoDangKy.Name = "rtxtLyDoDangKy";
            this.rtxtLyDoDangKy.Size = new System.Drawing.Size(130, 48);
            this.rtxtLyDoDangKy.TabIndex = 457;
            this.rtxtLyDoDangKy.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label182
            // 
            this.label182.Location = new System.Drawing.Point(486, 1415);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(96, 16);
            this.label182.TabIndex = 458;
            this.label182.Text = "Giấy tờ kèm theo";
            // 
            // rtxtGiayToKemTheo
            // 
            this.rtxtGiayToKemTheo.Location = new System.Drawing.Point(586, 1412);
            this.rtxtGiayToKemTheo.Name = "rtxtGiayToKemTheo";
            this.rtxtGiayToKemTheo.Size = new System.Drawing.Size(130, 48);
            this.rtxtGiayToKemTheo.TabIndex = 459;
            this.rtxtGiayToKemTheo.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // grpAreaDetails
            // 
            this.grpAreaDetails.Location = new System.Drawing.Point(6, 1494);
            this.grpAreaDetails.Name = "grpAreaDetails";
            this.grpAreaDetails.Size = new System.Drawing.Size(900, 432);
            this.grpAreaDetails.TabIndex = 460;
            this.grpAreaDetails.Text = "Mục đích sử dụng 2";
            this.grpAreaDetails.Controls.Add(this.label183);
            this.grpAreaDetails.Controls.Add(this.purposeCodeBox);
            this.grpAreaDetails.Controls.Add(this.label184);
            this.grpAreaDetails.Controls.Add(this.plannedPurposeBox);
            this.grpAreaDetails.Controls.Add(this.label185);
            this.grpAreaDetails.Controls.Add(this.certificatePurposeBox);
            this.grpAreaDetails.Controls.Add(this.label186);
            this.grpAreaDetails.Controls.Add(this.detailedPurposeBox);
            this.grpAreaDetails.Controls.Add(this.label187);
            this.grpAreaDetails.Controls.Add(this.usageTermBox1);
            this.grpAreaDetails.Controls.Add(this.label188);
            this.grpAreaDetails.Controls.Add(this.originSourceBox);
            this.grpAreaDetails.Controls.Add(this.label189);
            this.grpAreaDetails.Controls.Add(this.purposeAreaBox);
            this.grpAreaDetails.Controls.Add(this.houseModeCheck);
            this.grpAreaDetails.Controls.Add(this.houseModeLabel);
            this.grpAreaDetails.Controls.Add(this.forestModeCheck);
            this.grpAreaDetails.Controls.Add(this.forestModeLabel);
            this.grpAreaDetails.Controls.Add(this.mainPurposeCheckBox3);
            this.grpAreaDetails.Controls.Add(this.secondaryLabel);
            this.grpAreaDetails.Controls.Add(this.sharedUseCheckBox);
            this.grpAreaDetails.Controls.Add(this.label190);
            this.grpAreaDetails.Controls.Add(this.purposeCombo2);
            this.grpAreaDetails.Controls.Add(this.label191);
            this.grpAreaDetails.Controls.Add(this.certificatePurposeBox2);
            this.grpAreaDetails.Controls.Add(this.label192);
            this.grpAreaDetails.Controls.Add(this.plannedPurposeBox2);
            this.grpAreaDetails.Controls.Add(this.label193);
            this.grpAreaDetails.Controls.Add(this.detailedPurposeBox2);
            this.grpAreaDetails.Controls.Add(this.label194);
            this.grpAreaDetails.Controls.Add(this.usageTermBox2);
            this.grpAreaDetails.Controls.Add(this.sharedUseCheckBox2);
            this.grpAreaDetails.Controls.Add(this.label195);
            this.grpAreaDetails.Controls.Add(this.purposeAreaBox2);
            this.grpAreaDetails.Controls.Add(this.label196);
            this.grpAreaDetails.Controls.Add(this.originSourceCombo2);
            this.grpAreaDetails.Controls.Add(this.label197);
            this.grpAreaDetails.Controls.Add(this.purposeCombo3);
            this.grpAreaDetails.Controls.Add(this.label198);
            this.grpAreaDetails.Controls.Add(this.certificatePurposeBox3);
            this.grpAreaDetails.Controls.Add(this.label199);
            this.grpAreaDetails.Controls.Add(this.plannedPurposeBox3);
            this.grpAreaDetails.Controls.Add(this.label200);
            this.grpAreaDetails.Controls.Add(this.detailedPurposeBox3);
            this.grpAreaDetails.Controls.Add(this.sharedUseCheckBox3);
            this.grpAreaDetails.Controls.Add(this.label201);
            this.grpAreaDetails.Controls.Add(this.purposeAreaBox3);
            this.grpAreaDetails.Controls.Add(this.label202);
            this.grpAreaDetails.Controls.Add(this.originSourceCombo3);
            this.grpAreaDetails.Controls.Add(this.label203);
            this.grpAreaDetails.Controls.Add(this.thirdUsageTermTextBox);
            this.grpAreaDetails.Controls.Add(this.label204);
            this.grpAreaDetails.Controls.Add(this.msCodeBox1);
            this.grpAreaDetails.Controls.Add(this.label205);
            this.grpAreaDetails.Controls.Add(this.msCodeBox2);
            this.grpAreaDetails.Controls.Add(this.label206);
            this.grpAreaDetails.Controls.Add(this.msCodeBox3);
            this.grpAreaDetails.Controls.Add(this.submitButton);
            this.grpAreaDetails.Controls.Add(this.applicantIdLabel);
            this.grpAreaDetails.Controls.Add(this.villageLabel);
            this.grpAreaDetails.Controls.Add(this.wardLabel);
            this.grpAreaDetails.Controls.Add(this.districtLabel);
            this.grpAreaDetails.Controls.Add(this.applicantNameLabel);
            this.grpAreaDetails.Controls.Add(this.areaLabel);
            this.grpAreaDetails.Controls.Add(this.ownerLabel);
            this.grpAreaDetails.Controls.Add(this.landNoLabel);
            // 
            // label183
            // 
            this.label183.Location = new System.Drawing.Point(6, 23);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(96, 16);
            this.label183.TabIndex = 461;
            this.label183.Text = "Mã MĐSD";
            // 
            // purposeCodeBox
            // 
            this.purposeCodeBox.Location = new System.Drawing.Point(106, 20);
            this.purposeCodeBox.Name = "purposeCodeBox";
            this.purposeCodeBox.Size = new System.Drawing.Size(130, 22);
            this.purposeCodeBox.TabIndex = 462;
            this.purposeCodeBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.purposeCodeBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusPlannedPurposeBoxOnEnter);
            // 
            // label184
            // 
            this.label184.Location = new System.Drawing.Point(246, 23);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(96, 16);
            this.label184.TabIndex = 463;
            this.label184.Text = "MĐ quy hoạch";
            // 
            // plannedPurposeBox
            // 
            this.plannedPurposeBox.Location = new System.Drawing.Point(346, 20);
            this.plannedPurposeBox.Name = "plannedPurposeBox";
            this.plannedPurposeBox.Size = new System.Drawing.Size(130, 22);
            this.plannedPurposeBox.TabIndex = 464;
            this.plannedPurposeBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.plannedPurposeBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplyPurposeCodeOnEnter);
            this.plannedPurposeBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCertificatePurposeBoxOnEnter);
            // 
            // label185
            // 
            this.label185.Location = new System.Drawing.Point(486, 23);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(96, 16);
            this.label185.TabIndex = 465;
            this.label185.Text = "MĐ trên GCN";
            // 
            // certificatePurposeBox
            // 
            this.certificatePurposeBox.Location = new System.Drawing.Point(586, 20);
            this.certificatePurposeBox.Name = "certificatePurposeBox";
            this.certificatePurposeBox.Size = new System.Drawing.Size(130, 22);
            this.certificatePurposeBox.TabIndex = 466;
            this.certificatePurposeBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.certificatePurposeBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDetailedPurposeBoxOnEnter);
            // 
            // label186
            // 
            this.label186.Location = new System.Drawing.Point(6, 51);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(96, 16);
            this.label186.TabIndex = 467;
            this.label186.Text = "MĐ chi tiết";
            // 
            // detailedPurposeBox
            // 
            this.detailedPurposeBox.Location = new System.Drawing.Point(106, 48);
            this.detailedPurposeBox.Name = "detailedPurposeBox";
            this.detailedPurposeBox.Size = new System.Drawing.Size(130, 22);
            this.detailedPurposeBox.TabIndex = 468;
            this.detailedPurposeBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.detailedPurposeBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusUsageTermBox1AndRecalculateAreaOnEnter);
            // 
            // label187
            // 
            this.label187.Location = new System.Drawing.Point(246, 51);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(96, 16);
            this.label187.TabIndex = 469;
            this.label187.Text = "Hạn sử dụng";
            // 
            // usageTermBox1
            // 
            this.usageTermBox1.Location = new System.Drawing.Point(346, 48);
            this.usageTermBox1.Name = "usageTermBox1";
            this.usageTermBox1.Size = new System.Drawing.Size(130, 22);
            this.usageTermBox1.TabIndex = 470;
            this.usageTermBox1.Font = new System.Drawing.Font(".VnTime", 10F);
            this.usageTermBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOriginSourceBoxOnEnter);
            // 
            // label188
            // 
            this.label188.Location = new System.Drawing.Point(486, 51);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(96, 16);
            this.label188.TabIndex = 471;
            this.label188.Text = "Nguồn gốc";
            // 
            // originSourceBox
            // 
            this.originSourceBox.Location = new System.Drawing.Point(586, 48);
            this.originSourceBox.Name = "originSourceBox";
            this.originSourceBox.Size = new System.Drawing.Size(130, 22);
            this.originSourceBox.TabIndex = 472;
            this.originSourceBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label189
            // 
            this.label189.Location = new System.Drawing.Point(6, 79);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(96, 16);
            this.label189.TabIndex = 473;
            this.label189.Text = "Diện tích";
            // 
            // purposeAreaBox
            // 
            this.purposeAreaBox.Location = new System.Drawing.Point(106, 76);
            this.purposeAreaBox.Name = "purposeAreaBox";
            this.purposeAreaBox.Size = new System.Drawing.Size(130, 22);
            this.purposeAreaBox.TabIndex = 474;
            this.purposeAreaBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.purposeAreaBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInPurposeAreaBox);
            // 
            // houseModeCheck
            // 
            this.houseModeCheck.Location = new System.Drawing.Point(246, 76);
            this.houseModeCheck.Name = "houseModeCheck";
            this.houseModeCheck.Size = new System.Drawing.Size(230, 22);
            this.houseModeCheck.TabIndex = 475;
            this.houseModeCheck.Text = "Nhiều mục đích sử dụng";
            this.houseModeCheck.UseVisualStyleBackColor = true;
            this.houseModeCheck.CheckedChanged += new System.EventHandler(this.ShowExtendedFieldsOnCheck);
            // 
            // houseModeLabel
            // 
            this.houseModeLabel.Location = new System.Drawing.Point(486, 79);
            this.houseModeLabel.Name = "houseModeLabel";
            this.houseModeLabel.Size = new System.Drawing.Size(230, 16);
            this.houseModeLabel.TabIndex = 476;
            this.houseModeLabel.Text = "(MĐSD 2)";
            // 
            // forestModeCheck
            // 
            this.forestModeCheck.Location = new System.Drawing.Point(6, 104);
            this.forestModeCheck.Name = "forestModeCheck";
            this.forestModeCheck.Size = new System.Drawing.Size(230, 22);
            this.forestModeCheck.TabIndex = 477;
            this.forestModeCheck.Text = "Có MĐSD 3";
            this.forestModeCheck.UseVisualStyleBackColor = true;
            this.forestModeCheck.CheckedChanged += new System.EventHandler(this.HandleSecondOptionChecked);
            // 
            // forestModeLabel
            // 
            this.forestModeLabel.Location = new System.Drawing.Point(246, 107);
            this.forestModeLabel.Name = "forestModeLabel";
            this.forestModeLabel.Size = new System.Drawing.Size(230, 16);
            this.forestModeLabel.TabIndex = 478;
            this.forestModeLabel.Text = "(MĐSD 3)";
            // 
            // mainPurposeCheckBox3
            // 
            this.mainPurposeCheckBox3.Location = new System.Drawing.Point(486, 104);
            this.mainPurposeCheckBox3.Name = "mainPurposeCheckBox3";
            this.mainPurposeCheckBox3.Size = new System.Drawing.Size(230, 22);
            this.mainPurposeCheckBox3.TabIndex = 479;
            this.mainPurposeCheckBox3.Text = "Mục đích chính";
            this.mainPurposeCheckBox3.UseVisualStyleBackColor = true;
            this.mainPurposeCheckBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSharedUseCheckBoxOnEnter);
            this.mainPurposeCheckBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSharedUseCheckBoxOnEnterAgain);
            // 
            // secondaryLabel
            // 
            this.secondaryLabel.Location = new System.Drawing.Point(6, 135);
            this.secondaryLabel.Name = "secondaryLabel";
            this.secondaryLabel.Size = new System.Drawing.Size(230, 16);
            this.secondaryLabel.TabIndex = 480;
            this.secondaryLabel.Text = "Mục đích SD 3";
            // 
            // sharedUseCheckBox
            // 
            this.sharedUseCheckBox.Location = new System.Drawing.Point(246, 132);
            this.sharedUseCheckBox.Name = "sharedUseCheckBox";
            this.sharedUseCheckBox.Size = new System.Drawing.Size(230, 22);
            this.sharedUseCheckBox.TabIndex = 481;
            this.sharedUseCheckBox.Text = "Sử dụng chung";
            this.sharedUseCheckBox.UseVisualStyleBackColor = true;
            this.sharedUseCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusVisibleOrNextOnEnter);
            // 
            // label190
            // 
            this.label190.Location = new System.Drawing.Point(486, 135);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(96, 16);
            this.label190.TabIndex = 482;
            this.label190.Text = "Mục đích SD";
            // 
            // purposeCombo2
            // 
            this.purposeCombo2.Location = new System.Drawing.Point(586, 132);
            this.purposeCombo2.Name = "purposeCombo2";
            this.purposeCombo2.Size = new System.Drawing.Size(130, 22);
            this.purposeCombo2.TabIndex = 483;
            this.purposeCombo2.Font = new System.Drawing.Font(".VnTime", 10F);
            this.purposeCombo2.DisplayMember = "MDSuDung";
            this.purposeCombo2.ValueMember = "MDSuDung";
            this.purposeCombo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCertificatePurposeBox2OnEnter);
            this.purposeCombo2.SelectionChangeCommitted += new System.EventHandler(this.FocusArea2AndFillCertificatePurpose);
            // 
            // label191
            // 
            this.label191.Location = new System.Drawing.Point(6, 163);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(96, 16);
            this.label191.TabIndex = 484;
            this.label191.Text = "MĐ trên GCN";
            // 
            // certificatePurposeBox2
            // 
            this.certificatePurposeBox2.Location = new System.Drawing.Point(106, 160);
            this.certificatePurposeBox2.Name = "certificatePurposeBox2";
            this.certificatePurposeBox2.Size = new System.Drawing.Size(130, 22);
            this.certificatePurposeBox2.TabIndex = 485;
            this.certificatePurposeBox2.Font = new System.Drawing.Font(".VnTime", 10F);
            this.certificatePurposeBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusPlannedPurposeBox2OnEnter);
            // 
            // label192
            // 
            this.label192.Location = new System.Drawing.Point(246, 163);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(96, 16);
            this.label192.TabIndex = 486;
            this.label192.Text = "MĐ quy hoạch";
            // 
            // plannedPurposeBox2
            // 
            this.plannedPurposeBox2.Location = new System.Drawing.Point(346, 160);
            this.plannedPurposeBox2.Name = "plannedPurposeBox2";
            this.plannedPurposeBox2.Size = new System.Drawing.Size(130, 22);
            this.plannedPurposeBox2.TabIndex = 487;
            this.plannedPurposeBox2.Font = new System.Drawing.Font(".VnTime", 10F);
            this.plannedPurposeBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDetailedPurposeBox2OnEnter);
            // 
            // label193
            // 
            this.label193.Location = new System.Drawing.Point(486, 163);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(96, 16);
            this.label193.TabIndex = 488;
            this.label193.Text = "MĐ chi tiết";
            // 
            // detailedPurposeBox2
            // 
            this.detailedPurposeBox2.Location = new System.Drawing.Point(586, 160);
            this.detailedPurposeBox2.Name = "detailedPurposeBox2";
            this.detailedPurposeBox2.Size = new System.Drawing.Size(130, 22);
            this.detailedPurposeBox2.TabIndex = 489;
            this.detailedPurposeBox2.Font = new System.Drawing.Font(".VnTime", 10F);
            this.detailedPurposeBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusUsageTermBox2AndRecalculateDeductionOnEnter);
            // 
            // label194
            // 
            this.label194.Location = new System.Drawing.Point(6, 191);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(96, 16);
            this.label194.TabIndex = 490;
            this.label194.Text = "Hạn sử dụng";
            // 
            // usageTermBox2
            // 
            this.usageTermBox2.Location = new System.Drawing.Point(106, 188);
            this.usageTermBox2.Name = "usageTermBox2";
            this.usageTermBox2.Size = new System.Drawing.Size(130, 22);
            this.usageTermBox2.TabIndex = 491;
            this.usageTermBox2.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // sharedUseCheckBox2
            // 
            this.sharedUseCheckBox2.Location = new System.Drawing.Point(246, 188);
            this.sharedUseCheckBox2.Name = "sharedUseCheckBox2";
            this.sharedUseCheckBox2.Size = new System.Drawing.Size(230, 22);
            this.sharedUseCheckBox2.TabIndex = 492;
            this.sharedUseCheckBox2.Text = "Sử dụng chung";
            this.sharedUseCheckBox2.UseVisualStyleBackColor = true;
            this.sharedUseCheckBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FillCertificatePurpose2OnEnter);
            // 
            // label195
            // 
            this.label195.Location = new System.Drawing.Point(486, 191);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(96, 16);
            this.label195.TabIndex = 493;
            this.label195.Text = "Diện tích";
            // 
            // purposeAreaBox2
            // 
            this.purposeAreaBox2.Location = new System.Drawing.Point(586, 188);
            this.purposeAreaBox2.Name = "purposeAreaBox2";
            this.purposeAreaBox2.Size = new System.Drawing.Size(130, 22);
            this.purposeAreaBox2.TabIndex = 494;
            this.purposeAreaBox2.Font = new System.Drawing.Font(".VnTime", 10F);
            this.purposeAreaBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOriginSourceCombo2OnEnter);
            this.purposeAreaBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInPurposeAreaBox2);
            // 
            // label196
            // 
            this.label196.Location = new System.Drawing.Point(6, 219);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(96, 16);
            this.label196.TabIndex = 495;
            this.label196.Text = "Nguồn gốc";
            // 
            // originSourceCombo2
            // 
            this.originSourceCombo2.Location = new System.Drawing.Point(106, 216);
            this.originSourceCombo2.Name = "originSourceCombo2";
            this.originSourceCombo2.Size = new System.Drawing.Size(130, 22);
            this.originSourceCombo2.TabIndex = 496;
            this.originSourceCombo2.Font = new System.Drawing.Font(".VnTime", 10F);
            this.originSourceCombo2.DisplayMember = "NguonGocTat";
            this.originSourceCombo2.ValueMember = "NguonGocTat";
            // 
            // label197
            // 
            this.label197.Location = new System.Drawing.Point(246, 219);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(96, 16);
            this.label197.TabIndex = 497;
            this.label197.Text = "Mục đích SD";
            // 
            // purposeCombo3
            // 
            this.purposeCombo3.Location = new System.Drawing.Point(346, 216);
            this.purposeCombo3.Name = "purposeCombo3";
            this.purposeCombo3.Size = new System.Drawing.Size(130, 22);
            this.purposeCombo3.TabIndex = 498;
            this.purposeCombo3.Font = new System.Drawing.Font(".VnTime", 10F);
            this.purposeCombo3.DisplayMember = "MDSuDung";
            this.purposeCombo3.ValueMember = "MDSuDung";
            this.purposeCombo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCertificatePurposeBox3OnEnter);
            this.purposeCombo3.SelectionChangeCommitted += new System.EventHandler(this.FocusArea3AndFillCertificatePurpose);
            // 
            // label198
            // 
            this.label198.Location = new System.Drawing.Point(486, 219);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(96, 16);
            this.label198.TabIndex = 499;
            this.label198.Text = "MĐ trên GCN";
            // 
            // certificatePurposeBox3
            // 
            this.certificatePurposeBox3.Location = new System.Drawing.Point(586, 216);
            this.certificatePurposeBox3.Name = "certificatePurposeBox3";
            this.certificatePurposeBox3.Size = new System.Drawing.Size(130, 22);
            this.certificatePurposeBox3.TabIndex = 500;
            this.certificatePurposeBox3.Font = new System.Drawing.Font(".VnTime", 10F);
            this.certificatePurposeBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusPlannedPurposeBox3OnEnter);
            // 
            // label199
            // 
            this.label199.Location = new System.Drawing.Point(6, 247);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(96, 16);
            this.label199.TabIndex = 501;
            this.label199.Text = "MĐ quy hoạch";
            // 
            // plannedPurposeBox3
            // 
            this.plannedPurposeBox3.Location = new System.Drawing.Point(106, 244);
            this.plannedPurposeBox3.Name = "plannedPurposeBox3";
            this.plannedPurposeBox3.Size = new System.Drawing.Size(130, 22);
            this.plannedPurposeBox3.TabIndex = 502;
            this.plannedPurposeBox3.Font = new System.Drawing.Font(".VnTime", 10F);
            this.plannedPurposeBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDetailedPurposeBox3OnEnter);
            // 
            // label200
            // 
            this.label200.Location = new System.Drawing.Point(246, 247);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(96, 16);
            this.label200.TabIndex = 503;
            this.label200.Text = "MĐ chi tiết";
            // 
            // detailedPurposeBox3
            // 
            this.detailedPurposeBox3.Location = new System.Drawing.Point(346, 244);
            this.detailedPurposeBox3.Name = "detailedPurposeBox3";
            this.detailedPurposeBox3.Size = new System.Drawing.Size(130, 22);
            this.detailedPurposeBox3.TabIndex = 504;
            this.detailedPurposeBox3.Font = new System.Drawing.Font(".VnTime", 10F);
            this.detailedPurposeBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSharedUseCheckBox3OnEnter);
            // 
            // sharedUseCheckBox3
            // 
            this.sharedUseCheckBox3.Location = new System.Drawing.Point(486, 244);
            this.sharedUseCheckBox3.Name = "sharedUseCheckBox3";
            this.sharedUseCheckBox3.Size = new System.Drawing.Size(230, 22);
            this.sharedUseCheckBox3.TabIndex = 505;
            this.sharedUseCheckBox3.Text = "Sử dụng chung";
            this.sharedUseCheckBox3.UseVisualStyleBackColor = true;
            this.sharedUseCheckBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FillCertificatePurpose3OnEnter);
            // 
            // label201
            // 
            this.label201.Location = new System.Drawing.Point(6, 275);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(96, 16);
            this.label201.TabIndex = 506;
            this.label201.Text = "Diện tích";
            // 
            // purposeAreaBox3
            // 
            this.purposeAreaBox3.Location = new System.Drawing.Point(106, 272);
            this.purposeAreaBox3.Name = "purposeAreaBox3";
            this.purposeAreaBox3.Size = new System.Drawing.Size(130, 22);
            this.purposeAreaBox3.TabIndex = 507;
            this.purposeAreaBox3.Font = new System.Drawing.Font(".VnTime", 10F);
            this.purposeAreaBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOriginSourceCombo3OnEnter);
            this.purposeAreaBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInPurposeAreaBox3);
            // 
            // label202
            // 
            this.label202.Location = new System.Drawing.Point(246, 275);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(96, 16);
            this.label202.TabIndex = 508;
            this.label202.Text = "Nguồn gốc";
            // 
            // originSourceCombo3
            // 
            this.originSourceCombo3.Location = new System.Drawing.Point(346, 272);
            this.originSourceCombo3.Name = "originSourceCombo3";
            this.originSourceCombo3.Size = new System.Drawing.Size(130, 22);
            this.originSourceCombo3.TabIndex = 509;
            this.originSourceCombo3.Font = new System.Drawing.Font(".VnTime", 10F);
            this.originSourceCombo3.DisplayMember = "NguonGocTat";
            this.originSourceCombo3.ValueMember = "NguonGocTat";
            this.originSourceCombo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusThirdUsageTermAndRecalculateAreaBOnEnter);
            // 
            // label203
            // 
            this.label203.Location = new System.Drawing.Point(486, 275);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(96, 16);
            this.label203.TabIndex = 510;
            this.label203.Text = "Hạn sử dụng";
            // 
            // thirdUsageTermTextBox
            // 
            this.thirdUsageTermTextBox.Location = new System.Drawing.Point(586, 272);
            this.thirdUsageTermTextBox.Name = "thirdUsageTermTextBox";
            this.thirdUsageTermTextBox.Size = new System.Drawing.Size(130, 22);
            this.thirdUsageTermTextBox.TabIndex = 511;
            this.thirdUsageTermTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label204
            // 
            this.label204.Location = new System.Drawing.Point(6, 303);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(96, 16);
            this.label204.TabIndex = 512;
            this.label204.Text = "MS MĐSD 1";
            // 
            // msCodeBox1
            // 
            this.msCodeBox1.Location = new System.Drawing.Point(106, 300);
            this.msCodeBox1.Name = "msCodeBox1";
            this.msCodeBox1.Size = new System.Drawing.Size(130, 22);
            this.msCodeBox1.TabIndex = 513;
            this.msCodeBox1.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label205
            // 
            this.label205.Location = new System.Drawing.Point(246, 303);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(96, 16);
            this.label205.TabIndex = 514;
            this.label205.Text = "MS MĐSD 2";
            // 
            // msCodeBox2
            // 
            this.msCodeBox2.Location = new System.Drawing.Point(346, 300);
            this.msCodeBox2.Name = "msCodeBox2";
            this.msCodeBox2.Size = new System.Drawing.Size(130, 22);
            this.msCodeBox2.TabIndex = 515;
            this.msCodeBox2.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label206
            // 
            this.label206.Location = new System.Drawing.Point(486, 303);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(96, 16);
            this.label206.TabIndex = 516;
            this.label206.Text = "MS MĐSD 3";
            // 
            // msCodeBox3
            // 
            this.msCodeBox3.Location = new System.Drawing.Point(586, 300);
            this.msCodeBox3.Name = "msCodeBox3";
            this.msCodeBox3.Size = new System.Drawing.Size(130, 22);
            this.msCodeBox3.TabIndex = 517;
            this.msCodeBox3.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // submitButton
            // 
            this.submitButton.Location = new System.Drawing.Point(6, 328);
            this.submitButton.Name = "submitButton";
            this.submitButton.Size = new System.Drawing.Size(230, 22);
            this.submitButton.TabIndex = 518;
            this.submitButton.Text = "submit Button";
            this.submitButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.submitButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.submitButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.submitButton.UseVisualStyleBackColor = true;
            // 
            // applicantIdLabel
            // 
            this.applicantIdLabel.Location = new System.Drawing.Point(246, 331);
            this.applicantIdLabel.Name = "applicantIdLabel";
            this.applicantIdLabel.Size = new System.Drawing.Size(230, 16);
            this.applicantIdLabel.TabIndex = 519;
            this.applicantIdLabel.Text = "MĐSD 3";
            // 
            // villageLabel
            // 
            this.villageLabel.Location = new System.Drawing.Point(486, 331);
            this.villageLabel.Name = "villageLabel";
            this.villageLabel.Size = new System.Drawing.Size(230, 16);
            this.villageLabel.TabIndex = 520;
            this.villageLabel.Text = "Diện tích";
            // 
            // wardLabel
            // 
            this.wardLabel.Location = new System.Drawing.Point(6, 359);
            this.wardLabel.Name = "wardLabel";
            this.wardLabel.Size = new System.Drawing.Size(230, 16);
            this.wardLabel.TabIndex = 521;
            this.wardLabel.Text = "MĐ trên GCN";
            // 
            // districtLabel
            // 
            this.districtLabel.Location = new System.Drawing.Point(246, 359);
            this.districtLabel.Name = "districtLabel";
            this.districtLabel.Size = new System.Drawing.Size(230, 16);
            this.districtLabel.TabIndex = 522;
            this.districtLabel.Text = "MĐ quy hoạch";
            // 
            // applicantNameLabel
            // 
            this.applicantNameLabel.Location = new System.Drawing.Point(486, 359);
            this.applicantNameLabel.Name = "applicantNameLabel";
            this.applicantNameLabel.Size = new System.Drawing.Size(230, 16);
            this.applicantNameLabel.TabIndex = 523;
            this.applicantNameLabel.Text = "MĐ chi tiết";
            // 
            // areaLabel
            // 
            this.areaLabel.Location = new System.Drawing.Point(6, 387);
            this.areaLabel.Name = "areaLabel";
            this.areaLabel.Size = new System.Drawing.Size(230, 16);
            this.areaLabel.TabIndex = 524;
            this.areaLabel.Text = "Hạn sử dụng";
            // 
            // ownerLabel
            // 
            this.ownerLabel.Location = new System.Drawing.Point(246, 387);
            this.ownerLabel.Name = "ownerLabel";
            this.ownerLabel.Size = new System.Drawing.Size(230, 16);
            this.ownerLabel.TabIndex = 525;
            this.ownerLabel.Text = "Nguồn gốc";
            // 
            // landNoLabel
            // 
            this.landNoLabel.Location = new System.Drawing.Point(486, 387);
            this.landNoLabel.Name = "landNoLabel";
            this.landNoLabel.Size = new System.Drawing.Size(230, 16);
            this.landNoLabel.TabIndex = 526;
            this.landNoLabel.Text = "Mục đích chính";
            // 
            // btnTypeTwo
            // 
            this.btnTypeTwo.Location = new System.Drawing.Point(6, 8);
            this.btnTypeTwo.Name = "btnTypeTwo";
            this.btnTypeTwo.Size = new System.Drawing.Size(230, 22);
            this.btnTypeTwo.TabIndex = 527;
            this.btnTypeTwo.Text = "Đơn biến động";
            this.btnTypeTwo.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnTypeTwo.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnTypeTwo.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnTypeTwo.UseVisualStyleBackColor = true;
            this.btnTypeTwo.Click += new System.EventHandler(this.PrintChangeReport);
            // 
            // btnTypeOne
            // 
            this.btnTypeOne.Location = new System.Drawing.Point(246, 8);
            this.btnTypeOne.Name = "btnTypeOne";
            this.btnTypeOne.Size = new System.Drawing.Size(230, 22);
            this.btnTypeOne.TabIndex = 528;
            this.btnTypeOne.Text = "Đơn cấp đổi";
            this.btnTypeOne.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnTypeOne.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnTypeOne.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnTypeOne.UseVisualStyleBackColor = true;
            this.btnTypeOne.Click += new System.EventHandler(this.ShowJointCertificateReport);
            // 
            // btnTypeZero
            // 
            this.btnTypeZero.Location = new System.Drawing.Point(486, 8);
            this.btnTypeZero.Name = "btnTypeZero";
            this.btnTypeZero.Size = new System.Drawing.Size(230, 22);
            this.btnTypeZero.TabIndex = 529;
            this.btnTypeZero.Text = "Đơn cấp mới";
            this.btnTypeZero.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnTypeZero.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnTypeZero.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnTypeZero.UseVisualStyleBackColor = true;
            this.btnTypeZero.Click += new System.EventHandler(this.ShowCertificateReport);
            // 
            // xpButton7
            // 
            this.xpButton7.Location = new System.Drawing.Point(6, 36);
            this.xpButton7.Name = "xpButton7";
            this.xpButton7.Size = new System.Drawing.Size(230, 22);
            this.xpButton7.TabIndex = 530;
            this.xpButton7.Text = "TB cấp đổi";
            this.xpButton7.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton7.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton7.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton7.UseVisualStyleBackColor = true;
            this.xpButton7.Click += new System.EventHandler(this.OnSearchClick);
            // 
            // xpButton8
            // 
            this.xpButton8.Location = new System.Drawing.Point(246, 36);
            this.xpButton8.Name = "xpButton8";
            this.xpButton8.Size = new System.Drawing.Size(230, 22);
            this.xpButton8.TabIndex = 531;
            this.xpButton8.Text = "TB chuyển quyền";
            this.xpButton8.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton8.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton8.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton8.UseVisualStyleBackColor = true;
            this.xpButton8.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // xpButton9
            // 
            this.xpButton9.Location = new System.Drawing.Point(486, 36);
            this.xpButton9.Name = "xpButton9";
            this.xpButton9.Size = new System.Drawing.Size(230, 22);
            this.xpButton9.TabIndex = 532;
            this.xpButton9.Text = "TB chuyển MĐ";
            this.xpButton9.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton9.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton9.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton9.UseVisualStyleBackColor = true;
            this.xpButton9.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // xpButton10
            // 
            this.xpButton10.Location = new System.Drawing.Point(6, 64);
            this.xpButton10.Name = "xpButton10";
            this.xpButton10.Size = new System.Drawing.Size(230, 22);
            this.xpButton10.TabIndex = 533;
            this.xpButton10.Text = "Phiếu thẩm định";
            this.xpButton10.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton10.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton10.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton10.UseVisualStyleBackColor = true;
            this.xpButton10.Click += new System.EventHandler(this.OnPrintAppraisalClick);
            // 
            // xpButton11
            // 
            this.xpButton11.Location = new System.Drawing.Point(246, 64);
            this.xpButton11.Name = "xpButton11";
            this.xpButton11.Size = new System.Drawing.Size(230, 22);
            this.xpButton11.TabIndex = 534;
            this.xpButton11.Text = "Ý kiến KDC";
            this.xpButton11.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton11.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton11.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton11.UseVisualStyleBackColor = true;
            this.xpButton11.Click += new System.EventHandler(this.OnOpinionClick);
            // 
            // xpButton12
            // 
            this.xpButton12.Location = new System.Drawing.Point(486, 64);
            this.xpButton12.Name = "xpButton12";
            this.xpButton12.Size = new System.Drawing.Size(230, 22);
            this.xpButton12.TabIndex = 535;
            this.xpButton12.Text = "Đơn chuyển MĐSD";
            this.xpButton12.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton12.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton12.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton12.UseVisualStyleBackColor = true;
            this.xpButton12.Click += new System.EventHandler(this.OnPrintTransferClick);
            // 
            // xpButton13
            // 
            this.xpButton13.Location = new System.Drawing.Point(6, 92);
            this.xpButton13.Name = "xpButton13";
            this.xpButton13.Size = new System.Drawing.Size(230, 22);
            this.xpButton13.TabIndex = 536;
            this.xpButton13.Text = "TB đăng ký";
            this.xpButton13.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton13.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton13.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton13.UseVisualStyleBackColor = true;
            this.xpButton13.Click += new System.EventHandler(this.OnRegistrationNoticeClick);
            // 
            // xpButton14
            // 
            this.xpButton14.Location = new System.Drawing.Point(246, 92);
            this.xpButton14.Name = "xpButton14";
            this.xpButton14.Size = new System.Drawing.Size(230, 22);
            this.xpButton14.TabIndex = 537;
            this.xpButton14.Text = "Giao nhận DT (Excel)";
            this.xpButton14.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton14.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton14.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton14.UseVisualStyleBackColor = true;
            this.xpButton14.Click += new System.EventHandler(this.OnHandoverSheetClick);
            // 
            // xpButton15
            // 
            this.xpButton15.Location = new System.Drawing.Point(486, 92);
            this.xpButton15.Name = "xpButton15";
            this.xpButton15.Size = new System.Drawing.Size(230, 22);
            this.xpButton15.TabIndex = 538;
            this.xpButton15.Text = "DT theo chủ (Excel)";
            this.xpButton15.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton15.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton15.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton15.UseVisualStyleBackColor = true;
            this.xpButton15.Click += new System.EventHandler(this.OnAreaByOwnerClick);
            // 
            // xpButton16
            // 
            this.xpButton16.Location = new System.Drawing.Point(6, 120);
            this.xpButton16.Name = "xpButton16";
            this.xpButton16.Size = new System.Drawing.Size(230, 22);
            this.xpButton16.TabIndex = 539;
            this.xpButton16.Text = "Phiếu chuyển TTĐC";
            this.xpButton16.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton16.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton16.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton16.UseVisualStyleBackColor = true;
            this.xpButton16.Click += new System.EventHandler(this.PrintTransferSlip);
            // 
            // xpButton17
            // 
            this.xpButton17.Location = new System.Drawing.Point(246, 120);
            this.xpButton17.Name = "xpButton17";
            this.xpButton17.Size = new System.Drawing.Size(230, 22);
            this.xpButton17.TabIndex = 540;
            this.xpButton17.Text = "Phiếu xét duyệt (Excel)";
            this.xpButton17.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton17.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton17.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton17.UseVisualStyleBackColor = true;
            this.xpButton17.Click += new System.EventHandler(this.OnReviewSheetClick);
            // 
            // xpButton18
            // 
            this.xpButton18.Location = new System.Drawing.Point(486, 120);
            this.xpButton18.Name = "xpButton18";
            this.xpButton18.Size = new System.Drawing.Size(230, 22);
            this.xpButton18.TabIndex = 541;
            this.xpButton18.Text = "Biên bản xét duyệt";
            this.xpButton18.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton18.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton18.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton18.UseVisualStyleBackColor = true;
            this.xpButton18.Click += new System.EventHandler(this.HandleFormLoad);
            // 
            // xpButton19
            // 
            this.xpButton19.Location = new System.Drawing.Point(6, 148);
            this.xpButton19.Name = "xpButton19";
            this.xpButton19.Size = new System.Drawing.Size(230, 22);
            this.xpButton19.TabIndex = 542;
            this.xpButton19.Text = "Người dùng";
            this.xpButton19.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton19.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton19.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton19.UseVisualStyleBackColor = true;
            this.xpButton19.Click += new System.EventHandler(this.OpenUserForm);
            // 
            // xpButton20
            // 
            this.xpButton20.Location = new System.Drawing.Point(246, 148);
            this.xpButton20.Name = "xpButton20";
            this.xpButton20.Size = new System.Drawing.Size(230, 22);
            this.xpButton20.TabIndex = 543;
            this.xpButton20.Text = "CQ kiểm định";
            this.xpButton20.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton20.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton20.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton20.UseVisualStyleBackColor = true;
            this.xpButton20.Click += new System.EventHandler(this.OpenVerificationUnitForm);
            // 
            // xpButton21
            // 
            this.xpButton21.Location = new System.Drawing.Point(486, 148);
            this.xpButton21.Name = "xpButton21";
            this.xpButton21.Size = new System.Drawing.Size(230, 22);
            this.xpButton21.TabIndex = 544;
            this.xpButton21.Text = "Đơn vị đo vẽ";
            this.xpButton21.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton21.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton21.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton21.UseVisualStyleBackColor = true;
            this.xpButton21.Click += new System.EventHandler(this.OpenDefenseUnitForm);
            // 
            // xpButton25
            // 
            this.xpButton25.Location = new System.Drawing.Point(6, 176);
            this.xpButton25.Name = "xpButton25";
            this.xpButton25.Size = new System.Drawing.Size(230, 22);
            this.xpButton25.TabIndex = 545;
            this.xpButton25.Text = "DS nhiều thửa";
            this.xpButton25.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton25.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton25.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton25.UseVisualStyleBackColor = true;
            this.xpButton25.Click += new System.EventHandler(this.ShowMultiParcelList);
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(246, 176);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(230, 22);
            this.radioButton1.TabIndex = 546;
            this.radioButton1.Text = "Tờ trình";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.OnToTrinhChecked);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(486, 176);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(230, 22);
            this.radioButton2.TabIndex = 547;
            this.radioButton2.Text = "Quyết định";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.OnQuyetDinhChecked);
            // 
            // label207
            // 
            this.label207.Location = new System.Drawing.Point(6, 11);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(116, 16);
            this.label207.TabIndex = 548;
            this.label207.Text = "Thư mục hồ sơ quét";
            // 
            // txtPaperPath
            // 
            this.txtPaperPath.Location = new System.Drawing.Point(126, 8);
            this.txtPaperPath.Name = "txtPaperPath";
            this.txtPaperPath.Size = new System.Drawing.Size(480, 22);
            this.txtPaperPath.TabIndex = 549;
            this.txtPaperPath.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(612, 6);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(150, 26);
            this.browseButton.TabIndex = 550;
            this.browseButton.Text = "Thư mục hồ sơ quét";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.OnChooseFolderClick);
            // 
            // folderModeGroupBox
            // 
            this.folderModeGroupBox.Location = new System.Drawing.Point(6, 38);
            this.folderModeGroupBox.Name = "folderModeGroupBox";
            this.folderModeGroupBox.Size = new System.Drawing.Size(400, 46);
            this.folderModeGroupBox.TabIndex = 551;
            this.folderModeGroupBox.Text = "Lưu file theo";
            this.folderModeGroupBox.Controls.Add(this.folderPerParcelRadioButton);
            this.folderModeGroupBox.Controls.Add(this.singleFolderRadioButton);
            // 
            // folderPerParcelRadioButton
            // 
            this.folderPerParcelRadioButton.Location = new System.Drawing.Point(10, 18);
            this.folderPerParcelRadioButton.Name = "folderPerParcelRadioButton";
            this.folderPerParcelRadioButton.Size = new System.Drawing.Size(180, 22);
            this.folderPerParcelRadioButton.TabIndex = 552;
            this.folderPerParcelRadioButton.Text = "Thư mục theo thửa";
            this.folderPerParcelRadioButton.UseVisualStyleBackColor = true;
            // 
            // singleFolderRadioButton
            // 
            this.singleFolderRadioButton.Location = new System.Drawing.Point(200, 18);
            this.singleFolderRadioButton.Name = "singleFolderRadioButton";
            this.singleFolderRadioButton.Size = new System.Drawing.Size(180, 22);
            this.singleFolderRadioButton.TabIndex = 553;
            this.singleFolderRadioButton.Text = "Một thư mục";
            this.singleFolderRadioButton.UseVisualStyleBackColor = true;
            // 
            // label208
            // 
            this.label208.Location = new System.Drawing.Point(420, 55);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(100, 16);
            this.label208.TabIndex = 554;
            this.label208.Text = "Thư mục lưu";
            // 
            // txtOutputPath01
            // 
            this.txtOutputPath01.Location = new System.Drawing.Point(522, 52);
            this.txtOutputPath01.Name = "txtOutputPath01";
            this.txtOutputPath01.Size = new System.Drawing.Size(240, 22);
            this.txtOutputPath01.TabIndex = 555;
            this.txtOutputPath01.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtOutputPath01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusSubmitButton);
            this.txtOutputPath01.Leave += new System.EventHandler(this.OnPrimaryFieldLeave);
            this.txtOutputPath01.Leave += new System.EventHandler(this.OnSecondaryFieldLeave);
            this.txtOutputPath01.Leave += new System.EventHandler(this.FocusTxtDecisionNo);
            this.txtOutputPath01.Leave += new System.EventHandler(this.FocusTxtIdNumber);
            this.txtOutputPath01.Leave += new System.EventHandler(this.FocusTxtSpouseIdNumber);
            this.txtOutputPath01.Leave += new System.EventHandler(this.FocusConfirmCheck);
            this.txtOutputPath01.Leave += new System.EventHandler(this.FocusCertificateSerialBox);
            // 
            // submitButton2
            // 
            this.submitButton2.Location = new System.Drawing.Point(770, 50);
            this.submitButton2.Name = "submitButton2";
            this.submitButton2.Size = new System.Drawing.Size(130, 26);
            this.submitButton2.TabIndex = 556;
            this.submitButton2.Text = "Lưu hồ sơ quét";
            this.submitButton2.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.submitButton2.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.submitButton2.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.submitButton2.UseVisualStyleBackColor = true;
            this.submitButton2.Click += new System.EventHandler(this.OnSaveButtonClick);
            // 
            // documentGrid
            // 
            this.documentGrid.Location = new System.Drawing.Point(6, 92);
            this.documentGrid.Name = "documentGrid";
            this.documentGrid.Size = new System.Drawing.Size(900, 420);
            this.documentGrid.TabIndex = 557;
            this.documentGrid.AllowUserToAddRows = false;
            this.documentGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnPaperGridCellClick);
            // 
            // printButton
            // 
            this.printButton.Location = new System.Drawing.Point(6, 8);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(230, 22);
            this.printButton.TabIndex = 558;
            this.printButton.Text = "print Button";
            this.printButton.UseVisualStyleBackColor = true;
            // 
            // xpButton5
            // 
            this.xpButton5.Location = new System.Drawing.Point(246, 8);
            this.xpButton5.Name = "xpButton5";
            this.xpButton5.Size = new System.Drawing.Size(230, 22);
            this.xpButton5.TabIndex = 559;
            this.xpButton5.Text = "xp Button5";
            this.xpButton5.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton5.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton5.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton5.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(586, 8);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(130, 22);
            this.textBox1.TabIndex = 560;
            this.textBox1.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(106, 36);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(130, 22);
            this.textBox2.TabIndex = 561;
            this.textBox2.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(346, 36);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(130, 22);
            this.textBox3.TabIndex = 562;
            this.textBox3.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(586, 36);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(130, 22);
            this.textBox4.TabIndex = 563;
            this.textBox4.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(106, 64);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(130, 22);
            this.textBox5.TabIndex = 564;
            this.textBox5.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(246, 64);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(230, 22);
            this.checkBox1.TabIndex = 565;
            this.checkBox1.Text = "Lựa chọn 1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(586, 64);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(130, 22);
            this.textBox6.TabIndex = 566;
            this.textBox6.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(106, 92);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(130, 22);
            this.textBox7.TabIndex = 567;
            this.textBox7.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(346, 92);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(130, 22);
            this.textBox8.TabIndex = 568;
            this.textBox8.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(586, 92);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(130, 22);
            this.textBox9.TabIndex = 569;
            this.textBox9.Font = new System.Drawing.Font(".VnTime", 10F);
            this.textBox9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusPreviousRecordButtonOnKeyDown);
            // 
            // firstRecordButton
            // 
            this.firstRecordButton.Location = new System.Drawing.Point(6, 120);
            this.firstRecordButton.Name = "firstRecordButton";
            this.firstRecordButton.Size = new System.Drawing.Size(230, 22);
            this.firstRecordButton.TabIndex = 570;
            this.firstRecordButton.Text = "first Record Button";
            this.firstRecordButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.firstRecordButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.firstRecordButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.firstRecordButton.UseVisualStyleBackColor = true;
            // 
            // previousRecordButton
            // 
            this.previousRecordButton.Location = new System.Drawing.Point(246, 120);
            this.previousRecordButton.Name = "previousRecordButton";
            this.previousRecordButton.Size = new System.Drawing.Size(230, 22);
            this.previousRecordButton.TabIndex = 571;
            this.previousRecordButton.Text = "previous Record Button";
            this.previousRecordButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.previousRecordButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.previousRecordButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.previousRecordButton.UseVisualStyleBackColor = true;
            // 
            // nextRecordButton
            // 
            this.nextRecordButton.Location = new System.Drawing.Point(486, 120);
            this.nextRecordButton.Name = "nextRecordButton";
            this.nextRecordButton.Size = new System.Drawing.Size(230, 22);
            this.nextRecordButton.TabIndex = 572;
            this.nextRecordButton.Text = "next Record Button";
            this.nextRecordButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.nextRecordButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.nextRecordButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.nextRecordButton.UseVisualStyleBackColor = true;
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(106, 148);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(130, 22);
            this.textBox10.TabIndex = 573;
            this.textBox10.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(346, 148);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(130, 22);
            this.textBox11.TabIndex = 574;
            this.textBox11.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(586, 148);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(130, 22);
            this.textBox12.TabIndex = 575;
            this.textBox12.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(106, 176);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(130, 22);
            this.textBox13.TabIndex = 576;
            this.textBox13.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(346, 176);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(130, 22);
            this.textBox14.TabIndex = 577;
            this.textBox14.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(586, 176);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(130, 22);
            this.textBox16.TabIndex = 578;
            this.textBox16.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(106, 204);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(130, 22);
            this.textBox17.TabIndex = 579;
            this.textBox17.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(346, 204);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(130, 22);
            this.textBox18.TabIndex = 580;
            this.textBox18.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(586, 204);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(130, 22);
            this.textBox19.TabIndex = 581;
            this.textBox19.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(106, 232);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(130, 22);
            this.textBox20.TabIndex = 582;
            this.textBox20.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(346, 232);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(130, 22);
            this.textBox21.TabIndex = 583;
            this.textBox21.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(586, 232);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(130, 22);
            this.textBox22.TabIndex = 584;
            this.textBox22.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(106, 260);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(130, 22);
            this.textBox23.TabIndex = 585;
            this.textBox23.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(246, 260);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(230, 22);
            this.checkBox2.TabIndex = 586;
            this.checkBox2.Text = "Lựa chọn 2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusFirstCheckBox);
            // 
            // reportButton
            // 
            this.reportButton.Location = new System.Drawing.Point(486, 260);
            this.reportButton.Name = "reportButton";
            this.reportButton.Size = new System.Drawing.Size(230, 22);
            this.reportButton.TabIndex = 587;
            this.reportButton.Text = "report Button";
            this.reportButton.UseVisualStyleBackColor = true;
            // 
            // firstCheckBox
            // 
            this.firstCheckBox.Location = new System.Drawing.Point(6, 288);
            this.firstCheckBox.Name = "firstCheckBox";
            this.firstCheckBox.Size = new System.Drawing.Size(230, 22);
            this.firstCheckBox.TabIndex = 588;
            this.firstCheckBox.Text = "Thông tin 1";
            this.firstCheckBox.UseVisualStyleBackColor = true;
            // 
            // label209
            // 
            this.label209.Location = new System.Drawing.Point(246, 291);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(96, 16);
            this.label209.TabIndex = 589;
            this.label209.Text = "Đơn vị đo vẽ";
            // 
            // unitComboBox
            // 
            this.unitComboBox.Location = new System.Drawing.Point(346, 288);
            this.unitComboBox.Name = "unitComboBox";
            this.unitComboBox.Size = new System.Drawing.Size(130, 22);
            this.unitComboBox.TabIndex = 590;
            this.unitComboBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.unitComboBox.DisplayMember = "TenDonViDoVe";
            this.unitComboBox.ValueMember = "MSDonViDoVe";
            this.unitComboBox.SelectionChangeCommitted += new System.EventHandler(this.MirrorUnitCode);
            // 
            // label210
            // 
            this.label210.Location = new System.Drawing.Point(486, 291);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(96, 16);
            this.label210.TabIndex = 591;
            this.label210.Text = "CQ kiểm định";
            // 
            // agencyComboBox
            // 
            this.agencyComboBox.Location = new System.Drawing.Point(586, 288);
            this.agencyComboBox.Name = "agencyComboBox";
            this.agencyComboBox.Size = new System.Drawing.Size(130, 22);
            this.agencyComboBox.TabIndex = 592;
            this.agencyComboBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.agencyComboBox.DisplayMember = "TenCoQuanKiemDinh";
            this.agencyComboBox.ValueMember = "MSCoQuanKiemDinh";
            this.agencyComboBox.SelectionChangeCommitted += new System.EventHandler(this.MirrorAgencyCode);
            this.agencyComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusRegistrationTypeCodeTextBoxOnEnter);
            // 
            // label211
            // 
            this.label211.Location = new System.Drawing.Point(6, 319);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(96, 16);
            this.label211.TabIndex = 593;
            this.label211.Text = "Mã loại đơn";
            // 
            // registrationTypeCodeTextBox
            // 
            this.registrationTypeCodeTextBox.Location = new System.Drawing.Point(106, 316);
            this.registrationTypeCodeTextBox.Name = "registrationTypeCodeTextBox";
            this.registrationTypeCodeTextBox.Size = new System.Drawing.Size(130, 22);
            this.registrationTypeCodeTextBox.TabIndex = 594;
            this.registrationTypeCodeTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.registrationTypeCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValidateRegistrationTypeCodeOnReturn);
            this.registrationTypeCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterValidateSurveyDocumentCode);
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(346, 316);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(130, 22);
            this.textBox24.TabIndex = 595;
            this.textBox24.Font = new System.Drawing.Font(".VnTime", 10F);
            this.textBox24.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterValidateHandler);
            this.textBox24.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusBeforeHandler);
            // 
            // label212
            // 
            this.label212.Location = new System.Drawing.Point(486, 319);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(96, 16);
            this.label212.TabIndex = 596;
            this.label212.Text = "Người thẩm tra trước";
            // 
            // beforeHandlerTextBox
            // 
            this.beforeHandlerTextBox.Location = new System.Drawing.Point(586, 316);
            this.beforeHandlerTextBox.Name = "beforeHandlerTextBox";
            this.beforeHandlerTextBox.Size = new System.Drawing.Size(130, 22);
            this.beforeHandlerTextBox.TabIndex = 597;
            this.beforeHandlerTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.beforeHandlerTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterValidateReviewer);
            this.beforeHandlerTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusBeforeReviewer);
            // 
            // label213
            // 
            this.label213.Location = new System.Drawing.Point(6, 347);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(96, 16);
            this.label213.TabIndex = 598;
            this.label213.Text = "Người duyệt trước";
            // 
            // beforeReviewerTextBox
            // 
            this.beforeReviewerTextBox.Location = new System.Drawing.Point(106, 344);
            this.beforeReviewerTextBox.Name = "beforeReviewerTextBox";
            this.beforeReviewerTextBox.Size = new System.Drawing.Size(130, 22);
            this.beforeReviewerTextBox.TabIndex = 599;
            this.beforeReviewerTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.beforeReviewerTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusReviewer);
            // 
            // label214
            // 
            this.label214.Location = new System.Drawing.Point(246, 347);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(96, 16);
            this.label214.TabIndex = 600;
            this.label214.Text = "Mã người duyệt";
            // 
            // reviewerTextBox
            // 
            this.reviewerTextBox.Location = new System.Drawing.Point(346, 344);
            this.reviewerTextBox.Name = "reviewerTextBox";
            this.reviewerTextBox.Size = new System.Drawing.Size(130, 22);
            this.reviewerTextBox.TabIndex = 601;
            this.reviewerTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label215
            // 
            this.label215.Location = new System.Drawing.Point(486, 347);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(96, 16);
            this.label215.TabIndex = 602;
            this.label215.Text = "Người duyệt";
            // 
            // reviewerComboBox
            // 
            this.reviewerComboBox.Location = new System.Drawing.Point(586, 344);
            this.reviewerComboBox.Name = "reviewerComboBox";
            this.reviewerComboBox.Size = new System.Drawing.Size(130, 22);
            this.reviewerComboBox.TabIndex = 603;
            this.reviewerComboBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.reviewerComboBox.DisplayMember = "HoTen";
            this.reviewerComboBox.ValueMember = "MSNguoiDung";
            this.reviewerComboBox.SelectionChangeCommitted += new System.EventHandler(this.MirrorReviewerCode);
            // 
            // label216
            // 
            this.label216.Location = new System.Drawing.Point(6, 375);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(96, 16);
            this.label216.TabIndex = 604;
            this.label216.Text = "Người thẩm tra";
            // 
            // handlerComboBox
            // 
            this.handlerComboBox.Location = new System.Drawing.Point(106, 372);
            this.handlerComboBox.Name = "handlerComboBox";
            this.handlerComboBox.Size = new System.Drawing.Size(130, 22);
            this.handlerComboBox.TabIndex = 605;
            this.handlerComboBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.handlerComboBox.DisplayMember = "HoTen";
            this.handlerComboBox.ValueMember = "MSNguoiDung";
            this.handlerComboBox.SelectionChangeCommitted += new System.EventHandler(this.MirrorHandlerCode);
            // 
            // label217
            // 
            this.label217.Location = new System.Drawing.Point(246, 375);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(96, 16);
            this.label217.TabIndex = 606;
            this.label217.Text = "Mã người thẩm tra";
            // 
            // handlerTextBox
            // 
            this.handlerTextBox.Location = new System.Drawing.Point(346, 372);
            this.handlerTextBox.Name = "handlerTextBox";
            this.handlerTextBox.Size = new System.Drawing.Size(130, 22);
            this.handlerTextBox.TabIndex = 607;
            this.handlerTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.handlerTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusBeforeAgency);
            // 
            // label218
            // 
            this.label218.Location = new System.Drawing.Point(486, 375);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(96, 16);
            this.label218.TabIndex = 608;
            this.label218.Text = "CQ kiểm định trước";
            // 
            // beforeAgencyTextBox
            // 
            this.beforeAgencyTextBox.Location = new System.Drawing.Point(586, 372);
            this.beforeAgencyTextBox.Name = "beforeAgencyTextBox";
            this.beforeAgencyTextBox.Size = new System.Drawing.Size(130, 22);
            this.beforeAgencyTextBox.TabIndex = 609;
            this.beforeAgencyTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.beforeAgencyTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusUnitText);
            // 
            // label219
            // 
            this.label219.Location = new System.Drawing.Point(6, 403);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(96, 16);
            this.label219.TabIndex = 610;
            this.label219.Text = "Mã đơn vị đo vẽ";
            // 
            // unitTextBox
            // 
            this.unitTextBox.Location = new System.Drawing.Point(106, 400);
            this.unitTextBox.Name = "unitTextBox";
            this.unitTextBox.Size = new System.Drawing.Size(130, 22);
            this.unitTextBox.TabIndex = 611;
            this.unitTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.unitTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusAfterDecisionType);
            // 
            // label220
            // 
            this.label220.Location = new System.Drawing.Point(246, 403);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(96, 16);
            this.label220.TabIndex = 612;
            this.label220.Text = "Loại QĐ sau";
            // 
            // afterDecisionTypeTextBox
            // 
            this.afterDecisionTypeTextBox.Location = new System.Drawing.Point(346, 400);
            this.afterDecisionTypeTextBox.Name = "afterDecisionTypeTextBox";
            this.afterDecisionTypeTextBox.Size = new System.Drawing.Size(130, 22);
            this.afterDecisionTypeTextBox.TabIndex = 613;
            this.afterDecisionTypeTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.afterDecisionTypeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusAfterUnit);
            // 
            // label221
            // 
            this.label221.Location = new System.Drawing.Point(486, 403);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(96, 16);
            this.label221.TabIndex = 614;
            this.label221.Text = "Đơn vị đo vẽ sau";
            // 
            // afterUnitTextBox
            // 
            this.afterUnitTextBox.Location = new System.Drawing.Point(586, 400);
            this.afterUnitTextBox.Name = "afterUnitTextBox";
            this.afterUnitTextBox.Size = new System.Drawing.Size(130, 22);
            this.afterUnitTextBox.TabIndex = 615;
            this.afterUnitTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.afterUnitTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusAfterRegistrationNo);
            // 
            // label222
            // 
            this.label222.Location = new System.Drawing.Point(6, 431);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(96, 16);
            this.label222.TabIndex = 616;
            this.label222.Text = "Số đăng ký sau";
            // 
            // afterRegistrationNoTextBox
            // 
            this.afterRegistrationNoTextBox.Location = new System.Drawing.Point(106, 428);
            this.afterRegistrationNoTextBox.Name = "afterRegistrationNoTextBox";
            this.afterRegistrationNoTextBox.Size = new System.Drawing.Size(130, 22);
            this.afterRegistrationNoTextBox.TabIndex = 617;
            this.afterRegistrationNoTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(346, 428);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(130, 22);
            this.textBox25.TabIndex = 618;
            this.textBox25.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(586, 428);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(130, 22);
            this.textBox26.TabIndex = 619;
            this.textBox26.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(106, 456);
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new System.Drawing.Size(130, 22);
            this.textBox27.TabIndex = 620;
            this.textBox27.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(346, 456);
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new System.Drawing.Size(130, 22);
            this.textBox28.TabIndex = 621;
            this.textBox28.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(586, 456);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(130, 22);
            this.textBox29.TabIndex = 622;
            this.textBox29.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(106, 484);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(130, 22);
            this.textBox30.TabIndex = 623;
            this.textBox30.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(346, 484);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(130, 22);
            this.textBox31.TabIndex = 624;
            this.textBox31.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(586, 484);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(130, 22);
            this.comboBox1.TabIndex = 625;
            this.comboBox1.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // label223
            // 
            this.label223.Location = new System.Drawing.Point(6, 515);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(96, 16);
            this.label223.TabIndex = 626;
            this.label223.Text = "Tài liệu đo đạc";
            // 
            // surveyDocumentComboBox
            // 
            this.surveyDocumentComboBox.Location = new System.Drawing.Point(106, 512);
            this.surveyDocumentComboBox.Name = "surveyDocumentComboBox";
            this.surveyDocumentComboBox.Size = new System.Drawing.Size(130, 22);
            this.surveyDocumentComboBox.TabIndex = 627;
            this.surveyDocumentComboBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.surveyDocumentComboBox.DisplayMember = "TaiLieuDodac";
            this.surveyDocumentComboBox.ValueMember = "MSTaiLieuDodac";
            this.surveyDocumentComboBox.SelectionChangeCommitted += new System.EventHandler(this.MirrorSurveyDocumentCode);
            this.surveyDocumentComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusSurveyDocumentCode);
            // 
            // label224
            // 
            this.label224.Location = new System.Drawing.Point(246, 515);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(96, 16);
            this.label224.TabIndex = 628;
            this.label224.Text = "Mã TL đo đạc";
            // 
            // surveyDocumentCodeTextBox
            // 
            this.surveyDocumentCodeTextBox.Location = new System.Drawing.Point(346, 512);
            this.surveyDocumentCodeTextBox.Name = "surveyDocumentCodeTextBox";
            this.surveyDocumentCodeTextBox.Size = new System.Drawing.Size(130, 22);
            this.surveyDocumentCodeTextBox.TabIndex = 629;
            this.surveyDocumentCodeTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(586, 512);
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new System.Drawing.Size(130, 22);
            this.textBox32.TabIndex = 630;
            this.textBox32.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(106, 540);
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new System.Drawing.Size(130, 22);
            this.textBox33.TabIndex = 631;
            this.textBox33.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(346, 540);
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new System.Drawing.Size(130, 22);
            this.textBox34.TabIndex = 632;
            this.textBox34.Font = new System.Drawing.Font(".VnTime", 10F);
            this.textBox34.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusAfterUnitField);
            // 
            // label225
            // 
            this.label225.Location = new System.Drawing.Point(486, 543);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(96, 16);
            this.label225.TabIndex = 633;
            this.label225.Text = "Đơn vị sau";
            // 
            // afterUnitFieldTextBox
            // 
            this.afterUnitFieldTextBox.Location = new System.Drawing.Point(586, 540);
            this.afterUnitFieldTextBox.Name = "afterUnitFieldTextBox";
            this.afterUnitFieldTextBox.Size = new System.Drawing.Size(130, 22);
            this.afterUnitFieldTextBox.TabIndex = 634;
            this.afterUnitFieldTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.afterUnitFieldTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusBeforeAgencyFieldTextBoxOnEnter);
            this.afterUnitFieldTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterValidateAgency);
            // 
            // label226
            // 
            this.label226.Location = new System.Drawing.Point(6, 571);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(96, 16);
            this.label226.TabIndex = 635;
            this.label226.Text = "CQ kiểm định trước";
            // 
            // beforeAgencyFieldTextBox
            // 
            this.beforeAgencyFieldTextBox.Location = new System.Drawing.Point(106, 568);
            this.beforeAgencyFieldTextBox.Name = "beforeAgencyFieldTextBox";
            this.beforeAgencyFieldTextBox.Size = new System.Drawing.Size(130, 22);
            this.beforeAgencyFieldTextBox.TabIndex = 636;
            this.beforeAgencyFieldTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.beforeAgencyFieldTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusAfterRegistrationFieldTextBoxOnEnter);
            // 
            // label227
            // 
            this.label227.Location = new System.Drawing.Point(246, 571);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(96, 16);
            this.label227.TabIndex = 637;
            this.label227.Text = "Số đăng ký sau";
            // 
            // afterRegistrationFieldTextBox
            // 
            this.afterRegistrationFieldTextBox.Location = new System.Drawing.Point(346, 568);
            this.afterRegistrationFieldTextBox.Name = "afterRegistrationFieldTextBox";
            this.afterRegistrationFieldTextBox.Size = new System.Drawing.Size(130, 22);
            this.afterRegistrationFieldTextBox.TabIndex = 638;
            this.afterRegistrationFieldTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox35
            // 
            this.textBox35.Location = new System.Drawing.Point(586, 568);
            this.textBox35.Name = "textBox35";
            this.textBox35.Size = new System.Drawing.Size(130, 22);
            this.textBox35.TabIndex = 639;
            this.textBox35.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox36
            // 
            this.textBox36.Location = new System.Drawing.Point(106, 596);
            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new System.Drawing.Size(130, 22);
            this.textBox36.TabIndex = 640;
            this.textBox36.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(346, 596);
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new System.Drawing.Size(130, 22);
            this.textBox37.TabIndex = 641;
            this.textBox37.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox38
            // 
            this.textBox38.Location = new System.Drawing.Point(586, 596);
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new System.Drawing.Size(130, 22);
            this.textBox38.TabIndex = 642;
            this.textBox38.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox39
            // 
            this.textBox39.Location = new System.Drawing.Point(106, 624);
            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new System.Drawing.Size(130, 22);
            this.textBox39.TabIndex = 643;
            this.textBox39.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox40
            // 
            this.textBox40.Location = new System.Drawing.Point(346, 624);
            this.textBox40.Name = "textBox40";
            this.textBox40.Size = new System.Drawing.Size(130, 22);
            this.textBox40.TabIndex = 644;
            this.textBox40.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox41
            // 
            this.textBox41.Location = new System.Drawing.Point(586, 624);
            this.textBox41.Name = "textBox41";
            this.textBox41.Size = new System.Drawing.Size(130, 22);
            this.textBox41.TabIndex = 645;
            this.textBox41.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox42
            // 
            this.textBox42.Location = new System.Drawing.Point(106, 652);
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new System.Drawing.Size(130, 22);
            this.textBox42.TabIndex = 646;
            this.textBox42.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(346, 652);
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new System.Drawing.Size(130, 22);
            this.textBox43.TabIndex = 647;
            this.textBox43.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox44
            // 
            this.textBox44.Location = new System.Drawing.Point(586, 652);
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new System.Drawing.Size(130, 22);
            this.textBox44.TabIndex = 648;
            this.textBox44.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox45
            // 
            this.textBox45.Location = new System.Drawing.Point(106, 680);
            this.textBox45.Name = "textBox45";
            this.textBox45.Size = new System.Drawing.Size(130, 22);
            this.textBox45.TabIndex = 649;
            this.textBox45.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox46
            // 
            this.textBox46.Location = new System.Drawing.Point(346, 680);
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new System.Drawing.Size(130, 22);
            this.textBox46.TabIndex = 650;
            this.textBox46.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox47
            // 
            this.textBox47.Location = new System.Drawing.Point(586, 680);
            this.textBox47.Name = "textBox47";
            this.textBox47.Size = new System.Drawing.Size(130, 22);
            this.textBox47.TabIndex = 651;
            this.textBox47.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(6, 708);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(230, 22);
            this.checkBox3.TabIndex = 652;
            this.checkBox3.Text = "Lựa chọn 3";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(246, 708);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(230, 22);
            this.checkBox4.TabIndex = 653;
            this.checkBox4.Text = "Lựa chọn 4";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // textBox48
            // 
            this.textBox48.Location = new System.Drawing.Point(586, 708);
            this.textBox48.Name = "textBox48";
            this.textBox48.Size = new System.Drawing.Size(130, 22);
            this.textBox48.TabIndex = 654;
            this.textBox48.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(6, 736);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(710, 150);
            this.dataGridView1.TabIndex = 655;
            // 
            // textBox49
            // 
            this.textBox49.Location = new System.Drawing.Point(106, 892);
            this.textBox49.Name = "textBox49";
            this.textBox49.Size = new System.Drawing.Size(130, 22);
            this.textBox49.TabIndex = 656;
            this.textBox49.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox50
            // 
            this.textBox50.Location = new System.Drawing.Point(346, 892);
            this.textBox50.Name = "textBox50";
            this.textBox50.Size = new System.Drawing.Size(130, 22);
            this.textBox50.TabIndex = 657;
            this.textBox50.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox51
            // 
            this.textBox51.Location = new System.Drawing.Point(586, 892);
            this.textBox51.Name = "textBox51";
            this.textBox51.Size = new System.Drawing.Size(130, 22);
            this.textBox51.TabIndex = 658;
            this.textBox51.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox52
            // 
            this.textBox52.Location = new System.Drawing.Point(106, 920);
            this.textBox52.Name = "textBox52";
            this.textBox52.Size = new System.Drawing.Size(130, 22);
            this.textBox52.TabIndex = 659;
            this.textBox52.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox53
            // 
            this.textBox53.Location = new System.Drawing.Point(346, 920);
            this.textBox53.Name = "textBox53";
            this.textBox53.Size = new System.Drawing.Size(130, 22);
            this.textBox53.TabIndex = 660;
            this.textBox53.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox54
            // 
            this.textBox54.Location = new System.Drawing.Point(586, 920);
            this.textBox54.Name = "textBox54";
            this.textBox54.Size = new System.Drawing.Size(130, 22);
            this.textBox54.TabIndex = 661;
            this.textBox54.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // comboBox2
            // 
            this.comboBox2.Location = new System.Drawing.Point(106, 948);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(130, 22);
            this.comboBox2.TabIndex = 662;
            this.comboBox2.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // chkCompactLayout
            // 
            this.chkCompactLayout.Location = new System.Drawing.Point(246, 948);
            this.chkCompactLayout.Name = "chkCompactLayout";
            this.chkCompactLayout.Size = new System.Drawing.Size(230, 22);
            this.chkCompactLayout.TabIndex = 663;
            this.chkCompactLayout.Text = "Thu gọn";
            this.chkCompactLayout.UseVisualStyleBackColor = true;
            this.chkCompactLayout.CheckedChanged += new System.EventHandler(this.ToggleOwnerLayout);
            // 
            // textBox55
            // 
            this.textBox55.Location = new System.Drawing.Point(586, 948);
            this.textBox55.Name = "textBox55";
            this.textBox55.Size = new System.Drawing.Size(130, 22);
            this.textBox55.TabIndex = 664;
            this.textBox55.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox56
            // 
            this.textBox56.Location = new System.Drawing.Point(106, 976);
            this.textBox56.Name = "textBox56";
            this.textBox56.Size = new System.Drawing.Size(130, 22);
            this.textBox56.TabIndex = 665;
            this.textBox56.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox57
            // 
            this.textBox57.Location = new System.Drawing.Point(346, 976);
            this.textBox57.Name = "textBox57";
            this.textBox57.Size = new System.Drawing.Size(130, 22);
            this.textBox57.TabIndex = 666;
            this.textBox57.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox58
            // 
            this.textBox58.Location = new System.Drawing.Point(586, 976);
            this.textBox58.Name = "textBox58";
            this.textBox58.Size = new System.Drawing.Size(130, 22);
            this.textBox58.TabIndex = 667;
            this.textBox58.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox59
            // 
            this.textBox59.Location = new System.Drawing.Point(106, 1004);
            this.textBox59.Name = "textBox59";
            this.textBox59.Size = new System.Drawing.Size(130, 22);
            this.textBox59.TabIndex = 668;
            this.textBox59.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox60
            // 
            this.textBox60.Location = new System.Drawing.Point(346, 1004);
            this.textBox60.Name = "textBox60";
            this.textBox60.Size = new System.Drawing.Size(130, 22);
            this.textBox60.TabIndex = 669;
            this.textBox60.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox61
            // 
            this.textBox61.Location = new System.Drawing.Point(586, 1004);
            this.textBox61.Name = "textBox61";
            this.textBox61.Size = new System.Drawing.Size(130, 22);
            this.textBox61.TabIndex = 670;
            this.textBox61.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox62
            // 
            this.textBox62.Location = new System.Drawing.Point(106, 1032);
            this.textBox62.Name = "textBox62";
            this.textBox62.Size = new System.Drawing.Size(130, 22);
            this.textBox62.TabIndex = 671;
            this.textBox62.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox63
            // 
            this.textBox63.Location = new System.Drawing.Point(346, 1032);
            this.textBox63.Name = "textBox63";
            this.textBox63.Size = new System.Drawing.Size(130, 22);
            this.textBox63.TabIndex = 672;
            this.textBox63.Font = new System.Drawing.Font(".VnTime", 10F);
            this.textBox63.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusSecondCheckBox);
            // 
            // secondCheckBox
            // 
            this.secondCheckBox.Location = new System.Drawing.Point(486, 1032);
            this.secondCheckBox.Name = "secondCheckBox";
            this.secondCheckBox.Size = new System.Drawing.Size(230, 22);
            this.secondCheckBox.TabIndex = 673;
            this.secondCheckBox.Text = "Thông tin 2";
            this.secondCheckBox.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(6, 1060);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(230, 22);
            this.checkBox5.TabIndex = 674;
            this.checkBox5.Text = "Lựa chọn 5";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.Location = new System.Drawing.Point(246, 1060);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(230, 22);
            this.checkBox6.TabIndex = 675;
            this.checkBox6.Text = "Lựa chọn 6";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusThirdCheckBox);
            // 
            // thirdCheckBox
            // 
            this.thirdCheckBox.Location = new System.Drawing.Point(486, 1060);
            this.thirdCheckBox.Name = "thirdCheckBox";
            this.thirdCheckBox.Size = new System.Drawing.Size(230, 22);
            this.thirdCheckBox.TabIndex = 676;
            this.thirdCheckBox.Text = "Thông tin 3";
            this.thirdCheckBox.UseVisualStyleBackColor = true;
            this.thirdCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterFocusBeforeCheckBox);
            // 
            // label228
            // 
            this.label228.Location = new System.Drawing.Point(6, 1091);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(96, 16);
            this.label228.TabIndex = 677;
            this.label228.Text = "Ghi chú";
            // 
            // beforeCheckBoxTextBox
            // 
            this.beforeCheckBoxTextBox.Location = new System.Drawing.Point(106, 1088);
            this.beforeCheckBoxTextBox.Name = "beforeCheckBoxTextBox";
            this.beforeCheckBoxTextBox.Size = new System.Drawing.Size(130, 22);
            this.beforeCheckBoxTextBox.TabIndex = 678;
            this.beforeCheckBoxTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.beforeCheckBoxTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusAgencyTextBoxOnEnter);
            this.beforeCheckBoxTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterValidateUnit);
            // 
            // noteLabel
            // 
            this.noteLabel.Location = new System.Drawing.Point(246, 1091);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(96, 16);
            this.noteLabel.TabIndex = 679;
            this.noteLabel.Text = "Mã CQ kiểm định";
            // 
            // agencyTextBox
            // 
            this.agencyTextBox.Location = new System.Drawing.Point(346, 1088);
            this.agencyTextBox.Name = "agencyTextBox";
            this.agencyTextBox.Size = new System.Drawing.Size(130, 22);
            this.agencyTextBox.TabIndex = 680;
            this.agencyTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox64
            // 
            this.textBox64.Location = new System.Drawing.Point(586, 1088);
            this.textBox64.Name = "textBox64";
            this.textBox64.Size = new System.Drawing.Size(130, 22);
            this.textBox64.TabIndex = 681;
            this.textBox64.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox65
            // 
            this.textBox65.Location = new System.Drawing.Point(106, 1116);
            this.textBox65.Name = "textBox65";
            this.textBox65.Size = new System.Drawing.Size(130, 22);
            this.textBox65.TabIndex = 682;
            this.textBox65.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox66
            // 
            this.textBox66.Location = new System.Drawing.Point(346, 1116);
            this.textBox66.Name = "textBox66";
            this.textBox66.Size = new System.Drawing.Size(130, 22);
            this.textBox66.TabIndex = 683;
            this.textBox66.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox67
            // 
            this.textBox67.Location = new System.Drawing.Point(586, 1116);
            this.textBox67.Name = "textBox67";
            this.textBox67.Size = new System.Drawing.Size(130, 22);
            this.textBox67.TabIndex = 684;
            this.textBox67.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox68
            // 
            this.textBox68.Location = new System.Drawing.Point(106, 1144);
            this.textBox68.Name = "textBox68";
            this.textBox68.Size = new System.Drawing.Size(130, 22);
            this.textBox68.TabIndex = 685;
            this.textBox68.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox69
            // 
            this.textBox69.Location = new System.Drawing.Point(346, 1144);
            this.textBox69.Name = "textBox69";
            this.textBox69.Size = new System.Drawing.Size(130, 22);
            this.textBox69.TabIndex = 686;
            this.textBox69.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox70
            // 
            this.textBox70.Location = new System.Drawing.Point(586, 1144);
            this.textBox70.Name = "textBox70";
            this.textBox70.Size = new System.Drawing.Size(130, 22);
            this.textBox70.TabIndex = 687;
            this.textBox70.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox71
            // 
            this.textBox71.Location = new System.Drawing.Point(106, 1172);
            this.textBox71.Name = "textBox71";
            this.textBox71.Size = new System.Drawing.Size(130, 22);
            this.textBox71.TabIndex = 688;
            this.textBox71.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox72
            // 
            this.textBox72.Location = new System.Drawing.Point(346, 1172);
            this.textBox72.Name = "textBox72";
            this.textBox72.Size = new System.Drawing.Size(130, 22);
            this.textBox72.TabIndex = 689;
            this.textBox72.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // xpButton24
            // 
            this.xpButton24.Location = new System.Drawing.Point(486, 1172);
            this.xpButton24.Name = "xpButton24";
            this.xpButton24.Size = new System.Drawing.Size(230, 22);
            this.xpButton24.TabIndex = 690;
            this.xpButton24.Text = "xp Button24";
            this.xpButton24.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton24.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.xpButton24.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.xpButton24.UseVisualStyleBackColor = true;
            // 
            // comboBox3
            // 
            this.comboBox3.Location = new System.Drawing.Point(106, 1200);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(130, 22);
            this.comboBox3.TabIndex = 691;
            this.comboBox3.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // checkBox7
            // 
            this.checkBox7.Location = new System.Drawing.Point(246, 1200);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(230, 22);
            this.checkBox7.TabIndex = 692;
            this.checkBox7.Text = "Lựa chọn 7";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // textBox73
            // 
            this.textBox73.Location = new System.Drawing.Point(586, 1200);
            this.textBox73.Name = "textBox73";
            this.textBox73.Size = new System.Drawing.Size(130, 22);
            this.textBox73.TabIndex = 693;
            this.textBox73.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // comboBox4
            // 
            this.comboBox4.Location = new System.Drawing.Point(106, 1228);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(130, 22);
            this.comboBox4.TabIndex = 694;
            this.comboBox4.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox74
            // 
            this.textBox74.Location = new System.Drawing.Point(346, 1228);
            this.textBox74.Name = "textBox74";
            this.textBox74.Size = new System.Drawing.Size(130, 22);
            this.textBox74.TabIndex = 695;
            this.textBox74.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox75
            // 
            this.textBox75.Location = new System.Drawing.Point(586, 1228);
            this.textBox75.Name = "textBox75";
            this.textBox75.Size = new System.Drawing.Size(130, 22);
            this.textBox75.TabIndex = 696;
            this.textBox75.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox76
            // 
            this.textBox76.Location = new System.Drawing.Point(106, 1256);
            this.textBox76.Name = "textBox76";
            this.textBox76.Size = new System.Drawing.Size(130, 22);
            this.textBox76.TabIndex = 697;
            this.textBox76.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox77
            // 
            this.textBox77.Location = new System.Drawing.Point(346, 1256);
            this.textBox77.Name = "textBox77";
            this.textBox77.Size = new System.Drawing.Size(130, 22);
            this.textBox77.TabIndex = 698;
            this.textBox77.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox78
            // 
            this.textBox78.Location = new System.Drawing.Point(586, 1256);
            this.textBox78.Name = "textBox78";
            this.textBox78.Size = new System.Drawing.Size(130, 22);
            this.textBox78.TabIndex = 699;
            this.textBox78.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox79
            // 
            this.textBox79.Location = new System.Drawing.Point(106, 1284);
            this.textBox79.Name = "textBox79";
            this.textBox79.Size = new System.Drawing.Size(130, 22);
            this.textBox79.TabIndex = 700;
            this.textBox79.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox80
            // 
            this.textBox80.Location = new System.Drawing.Point(346, 1284);
            this.textBox80.Name = "textBox80";
            this.textBox80.Size = new System.Drawing.Size(130, 22);
            this.textBox80.TabIndex = 701;
            this.textBox80.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(486, 1284);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(230, 22);
            this.button31.TabIndex = 702;
            this.button31.Text = "button31";
            this.button31.UseVisualStyleBackColor = true;
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(6, 1312);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(230, 22);
            this.button32.TabIndex = 703;
            this.button32.Text = "button32";
            this.button32.UseVisualStyleBackColor = true;
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(246, 1312);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(230, 22);
            this.button33.TabIndex = 704;
            this.button33.Text = "button33";
            this.button33.UseVisualStyleBackColor = true;
            // 
            // textBox81
            // 
            this.textBox81.Location = new System.Drawing.Point(586, 1312);
            this.textBox81.Name = "textBox81";
            this.textBox81.Size = new System.Drawing.Size(130, 22);
            this.textBox81.TabIndex = 705;
            this.textBox81.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox82
            // 
            this.textBox82.Location = new System.Drawing.Point(106, 1340);
            this.textBox82.Name = "textBox82";
            this.textBox82.Size = new System.Drawing.Size(130, 22);
            this.textBox82.TabIndex = 706;
            this.textBox82.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // textBox83
            // 
            this.textBox83.Location = new System.Drawing.Point(346, 1340);
            this.textBox83.Name = "textBox83";
            this.textBox83.Size = new System.Drawing.Size(130, 22);
            this.textBox83.TabIndex = 707;
            this.textBox83.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(486, 1340);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(230, 22);
            this.closeButton.TabIndex = 708;
            this.closeButton.Text = "close Button";
            this.closeButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.closeButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.closeButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // lbl_areaReportTextBox
            // 
            this.lbl_areaReportTextBox.Location = new System.Drawing.Point(6, 1371);
            this.lbl_areaReportTextBox.Name = "lbl_areaReportTextBox";
            this.lbl_areaReportTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_areaReportTextBox.TabIndex = 709;
            this.lbl_areaReportTextBox.Text = "Nguồn gốc SD đất";
            // 
            // areaReportTextBox
            // 
            this.areaReportTextBox.Location = new System.Drawing.Point(106, 1368);
            this.areaReportTextBox.Name = "areaReportTextBox";
            this.areaReportTextBox.Size = new System.Drawing.Size(130, 22);
            this.areaReportTextBox.TabIndex = 710;
            this.areaReportTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.areaReportTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplyOriginCodeOnEnter);
            this.areaReportTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusBtnCapNhatOnEnter);
            this.areaReportTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInAreaReportTextBox);
            // 
            // btnCapNhat
            // 
            this.btnCapNhat.Location = new System.Drawing.Point(246, 1368);
            this.btnCapNhat.Name = "btnCapNhat";
            this.btnCapNhat.Size = new System.Drawing.Size(230, 22);
            this.btnCapNhat.TabIndex = 711;
            this.btnCapNhat.Text = "Cap Nhat";
            this.btnCapNhat.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCapNhat.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnCapNhat.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnCapNhat.UseVisualStyleBackColor = true;
            // 
            // lbl_cboLoaiBanDo
            // 
            this.lbl_cboLoaiBanDo.Location = new System.Drawing.Point(486, 1371);
            this.lbl_cboLoaiBanDo.Name = "lbl_cboLoaiBanDo";
            this.lbl_cboLoaiBanDo.Size = new System.Drawing.Size(96, 16);
            this.lbl_cboLoaiBanDo.TabIndex = 712;
            this.lbl_cboLoaiBanDo.Text = "Loại bản đồ";
            // 
            // cboLoaiBanDo
            // 
            this.cboLoaiBanDo.Location = new System.Drawing.Point(586, 1368);
            this.cboLoaiBanDo.Name = "cboLoaiBanDo";
            this.cboLoaiBanDo.Size = new System.Drawing.Size(130, 22);
            this.cboLoaiBanDo.TabIndex = 713;
            this.cboLoaiBanDo.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_cboLoaiGD
            // 
            this.lbl_cboLoaiGD.Location = new System.Drawing.Point(6, 1399);
            this.lbl_cboLoaiGD.Name = "lbl_cboLoaiGD";
            this.lbl_cboLoaiGD.Size = new System.Drawing.Size(96, 16);
            this.lbl_cboLoaiGD.TabIndex = 714;
            this.lbl_cboLoaiGD.Text = "Loại giao dịch";
            // 
            // cboLoaiGD
            // 
            this.cboLoaiGD.Location = new System.Drawing.Point(106, 1396);
            this.cboLoaiGD.Name = "cboLoaiGD";
            this.cboLoaiGD.Size = new System.Drawing.Size(130, 22);
            this.cboLoaiGD.TabIndex = 715;
            this.cboLoaiGD.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_cboLyDo
            // 
            this.lbl_cboLyDo.Location = new System.Drawing.Point(246, 1399);
            this.lbl_cboLyDo.Name = "lbl_cboLyDo";
            this.lbl_cboLyDo.Size = new System.Drawing.Size(96, 16);
            this.lbl_cboLyDo.TabIndex = 716;
            this.lbl_cboLyDo.Text = "Lý do";
            // 
            // cboLyDo
            // 
            this.cboLyDo.Location = new System.Drawing.Point(346, 1396);
            this.cboLyDo.Name = "cboLyDo";
            this.cboLyDo.Size = new System.Drawing.Size(130, 22);
            this.cboLyDo.TabIndex = 717;
            this.cboLyDo.Font = new System.Drawing.Font(".VnTime", 10F);
            this.cboLyDo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCboMSGiayToOnEnter);
            // 
            // lbl_cboMSGiayTo
            // 
            this.lbl_cboMSGiayTo.Location = new System.Drawing.Point(486, 1399);
            this.lbl_cboMSGiayTo.Name = "lbl_cboMSGiayTo";
            this.lbl_cboMSGiayTo.Size = new System.Drawing.Size(96, 16);
            this.lbl_cboMSGiayTo.TabIndex = 718;
            this.lbl_cboMSGiayTo.Text = "Loại giấy tờ";
            // 
            // cboMSGiayTo
            // 
            this.cboMSGiayTo.Location = new System.Drawing.Point(586, 1396);
            this.cboMSGiayTo.Name = "cboMSGiayTo";
            this.cboMSGiayTo.Size = new System.Drawing.Size(130, 22);
            this.cboMSGiayTo.TabIndex = 719;
            this.cboMSGiayTo.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_cboMaHuyen
            // 
            this.lbl_cboMaHuyen.Location = new System.Drawing.Point(6, 1427);
            this.lbl_cboMaHuyen.Name = "lbl_cboMaHuyen";
            this.lbl_cboMaHuyen.Size = new System.Drawing.Size(96, 16);
            this.lbl_cboMaHuyen.TabIndex = 720;
            this.lbl_cboMaHuyen.Text = "Mã huyện";
            // 
            // cboMaHuyen
            // 
            this.cboMaHuyen.Location = new System.Drawing.Point(106, 1424);
            this.cboMaHuyen.Name = "cboMaHuyen";
            this.cboMaHuyen.Size = new System.Drawing.Size(130, 22);
            this.cboMaHuyen.TabIndex = 721;
            this.cboMaHuyen.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // chkNu
            // 
            this.chkNu.Location = new System.Drawing.Point(246, 1424);
            this.chkNu.Name = "chkNu";
            this.chkNu.Size = new System.Drawing.Size(230, 22);
            this.chkNu.TabIndex = 722;
            this.chkNu.Text = "Nữ";
            this.chkNu.UseVisualStyleBackColor = true;
            this.chkNu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCommonAreaBoxOnEnter);
            // 
            // lbl_commonAreaBox
            // 
            this.lbl_commonAreaBox.Location = new System.Drawing.Point(486, 1427);
            this.lbl_commonAreaBox.Name = "lbl_commonAreaBox";
            this.lbl_commonAreaBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_commonAreaBox.TabIndex = 723;
            this.lbl_commonAreaBox.Text = "DT chung";
            // 
            // commonAreaBox
            // 
            this.commonAreaBox.Location = new System.Drawing.Point(586, 1424);
            this.commonAreaBox.Name = "commonAreaBox";
            this.commonAreaBox.Size = new System.Drawing.Size(130, 22);
            this.commonAreaBox.TabIndex = 724;
            this.commonAreaBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.commonAreaBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInCommonAreaBox);
            this.commonAreaBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDecisionAuthorityFieldOnReturn);
            // 
            // lbl_decisionAuthorityTextBox
            // 
            this.lbl_decisionAuthorityTextBox.Location = new System.Drawing.Point(6, 1455);
            this.lbl_decisionAuthorityTextBox.Name = "lbl_decisionAuthorityTextBox";
            this.lbl_decisionAuthorityTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_decisionAuthorityTextBox.TabIndex = 725;
            this.lbl_decisionAuthorityTextBox.Text = "Cơ quan ra QĐ";
            // 
            // decisionAuthorityTextBox
            // 
            this.decisionAuthorityTextBox.Location = new System.Drawing.Point(106, 1452);
            this.decisionAuthorityTextBox.Name = "decisionAuthorityTextBox";
            this.decisionAuthorityTextBox.Size = new System.Drawing.Size(130, 22);
            this.decisionAuthorityTextBox.TabIndex = 726;
            this.decisionAuthorityTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_decisionContentTextBox
            // 
            this.lbl_decisionContentTextBox.Location = new System.Drawing.Point(246, 1455);
            this.lbl_decisionContentTextBox.Name = "lbl_decisionContentTextBox";
            this.lbl_decisionContentTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_decisionContentTextBox.TabIndex = 727;
            this.lbl_decisionContentTextBox.Text = "Nội dung QĐ";
            // 
            // decisionContentTextBox
            // 
            this.decisionContentTextBox.Location = new System.Drawing.Point(346, 1452);
            this.decisionContentTextBox.Name = "decisionContentTextBox";
            this.decisionContentTextBox.Size = new System.Drawing.Size(130, 22);
            this.decisionContentTextBox.TabIndex = 728;
            this.decisionContentTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.decisionContentTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDecisionCountryFieldOnReturn);
            // 
            // lbl_decisionCountryTextBox
            // 
            this.lbl_decisionCountryTextBox.Location = new System.Drawing.Point(486, 1455);
            this.lbl_decisionCountryTextBox.Name = "lbl_decisionCountryTextBox";
            this.lbl_decisionCountryTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_decisionCountryTextBox.TabIndex = 729;
            this.lbl_decisionCountryTextBox.Text = "Quốc gia";
            // 
            // decisionCountryTextBox
            // 
            this.decisionCountryTextBox.Location = new System.Drawing.Point(586, 1452);
            this.decisionCountryTextBox.Name = "decisionCountryTextBox";
            this.decisionCountryTextBox.Size = new System.Drawing.Size(130, 22);
            this.decisionCountryTextBox.TabIndex = 730;
            this.decisionCountryTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.decisionCountryTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDecisionDateFieldOnReturn);
            // 
            // lbl_decisionDateTextBox
            // 
            this.lbl_decisionDateTextBox.Location = new System.Drawing.Point(6, 1483);
            this.lbl_decisionDateTextBox.Name = "lbl_decisionDateTextBox";
            this.lbl_decisionDateTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_decisionDateTextBox.TabIndex = 731;
            this.lbl_decisionDateTextBox.Text = "Ngày QĐ";
            // 
            // decisionDateTextBox
            // 
            this.decisionDateTextBox.Location = new System.Drawing.Point(106, 1480);
            this.decisionDateTextBox.Name = "decisionDateTextBox";
            this.decisionDateTextBox.Size = new System.Drawing.Size(130, 22);
            this.decisionDateTextBox.TabIndex = 732;
            this.decisionDateTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.decisionDateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDecisionDistrictFieldOnReturn);
            // 
            // lbl_decisionDistrictTextBox
            // 
            this.lbl_decisionDistrictTextBox.Location = new System.Drawing.Point(246, 1483);
            this.lbl_decisionDistrictTextBox.Name = "lbl_decisionDistrictTextBox";
            this.lbl_decisionDistrictTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_decisionDistrictTextBox.TabIndex = 733;
            this.lbl_decisionDistrictTextBox.Text = "Huyện";
            // 
            // decisionDistrictTextBox
            // 
            this.decisionDistrictTextBox.Location = new System.Drawing.Point(346, 1480);
            this.decisionDistrictTextBox.Name = "decisionDistrictTextBox";
            this.decisionDistrictTextBox.Size = new System.Drawing.Size(130, 22);
            this.decisionDistrictTextBox.TabIndex = 734;
            this.decisionDistrictTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.decisionDistrictTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDecisionFaxFieldOnReturn);
            // 
            // lbl_decisionFaxTextBox
            // 
            this.lbl_decisionFaxTextBox.Location = new System.Drawing.Point(486, 1483);
            this.lbl_decisionFaxTextBox.Name = "lbl_decisionFaxTextBox";
            this.lbl_decisionFaxTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_decisionFaxTextBox.TabIndex = 735;
            this.lbl_decisionFaxTextBox.Text = "Fax";
            // 
            // decisionFaxTextBox
            // 
            this.decisionFaxTextBox.Location = new System.Drawing.Point(586, 1480);
            this.decisionFaxTextBox.Name = "decisionFaxTextBox";
            this.decisionFaxTextBox.Size = new System.Drawing.Size(130, 22);
            this.decisionFaxTextBox.TabIndex = 736;
            this.decisionFaxTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.decisionFaxTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDecisionNoteFieldOnReturn);
            // 
            // lbl_decisionNoteTextBox
            // 
            this.lbl_decisionNoteTextBox.Location = new System.Drawing.Point(6, 1511);
            this.lbl_decisionNoteTextBox.Name = "lbl_decisionNoteTextBox";
            this.lbl_decisionNoteTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_decisionNoteTextBox.TabIndex = 737;
            this.lbl_decisionNoteTextBox.Text = "Ghi chú QĐ";
            // 
            // decisionNoteTextBox
            // 
            this.decisionNoteTextBox.Location = new System.Drawing.Point(106, 1508);
            this.decisionNoteTextBox.Name = "decisionNoteTextBox";
            this.decisionNoteTextBox.Size = new System.Drawing.Size(130, 22);
            this.decisionNoteTextBox.TabIndex = 738;
            this.decisionNoteTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.decisionNoteTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDecisionNumberFieldOnReturn);
            // 
            // lbl_decisionNumberTextBox
            // 
            this.lbl_decisionNumberTextBox.Location = new System.Drawing.Point(246, 1511);
            this.lbl_decisionNumberTextBox.Name = "lbl_decisionNumberTextBox";
            this.lbl_decisionNumberTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_decisionNumberTextBox.TabIndex = 739;
            this.lbl_decisionNumberTextBox.Text = "Số QĐ";
            // 
            // decisionNumberTextBox
            // 
            this.decisionNumberTextBox.Location = new System.Drawing.Point(346, 1508);
            this.decisionNumberTextBox.Name = "decisionNumberTextBox";
            this.decisionNumberTextBox.Size = new System.Drawing.Size(130, 22);
            this.decisionNumberTextBox.TabIndex = 740;
            this.decisionNumberTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.decisionNumberTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDecisionProvinceFieldOnReturn);
            // 
            // lbl_decisionProvinceTextBox
            // 
            this.lbl_decisionProvinceTextBox.Location = new System.Drawing.Point(486, 1511);
            this.lbl_decisionProvinceTextBox.Name = "lbl_decisionProvinceTextBox";
            this.lbl_decisionProvinceTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_decisionProvinceTextBox.TabIndex = 741;
            this.lbl_decisionProvinceTextBox.Text = "Tỉnh";
            // 
            // decisionProvinceTextBox
            // 
            this.decisionProvinceTextBox.Location = new System.Drawing.Point(586, 1508);
            this.decisionProvinceTextBox.Name = "decisionProvinceTextBox";
            this.decisionProvinceTextBox.Size = new System.Drawing.Size(130, 22);
            this.decisionProvinceTextBox.TabIndex = 742;
            this.decisionProvinceTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.decisionProvinceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDecisionSignerFieldOnReturn);
            this.decisionProvinceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDecisionSignerTextBoxOnEnter);
            // 
            // lbl_decisionSignerTextBox
            // 
            this.lbl_decisionSignerTextBox.Location = new System.Drawing.Point(6, 1539);
            this.lbl_decisionSignerTextBox.Name = "lbl_decisionSignerTextBox";
            this.lbl_decisionSignerTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_decisionSignerTextBox.TabIndex = 743;
            this.lbl_decisionSignerTextBox.Text = "Người ký QĐ";
            // 
            // decisionSignerTextBox
            // 
            this.decisionSignerTextBox.Location = new System.Drawing.Point(106, 1536);
            this.decisionSignerTextBox.Name = "decisionSignerTextBox";
            this.decisionSignerTextBox.Size = new System.Drawing.Size(130, 22);
            this.decisionSignerTextBox.TabIndex = 744;
            this.decisionSignerTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.decisionSignerTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDecisionWardFieldOnReturn);
            // 
            // lbl_decisionWardTextBox
            // 
            this.lbl_decisionWardTextBox.Location = new System.Drawing.Point(246, 1539);
            this.lbl_decisionWardTextBox.Name = "lbl_decisionWardTextBox";
            this.lbl_decisionWardTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_decisionWardTextBox.TabIndex = 745;
            this.lbl_decisionWardTextBox.Text = "Xã";
            // 
            // decisionWardTextBox
            // 
            this.decisionWardTextBox.Location = new System.Drawing.Point(346, 1536);
            this.decisionWardTextBox.Name = "decisionWardTextBox";
            this.decisionWardTextBox.Size = new System.Drawing.Size(130, 22);
            this.decisionWardTextBox.TabIndex = 746;
            this.decisionWardTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.decisionWardTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDistrictFieldOnReturn);
            // 
            // lbl_districtTextBox
            // 
            this.lbl_districtTextBox.Location = new System.Drawing.Point(486, 1539);
            this.lbl_districtTextBox.Name = "lbl_districtTextBox";
            this.lbl_districtTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_districtTextBox.TabIndex = 747;
            this.lbl_districtTextBox.Text = "Huyện";
            // 
            // districtTextBox
            // 
            this.districtTextBox.Location = new System.Drawing.Point(586, 1536);
            this.districtTextBox.Name = "districtTextBox";
            this.districtTextBox.Size = new System.Drawing.Size(130, 22);
            this.districtTextBox.TabIndex = 748;
            this.districtTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.districtTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusEmailFieldOnReturn);
            // 
            // lbl_emailTextBox
            // 
            this.lbl_emailTextBox.Location = new System.Drawing.Point(6, 1567);
            this.lbl_emailTextBox.Name = "lbl_emailTextBox";
            this.lbl_emailTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_emailTextBox.TabIndex = 749;
            this.lbl_emailTextBox.Text = "Email";
            // 
            // emailTextBox
            // 
            this.emailTextBox.Location = new System.Drawing.Point(106, 1564);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(130, 22);
            this.emailTextBox.TabIndex = 750;
            this.emailTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.emailTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFaxFieldOnReturn);
            // 
            // lbl_faxTextBox
            // 
            this.lbl_faxTextBox.Location = new System.Drawing.Point(246, 1567);
            this.lbl_faxTextBox.Name = "lbl_faxTextBox";
            this.lbl_faxTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_faxTextBox.TabIndex = 751;
            this.lbl_faxTextBox.Text = "Fax";
            // 
            // faxTextBox
            // 
            this.faxTextBox.Location = new System.Drawing.Point(346, 1564);
            this.faxTextBox.Name = "faxTextBox";
            this.faxTextBox.Size = new System.Drawing.Size(130, 22);
            this.faxTextBox.TabIndex = 752;
            this.faxTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.faxTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox11OnEnter);
            // 
            // lbl_fieldBox11
            // 
            this.lbl_fieldBox11.Location = new System.Drawing.Point(486, 1567);
            this.lbl_fieldBox11.Name = "lbl_fieldBox11";
            this.lbl_fieldBox11.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox11.TabIndex = 753;
            this.lbl_fieldBox11.Text = "Thông tin 11";
            // 
            // fieldBox11
            // 
            this.fieldBox11.Location = new System.Drawing.Point(586, 1564);
            this.fieldBox11.Name = "fieldBox11";
            this.fieldBox11.Size = new System.Drawing.Size(130, 22);
            this.fieldBox11.TabIndex = 754;
            this.fieldBox11.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox12OnEnter);
            // 
            // lbl_fieldBox12
            // 
            this.lbl_fieldBox12.Location = new System.Drawing.Point(6, 1595);
            this.lbl_fieldBox12.Name = "lbl_fieldBox12";
            this.lbl_fieldBox12.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox12.TabIndex = 755;
            this.lbl_fieldBox12.Text = "Thông tin 12";
            // 
            // fieldBox12
            // 
            this.fieldBox12.Location = new System.Drawing.Point(106, 1592);
            this.fieldBox12.Name = "fieldBox12";
            this.fieldBox12.Size = new System.Drawing.Size(130, 22);
            this.fieldBox12.TabIndex = 756;
            this.fieldBox12.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox13OnEnter);
            // 
            // lbl_fieldBox13
            // 
            this.lbl_fieldBox13.Location = new System.Drawing.Point(246, 1595);
            this.lbl_fieldBox13.Name = "lbl_fieldBox13";
            this.lbl_fieldBox13.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox13.TabIndex = 757;
            this.lbl_fieldBox13.Text = "Thông tin 13";
            // 
            // fieldBox13
            // 
            this.fieldBox13.Location = new System.Drawing.Point(346, 1592);
            this.fieldBox13.Name = "fieldBox13";
            this.fieldBox13.Size = new System.Drawing.Size(130, 22);
            this.fieldBox13.TabIndex = 758;
            this.fieldBox13.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox14OnEnter);
            // 
            // lbl_fieldBox14
            // 
            this.lbl_fieldBox14.Location = new System.Drawing.Point(486, 1595);
            this.lbl_fieldBox14.Name = "lbl_fieldBox14";
            this.lbl_fieldBox14.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox14.TabIndex = 759;
            this.lbl_fieldBox14.Text = "Thông tin 14";
            // 
            // fieldBox14
            // 
            this.fieldBox14.Location = new System.Drawing.Point(586, 1592);
            this.fieldBox14.Name = "fieldBox14";
            this.fieldBox14.Size = new System.Drawing.Size(130, 22);
            this.fieldBox14.TabIndex = 760;
            this.fieldBox14.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox15OnEnter);
            // 
            // lbl_fieldBox15
            // 
            this.lbl_fieldBox15.Location = new System.Drawing.Point(6, 1623);
            this.lbl_fieldBox15.Name = "lbl_fieldBox15";
            this.lbl_fieldBox15.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox15.TabIndex = 761;
            this.lbl_fieldBox15.Text = "Thông tin 15";
            // 
            // fieldBox15
            // 
            this.fieldBox15.Location = new System.Drawing.Point(106, 1620);
            this.fieldBox15.Name = "fieldBox15";
            this.fieldBox15.Size = new System.Drawing.Size(130, 22);
            this.fieldBox15.TabIndex = 762;
            this.fieldBox15.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox16OnEnter);
            // 
            // lbl_fieldBox16
            // 
            this.lbl_fieldBox16.Location = new System.Drawing.Point(246, 1623);
            this.lbl_fieldBox16.Name = "lbl_fieldBox16";
            this.lbl_fieldBox16.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox16.TabIndex = 763;
            this.lbl_fieldBox16.Text = "Thông tin 16";
            // 
            // fieldBox16
            // 
            this.fieldBox16.Location = new System.Drawing.Point(346, 1620);
            this.fieldBox16.Name = "fieldBox16";
            this.fieldBox16.Size = new System.Drawing.Size(130, 22);
            this.fieldBox16.TabIndex = 764;
            this.fieldBox16.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox17OnEnter);
            // 
            // lbl_fieldBox17
            // 
            this.lbl_fieldBox17.Location = new System.Drawing.Point(486, 1623);
            this.lbl_fieldBox17.Name = "lbl_fieldBox17";
            this.lbl_fieldBox17.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox17.TabIndex = 765;
            this.lbl_fieldBox17.Text = "Thông tin 17";
            // 
            // fieldBox17
            // 
            this.fieldBox17.Location = new System.Drawing.Point(586, 1620);
            this.fieldBox17.Name = "fieldBox17";
            this.fieldBox17.Size = new System.Drawing.Size(130, 22);
            this.fieldBox17.TabIndex = 766;
            this.fieldBox17.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox17.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox18OnEnter);
            // 
            // lbl_fieldBox18
            // 
            this.lbl_fieldBox18.Location = new System.Drawing.Point(6, 1651);
            this.lbl_fieldBox18.Name = "lbl_fieldBox18";
            this.lbl_fieldBox18.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox18.TabIndex = 767;
            this.lbl_fieldBox18.Text = "Thông tin 18";
            // 
            // fieldBox18
            // 
            this.fieldBox18.Location = new System.Drawing.Point(106, 1648);
            this.fieldBox18.Name = "fieldBox18";
            this.fieldBox18.Size = new System.Drawing.Size(130, 22);
            this.fieldBox18.TabIndex = 768;
            this.fieldBox18.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox19OnEnter);
            // 
            // lbl_fieldBox19
            // 
            this.lbl_fieldBox19.Location = new System.Drawing.Point(246, 1651);
            this.lbl_fieldBox19.Name = "lbl_fieldBox19";
            this.lbl_fieldBox19.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox19.TabIndex = 769;
            this.lbl_fieldBox19.Text = "Thông tin 19";
            // 
            // fieldBox19
            // 
            this.fieldBox19.Location = new System.Drawing.Point(346, 1648);
            this.fieldBox19.Name = "fieldBox19";
            this.fieldBox19.Size = new System.Drawing.Size(130, 22);
            this.fieldBox19.TabIndex = 770;
            this.fieldBox19.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox20OnEnter);
            // 
            // lbl_fieldBox20
            // 
            this.lbl_fieldBox20.Location = new System.Drawing.Point(486, 1651);
            this.lbl_fieldBox20.Name = "lbl_fieldBox20";
            this.lbl_fieldBox20.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox20.TabIndex = 771;
            this.lbl_fieldBox20.Text = "Thông tin 20";
            // 
            // fieldBox20
            // 
            this.fieldBox20.Location = new System.Drawing.Point(586, 1648);
            this.fieldBox20.Name = "fieldBox20";
            this.fieldBox20.Size = new System.Drawing.Size(130, 22);
            this.fieldBox20.TabIndex = 772;
            this.fieldBox20.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox21OnEnter);
            // 
            // lbl_fieldBox21
            // 
            this.lbl_fieldBox21.Location = new System.Drawing.Point(6, 1679);
            this.lbl_fieldBox21.Name = "lbl_fieldBox21";
            this.lbl_fieldBox21.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox21.TabIndex = 773;
            this.lbl_fieldBox21.Text = "Thông tin 21";
            // 
            // fieldBox21
            // 
            this.fieldBox21.Location = new System.Drawing.Point(106, 1676);
            this.fieldBox21.Name = "fieldBox21";
            this.fieldBox21.Size = new System.Drawing.Size(130, 22);
            this.fieldBox21.TabIndex = 774;
            this.fieldBox21.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox21.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox22OnEnter);
            // 
            // lbl_fieldBox22
            // 
            this.lbl_fieldBox22.Location = new System.Drawing.Point(246, 1679);
            this.lbl_fieldBox22.Name = "lbl_fieldBox22";
            this.lbl_fieldBox22.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox22.TabIndex = 775;
            this.lbl_fieldBox22.Text = "Thông tin 22";
            // 
            // fieldBox22
            // 
            this.fieldBox22.Location = new System.Drawing.Point(346, 1676);
            this.fieldBox22.Name = "fieldBox22";
            this.fieldBox22.Size = new System.Drawing.Size(130, 22);
            this.fieldBox22.TabIndex = 776;
            this.fieldBox22.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox22.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox23OnEnter);
            // 
            // lbl_fieldBox23
            // 
            this.lbl_fieldBox23.Location = new System.Drawing.Point(486, 1679);
            this.lbl_fieldBox23.Name = "lbl_fieldBox23";
            this.lbl_fieldBox23.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox23.TabIndex = 777;
            this.lbl_fieldBox23.Text = "Thông tin 23";
            // 
            // fieldBox23
            // 
            this.fieldBox23.Location = new System.Drawing.Point(586, 1676);
            this.fieldBox23.Name = "fieldBox23";
            this.fieldBox23.Size = new System.Drawing.Size(130, 22);
            this.fieldBox23.TabIndex = 778;
            this.fieldBox23.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox23.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox24OnEnter);
            // 
            // lbl_fieldBox24
            // 
            this.lbl_fieldBox24.Location = new System.Drawing.Point(6, 1707);
            this.lbl_fieldBox24.Name = "lbl_fieldBox24";
            this.lbl_fieldBox24.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox24.TabIndex = 779;
            this.lbl_fieldBox24.Text = "Thông tin 24";
            // 
            // fieldBox24
            // 
            this.fieldBox24.Location = new System.Drawing.Point(106, 1704);
            this.fieldBox24.Name = "fieldBox24";
            this.fieldBox24.Size = new System.Drawing.Size(130, 22);
            this.fieldBox24.TabIndex = 780;
            this.fieldBox24.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox24.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox26OnEnter);
            // 
            // lbl_fieldBox26
            // 
            this.lbl_fieldBox26.Location = new System.Drawing.Point(246, 1707);
            this.lbl_fieldBox26.Name = "lbl_fieldBox26";
            this.lbl_fieldBox26.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox26.TabIndex = 781;
            this.lbl_fieldBox26.Text = "Thông tin 26";
            // 
            // fieldBox26
            // 
            this.fieldBox26.Location = new System.Drawing.Point(346, 1704);
            this.fieldBox26.Name = "fieldBox26";
            this.fieldBox26.Size = new System.Drawing.Size(130, 22);
            this.fieldBox26.TabIndex = 782;
            this.fieldBox26.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox26.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox27OnEnter);
            // 
            // lbl_fieldBox27
            // 
            this.lbl_fieldBox27.Location = new System.Drawing.Point(486, 1707);
            this.lbl_fieldBox27.Name = "lbl_fieldBox27";
            this.lbl_fieldBox27.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox27.TabIndex = 783;
            this.lbl_fieldBox27.Text = "Thông tin 27";
            // 
            // fieldBox27
            // 
            this.fieldBox27.Location = new System.Drawing.Point(586, 1704);
            this.fieldBox27.Name = "fieldBox27";
            this.fieldBox27.Size = new System.Drawing.Size(130, 22);
            this.fieldBox27.TabIndex = 784;
            this.fieldBox27.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox27.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox28OnEnter);
            // 
            // lbl_fieldBox28
            // 
            this.lbl_fieldBox28.Location = new System.Drawing.Point(6, 1735);
            this.lbl_fieldBox28.Name = "lbl_fieldBox28";
            this.lbl_fieldBox28.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox28.TabIndex = 785;
            this.lbl_fieldBox28.Text = "Thông tin 28";
            // 
            // fieldBox28
            // 
            this.fieldBox28.Location = new System.Drawing.Point(106, 1732);
            this.fieldBox28.Name = "fieldBox28";
            this.fieldBox28.Size = new System.Drawing.Size(130, 22);
            this.fieldBox28.TabIndex = 786;
            this.fieldBox28.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox28.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox29OnEnter);
            // 
            // lbl_fieldBox29
            // 
            this.lbl_fieldBox29.Location = new System.Drawing.Point(246, 1735);
            this.lbl_fieldBox29.Name = "lbl_fieldBox29";
            this.lbl_fieldBox29.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox29.TabIndex = 787;
            this.lbl_fieldBox29.Text = "Thông tin 29";
            // 
            // fieldBox29
            // 
            this.fieldBox29.Location = new System.Drawing.Point(346, 1732);
            this.fieldBox29.Name = "fieldBox29";
            this.fieldBox29.Size = new System.Drawing.Size(130, 22);
            this.fieldBox29.TabIndex = 788;
            this.fieldBox29.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox29.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFieldBox30OnEnter);
            // 
            // lbl_fieldBox30
            // 
            this.lbl_fieldBox30.Location = new System.Drawing.Point(486, 1735);
            this.lbl_fieldBox30.Name = "lbl_fieldBox30";
            this.lbl_fieldBox30.Size = new System.Drawing.Size(96, 16);
            this.lbl_fieldBox30.TabIndex = 789;
            this.lbl_fieldBox30.Text = "Thông tin 30";
            // 
            // fieldBox30
            // 
            this.fieldBox30.Location = new System.Drawing.Point(586, 1732);
            this.fieldBox30.Name = "fieldBox30";
            this.fieldBox30.Size = new System.Drawing.Size(130, 22);
            this.fieldBox30.TabIndex = 790;
            this.fieldBox30.Font = new System.Drawing.Font(".VnTime", 10F);
            this.fieldBox30.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusForestTypeOnEnter);
            // 
            // lbl_forestType
            // 
            this.lbl_forestType.Location = new System.Drawing.Point(6, 1763);
            this.lbl_forestType.Name = "lbl_forestType";
            this.lbl_forestType.Size = new System.Drawing.Size(96, 16);
            this.lbl_forestType.TabIndex = 791;
            this.lbl_forestType.Text = "Loại rừng";
            // 
            // forestType
            // 
            this.forestType.Location = new System.Drawing.Point(106, 1760);
            this.forestType.Name = "forestType";
            this.forestType.Size = new System.Drawing.Size(130, 22);
            this.forestType.TabIndex = 792;
            this.forestType.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_houseTypeCodeTextBox
            // 
            this.lbl_houseTypeCodeTextBox.Location = new System.Drawing.Point(246, 1763);
            this.lbl_houseTypeCodeTextBox.Name = "lbl_houseTypeCodeTextBox";
            this.lbl_houseTypeCodeTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_houseTypeCodeTextBox.TabIndex = 793;
            this.lbl_houseTypeCodeTextBox.Text = "Mã loại nhà";
            // 
            // houseTypeCodeTextBox
            // 
            this.houseTypeCodeTextBox.Location = new System.Drawing.Point(346, 1760);
            this.houseTypeCodeTextBox.Name = "houseTypeCodeTextBox";
            this.houseTypeCodeTextBox.Size = new System.Drawing.Size(130, 22);
            this.houseTypeCodeTextBox.TabIndex = 794;
            this.houseTypeCodeTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // importFromXmlCheckBox
            // 
            this.importFromXmlCheckBox.Location = new System.Drawing.Point(486, 1760);
            this.importFromXmlCheckBox.Name = "importFromXmlCheckBox";
            this.importFromXmlCheckBox.Size = new System.Drawing.Size(230, 22);
            this.importFromXmlCheckBox.TabIndex = 795;
            this.importFromXmlCheckBox.Text = "Nhập từ XML";
            this.importFromXmlCheckBox.UseVisualStyleBackColor = true;
            // 
            // lbl_issueDateBox
            // 
            this.lbl_issueDateBox.Location = new System.Drawing.Point(6, 1791);
            this.lbl_issueDateBox.Name = "lbl_issueDateBox";
            this.lbl_issueDateBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_issueDateBox.TabIndex = 796;
            this.lbl_issueDateBox.Text = "Ngày cấp";
            // 
            // issueDateBox
            // 
            this.issueDateBox.Location = new System.Drawing.Point(106, 1788);
            this.issueDateBox.Name = "issueDateBox";
            this.issueDateBox.Size = new System.Drawing.Size(130, 22);
            this.issueDateBox.TabIndex = 797;
            this.issueDateBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.issueDateBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusIssueDateFieldOnReturn);
            // 
            // lbl_issueDateTextBox
            // 
            this.lbl_issueDateTextBox.Location = new System.Drawing.Point(246, 1791);
            this.lbl_issueDateTextBox.Name = "lbl_issueDateTextBox";
            this.lbl_issueDateTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_issueDateTextBox.TabIndex = 798;
            this.lbl_issueDateTextBox.Text = "Ngày cấp";
            // 
            // issueDateTextBox
            // 
            this.issueDateTextBox.Location = new System.Drawing.Point(346, 1788);
            this.issueDateTextBox.Name = "issueDateTextBox";
            this.issueDateTextBox.Size = new System.Drawing.Size(130, 22);
            this.issueDateTextBox.TabIndex = 799;
            this.issueDateTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.issueDateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusMapSheetBoxOnEnter);
            // 
            // lbl_mapSheetBox
            // 
            this.lbl_mapSheetBox.Location = new System.Drawing.Point(486, 1791);
            this.lbl_mapSheetBox.Name = "lbl_mapSheetBox";
            this.lbl_mapSheetBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_mapSheetBox.TabIndex = 800;
            this.lbl_mapSheetBox.Text = "Tờ bản đồ";
            // 
            // mapSheetBox
            // 
            this.mapSheetBox.Location = new System.Drawing.Point(586, 1788);
            this.mapSheetBox.Name = "mapSheetBox";
            this.mapSheetBox.Size = new System.Drawing.Size(130, 22);
            this.mapSheetBox.TabIndex = 801;
            this.mapSheetBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.mapSheetBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusNoteFieldOnReturn);
            // 
            // lbl_noteTextBox
            // 
            this.lbl_noteTextBox.Location = new System.Drawing.Point(6, 1819);
            this.lbl_noteTextBox.Name = "lbl_noteTextBox";
            this.lbl_noteTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_noteTextBox.TabIndex = 802;
            this.lbl_noteTextBox.Text = "Ghi chú";
            // 
            // noteTextBox
            // 
            this.noteTextBox.Location = new System.Drawing.Point(106, 1816);
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.Size = new System.Drawing.Size(130, 22);
            this.noteTextBox.TabIndex = 803;
            this.noteTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.noteTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldHouseTypeCodeTextBoxOnEnter);
            // 
            // lbl_oldHouseTypeCodeTextBox
            // 
            this.lbl_oldHouseTypeCodeTextBox.Location = new System.Drawing.Point(246, 1819);
            this.lbl_oldHouseTypeCodeTextBox.Name = "lbl_oldHouseTypeCodeTextBox";
            this.lbl_oldHouseTypeCodeTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_oldHouseTypeCodeTextBox.TabIndex = 804;
            this.lbl_oldHouseTypeCodeTextBox.Text = "Mã loại nhà cũ";
            // 
            // oldHouseTypeCodeTextBox
            // 
            this.oldHouseTypeCodeTextBox.Location = new System.Drawing.Point(346, 1816);
            this.oldHouseTypeCodeTextBox.Name = "oldHouseTypeCodeTextBox";
            this.oldHouseTypeCodeTextBox.Size = new System.Drawing.Size(130, 22);
            this.oldHouseTypeCodeTextBox.TabIndex = 805;
            this.oldHouseTypeCodeTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.oldHouseTypeCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValidateHouseTypeCodeOnReturn);
            // 
            // lbl_oldMapSheetBox
            // 
            this.lbl_oldMapSheetBox.Location = new System.Drawing.Point(486, 1819);
            this.lbl_oldMapSheetBox.Name = "lbl_oldMapSheetBox";
            this.lbl_oldMapSheetBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_oldMapSheetBox.TabIndex = 806;
            this.lbl_oldMapSheetBox.Text = "Tờ cũ";
            // 
            // oldMapSheetBox
            // 
            this.oldMapSheetBox.Location = new System.Drawing.Point(586, 1816);
            this.oldMapSheetBox.Name = "oldMapSheetBox";
            this.oldMapSheetBox.Size = new System.Drawing.Size(130, 22);
            this.oldMapSheetBox.TabIndex = 807;
            this.oldMapSheetBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_oldParcelNumberBox
            // 
            this.lbl_oldParcelNumberBox.Location = new System.Drawing.Point(6, 1847);
            this.lbl_oldParcelNumberBox.Name = "lbl_oldParcelNumberBox";
            this.lbl_oldParcelNumberBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_oldParcelNumberBox.TabIndex = 808;
            this.lbl_oldParcelNumberBox.Text = "Thửa cũ";
            // 
            // oldParcelNumberBox
            // 
            this.oldParcelNumberBox.Location = new System.Drawing.Point(106, 1844);
            this.oldParcelNumberBox.Name = "oldParcelNumberBox";
            this.oldParcelNumberBox.Size = new System.Drawing.Size(130, 22);
            this.oldParcelNumberBox.TabIndex = 809;
            this.oldParcelNumberBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_oldRegistryDateBox
            // 
            this.lbl_oldRegistryDateBox.Location = new System.Drawing.Point(246, 1847);
            this.lbl_oldRegistryDateBox.Name = "lbl_oldRegistryDateBox";
            this.lbl_oldRegistryDateBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_oldRegistryDateBox.TabIndex = 810;
            this.lbl_oldRegistryDateBox.Text = "Ngày vào sổ cũ";
            // 
            // oldRegistryDateBox
            // 
            this.oldRegistryDateBox.Location = new System.Drawing.Point(346, 1844);
            this.oldRegistryDateBox.Name = "oldRegistryDateBox";
            this.oldRegistryDateBox.Size = new System.Drawing.Size(130, 22);
            this.oldRegistryDateBox.TabIndex = 811;
            this.oldRegistryDateBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_oldRegistryNumberBox
            // 
            this.lbl_oldRegistryNumberBox.Location = new System.Drawing.Point(486, 1847);
            this.lbl_oldRegistryNumberBox.Name = "lbl_oldRegistryNumberBox";
            this.lbl_oldRegistryNumberBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_oldRegistryNumberBox.TabIndex = 812;
            this.lbl_oldRegistryNumberBox.Text = "Số vào sổ cũ";
            // 
            // oldRegistryNumberBox
            // 
            this.oldRegistryNumberBox.Location = new System.Drawing.Point(586, 1844);
            this.oldRegistryNumberBox.Name = "oldRegistryNumberBox";
            this.oldRegistryNumberBox.Size = new System.Drawing.Size(130, 22);
            this.oldRegistryNumberBox.TabIndex = 813;
            this.oldRegistryNumberBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_paperTypeCombo
            // 
            this.lbl_paperTypeCombo.Location = new System.Drawing.Point(6, 1875);
            this.lbl_paperTypeCombo.Name = "lbl_paperTypeCombo";
            this.lbl_paperTypeCombo.Size = new System.Drawing.Size(96, 16);
            this.lbl_paperTypeCombo.TabIndex = 814;
            this.lbl_paperTypeCombo.Text = "Loại giấy";
            // 
            // paperTypeCombo
            // 
            this.paperTypeCombo.Location = new System.Drawing.Point(106, 1872);
            this.paperTypeCombo.Name = "paperTypeCombo";
            this.paperTypeCombo.Size = new System.Drawing.Size(130, 22);
            this.paperTypeCombo.TabIndex = 815;
            this.paperTypeCombo.Font = new System.Drawing.Font(".VnTime", 10F);
            this.paperTypeCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CopyTextWhenHiddenAndFocusOnEnter);
            // 
            // lbl_privateAreaBox
            // 
            this.lbl_privateAreaBox.Location = new System.Drawing.Point(246, 1875);
            this.lbl_privateAreaBox.Name = "lbl_privateAreaBox";
            this.lbl_privateAreaBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_privateAreaBox.TabIndex = 816;
            this.lbl_privateAreaBox.Text = "DT riêng";
            // 
            // privateAreaBox
            // 
            this.privateAreaBox.Location = new System.Drawing.Point(346, 1872);
            this.privateAreaBox.Name = "privateAreaBox";
            this.privateAreaBox.Size = new System.Drawing.Size(130, 22);
            this.privateAreaBox.TabIndex = 817;
            this.privateAreaBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.privateAreaBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInPrivateAreaBox);
            // 
            // rbtnHo
            // 
            this.rbtnHo.Location = new System.Drawing.Point(486, 1872);
            this.rbtnHo.Name = "rbtnHo";
            this.rbtnHo.Size = new System.Drawing.Size(230, 22);
            this.rbtnHo.TabIndex = 818;
            this.rbtnHo.Text = "Hộ";
            this.rbtnHo.UseVisualStyleBackColor = true;
            // 
            // rbtnSo
            // 
            this.rbtnSo.Location = new System.Drawing.Point(6, 1900);
            this.rbtnSo.Name = "rbtnSo";
            this.rbtnSo.Size = new System.Drawing.Size(230, 22);
            this.rbtnSo.TabIndex = 819;
            this.rbtnSo.Text = "Sổ";
            this.rbtnSo.UseVisualStyleBackColor = true;
            // 
            // lbl_recordCodeBox
            // 
            this.lbl_recordCodeBox.Location = new System.Drawing.Point(246, 1903);
            this.lbl_recordCodeBox.Name = "lbl_recordCodeBox";
            this.lbl_recordCodeBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_recordCodeBox.TabIndex = 820;
            this.lbl_recordCodeBox.Text = "Mã số hồ sơ";
            // 
            // recordCodeBox
            // 
            this.recordCodeBox.Location = new System.Drawing.Point(346, 1900);
            this.recordCodeBox.Name = "recordCodeBox";
            this.recordCodeBox.Size = new System.Drawing.Size(130, 22);
            this.recordCodeBox.TabIndex = 821;
            this.recordCodeBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_registrationTypeComboBox
            // 
            this.lbl_registrationTypeComboBox.Location = new System.Drawing.Point(486, 1903);
            this.lbl_registrationTypeComboBox.Name = "lbl_registrationTypeComboBox";
            this.lbl_registrationTypeComboBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_registrationTypeComboBox.TabIndex = 822;
            this.lbl_registrationTypeComboBox.Text = "Loại đơn";
            // 
            // registrationTypeComboBox
            // 
            this.registrationTypeComboBox.Location = new System.Drawing.Point(586, 1900);
            this.registrationTypeComboBox.Name = "registrationTypeComboBox";
            this.registrationTypeComboBox.Size = new System.Drawing.Size(130, 22);
            this.registrationTypeComboBox.TabIndex = 823;
            this.registrationTypeComboBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.registrationTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.MirrorRegistrationTypeCode);
            // 
            // lbl_registryNumberBox
            // 
            this.lbl_registryNumberBox.Location = new System.Drawing.Point(6, 1931);
            this.lbl_registryNumberBox.Name = "lbl_registryNumberBox";
            this.lbl_registryNumberBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_registryNumberBox.TabIndex = 824;
            this.lbl_registryNumberBox.Text = "Số vào sổ";
            // 
            // registryNumberBox
            // 
            this.registryNumberBox.Location = new System.Drawing.Point(106, 1928);
            this.registryNumberBox.Name = "registryNumberBox";
            this.registryNumberBox.Size = new System.Drawing.Size(130, 22);
            this.registryNumberBox.TabIndex = 825;
            this.registryNumberBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.registryNumberBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusRemarkFieldOnReturn);
            // 
            // lbl_remarkTextBox
            // 
            this.lbl_remarkTextBox.Location = new System.Drawing.Point(246, 1931);
            this.lbl_remarkTextBox.Name = "lbl_remarkTextBox";
            this.lbl_remarkTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_remarkTextBox.TabIndex = 826;
            this.lbl_remarkTextBox.Text = "Ghi chú";
            // 
            // remarkTextBox
            // 
            this.remarkTextBox.Location = new System.Drawing.Point(346, 1928);
            this.remarkTextBox.Name = "remarkTextBox";
            this.remarkTextBox.Size = new System.Drawing.Size(130, 22);
            this.remarkTextBox.TabIndex = 827;
            this.remarkTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.remarkTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSignerFieldOnReturn);
            // 
            // lbl_signerTextBox
            // 
            this.lbl_signerTextBox.Location = new System.Drawing.Point(486, 1931);
            this.lbl_signerTextBox.Name = "lbl_signerTextBox";
            this.lbl_signerTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_signerTextBox.TabIndex = 828;
            this.lbl_signerTextBox.Text = "Người ký";
            // 
            // signerTextBox
            // 
            this.signerTextBox.Location = new System.Drawing.Point(586, 1928);
            this.signerTextBox.Name = "signerTextBox";
            this.signerTextBox.Size = new System.Drawing.Size(130, 22);
            this.signerTextBox.TabIndex = 829;
            this.signerTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.signerTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusStatusFieldOnReturn);
            // 
            // lbl_statusTextBox
            // 
            this.lbl_statusTextBox.Location = new System.Drawing.Point(6, 1959);
            this.lbl_statusTextBox.Name = "lbl_statusTextBox";
            this.lbl_statusTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_statusTextBox.TabIndex = 830;
            this.lbl_statusTextBox.Text = "DT pháp lý";
            // 
            // statusTextBox
            // 
            this.statusTextBox.Location = new System.Drawing.Point(106, 1956);
            this.statusTextBox.Name = "statusTextBox";
            this.statusTextBox.Size = new System.Drawing.Size(130, 22);
            this.statusTextBox.TabIndex = 831;
            this.statusTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_structureCodeTextBox
            // 
            this.lbl_structureCodeTextBox.Location = new System.Drawing.Point(246, 1959);
            this.lbl_structureCodeTextBox.Name = "lbl_structureCodeTextBox";
            this.lbl_structureCodeTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_structureCodeTextBox.TabIndex = 832;
            this.lbl_structureCodeTextBox.Text = "Mã kết cấu";
            // 
            // structureCodeTextBox
            // 
            this.structureCodeTextBox.Location = new System.Drawing.Point(346, 1956);
            this.structureCodeTextBox.Name = "structureCodeTextBox";
            this.structureCodeTextBox.Size = new System.Drawing.Size(130, 22);
            this.structureCodeTextBox.TabIndex = 833;
            this.structureCodeTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.structureCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTaxFieldOnReturn);
            // 
            // lbl_taxTextBox
            // 
            this.lbl_taxTextBox.Location = new System.Drawing.Point(486, 1959);
            this.lbl_taxTextBox.Name = "lbl_taxTextBox";
            this.lbl_taxTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_taxTextBox.TabIndex = 834;
            this.lbl_taxTextBox.Text = "Mã số thuế";
            // 
            // taxTextBox
            // 
            this.taxTextBox.Location = new System.Drawing.Point(586, 1956);
            this.taxTextBox.Name = "taxTextBox";
            this.taxTextBox.Size = new System.Drawing.Size(130, 22);
            this.taxTextBox.TabIndex = 835;
            this.taxTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txt01NgayCapCMND
            // 
            this.lbl_txt01NgayCapCMND.Location = new System.Drawing.Point(6, 1987);
            this.lbl_txt01NgayCapCMND.Name = "lbl_txt01NgayCapCMND";
            this.lbl_txt01NgayCapCMND.Size = new System.Drawing.Size(96, 16);
            this.lbl_txt01NgayCapCMND.TabIndex = 836;
            this.lbl_txt01NgayCapCMND.Text = "Ngày cấp CMND";
            // 
            // txt01NgayCapCMND
            // 
            this.txt01NgayCapCMND.Location = new System.Drawing.Point(106, 1984);
            this.txt01NgayCapCMND.Name = "txt01NgayCapCMND";
            this.txt01NgayCapCMND.Size = new System.Drawing.Size(130, 22);
            this.txt01NgayCapCMND.TabIndex = 837;
            this.txt01NgayCapCMND.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txt01NoiCapCMND
            // 
            this.lbl_txt01NoiCapCMND.Location = new System.Drawing.Point(246, 1987);
            this.lbl_txt01NoiCapCMND.Name = "lbl_txt01NoiCapCMND";
            this.lbl_txt01NoiCapCMND.Size = new System.Drawing.Size(96, 16);
            this.lbl_txt01NoiCapCMND.TabIndex = 838;
            this.lbl_txt01NoiCapCMND.Text = "Nơi cấp CMND";
            // 
            // txt01NoiCapCMND
            // 
            this.txt01NoiCapCMND.Location = new System.Drawing.Point(346, 1984);
            this.txt01NoiCapCMND.Name = "txt01NoiCapCMND";
            this.txt01NoiCapCMND.Size = new System.Drawing.Size(130, 22);
            this.txt01NoiCapCMND.TabIndex = 839;
            this.txt01NoiCapCMND.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txt01NoiCapCMND.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtCMNDOnEnter);
            // 
            // lbl_txtCMND
            // 
            this.lbl_txtCMND.Location = new System.Drawing.Point(486, 1987);
            this.lbl_txtCMND.Name = "lbl_txtCMND";
            this.lbl_txtCMND.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCMND.TabIndex = 840;
            this.lbl_txtCMND.Text = "Số CMND";
            // 
            // txtCMND
            // 
            this.txtCMND.Location = new System.Drawing.Point(586, 1984);
            this.txtCMND.Name = "txtCMND";
            this.txtCMND.Size = new System.Drawing.Size(130, 22);
            this.txtCMND.TabIndex = 841;
            this.txtCMND.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN10A
            // 
            this.lbl_txtCN10A.Location = new System.Drawing.Point(6, 2015);
            this.lbl_txtCN10A.Name = "lbl_txtCN10A";
            this.lbl_txtCN10A.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN10A.TabIndex = 842;
            this.lbl_txtCN10A.Text = "Chủ 10";
            // 
            // txtCN10A
            // 
            this.txtCN10A.Location = new System.Drawing.Point(106, 2012);
            this.txtCN10A.Name = "txtCN10A";
            this.txtCN10A.Size = new System.Drawing.Size(130, 22);
            this.txtCN10A.TabIndex = 843;
            this.txtCN10A.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN1A
            // 
            this.lbl_txtCN1A.Location = new System.Drawing.Point(246, 2015);
            this.lbl_txtCN1A.Name = "lbl_txtCN1A";
            this.lbl_txtCN1A.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN1A.TabIndex = 844;
            this.lbl_txtCN1A.Text = "Chủ 1";
            // 
            // txtCN1A
            // 
            this.txtCN1A.Location = new System.Drawing.Point(346, 2012);
            this.txtCN1A.Name = "txtCN1A";
            this.txtCN1A.Size = new System.Drawing.Size(130, 22);
            this.txtCN1A.TabIndex = 845;
            this.txtCN1A.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN1DTLienKet
            // 
            this.lbl_txtCN1DTLienKet.Location = new System.Drawing.Point(486, 2015);
            this.lbl_txtCN1DTLienKet.Name = "lbl_txtCN1DTLienKet";
            this.lbl_txtCN1DTLienKet.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN1DTLienKet.TabIndex = 846;
            this.lbl_txtCN1DTLienKet.Text = "DT liên kết 1";
            // 
            // txtCN1DTLienKet
            // 
            this.txtCN1DTLienKet.Location = new System.Drawing.Point(586, 2012);
            this.txtCN1DTLienKet.Name = "txtCN1DTLienKet";
            this.txtCN1DTLienKet.Size = new System.Drawing.Size(130, 22);
            this.txtCN1DTLienKet.TabIndex = 847;
            this.txtCN1DTLienKet.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN1DTTich
            // 
            this.lbl_txtCN1DTTich.Location = new System.Drawing.Point(6, 2043);
            this.lbl_txtCN1DTTich.Name = "lbl_txtCN1DTTich";
            this.lbl_txtCN1DTTich.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN1DTTich.TabIndex = 848;
            this.lbl_txtCN1DTTich.Text = "Diện tích 1";
            // 
            // txtCN1DTTich
            // 
            this.txtCN1DTTich.Location = new System.Drawing.Point(106, 2040);
            this.txtCN1DTTich.Name = "txtCN1DTTich";
            this.txtCN1DTTich.Size = new System.Drawing.Size(130, 22);
            this.txtCN1DTTich.TabIndex = 849;
            this.txtCN1DTTich.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN1MucDichSDD
            // 
            this.lbl_txtCN1MucDichSDD.Location = new System.Drawing.Point(246, 2043);
            this.lbl_txtCN1MucDichSDD.Name = "lbl_txtCN1MucDichSDD";
            this.lbl_txtCN1MucDichSDD.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN1MucDichSDD.TabIndex = 850;
            this.lbl_txtCN1MucDichSDD.Text = "MĐSD 1";
            // 
            // txtCN1MucDichSDD
            // 
            this.txtCN1MucDichSDD.Location = new System.Drawing.Point(346, 2040);
            this.txtCN1MucDichSDD.Name = "txtCN1MucDichSDD";
            this.txtCN1MucDichSDD.Size = new System.Drawing.Size(130, 22);
            this.txtCN1MucDichSDD.TabIndex = 851;
            this.txtCN1MucDichSDD.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN2A
            // 
            this.lbl_txtCN2A.Location = new System.Drawing.Point(486, 2043);
            this.lbl_txtCN2A.Name = "lbl_txtCN2A";
            this.lbl_txtCN2A.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN2A.TabIndex = 852;
            this.lbl_txtCN2A.Text = "Chủ 2";
            // 
            // txtCN2A
            // 
            this.txtCN2A.Location = new System.Drawing.Point(586, 2040);
            this.txtCN2A.Name = "txtCN2A";
            this.txtCN2A.Size = new System.Drawing.Size(130, 22);
            this.txtCN2A.TabIndex = 853;
            this.txtCN2A.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN2DTLienKet
            // 
            this.lbl_txtCN2DTLienKet.Location = new System.Drawing.Point(6, 2071);
            this.lbl_txtCN2DTLienKet.Name = "lbl_txtCN2DTLienKet";
            this.lbl_txtCN2DTLienKet.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN2DTLienKet.TabIndex = 854;
            this.lbl_txtCN2DTLienKet.Text = "DT liên kết 2";
            // 
            // txtCN2DTLienKet
            // 
            this.txtCN2DTLienKet.Location = new System.Drawing.Point(106, 2068);
            this.txtCN2DTLienKet.Name = "txtCN2DTLienKet";
            this.txtCN2DTLienKet.Size = new System.Drawing.Size(130, 22);
            this.txtCN2DTLienKet.TabIndex = 855;
            this.txtCN2DTLienKet.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN2DTTich
            // 
            this.lbl_txtCN2DTTich.Location = new System.Drawing.Point(246, 2071);
            this.lbl_txtCN2DTTich.Name = "lbl_txtCN2DTTich";
            this.lbl_txtCN2DTTich.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN2DTTich.TabIndex = 856;
            this.lbl_txtCN2DTTich.Text = "Diện tích 2";
            // 
            // txtCN2DTTich
            // 
            this.txtCN2DTTich.Location = new System.Drawing.Point(346, 2068);
            this.txtCN2DTTich.Name = "txtCN2DTTich";
            this.txtCN2DTTich.Size = new System.Drawing.Size(130, 22);
            this.txtCN2DTTich.TabIndex = 857;
            this.txtCN2DTTich.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN2MucDichSDD
            // 
            this.lbl_txtCN2MucDichSDD.Location = new System.Drawing.Point(486, 2071);
            this.lbl_txtCN2MucDichSDD.Name = "lbl_txtCN2MucDichSDD";
            this.lbl_txtCN2MucDichSDD.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN2MucDichSDD.TabIndex = 858;
            this.lbl_txtCN2MucDichSDD.Text = "MĐSD 2";
            // 
            // txtCN2MucDichSDD
            // 
            this.txtCN2MucDichSDD.Location = new System.Drawing.Point(586, 2068);
            this.txtCN2MucDichSDD.Name = "txtCN2MucDichSDD";
            this.txtCN2MucDichSDD.Size = new System.Drawing.Size(130, 22);
            this.txtCN2MucDichSDD.TabIndex = 859;
            this.txtCN2MucDichSDD.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN3A
            // 
            this.lbl_txtCN3A.Location = new System.Drawing.Point(6, 2099);
            this.lbl_txtCN3A.Name = "lbl_txtCN3A";
            this.lbl_txtCN3A.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN3A.TabIndex = 860;
            this.lbl_txtCN3A.Text = "Chủ 3";
            // 
            // txtCN3A
            // 
            this.txtCN3A.Location = new System.Drawing.Point(106, 2096);
            this.txtCN3A.Name = "txtCN3A";
            this.txtCN3A.Size = new System.Drawing.Size(130, 22);
            this.txtCN3A.TabIndex = 861;
            this.txtCN3A.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN3DTLienKet
            // 
            this.lbl_txtCN3DTLienKet.Location = new System.Drawing.Point(246, 2099);
            this.lbl_txtCN3DTLienKet.Name = "lbl_txtCN3DTLienKet";
            this.lbl_txtCN3DTLienKet.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN3DTLienKet.TabIndex = 862;
            this.lbl_txtCN3DTLienKet.Text = "DT liên kết 3";
            // 
            // txtCN3DTLienKet
            // 
            this.txtCN3DTLienKet.Location = new System.Drawing.Point(346, 2096);
            this.txtCN3DTLienKet.Name = "txtCN3DTLienKet";
            this.txtCN3DTLienKet.Size = new System.Drawing.Size(130, 22);
            this.txtCN3DTLienKet.TabIndex = 863;
            this.txtCN3DTLienKet.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN3DTTich
            // 
            this.lbl_txtCN3DTTich.Location = new System.Drawing.Point(486, 2099);
            this.lbl_txtCN3DTTich.Name = "lbl_txtCN3DTTich";
            this.lbl_txtCN3DTTich.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN3DTTich.TabIndex = 864;
            this.lbl_txtCN3DTTich.Text = "Diện tích 3";
            // 
            // txtCN3DTTich
            // 
            this.txtCN3DTTich.Location = new System.Drawing.Point(586, 2096);
            this.txtCN3DTTich.Name = "txtCN3DTTich";
            this.txtCN3DTTich.Size = new System.Drawing.Size(130, 22);
            this.txtCN3DTTich.TabIndex = 865;
            this.txtCN3DTTich.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN3MucDichSDD
            // 
            this.lbl_txtCN3MucDichSDD.Location = new System.Drawing.Point(6, 2127);
            this.lbl_txtCN3MucDichSDD.Name = "lbl_txtCN3MucDichSDD";
            this.lbl_txtCN3MucDichSDD.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN3MucDichSDD.TabIndex = 866;
            this.lbl_txtCN3MucDichSDD.Text = "MĐSD 3";
            // 
            // txtCN3MucDichSDD
            // 
            this.txtCN3MucDichSDD.Location = new System.Drawing.Point(106, 2124);
            this.txtCN3MucDichSDD.Name = "txtCN3MucDichSDD";
            this.txtCN3MucDichSDD.Size = new System.Drawing.Size(130, 22);
            this.txtCN3MucDichSDD.TabIndex = 867;
            this.txtCN3MucDichSDD.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN4A
            // 
            this.lbl_txtCN4A.Location = new System.Drawing.Point(246, 2127);
            this.lbl_txtCN4A.Name = "lbl_txtCN4A";
            this.lbl_txtCN4A.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN4A.TabIndex = 868;
            this.lbl_txtCN4A.Text = "Chủ 4";
            // 
            // txtCN4A
            // 
            this.txtCN4A.Location = new System.Drawing.Point(346, 2124);
            this.txtCN4A.Name = "txtCN4A";
            this.txtCN4A.Size = new System.Drawing.Size(130, 22);
            this.txtCN4A.TabIndex = 869;
            this.txtCN4A.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN5A
            // 
            this.lbl_txtCN5A.Location = new System.Drawing.Point(486, 2127);
            this.lbl_txtCN5A.Name = "lbl_txtCN5A";
            this.lbl_txtCN5A.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN5A.TabIndex = 870;
            this.lbl_txtCN5A.Text = "Chủ 5";
            // 
            // txtCN5A
            // 
            this.txtCN5A.Location = new System.Drawing.Point(586, 2124);
            this.txtCN5A.Name = "txtCN5A";
            this.txtCN5A.Size = new System.Drawing.Size(130, 22);
            this.txtCN5A.TabIndex = 871;
            this.txtCN5A.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN6A
            // 
            this.lbl_txtCN6A.Location = new System.Drawing.Point(6, 2155);
            this.lbl_txtCN6A.Name = "lbl_txtCN6A";
            this.lbl_txtCN6A.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN6A.TabIndex = 872;
            this.lbl_txtCN6A.Text = "Chủ 6";
            // 
            // txtCN6A
            // 
            this.txtCN6A.Location = new System.Drawing.Point(106, 2152);
            this.txtCN6A.Name = "txtCN6A";
            this.txtCN6A.Size = new System.Drawing.Size(130, 22);
            this.txtCN6A.TabIndex = 873;
            this.txtCN6A.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN7A
            // 
            this.lbl_txtCN7A.Location = new System.Drawing.Point(246, 2155);
            this.lbl_txtCN7A.Name = "lbl_txtCN7A";
            this.lbl_txtCN7A.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN7A.TabIndex = 874;
            this.lbl_txtCN7A.Text = "Chủ 7";
            // 
            // txtCN7A
            // 
            this.txtCN7A.Location = new System.Drawing.Point(346, 2152);
            this.txtCN7A.Name = "txtCN7A";
            this.txtCN7A.Size = new System.Drawing.Size(130, 22);
            this.txtCN7A.TabIndex = 875;
            this.txtCN7A.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCN8A
            // 
            this.lbl_txtCN8A.Location = new System.Drawing.Point(486, 2155);
            this.lbl_txtCN8A.Name = "lbl_txtCN8A";
            this.lbl_txtCN8A.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCN8A.TabIndex = 876;
            this.lbl_txtCN8A.Text = "Chủ 8";
            // 
            // txtCN8A
            // 
            this.txtCN8A.Location = new System.Drawing.Point(586, 2152);
            this.txtCN8A.Name = "txtCN8A";
            this.txtCN8A.Size = new System.Drawing.Size(130, 22);
            this.txtCN8A.TabIndex = 877;
            this.txtCN8A.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtCTDTCu
            // 
            this.lbl_txtCTDTCu.Location = new System.Drawing.Point(6, 2183);
            this.lbl_txtCTDTCu.Name = "lbl_txtCTDTCu";
            this.lbl_txtCTDTCu.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCTDTCu.TabIndex = 878;
            this.lbl_txtCTDTCu.Text = "DT cũ";
            // 
            // txtCTDTCu
            // 
            this.txtCTDTCu.Location = new System.Drawing.Point(106, 2180);
            this.txtCTDTCu.Name = "txtCTDTCu";
            this.txtCTDTCu.Size = new System.Drawing.Size(130, 22);
            this.txtCTDTCu.TabIndex = 879;
            this.txtCTDTCu.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtCTDTCu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtCaoOnEnter);
            // 
            // lbl_txtCao
            // 
            this.lbl_txtCao.Location = new System.Drawing.Point(246, 2183);
            this.lbl_txtCao.Name = "lbl_txtCao";
            this.lbl_txtCao.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtCao.TabIndex = 880;
            this.lbl_txtCao.Text = "Chiều cao";
            // 
            // txtCao
            // 
            this.txtCao.Location = new System.Drawing.Point(346, 2180);
            this.txtCao.Name = "txtCao";
            this.txtCao.Size = new System.Drawing.Size(130, 22);
            this.txtCao.TabIndex = 881;
            this.txtCao.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtCao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FillDefaultOnEnter);
            // 
            // lbl_txtChuSuDung
            // 
            this.lbl_txtChuSuDung.Location = new System.Drawing.Point(486, 2183);
            this.lbl_txtChuSuDung.Name = "lbl_txtChuSuDung";
            this.lbl_txtChuSuDung.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtChuSuDung.TabIndex = 882;
            this.lbl_txtChuSuDung.Text = "Chủ sử dụng";
            // 
            // txtChuSuDung
            // 
            this.txtChuSuDung.Location = new System.Drawing.Point(586, 2180);
            this.txtChuSuDung.Name = "txtChuSuDung";
            this.txtChuSuDung.Size = new System.Drawing.Size(130, 22);
            this.txtChuSuDung.TabIndex = 883;
            this.txtChuSuDung.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtChuSuDung.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtContactInfoOnEnter);
            // 
            // lbl_txtContactInfo
            // 
            this.lbl_txtContactInfo.Location = new System.Drawing.Point(6, 2211);
            this.lbl_txtContactInfo.Name = "lbl_txtContactInfo";
            this.lbl_txtContactInfo.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtContactInfo.TabIndex = 884;
            this.lbl_txtContactInfo.Text = "Liên hệ";
            // 
            // txtContactInfo
            // 
            this.txtContactInfo.Location = new System.Drawing.Point(106, 2208);
            this.txtContactInfo.Name = "txtContactInfo";
            this.txtContactInfo.Size = new System.Drawing.Size(130, 22);
            this.txtContactInfo.TabIndex = 885;
            this.txtContactInfo.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtDTChung
            // 
            this.lbl_txtDTChung.Location = new System.Drawing.Point(246, 2211);
            this.lbl_txtDTChung.Name = "lbl_txtDTChung";
            this.lbl_txtDTChung.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtDTChung.TabIndex = 886;
            this.lbl_txtDTChung.Text = "DT chung";
            // 
            // txtDTChung
            // 
            this.txtDTChung.Location = new System.Drawing.Point(346, 2208);
            this.txtDTChung.Name = "txtDTChung";
            this.txtDTChung.Size = new System.Drawing.Size(130, 22);
            this.txtDTChung.TabIndex = 887;
            this.txtDTChung.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtDTChung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInTxtDTChung);
            // 
            // lbl_txtDTRieng
            // 
            this.lbl_txtDTRieng.Location = new System.Drawing.Point(486, 2211);
            this.lbl_txtDTRieng.Name = "lbl_txtDTRieng";
            this.lbl_txtDTRieng.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtDTRieng.TabIndex = 888;
            this.lbl_txtDTRieng.Text = "DT riêng";
            // 
            // txtDTRieng
            // 
            this.txtDTRieng.Location = new System.Drawing.Point(586, 2208);
            this.txtDTRieng.Name = "txtDTRieng";
            this.txtDTRieng.Size = new System.Drawing.Size(130, 22);
            this.txtDTRieng.TabIndex = 889;
            this.txtDTRieng.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtDTRieng.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtDiaChiOnEnter);
            this.txtDTRieng.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInTxtDTRieng);
            // 
            // lbl_txtDiaChi
            // 
            this.lbl_txtDiaChi.Location = new System.Drawing.Point(6, 2239);
            this.lbl_txtDiaChi.Name = "lbl_txtDiaChi";
            this.lbl_txtDiaChi.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtDiaChi.TabIndex = 890;
            this.lbl_txtDiaChi.Text = "Địa chỉ";
            // 
            // txtDiaChi
            // 
            this.txtDiaChi.Location = new System.Drawing.Point(106, 2236);
            this.txtDiaChi.Name = "txtDiaChi";
            this.txtDiaChi.Size = new System.Drawing.Size(130, 22);
            this.txtDiaChi.TabIndex = 891;
            this.txtDiaChi.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtDiaChi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtDienGiaiOnEnter);
            // 
            // lbl_txtDienGiai
            // 
            this.lbl_txtDienGiai.Location = new System.Drawing.Point(246, 2239);
            this.lbl_txtDienGiai.Name = "lbl_txtDienGiai";
            this.lbl_txtDienGiai.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtDienGiai.TabIndex = 892;
            this.lbl_txtDienGiai.Text = "Diễn giải";
            // 
            // txtDienGiai
            // 
            this.txtDienGiai.Location = new System.Drawing.Point(346, 2236);
            this.txtDienGiai.Name = "txtDienGiai";
            this.txtDienGiai.Size = new System.Drawing.Size(130, 22);
            this.txtDienGiai.TabIndex = 893;
            this.txtDienGiai.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtDienGiai.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtDienTichOnEnter);
            // 
            // lbl_txtDienTich
            // 
            this.lbl_txtDienTich.Location = new System.Drawing.Point(486, 2239);
            this.lbl_txtDienTich.Name = "lbl_txtDienTich";
            this.lbl_txtDienTich.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtDienTich.TabIndex = 894;
            this.lbl_txtDienTich.Text = "Diện tích";
            // 
            // txtDienTich
            // 
            this.txtDienTich.Location = new System.Drawing.Point(586, 2236);
            this.txtDienTich.Name = "txtDienTich";
            this.txtDienTich.Size = new System.Drawing.Size(130, 22);
            this.txtDienTich.TabIndex = 895;
            this.txtDienTich.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtDienTich.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInTxtDienTich);
            // 
            // lbl_txtKyHieu
            // 
            this.lbl_txtKyHieu.Location = new System.Drawing.Point(6, 2267);
            this.lbl_txtKyHieu.Name = "lbl_txtKyHieu";
            this.lbl_txtKyHieu.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtKyHieu.TabIndex = 896;
            this.lbl_txtKyHieu.Text = "Ký hiệu";
            // 
            // txtKyHieu
            // 
            this.txtKyHieu.Location = new System.Drawing.Point(106, 2264);
            this.txtKyHieu.Name = "txtKyHieu";
            this.txtKyHieu.Size = new System.Drawing.Size(130, 22);
            this.txtKyHieu.TabIndex = 897;
            this.txtKyHieu.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtKyHieu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtMaHSOnEnter);
            // 
            // lbl_txtMaHS
            // 
            this.lbl_txtMaHS.Location = new System.Drawing.Point(246, 2267);
            this.lbl_txtMaHS.Name = "lbl_txtMaHS";
            this.lbl_txtMaHS.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtMaHS.TabIndex = 898;
            this.lbl_txtMaHS.Text = "Mã hồ sơ";
            // 
            // txtMaHS
            // 
            this.txtMaHS.Location = new System.Drawing.Point(346, 2264);
            this.txtMaHS.Name = "txtMaHS";
            this.txtMaHS.Size = new System.Drawing.Size(130, 22);
            this.txtMaHS.TabIndex = 899;
            this.txtMaHS.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtMaHS.Leave += new System.EventHandler(this.FillDefaultOnLeave);
            this.txtMaHS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtMaKetCauOnEnter);
            // 
            // lbl_txtMaKetCau
            // 
            this.lbl_txtMaKetCau.Location = new System.Drawing.Point(486, 2267);
            this.lbl_txtMaKetCau.Name = "lbl_txtMaKetCau";
            this.lbl_txtMaKetCau.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtMaKetCau.TabIndex = 900;
            this.lbl_txtMaKetCau.Text = "Mã kết cấu";
            // 
            // txtMaKetCau
            // 
            this.txtMaKetCau.Location = new System.Drawing.Point(586, 2264);
            this.txtMaKetCau.Name = "txtMaKetCau";
            this.txtMaKetCau.Size = new System.Drawing.Size(130, 22);
            this.txtMaKetCau.TabIndex = 901;
            this.txtMaKetCau.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtMaKetCau.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtMaLoaiNhaOnEnter);
            this.txtMaKetCau.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValidateStructureTypeOnEnter);
            // 
            // lbl_txtMaLoaiNha
            // 
            this.lbl_txtMaLoaiNha.Location = new System.Drawing.Point(6, 2295);
            this.lbl_txtMaLoaiNha.Name = "lbl_txtMaLoaiNha";
            this.lbl_txtMaLoaiNha.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtMaLoaiNha.TabIndex = 902;
            this.lbl_txtMaLoaiNha.Text = "Mã loại nhà";
            // 
            // txtMaLoaiNha
            // 
            this.txtMaLoaiNha.Location = new System.Drawing.Point(106, 2292);
            this.txtMaLoaiNha.Name = "txtMaLoaiNha";
            this.txtMaLoaiNha.Size = new System.Drawing.Size(130, 22);
            this.txtMaLoaiNha.TabIndex = 903;
            this.txtMaLoaiNha.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtMaLoaiNha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValidateHouseTypeOnEnter);
            // 
            // lbl_txtMucDichSDD
            // 
            this.lbl_txtMucDichSDD.Location = new System.Drawing.Point(246, 2295);
            this.lbl_txtMucDichSDD.Name = "lbl_txtMucDichSDD";
            this.lbl_txtMucDichSDD.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtMucDichSDD.TabIndex = 904;
            this.lbl_txtMucDichSDD.Text = "Mục đích SDĐ";
            // 
            // txtMucDichSDD
            // 
            this.txtMucDichSDD.Location = new System.Drawing.Point(346, 2292);
            this.txtMucDichSDD.Name = "txtMucDichSDD";
            this.txtMucDichSDD.Size = new System.Drawing.Size(130, 22);
            this.txtMucDichSDD.TabIndex = 905;
            this.txtMucDichSDD.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtMucDichSDD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FillNameOnEnter);
            // 
            // lbl_txtNguoiKy
            // 
            this.lbl_txtNguoiKy.Location = new System.Drawing.Point(486, 2295);
            this.lbl_txtNguoiKy.Name = "lbl_txtNguoiKy";
            this.lbl_txtNguoiKy.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtNguoiKy.TabIndex = 906;
            this.lbl_txtNguoiKy.Text = "Người ký";
            // 
            // txtNguoiKy
            // 
            this.txtNguoiKy.Location = new System.Drawing.Point(586, 2292);
            this.txtNguoiKy.Name = "txtNguoiKy";
            this.txtNguoiKy.Size = new System.Drawing.Size(130, 22);
            this.txtNguoiKy.TabIndex = 907;
            this.txtNguoiKy.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtNha
            // 
            this.lbl_txtNha.Location = new System.Drawing.Point(6, 2323);
            this.lbl_txtNha.Name = "lbl_txtNha";
            this.lbl_txtNha.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtNha.TabIndex = 908;
            this.lbl_txtNha.Text = "Nhà";
            // 
            // txtNha
            // 
            this.txtNha.Location = new System.Drawing.Point(106, 2320);
            this.txtNha.Name = "txtNha";
            this.txtNha.Size = new System.Drawing.Size(130, 22);
            this.txtNha.TabIndex = 909;
            this.txtNha.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtNhaKhac
            // 
            this.lbl_txtNhaKhac.Location = new System.Drawing.Point(246, 2323);
            this.lbl_txtNhaKhac.Name = "lbl_txtNhaKhac";
            this.lbl_txtNhaKhac.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtNhaKhac.TabIndex = 910;
            this.lbl_txtNhaKhac.Text = "Nhà khác";
            // 
            // txtNhaKhac
            // 
            this.txtNhaKhac.Location = new System.Drawing.Point(346, 2320);
            this.txtNhaKhac.Name = "txtNhaKhac";
            this.txtNhaKhac.Size = new System.Drawing.Size(130, 22);
            this.txtNhaKhac.TabIndex = 911;
            this.txtNhaKhac.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtNoiCapGCN
            // 
            this.lbl_txtNoiCapGCN.Location = new System.Drawing.Point(486, 2323);
            this.lbl_txtNoiCapGCN.Name = "lbl_txtNoiCapGCN";
            this.lbl_txtNoiCapGCN.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtNoiCapGCN.TabIndex = 912;
            this.lbl_txtNoiCapGCN.Text = "Nơi cấp GCN";
            // 
            // txtNoiCapGCN
            // 
            this.txtNoiCapGCN.Location = new System.Drawing.Point(586, 2320);
            this.txtNoiCapGCN.Name = "txtNoiCapGCN";
            this.txtNoiCapGCN.Size = new System.Drawing.Size(130, 22);
            this.txtNoiCapGCN.TabIndex = 913;
            this.txtNoiCapGCN.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtNoiCapGCN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtOwnerAddressOnEnter);
            // 
            // lbl_txtOwnerAddress
            // 
            this.lbl_txtOwnerAddress.Location = new System.Drawing.Point(6, 2351);
            this.lbl_txtOwnerAddress.Name = "lbl_txtOwnerAddress";
            this.lbl_txtOwnerAddress.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtOwnerAddress.TabIndex = 914;
            this.lbl_txtOwnerAddress.Text = "Địa chỉ chủ";
            // 
            // txtOwnerAddress
            // 
            this.txtOwnerAddress.Location = new System.Drawing.Point(106, 2348);
            this.txtOwnerAddress.Name = "txtOwnerAddress";
            this.txtOwnerAddress.Size = new System.Drawing.Size(130, 22);
            this.txtOwnerAddress.TabIndex = 915;
            this.txtOwnerAddress.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtOwnerAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtOwnerIdNumberOnEnter);
            // 
            // lbl_txtOwnerIdNumber
            // 
            this.lbl_txtOwnerIdNumber.Location = new System.Drawing.Point(246, 2351);
            this.lbl_txtOwnerIdNumber.Name = "lbl_txtOwnerIdNumber";
            this.lbl_txtOwnerIdNumber.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtOwnerIdNumber.TabIndex = 916;
            this.lbl_txtOwnerIdNumber.Text = "Số CMND";
            // 
            // txtOwnerIdNumber
            // 
            this.txtOwnerIdNumber.Location = new System.Drawing.Point(346, 2348);
            this.txtOwnerIdNumber.Name = "txtOwnerIdNumber";
            this.txtOwnerIdNumber.Size = new System.Drawing.Size(130, 22);
            this.txtOwnerIdNumber.TabIndex = 917;
            this.txtOwnerIdNumber.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtOwnerIdNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtOwnerIssueDateOnEnter);
            // 
            // lbl_txtOwnerIssueDate
            // 
            this.lbl_txtOwnerIssueDate.Location = new System.Drawing.Point(486, 2351);
            this.lbl_txtOwnerIssueDate.Name = "lbl_txtOwnerIssueDate";
            this.lbl_txtOwnerIssueDate.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtOwnerIssueDate.TabIndex = 918;
            this.lbl_txtOwnerIssueDate.Text = "Ngày cấp";
            // 
            // txtOwnerIssueDate
            // 
            this.txtOwnerIssueDate.Location = new System.Drawing.Point(586, 2348);
            this.txtOwnerIssueDate.Name = "txtOwnerIssueDate";
            this.txtOwnerIssueDate.Size = new System.Drawing.Size(130, 22);
            this.txtOwnerIssueDate.TabIndex = 919;
            this.txtOwnerIssueDate.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtOwnerIssueDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtOwnerIssuePlaceOnEnter);
            // 
            // lbl_txtOwnerIssuePlace
            // 
            this.lbl_txtOwnerIssuePlace.Location = new System.Drawing.Point(6, 2379);
            this.lbl_txtOwnerIssuePlace.Name = "lbl_txtOwnerIssuePlace";
            this.lbl_txtOwnerIssuePlace.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtOwnerIssuePlace.TabIndex = 920;
            this.lbl_txtOwnerIssuePlace.Text = "Nơi cấp";
            // 
            // txtOwnerIssuePlace
            // 
            this.txtOwnerIssuePlace.Location = new System.Drawing.Point(106, 2376);
            this.txtOwnerIssuePlace.Name = "txtOwnerIssuePlace";
            this.txtOwnerIssuePlace.Size = new System.Drawing.Size(130, 22);
            this.txtOwnerIssuePlace.TabIndex = 921;
            this.txtOwnerIssuePlace.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtOwnerIssuePlace.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtPlaceCodeOnEnter);
            // 
            // lbl_txtPlaceCode
            // 
            this.lbl_txtPlaceCode.Location = new System.Drawing.Point(246, 2379);
            this.lbl_txtPlaceCode.Name = "lbl_txtPlaceCode";
            this.lbl_txtPlaceCode.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtPlaceCode.TabIndex = 922;
            this.lbl_txtPlaceCode.Text = "Mã địa danh";
            // 
            // txtPlaceCode
            // 
            this.txtPlaceCode.Location = new System.Drawing.Point(346, 2376);
            this.txtPlaceCode.Name = "txtPlaceCode";
            this.txtPlaceCode.Size = new System.Drawing.Size(130, 22);
            this.txtPlaceCode.TabIndex = 923;
            this.txtPlaceCode.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtPlaceCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusAndApplyPlaceCodeOnEnter);
            this.txtPlaceCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FocusAndApplyPlaceCodeOnEnterKeyPress);
            this.txtPlaceCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtPlaceDetailOnEnter);
            // 
            // lbl_txtPlaceDetail
            // 
            this.lbl_txtPlaceDetail.Location = new System.Drawing.Point(486, 2379);
            this.lbl_txtPlaceDetail.Name = "lbl_txtPlaceDetail";
            this.lbl_txtPlaceDetail.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtPlaceDetail.TabIndex = 924;
            this.lbl_txtPlaceDetail.Text = "Địa danh";
            // 
            // txtPlaceDetail
            // 
            this.txtPlaceDetail.Location = new System.Drawing.Point(586, 2376);
            this.txtPlaceDetail.Name = "txtPlaceDetail";
            this.txtPlaceDetail.Size = new System.Drawing.Size(130, 22);
            this.txtPlaceDetail.TabIndex = 925;
            this.txtPlaceDetail.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtPlaceDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtSDTOnEnter);
            // 
            // lbl_txtSDT
            // 
            this.lbl_txtSDT.Location = new System.Drawing.Point(6, 2407);
            this.lbl_txtSDT.Name = "lbl_txtSDT";
            this.lbl_txtSDT.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtSDT.TabIndex = 926;
            this.lbl_txtSDT.Text = "Điện thoại";
            // 
            // txtSDT
            // 
            this.txtSDT.Location = new System.Drawing.Point(106, 2404);
            this.txtSDT.Name = "txtSDT";
            this.txtSDT.Size = new System.Drawing.Size(130, 22);
            this.txtSDT.TabIndex = 927;
            this.txtSDT.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtSoVaoSoGCN
            // 
            this.lbl_txtSoVaoSoGCN.Location = new System.Drawing.Point(246, 2407);
            this.lbl_txtSoVaoSoGCN.Name = "lbl_txtSoVaoSoGCN";
            this.lbl_txtSoVaoSoGCN.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtSoVaoSoGCN.TabIndex = 928;
            this.lbl_txtSoVaoSoGCN.Text = "Số vào sổ GCN";
            // 
            // txtSoVaoSoGCN
            // 
            this.txtSoVaoSoGCN.Location = new System.Drawing.Point(346, 2404);
            this.txtSoVaoSoGCN.Name = "txtSoVaoSoGCN";
            this.txtSoVaoSoGCN.Size = new System.Drawing.Size(130, 22);
            this.txtSoVaoSoGCN.TabIndex = 929;
            this.txtSoVaoSoGCN.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtSoVaoSoGCN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTxtThuaDatOnEnter);
            // 
            // lbl_txtThuaDat
            // 
            this.lbl_txtThuaDat.Location = new System.Drawing.Point(486, 2407);
            this.lbl_txtThuaDat.Name = "lbl_txtThuaDat";
            this.lbl_txtThuaDat.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtThuaDat.TabIndex = 930;
            this.lbl_txtThuaDat.Text = "Thửa đất";
            // 
            // txtThuaDat
            // 
            this.txtThuaDat.Location = new System.Drawing.Point(586, 2404);
            this.txtThuaDat.Name = "txtThuaDat";
            this.txtThuaDat.Size = new System.Drawing.Size(130, 22);
            this.txtThuaDat.TabIndex = 931;
            this.txtThuaDat.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtThuaDat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LookupCodeOnEnter);
            this.txtThuaDat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LookupCodeOnKeyPress);
            // 
            // lbl_txtThuaDatCu
            // 
            this.lbl_txtThuaDatCu.Location = new System.Drawing.Point(6, 2435);
            this.lbl_txtThuaDatCu.Name = "lbl_txtThuaDatCu";
            this.lbl_txtThuaDatCu.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtThuaDatCu.TabIndex = 932;
            this.lbl_txtThuaDatCu.Text = "Thửa đất cũ";
            // 
            // txtThuaDatCu
            // 
            this.txtThuaDatCu.Location = new System.Drawing.Point(106, 2432);
            this.txtThuaDatCu.Name = "txtThuaDatCu";
            this.txtThuaDatCu.Size = new System.Drawing.Size(130, 22);
            this.txtThuaDatCu.TabIndex = 933;
            this.txtThuaDatCu.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_txtVaoSo
            // 
            this.lbl_txtVaoSo.Location = new System.Drawing.Point(246, 2435);
            this.lbl_txtVaoSo.Name = "lbl_txtVaoSo";
            this.lbl_txtVaoSo.Size = new System.Drawing.Size(96, 16);
            this.lbl_txtVaoSo.TabIndex = 934;
            this.lbl_txtVaoSo.Text = "Vào sổ";
            // 
            // txtVaoSo
            // 
            this.txtVaoSo.Location = new System.Drawing.Point(346, 2432);
            this.txtVaoSo.Name = "txtVaoSo";
            this.txtVaoSo.Size = new System.Drawing.Size(130, 22);
            this.txtVaoSo.TabIndex = 935;
            this.txtVaoSo.Font = new System.Drawing.Font(".VnTime", 10F);
            this.txtVaoSo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusUsagePurposeBoxOnEnter);
            // 
            // lbl_usagePurposeBox
            // 
            this.lbl_usagePurposeBox.Location = new System.Drawing.Point(486, 2435);
            this.lbl_usagePurposeBox.Name = "lbl_usagePurposeBox";
            this.lbl_usagePurposeBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_usagePurposeBox.TabIndex = 936;
            this.lbl_usagePurposeBox.Text = "Mục đích SD";
            // 
            // usagePurposeBox
            // 
            this.usagePurposeBox.Location = new System.Drawing.Point(586, 2432);
            this.usagePurposeBox.Name = "usagePurposeBox";
            this.usagePurposeBox.Size = new System.Drawing.Size(130, 22);
            this.usagePurposeBox.TabIndex = 937;
            this.usagePurposeBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.usagePurposeBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusUsageTermBoxOnEnter);
            // 
            // lbl_usageTermBox
            // 
            this.lbl_usageTermBox.Location = new System.Drawing.Point(6, 2463);
            this.lbl_usageTermBox.Name = "lbl_usageTermBox";
            this.lbl_usageTermBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_usageTermBox.TabIndex = 938;
            this.lbl_usageTermBox.Text = "Thời hạn";
            // 
            // usageTermBox
            // 
            this.usageTermBox.Location = new System.Drawing.Point(106, 2460);
            this.usageTermBox.Name = "usageTermBox";
            this.usageTermBox.Size = new System.Drawing.Size(130, 22);
            this.usageTermBox.TabIndex = 939;
            this.usageTermBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.usageTermBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusValuationFieldOnReturn);
            // 
            // lbl_valuationTextBox
            // 
            this.lbl_valuationTextBox.Location = new System.Drawing.Point(246, 2463);
            this.lbl_valuationTextBox.Name = "lbl_valuationTextBox";
            this.lbl_valuationTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_valuationTextBox.TabIndex = 940;
            this.lbl_valuationTextBox.Text = "Giá trị";
            // 
            // valuationTextBox
            // 
            this.valuationTextBox.Location = new System.Drawing.Point(346, 2460);
            this.valuationTextBox.Name = "valuationTextBox";
            this.valuationTextBox.Size = new System.Drawing.Size(130, 22);
            this.valuationTextBox.TabIndex = 941;
            this.valuationTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            this.valuationTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusWardFieldOnReturn);
            // 
            // lbl_wardTextBox
            // 
            this.lbl_wardTextBox.Location = new System.Drawing.Point(486, 2463);
            this.lbl_wardTextBox.Name = "lbl_wardTextBox";
            this.lbl_wardTextBox.Size = new System.Drawing.Size(96, 16);
            this.lbl_wardTextBox.TabIndex = 942;
            this.lbl_wardTextBox.Text = "Xã";
            // 
            // wardTextBox
            // 
            this.wardTextBox.Location = new System.Drawing.Point(586, 2460);
            this.wardTextBox.Name = "wardTextBox";
            this.wardTextBox.Size = new System.Drawing.Size(130, 22);
            this.wardTextBox.TabIndex = 943;
            this.wardTextBox.Font = new System.Drawing.Font(".VnTime", 10F);
            // 
            // lbl_cboQĐ_MSLoai
            // 
            this.lbl_cboQĐ_MSLoai.Location = new System.Drawing.Point(6, 2491);
            this.lbl_cboQĐ_MSLoai.Name = "lbl_cboQĐ_MSLoai";
            this.lbl_cboQĐ_MSLoai.Size = new System.Drawing.Size(96, 16);
            this.lbl_cboQĐ_MSLoai.TabIndex = 944;
            this.lbl_cboQĐ_MSLoai.Text = "Loại quyết định";
            // 
            // cboQĐ_MSLoai
            // 
            this.cboQĐ_MSLoai.Location = new System.Drawing.Point(106, 2488);
            this.cboQĐ_MSLoai.Name = "cboQĐ_MSLoai";
            this.cboQĐ_MSLoai.Size = new System.Drawing.Size(130, 22);
            this.cboQĐ_MSLoai.TabIndex = 945;
            this.cboQĐ_MSLoai.Font = new System.Drawing.Font(".VnTime", 10F);
            this.cboQĐ_MSLoai.DisplayMember = "TenLoaiQuyetDinh";
            this.cboQĐ_MSLoai.ValueMember = "MSLoaiQuyetDinh";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Mã";
            this.columnHeader1.Width = 60;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Họ";
            this.columnHeader2.Width = 130;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Tên";
            this.columnHeader3.Width = 110;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Tờ BĐ";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Thửa";
            this.columnHeader5.Width = 80;
            // 
            // FrmDangKy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.headerPanel);
            this.Activated += new System.EventHandler(this.HandleEmptyEvent);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.Load += new System.EventHandler(this.LoadLookups);
            this.Name = "FrmDangKy";
            this.Text = "Đăng ký đất đai";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGrid)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.folderModeGroupBox.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.grpAreaDetails.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            this.detailsTabPage.ResumeLayout(false);
            this.mainTabControl.ResumeLayout(false);
            this.filterPanel.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
