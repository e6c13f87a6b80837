// Designer part of FrmChuaDangKy: every control the form's code uses, laid out plainly (owners and
// their parcels on the left, the record on the tabs), with each handler wired to its control.
using LIS.Components;

namespace LIS
{
    partial class FrmChuaDangKy
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.titleLabel = new System.Windows.Forms.Label();
            this.summaryExtraLabel = new System.Windows.Forms.Label();
            this.summaryMiscLabel = new System.Windows.Forms.Label();
            this.searchPanel = new System.Windows.Forms.Panel();
            this.sexComboBox = new System.Windows.Forms.ComboBox();
            this.patientListView = new System.Windows.Forms.ListView();
            this.xpButtonApply = new MyXPButton();
            this.xpButtonCancel = new MyXPButton();
            this.xpButtonOk = new MyXPButton();
            this.xpButtonFind = new MyXPButton();
            this.ConfirmButton = new MyXPButton();
            this.contactListView = new System.Windows.Forms.ListView();
            this.infoLabel = new System.Windows.Forms.Label();
            this.parcelCountLabel = new System.Windows.Forms.Label();
            this.codeColumn = new System.Windows.Forms.ColumnHeader();
            this.nameColumn = new System.Windows.Forms.ColumnHeader();
            this.dateColumn = new System.Windows.Forms.ColumnHeader();
            this.contactNameColumn = new System.Windows.Forms.ColumnHeader();
            this.contactPhoneColumn = new System.Windows.Forms.ColumnHeader();
            this.mainTabs = new System.Windows.Forms.TabControl();
            this.infoTab = new System.Windows.Forms.TabPage();
            this.historyTab = new System.Windows.Forms.TabPage();
            this.summaryTab = new System.Windows.Forms.TabPage();
            this.reportTab = new System.Windows.Forms.TabPage();
            this.attachmentTab = new System.Windows.Forms.TabPage();
            this.reportOptionsTab = new System.Windows.Forms.TabPage();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.visitTab = new System.Windows.Forms.TabPage();
            this.prescriptionTab = new System.Windows.Forms.TabPage();
            this.emergencyPhoneTextBox = new System.Windows.Forms.TextBox();
            this.codeLabel = new System.Windows.Forms.Label();
            this.surnameBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.givenNameBox = new System.Windows.Forms.TextBox();
            this.phoneLabel = new System.Windows.Forms.Label();
            this.TypeComboBox = new System.Windows.Forms.ComboBox();
            this.addressLabel = new System.Windows.Forms.Label();
            this.TypeValueTextBox = new System.Windows.Forms.TextBox();
            this.ageLabel = new System.Windows.Forms.Label();
            this.reportLayoutComboBox = new System.Windows.Forms.ComboBox();
            this.emailLabel = new System.Windows.Forms.Label();
            this.CodeTextBox = new System.Windows.Forms.TextBox();
            this.faxLabel = new System.Windows.Forms.Label();
            this.zipTextBox = new System.Windows.Forms.TextBox();
            this.dateLabel = new System.Windows.Forms.Label();
            this.insuranceNoTextBox = new System.Windows.Forms.TextBox();
            this.weightLabel = new System.Windows.Forms.Label();
            this.emergencyTextBox = new System.Windows.Forms.TextBox();
            this.commentLabel = new System.Windows.Forms.Label();
            this.miscOtherTextBox = new System.Windows.Forms.TextBox();
            this.cityLabel = new System.Windows.Forms.Label();
            this.maleCheck = new System.Windows.Forms.CheckBox();
            this.prescriptionTypeComboBox = new System.Windows.Forms.ComboBox();
            this.wardLabel = new System.Windows.Forms.Label();
            this.commentTextBox = new System.Windows.Forms.TextBox();
            this.provinceLabel = new System.Windows.Forms.Label();
            this.cityTextBox = new System.Windows.Forms.TextBox();
            this.occupationLabel = new System.Windows.Forms.Label();
            this.reportRecipientTextBox = new System.Windows.Forms.TextBox();
            this.jobTitleLabel = new System.Windows.Forms.Label();
            this.districtTextBox = new System.Windows.Forms.TextBox();
            this.emergencyLabel = new System.Windows.Forms.Label();
            this.bloodTypeComboBox = new System.Windows.Forms.ComboBox();
            this.emergencyPhoneLabel = new System.Windows.Forms.Label();
            this.heightTextBox = new System.Windows.Forms.TextBox();
            this.relativeLabel = new System.Windows.Forms.Label();
            this.relativeTextBox = new System.Windows.Forms.TextBox();
            this.relativeAddressLabel = new System.Windows.Forms.Label();
            this.relativeNameTextBox = new System.Windows.Forms.TextBox();
            this.insuranceLabel = new System.Windows.Forms.Label();
            this.refundStatusTextBox = new System.Windows.Forms.TextBox();
            this.insuranceNoLabel = new System.Windows.Forms.Label();
            this.householdCheck = new System.Windows.Forms.CheckBox();
            this.insuranceTextBox = new System.Windows.Forms.TextBox();
            this.expiryLabel = new System.Windows.Forms.Label();
            this.jobTitleTextBox = new System.Windows.Forms.TextBox();
            this.issuedLabel = new System.Windows.Forms.Label();
            this.miscFlagTextBox = new System.Windows.Forms.TextBox();
            this.placeLabel = new System.Windows.Forms.Label();
            this.reportFormatComboBox = new System.Windows.Forms.ComboBox();
            this.placeTitleLabel = new System.Windows.Forms.Label();
            this.ItemTextBox = new System.Windows.Forms.TextBox();
            this.cardLabel = new System.Windows.Forms.Label();
            this.reportCommentTextBox = new System.Windows.Forms.TextBox();
            this.cardNoLabel = new System.Windows.Forms.Label();
            this.reportSubtitleTextBox = new System.Windows.Forms.TextBox();
            this.contactLabel = new System.Windows.Forms.Label();
            this.weightTextBox = new System.Windows.Forms.TextBox();
            this.contactEmailLabel = new System.Windows.Forms.Label();
            this.miscResultTextBox = new System.Windows.Forms.TextBox();
            this.contactPhoneLabel = new System.Windows.Forms.Label();
            this.prescriptionFlagComboBox = new System.Windows.Forms.ComboBox();
            this.contactFaxLabel = new System.Windows.Forms.Label();
            this.cardCheckBox = new System.Windows.Forms.CheckBox();
            this.urgentCheckBox = new System.Windows.Forms.CheckBox();
            this.agreeCheckBox = new System.Windows.Forms.CheckBox();
            this.fastingCheckBox = new System.Windows.Forms.CheckBox();
            this.reportSubjectTextBox = new System.Windows.Forms.TextBox();
            this.contactNoteLabel = new System.Windows.Forms.Label();
            this.CodeComboBox = new System.Windows.Forms.ComboBox();
            this.referralLabel = new System.Windows.Forms.Label();
            this.CodeValueTextBox = new System.Windows.Forms.TextBox();
            this.referralDateLabel = new System.Windows.Forms.Label();
            this.DepartmentComboBox = new System.Windows.Forms.ComboBox();
            this.referralNoLabel = new System.Windows.Forms.Label();
            this.NextTextBox = new System.Windows.Forms.TextBox();
            this.referralDoctorLabel = new System.Windows.Forms.Label();
            this.prescriptionDoseTextBox = new System.Windows.Forms.TextBox();
            this.referralSpecLabel = new System.Windows.Forms.Label();
            this.prescriptionTextBox = new System.Windows.Forms.TextBox();
            this.diagnosisLabel = new System.Windows.Forms.Label();
            this.prescriptionRouteComboBox = new System.Windows.Forms.ComboBox();
            this.diagnosisCodeLabel = new System.Windows.Forms.Label();
            this.prescriptionRemarkTextBox = new System.Windows.Forms.TextBox();
            this.diagnosisNameLabel = new System.Windows.Forms.Label();
            this.prescriptionCountTextBox = new System.Windows.Forms.TextBox();
            this.icdLabel = new System.Windows.Forms.Label();
            this.prescriptionRouteTextBox = new System.Windows.Forms.TextBox();
            this.icdNameLabel = new System.Windows.Forms.Label();
            this.prescriptionSignTextBox = new System.Windows.Forms.TextBox();
            this.treatmentLabel = new System.Windows.Forms.Label();
            this.prescriptionSignCheckBox = new System.Windows.Forms.CheckBox();
            this.mapSheetBox = new System.Windows.Forms.TextBox();
            this.dosageLabel = new System.Windows.Forms.Label();
            this.contactNoteTextBox = new System.Windows.Forms.TextBox();
            this.frequencyLabel = new System.Windows.Forms.Label();
            this.areaBox = new System.Windows.Forms.TextBox();
            this.durationLabel = new System.Windows.Forms.Label();
            this.miscComboBox = new System.Windows.Forms.ComboBox();
            this.paidLabel = new System.Windows.Forms.Label();
            this.exportOverwriteCheckBox = new System.Windows.Forms.CheckBox();
            this.contactTypeComboBox = new System.Windows.Forms.ComboBox();
            this.balanceLabel = new System.Windows.Forms.Label();
            this.contactTextBox = new System.Windows.Forms.TextBox();
            this.discountLabel = new System.Windows.Forms.Label();
            this.referralTextBox = new System.Windows.Forms.TextBox();
            this.priceLabel = new System.Windows.Forms.Label();
            this.chronicCheckBox = new System.Windows.Forms.CheckBox();
            this.symptomTextBox = new System.Windows.Forms.TextBox();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.onsetTextBox = new System.Windows.Forms.TextBox();
            this.notesLabel = new System.Windows.Forms.Label();
            this.durationTextBox = new System.Windows.Forms.TextBox();
            this.signatureLabel = new System.Windows.Forms.Label();
            this.remarkBox = new System.Windows.Forms.TextBox();
            this.dateTitleLabel = new System.Windows.Forms.Label();
            this.RemarkTextBox = new System.Windows.Forms.TextBox();
            this.timeLabel = new System.Windows.Forms.Label();
            this.medicineTextBox = new System.Windows.Forms.TextBox();
            this.stampLabel = new System.Windows.Forms.Label();
            this.dosageTextBox = new System.Windows.Forms.TextBox();
            this.footerLabel = new System.Windows.Forms.Label();
            this.frequencyTextBox = new System.Windows.Forms.TextBox();
            this.pageLabel = new System.Windows.Forms.Label();
            this.routeTextBox = new System.Windows.Forms.TextBox();
            this.pageCountLabel = new System.Windows.Forms.Label();
            this.instructionTextBox = new System.Windows.Forms.TextBox();
            this.totalPagesLabel = new System.Windows.Forms.Label();
            this.quantityTextBox = new System.Windows.Forms.TextBox();
            this.currentPageLabel = new System.Windows.Forms.Label();
            this.unitTextBox = new System.Windows.Forms.TextBox();
            this.sortLabel = new System.Windows.Forms.Label();
            this.priceTextBox = new System.Windows.Forms.TextBox();
            this.filterLabel = new System.Windows.Forms.Label();
            this.discountTextBox = new System.Windows.Forms.TextBox();
            this.searchLabel = new System.Windows.Forms.Label();
            this.totalTextBox = new System.Windows.Forms.TextBox();
            this.searchHintLabel = new System.Windows.Forms.Label();
            this.paidTextBox = new System.Windows.Forms.TextBox();
            this.dateModeLabel = new System.Windows.Forms.Label();
            this.balanceTextBox = new System.Windows.Forms.TextBox();
            this.reportTypeLabel = new System.Windows.Forms.Label();
            this.noteTextBox = new System.Windows.Forms.TextBox();
            this.reportAuthorLabel = new System.Windows.Forms.Label();
            this.notesTextBox = new System.Windows.Forms.TextBox();
            this.reportNoteLabel = new System.Windows.Forms.Label();
            this.printCheckBox = new System.Windows.Forms.CheckBox();
            this.miscTextBox = new System.Windows.Forms.TextBox();
            this.reportDateLabel = new System.Windows.Forms.Label();
            this.miscExtraTextBox = new System.Windows.Forms.TextBox();
            this.reportSignLabel = new System.Windows.Forms.Label();
            this.miscStatusComboBox = new System.Windows.Forms.ComboBox();
            this.reportFooterLabel = new System.Windows.Forms.Label();
            this.billingDateTextBox = new System.Windows.Forms.TextBox();
            this.reportHeaderLabel = new System.Windows.Forms.Label();
            this.refundTextBox = new System.Windows.Forms.TextBox();
            this.reportBodyLabel = new System.Windows.Forms.Label();
            this.refundAmountTextBox = new System.Windows.Forms.TextBox();
            this.reportCopyLabel = new System.Windows.Forms.Label();
            this.AutoCheckBox = new System.Windows.Forms.CheckBox();
            this.exportFormatLabel = new System.Windows.Forms.Label();
            this.reportSendToTextBox = new System.Windows.Forms.TextBox();
            this.exportPathLabel = new System.Windows.Forms.Label();
            this.reportStyleComboBox = new System.Windows.Forms.ComboBox();
            this.exportNameLabel = new System.Windows.Forms.Label();
            this.reportStyleTextBox = new System.Windows.Forms.TextBox();
            this.exportTypeLabel = new System.Windows.Forms.Label();
            this.reportSizeTextBox = new System.Windows.Forms.TextBox();
            this.exportSizeLabel = new System.Windows.Forms.Label();
            this.reportPageTextBox = new System.Windows.Forms.TextBox();
            this.exportCountLabel = new System.Windows.Forms.Label();
            this.exportEncodingComboBox = new System.Windows.Forms.ComboBox();
            this.exportDateLabel = new System.Windows.Forms.Label();
            this.exportHeaderCheckBox = new System.Windows.Forms.CheckBox();
            this.exportFooterCheckBox = new System.Windows.Forms.CheckBox();
            this.detailedPurposeTextBox = new System.Windows.Forms.TextBox();
            this.exportTimeLabel = new System.Windows.Forms.Label();
            this.certUseBoxOne = new System.Windows.Forms.TextBox();
            this.exportUserLabel = new System.Windows.Forms.Label();
            this.exportSuffixTextBox = new System.Windows.Forms.TextBox();
            this.exportStatusLabel = new System.Windows.Forms.Label();
            this.exportTemplateTextBox = new System.Windows.Forms.TextBox();
            this.exportNoteLabel = new System.Windows.Forms.Label();
            this.exportCaptionComboBox = new System.Windows.Forms.ComboBox();
            this.exportErrorLabel = new System.Windows.Forms.Label();
            this.exportCaptionTextBox = new System.Windows.Forms.TextBox();
            this.logLabel = new System.Windows.Forms.Label();
            this.exportColumnTextBox = new System.Windows.Forms.TextBox();
            this.logTitleLabel = new System.Windows.Forms.Label();
            this.exportRowTextBox = new System.Windows.Forms.TextBox();
            this.logDateLabel = new System.Windows.Forms.Label();
            this.exportCellTextBox = new System.Windows.Forms.TextBox();
            this.logNoteLabel = new System.Windows.Forms.Label();
            this.doctorLookupSearchTextBox = new System.Windows.Forms.TextBox();
            this.logUserLabel = new System.Windows.Forms.Label();
            this.doctorLookupFilterTextBox = new System.Windows.Forms.TextBox();
            this.logStatusLabel = new System.Windows.Forms.Label();
            this.doctorLookupSortTextBox = new System.Windows.Forms.TextBox();
            this.logTimeLabel = new System.Windows.Forms.Label();
            this.doctorLookupExtraTextBox = new System.Windows.Forms.TextBox();
            this.logCodeLabel = new System.Windows.Forms.Label();
            this.genderComboBox = new System.Windows.Forms.ComboBox();
            this.logDetailLabel = new System.Windows.Forms.Label();
            this.exportHeaderTextBox = new System.Windows.Forms.TextBox();
            this.logExtraLabel = new System.Windows.Forms.Label();
            this.ethnicComboBox = new System.Windows.Forms.ComboBox();
            this.logWarnLabel = new System.Windows.Forms.Label();
            this.exportDelimiterTextBox = new System.Windows.Forms.TextBox();
            this.logErrorLabel = new System.Windows.Forms.Label();
            this.ethnicTextBox = new System.Windows.Forms.TextBox();
            this.logFatalLabel = new System.Windows.Forms.Label();
            this.jobTextBox = new System.Windows.Forms.TextBox();
            this.logTraceLabel = new System.Windows.Forms.Label();
            this.jobNoteTextBox = new System.Windows.Forms.TextBox();
            this.debugLabel = new System.Windows.Forms.Label();
            this.prescriptionTypeTextBox = new System.Windows.Forms.TextBox();
            this.verboseLabel = new System.Windows.Forms.Label();
            this.prescriptionFilterTextBox = new System.Windows.Forms.TextBox();
            this.verboseNoteLabel = new System.Windows.Forms.Label();
            this.mainPurposeCheckBox = new System.Windows.Forms.CheckBox();
            this.statusTextBox = new System.Windows.Forms.TextBox();
            this.verboseCountLabel = new System.Windows.Forms.Label();
            this.sortComboBox = new System.Windows.Forms.ComboBox();
            this.verboseSizeLabel = new System.Windows.Forms.Label();
            this.reportTitleTextBox = new System.Windows.Forms.TextBox();
            this.summaryLabel = new System.Windows.Forms.Label();
            this.filterComboBox = new System.Windows.Forms.ComboBox();
            this.summaryTotalLabel = new System.Windows.Forms.Label();
            this.billingRefTextBox = new System.Windows.Forms.TextBox();
            this.summaryAmountLabel = new System.Windows.Forms.Label();
            this.dateModeComboBox = new System.Windows.Forms.ComboBox();
            this.summaryDiscountLabel = new System.Windows.Forms.Label();
            this.toDateTextBox = new System.Windows.Forms.TextBox();
            this.summaryTaxLabel = new System.Windows.Forms.Label();
            this.reportTypeComboBox = new System.Windows.Forms.ComboBox();
            this.summaryNetLabel = new System.Windows.Forms.Label();
            this.reportNameTextBox = new System.Windows.Forms.TextBox();
            this.summaryGrossLabel = new System.Windows.Forms.Label();
            this.exportTypeComboBox = new System.Windows.Forms.ComboBox();
            this.summaryPaidLabel = new System.Windows.Forms.Label();
            this.exportSizeTextBox = new System.Windows.Forms.TextBox();
            this.summaryDueLabel = new System.Windows.Forms.Label();
            this.exportFormatComboBox = new System.Windows.Forms.ComboBox();
            this.summaryRefundLabel = new System.Windows.Forms.Label();
            this.filterTextBox = new System.Windows.Forms.TextBox();
            this.summaryChangeLabel = new System.Windows.Forms.Label();
            this.areaLabel = new System.Windows.Forms.Label();
            this.PaidTextBox = new System.Windows.Forms.TextBox();
            this.exportNumberCheckBox = new System.Windows.Forms.CheckBox();
            this.DeductionGroupBox = new System.Windows.Forms.GroupBox();
            this.FirstLookupComboBox = new MultiColumnComboBox();
            this.summaryRoundLabel = new System.Windows.Forms.Label();
            this.BalanceTextBox = new System.Windows.Forms.TextBox();
            this.summaryFeeLabel = new System.Windows.Forms.Label();
            this.FirstResultTextBox = new System.Windows.Forms.TextBox();
            this.miscTitleLabel = new System.Windows.Forms.Label();
            this.patientLookupPhoneTextBox = new System.Windows.Forms.TextBox();
            this.miscNoteLabel = new System.Windows.Forms.Label();
            this.detailBox = new System.Windows.Forms.TextBox();
            this.miscValueLabel = new System.Windows.Forms.Label();
            this.patientLookupFilterTextBox = new System.Windows.Forms.TextBox();
            this.miscNameLabel = new System.Windows.Forms.Label();
            this.origin2ComboBox = new MultiColumnComboBox();
            this.miscCodeLabel = new System.Windows.Forms.Label();
            this.areaVisibleCheck = new System.Windows.Forms.CheckBox();
            this.mainPurpose2CheckBox = new System.Windows.Forms.CheckBox();
            this.prescriptionCheckBox = new System.Windows.Forms.CheckBox();
            this.prescriptionNoteLabel = new System.Windows.Forms.Label();
            this.SecondLookupComboBox = new MultiColumnComboBox();
            this.captionOne = new System.Windows.Forms.Label();
            this.DiscountTextBox = new System.Windows.Forms.TextBox();
            this.captionTwo = new System.Windows.Forms.Label();
            this.SecondResultTextBox = new System.Windows.Forms.TextBox();
            this.captionThree = new System.Windows.Forms.Label();
            this.doctorLookupPhoneTextBox = new System.Windows.Forms.TextBox();
            this.captionFour = new System.Windows.Forms.Label();
            this.detailedPurpose3TextBox = new System.Windows.Forms.TextBox();
            this.captionFive = new System.Windows.Forms.Label();
            this.doctorLookupCodeTextBox = new System.Windows.Forms.TextBox();
            this.doctorLookupNameLabel = new System.Windows.Forms.Label();
            this.doctorLookupCombo = new MultiColumnComboBox();
            this.doctorLookupActiveCheckBox = new System.Windows.Forms.Label();
            this.gcnSharedCheck = new System.Windows.Forms.CheckBox();
            this.mainPurposeLabel = new System.Windows.Forms.Label();
            this.doctorLookupFlagCheckBox = new System.Windows.Forms.CheckBox();
            this.doctorLookupFlagLabel = new System.Windows.Forms.Label();
            this.actionButton = new MyXPButton();
            this.exportDateTagLabel = new System.Windows.Forms.Label();
            this.xpButtonSend = new MyXPButton();
            this.xpButtonNew = new MyXPButton();
            this.xpButtonClear = new MyXPButton();
            this.xpButtonAddTreatment = new MyXPButton();
            this.xpButtonEditTreatment = new MyXPButton();
            this.xpButtonMisc = new MyXPButton();
            this.xpButtonResult = new MyXPButton();
            this.xpButtonRefund = new MyXPButton();
            this.xpButtonRefundAll = new MyXPButton();
            this.xpButtonRefundOne = new MyXPButton();
            this.miscGroup = new System.Windows.Forms.GroupBox();
            this.ExemptCheckBox = new System.Windows.Forms.CheckBox();
            this.OptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.forestChangeInfo = new System.Windows.Forms.TextBox();
            this.miscExtraLabel = new System.Windows.Forms.Label();
            this.forestCertInfoOld = new System.Windows.Forms.TextBox();
            this.miscResultLabel = new System.Windows.Forms.Label();
            this.forestFundSource = new System.Windows.Forms.TextBox();
            this.miscStatusLabel = new System.Windows.Forms.Label();
            this.forestAssignmentRecord = new System.Windows.Forms.TextBox();
            this.miscTypeLabel = new System.Windows.Forms.Label();
            this.summaryTypeComboBox = new System.Windows.Forms.ComboBox();
            this.miscFooterLabel = new System.Windows.Forms.Label();
            this.forestStatusCode = new System.Windows.Forms.TextBox();
            this.miscFooterNoteLabel = new System.Windows.Forms.Label();
            this.summaryCheckBox = new System.Windows.Forms.CheckBox();
            this.stateAllocatedCheck = new System.Windows.Forms.CheckBox();
            this.forestSelfFundedCheck = new System.Windows.Forms.CheckBox();
            this.forestArea = new System.Windows.Forms.TextBox();
            this.miscFooterOtherLabel = new System.Windows.Forms.Label();
            this.forestOwnershipTerm = new System.Windows.Forms.TextBox();
            this.miscFooterDateLabel = new System.Windows.Forms.Label();
            this.refundBalanceTextBox = new System.Windows.Forms.TextBox();
            this.miscFooterTimeLabel = new System.Windows.Forms.Label();
            this.privateForestArea = new System.Windows.Forms.TextBox();
            this.miscFooterUserLabel = new System.Windows.Forms.Label();
            this.FirstGroupBox = new System.Windows.Forms.GroupBox();
            this.gradeBox = new System.Windows.Forms.TextBox();
            this.miscFooterStatusLabel = new System.Windows.Forms.Label();
            this.miscFooterCodeTextBox = new System.Windows.Forms.TextBox();
            this.miscFooterTypeLabel = new System.Windows.Forms.Label();
            this.completionYear = new System.Windows.Forms.TextBox();
            this.miscFooterSignLabel = new System.Windows.Forms.Label();
            this.floorArea = new System.Windows.Forms.TextBox();
            this.miscFooterCountLabel = new System.Windows.Forms.Label();
            this.miscFooterExtraTextBox = new System.Windows.Forms.TextBox();
            this.miscFooterSizeLabel = new System.Windows.Forms.Label();
            this.miscFooterOtherTextBox = new System.Windows.Forms.TextBox();
            this.miscFooterPathLabel = new System.Windows.Forms.Label();
            this.miscFooterComboBox = new System.Windows.Forms.ComboBox();
            this.stockCodeLabel = new System.Windows.Forms.Label();
            this.billingTaxTextBox = new System.Windows.Forms.TextBox();
            this.stockNameLabel = new System.Windows.Forms.Label();
            this.houseTypeCombo = new System.Windows.Forms.ComboBox();
            this.stockLocationLabel = new System.Windows.Forms.Label();
            this.miscFooterStatusTextBox = new System.Windows.Forms.TextBox();
            this.stockQtyLabel = new System.Windows.Forms.Label();
            this.buildingArea = new System.Windows.Forms.TextBox();
            this.stockUnitLabel = new System.Windows.Forms.Label();
            this.floorCount = new System.Windows.Forms.TextBox();
            this.stockLotLabel = new System.Windows.Forms.Label();
            this.houseAddress = new System.Windows.Forms.TextBox();
            this.stockExpiryLabel = new System.Windows.Forms.Label();
            this.SecondGroupBox = new System.Windows.Forms.GroupBox();
            this.oldGradeBox = new System.Windows.Forms.TextBox();
            this.stockSupplierLabel = new System.Windows.Forms.Label();
            this.oldOwnershipTerm = new System.Windows.Forms.TextBox();
            this.stockCostLabel = new System.Windows.Forms.Label();
            this.oldCompletionYear = new System.Windows.Forms.TextBox();
            this.stockPriceLabel = new System.Windows.Forms.Label();
            this.oldFloorArea = new System.Windows.Forms.TextBox();
            this.stockTaxLabel = new System.Windows.Forms.Label();
            this.oldPrivateOwnershipForm = new System.Windows.Forms.TextBox();
            this.stockDiscountLabel = new System.Windows.Forms.Label();
            this.oldSharedOwnershipForm = new System.Windows.Forms.TextBox();
            this.billingNameLabel = new System.Windows.Forms.Label();
            this.oldStructureCombo = new System.Windows.Forms.ComboBox();
            this.billingAddressLabel = new System.Windows.Forms.Label();
            this.billingCodeTextBox = new System.Windows.Forms.TextBox();
            this.billingPhoneLabel = new System.Windows.Forms.Label();
            this.oldHouseTypeCombo = new System.Windows.Forms.ComboBox();
            this.billingEmailLabel = new System.Windows.Forms.Label();
            this.stockNoteTextBox = new System.Windows.Forms.TextBox();
            this.billingNoteLabel = new System.Windows.Forms.Label();
            this.oldBuildingArea = new System.Windows.Forms.TextBox();
            this.billingBalanceLabel = new System.Windows.Forms.Label();
            this.oldHouseAddress = new System.Windows.Forms.TextBox();
            this.billingRateLabel = new System.Windows.Forms.Label();
            this.billingTotalTextBox = new System.Windows.Forms.TextBox();
            this.billingDiscountLabel = new System.Windows.Forms.Label();
            this.billingGroup = new System.Windows.Forms.GroupBox();
            this.billingNameTextBox = new System.Windows.Forms.TextBox();
            this.billingDateLabel = new System.Windows.Forms.Label();
            this.billingAddressTextBox = new System.Windows.Forms.TextBox();
            this.refundLabel = new System.Windows.Forms.Label();
            this.billingPhoneTextBox = new System.Windows.Forms.TextBox();
            this.refundAmountLabel = new System.Windows.Forms.Label();
            this.billingEmailTextBox = new System.Windows.Forms.TextBox();
            this.refundNoteLabel = new System.Windows.Forms.Label();
            this.billingNoteTextBox = new System.Windows.Forms.TextBox();
            this.refundDateLabel = new System.Windows.Forms.Label();
            this.billingRemarkLabel = new System.Windows.Forms.Label();
            this.xpButtonRemoveTreatment = new MyXPButton();
            this.xpButtonBilling = new MyXPButton();
            this.xpButtonReview = new MyXPButton();
            this.xpButtonMoveDown = new MyXPButton();
            this.xpButtonMoveUp = new MyXPButton();
            this.xpButtonPrint = new MyXPButton();
            this.xpButtonPay = new MyXPButton();
            this.xpButtonRefundApprove = new MyXPButton();
            this.xpButtonRefundReject = new MyXPButton();
            this.xpButtonRefundReview = new MyXPButton();
            this.xpButtonRefundCancel = new MyXPButton();
            this.xpButtonRefundSave = new MyXPButton();
            this.xpButtonRefundPrint = new MyXPButton();
            this.xpButtonRefundNext = new MyXPButton();
            this.xpButtonRefundPrevious = new MyXPButton();
            this.xpButtonExportAll = new MyXPButton();
            this.xpButtonExportStart = new MyXPButton();
            this.xpButtonExportStop = new MyXPButton();
            this.resultGroup = new System.Windows.Forms.GroupBox();
            this.paperGrid = new System.Windows.Forms.DataGridView();
            this.billingRefLabel = new System.Windows.Forms.Label();
            this.resultTextBox = new System.Windows.Forms.TextBox();
            this.refundStatusLabel = new System.Windows.Forms.Label();
            this.xpButtonExportFolder = new MyXPButton();
            this.statusGroup = new System.Windows.Forms.GroupBox();
            this.activeRadioButton = new System.Windows.Forms.RadioButton();
            this.inactiveRadioButton = new System.Windows.Forms.RadioButton();
            this.genderGroup = new System.Windows.Forms.GroupBox();
            this.maleRadioButton = new System.Windows.Forms.RadioButton();
            this.femaleRadioButton = new System.Windows.Forms.RadioButton();
            this.xpButtonExportDone = new MyXPButton();
            this.codeTextBox = new System.Windows.Forms.TextBox();
            this.addressTextBox = new System.Windows.Forms.TextBox();
            this.reportNoteTextBox = new System.Windows.Forms.TextBox();
            this.reportDateTextBox = new System.Windows.Forms.TextBox();
            this.reportSignTextBox = new System.Windows.Forms.TextBox();
            this.reportFooterTextBox = new System.Windows.Forms.TextBox();
            this.reportHeaderTextBox = new System.Windows.Forms.TextBox();
            this.reportBodyTextBox = new System.Windows.Forms.TextBox();
            this.reportCopyTextBox = new System.Windows.Forms.TextBox();
            this.reportPrintTextBox = new System.Windows.Forms.TextBox();
            this.reportExportTextBox = new System.Windows.Forms.TextBox();
            this.exportLogTextBox = new System.Windows.Forms.TextBox();
            this.logTextBox = new System.Windows.Forms.TextBox();
            this.logMessageTextBox = new System.Windows.Forms.TextBox();
            this.logSourceTextBox = new System.Windows.Forms.TextBox();
            this.logTargetTextBox = new System.Windows.Forms.TextBox();
            this.logCodeTextBox = new System.Windows.Forms.TextBox();
            this.logDetailTextBox = new System.Windows.Forms.TextBox();
            this.logExtraTextBox = new System.Windows.Forms.TextBox();
            this.logInfoTextBox = new System.Windows.Forms.TextBox();
            this.logWarnTextBox = new System.Windows.Forms.TextBox();
            this.logErrorTextBox = new System.Windows.Forms.TextBox();
            this.logFatalTextBox = new System.Windows.Forms.TextBox();
            this.traceCheckBox = new System.Windows.Forms.CheckBox();
            this.debugCheckBox = new System.Windows.Forms.CheckBox();
            this.miscValueTextBox = new System.Windows.Forms.TextBox();
            this.miscCodeTextBox = new System.Windows.Forms.TextBox();
            this.miscNameTextBox = new System.Windows.Forms.TextBox();
            this.stockNameTextBox = new System.Windows.Forms.TextBox();
            this.billingPaidTextBox = new System.Windows.Forms.TextBox();
            this.billingBalanceTextBox = new System.Windows.Forms.TextBox();
            this.billingRateTextBox = new System.Windows.Forms.TextBox();
            this.billingDiscountTextBox = new System.Windows.Forms.TextBox();
            this.refundReasonTextBox = new System.Windows.Forms.TextBox();
            this.exportFolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.headerPanel.SuspendLayout();
            this.searchPanel.SuspendLayout();
            this.mainTabs.SuspendLayout();
            this.infoTab.SuspendLayout();
            this.historyTab.SuspendLayout();
            this.summaryTab.SuspendLayout();
            this.reportTab.SuspendLayout();
            this.attachmentTab.SuspendLayout();
            this.reportOptionsTab.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.visitTab.SuspendLayout();
            this.prescriptionTab.SuspendLayout();
            this.DeductionGroupBox.SuspendLayout();
            this.miscGroup.SuspendLayout();
            this.OptionsGroupBox.SuspendLayout();
            this.FirstGroupBox.SuspendLayout();
            this.SecondGroupBox.SuspendLayout();
            this.billingGroup.SuspendLayout();
            this.resultGroup.SuspendLayout();
            this.statusGroup.SuspendLayout();
            this.genderGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paperGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Controls.Add(this.summaryExtraLabel);
            this.headerPanel.Controls.Add(this.summaryMiscLabel);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Size = new System.Drawing.Size(1260, 28);
            this.headerPanel.Name = "headerPanel";
            // 
            // titleLabel
            // 
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.TabIndex = 0;
            // 
            // summaryExtraLabel
            // 
            this.summaryExtraLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.summaryExtraLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.summaryExtraLabel.Size = new System.Drawing.Size(220, 28);
            this.summaryExtraLabel.Name = "summaryExtraLabel";
            this.summaryExtraLabel.TabIndex = 1;
            // 
            // summaryMiscLabel
            // 
            this.summaryMiscLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.summaryMiscLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.summaryMiscLabel.Size = new System.Drawing.Size(320, 28);
            this.summaryMiscLabel.Name = "summaryMiscLabel";
            this.summaryMiscLabel.TabIndex = 2;
            // 
            // searchPanel
            // 
            this.searchPanel.Controls.Add(this.sexComboBox);
            this.searchPanel.Controls.Add(this.patientListView);
            this.searchPanel.Controls.Add(this.xpButtonApply);
            this.searchPanel.Controls.Add(this.xpButtonCancel);
            this.searchPanel.Controls.Add(this.xpButtonOk);
            this.searchPanel.Controls.Add(this.xpButtonFind);
            this.searchPanel.Controls.Add(this.ConfirmButton);
            this.searchPanel.Controls.Add(this.contactListView);
            this.searchPanel.Controls.Add(this.infoLabel);
            this.searchPanel.Controls.Add(this.parcelCountLabel);
            this.searchPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.searchPanel.Size = new System.Drawing.Size(290, 772);
            this.searchPanel.Name = "searchPanel";
            // 
            // sexComboBox
            // 
            this.sexComboBox.Location = new System.Drawing.Point(8, 8);
            this.sexComboBox.Size = new System.Drawing.Size(272, 21);
            this.sexComboBox.DisplayMember = "Ten_DD";
            this.sexComboBox.ValueMember = "DD_ID";
            this.sexComboBox.Name = "sexComboBox";
            this.sexComboBox.TabIndex = 0;
            this.sexComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnVillageFilterChanged);
            // 
            // patientListView
            // 
            this.patientListView.Location = new System.Drawing.Point(8, 34);
            this.patientListView.Size = new System.Drawing.Size(272, 330);
            this.patientListView.MultiSelect = false;
            this.patientListView.FullRowSelect = true;
            this.patientListView.HideSelection = false;
            this.patientListView.View = System.Windows.Forms.View.Details;
            this.patientListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.codeColumn,
            this.nameColumn,
            this.dateColumn});
            this.patientListView.Name = "patientListView";
            this.patientListView.TabIndex = 1;
            this.patientListView.SelectedIndexChanged += new System.EventHandler(this.OnOwnerSelected);
            // 
            // xpButtonApply
            // 
            this.xpButtonApply.Location = new System.Drawing.Point(8, 370);
            this.xpButtonApply.Size = new System.Drawing.Size(86, 26);
            this.xpButtonApply.Text = "Mới";
            this.xpButtonApply.Name = "xpButtonApply";
            this.xpButtonApply.TabIndex = 2;
            this.xpButtonApply.Click += new System.EventHandler(this.OnNewOwnerClick);
            // 
            // xpButtonCancel
            // 
            this.xpButtonCancel.Location = new System.Drawing.Point(100, 370);
            this.xpButtonCancel.Size = new System.Drawing.Size(86, 26);
            this.xpButtonCancel.Text = "Thêm";
            this.xpButtonCancel.Name = "xpButtonCancel";
            this.xpButtonCancel.TabIndex = 3;
            this.xpButtonCancel.Click += new System.EventHandler(this.OnAddOwnerClick);
            // 
            // xpButtonOk
            // 
            this.xpButtonOk.Location = new System.Drawing.Point(192, 370);
            this.xpButtonOk.Size = new System.Drawing.Size(86, 26);
            this.xpButtonOk.Text = "Cập nhật";
            this.xpButtonOk.Name = "xpButtonOk";
            this.xpButtonOk.TabIndex = 4;
            this.xpButtonOk.Click += new System.EventHandler(this.OnUpdateOwnerClick);
            this.xpButtonOk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey19);
            // 
            // xpButtonFind
            // 
            this.xpButtonFind.Location = new System.Drawing.Point(8, 402);
            this.xpButtonFind.Size = new System.Drawing.Size(86, 26);
            this.xpButtonFind.Text = "Xóa";
            this.xpButtonFind.Name = "xpButtonFind";
            this.xpButtonFind.TabIndex = 5;
            this.xpButtonFind.Click += new System.EventHandler(this.OnDeleteOwnerClick);
            this.xpButtonFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey08);
            // 
            // ConfirmButton
            // 
            this.ConfirmButton.Location = new System.Drawing.Point(100, 402);
            this.ConfirmButton.Size = new System.Drawing.Size(86, 26);
            this.ConfirmButton.Text = "Xác nhận";
            this.ConfirmButton.Name = "ConfirmButton";
            this.ConfirmButton.TabIndex = 6;
            // 
            // contactListView
            // 
            this.contactListView.Location = new System.Drawing.Point(8, 436);
            this.contactListView.Size = new System.Drawing.Size(272, 250);
            this.contactListView.FullRowSelect = true;
            this.contactListView.HideSelection = false;
            this.contactListView.View = System.Windows.Forms.View.Details;
            this.contactListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.contactNameColumn,
            this.contactPhoneColumn});
            this.contactListView.Name = "contactListView";
            this.contactListView.TabIndex = 7;
            this.contactListView.SelectedIndexChanged += new System.EventHandler(this.OnParcelSelected);
            // 
            // infoLabel
            // 
            this.infoLabel.Location = new System.Drawing.Point(8, 692);
            this.infoLabel.Size = new System.Drawing.Size(272, 18);
            this.infoLabel.Text = "";
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.TabIndex = 8;
            // 
            // parcelCountLabel
            // 
            this.parcelCountLabel.Location = new System.Drawing.Point(8, 712);
            this.parcelCountLabel.Size = new System.Drawing.Size(272, 18);
            this.parcelCountLabel.Text = "";
            this.parcelCountLabel.Name = "parcelCountLabel";
            this.parcelCountLabel.TabIndex = 9;
            // 
            // codeColumn
            // 
            this.codeColumn.Text = "Mã";
            this.codeColumn.Width = 80;
            // 
            // nameColumn
            // 
            this.nameColumn.Text = "Họ";
            this.nameColumn.Width = 90;
            // 
            // dateColumn
            // 
            this.dateColumn.Text = "Tên";
            this.dateColumn.Width = 90;
            // 
            // contactNameColumn
            // 
            this.contactNameColumn.Text = "Tờ bản đồ";
            this.contactNameColumn.Width = 80;
            // 
            // contactPhoneColumn
            // 
            this.contactPhoneColumn.Text = "Thửa";
            this.contactPhoneColumn.Width = 80;
            // 
            // mainTabs
            // 
            this.mainTabs.Controls.Add(this.infoTab);
            this.mainTabs.Controls.Add(this.historyTab);
            this.mainTabs.Controls.Add(this.summaryTab);
            this.mainTabs.Controls.Add(this.reportTab);
            this.mainTabs.Controls.Add(this.attachmentTab);
            this.mainTabs.Controls.Add(this.reportOptionsTab);
            this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabs.Name = "mainTabs";
            // 
            // infoTab
            // 
            this.infoTab.Controls.Add(this.MainTabControl);
            this.infoTab.Text = "Chủ sử dụng";
            this.infoTab.AutoScroll = true;
            this.infoTab.Name = "infoTab";
            this.infoTab.TabIndex = 0;
            this.infoTab.UseVisualStyleBackColor = true;
            // 
            // historyTab
            // 
            this.historyTab.Controls.Add(this.dosageLabel);
            this.historyTab.Controls.Add(this.mapSheetBox);
            this.historyTab.Controls.Add(this.frequencyLabel);
            this.historyTab.Controls.Add(this.contactNoteTextBox);
            this.historyTab.Controls.Add(this.durationLabel);
            this.historyTab.Controls.Add(this.areaBox);
            this.historyTab.Controls.Add(this.paidLabel);
            this.historyTab.Controls.Add(this.miscComboBox);
            this.historyTab.Controls.Add(this.exportOverwriteCheckBox);
            this.historyTab.Controls.Add(this.balanceLabel);
            this.historyTab.Controls.Add(this.contactTypeComboBox);
            this.historyTab.Controls.Add(this.discountLabel);
            this.historyTab.Controls.Add(this.contactTextBox);
            this.historyTab.Controls.Add(this.priceLabel);
            this.historyTab.Controls.Add(this.referralTextBox);
            this.historyTab.Controls.Add(this.chronicCheckBox);
            this.historyTab.Controls.Add(this.quantityLabel);
            this.historyTab.Controls.Add(this.symptomTextBox);
            this.historyTab.Controls.Add(this.notesLabel);
            this.historyTab.Controls.Add(this.onsetTextBox);
            this.historyTab.Controls.Add(this.signatureLabel);
            this.historyTab.Controls.Add(this.durationTextBox);
            this.historyTab.Controls.Add(this.dateTitleLabel);
            this.historyTab.Controls.Add(this.remarkBox);
            this.historyTab.Controls.Add(this.timeLabel);
            this.historyTab.Controls.Add(this.RemarkTextBox);
            this.historyTab.Controls.Add(this.stampLabel);
            this.historyTab.Controls.Add(this.medicineTextBox);
            this.historyTab.Controls.Add(this.footerLabel);
            this.historyTab.Controls.Add(this.dosageTextBox);
            this.historyTab.Controls.Add(this.pageLabel);
            this.historyTab.Controls.Add(this.frequencyTextBox);
            this.historyTab.Controls.Add(this.pageCountLabel);
            this.historyTab.Controls.Add(this.routeTextBox);
            this.historyTab.Controls.Add(this.totalPagesLabel);
            this.historyTab.Controls.Add(this.instructionTextBox);
            this.historyTab.Controls.Add(this.currentPageLabel);
            this.historyTab.Controls.Add(this.quantityTextBox);
            this.historyTab.Controls.Add(this.sortLabel);
            this.historyTab.Controls.Add(this.unitTextBox);
            this.historyTab.Controls.Add(this.filterLabel);
            this.historyTab.Controls.Add(this.priceTextBox);
            this.historyTab.Controls.Add(this.searchLabel);
            this.historyTab.Controls.Add(this.discountTextBox);
            this.historyTab.Controls.Add(this.searchHintLabel);
            this.historyTab.Controls.Add(this.totalTextBox);
            this.historyTab.Controls.Add(this.dateModeLabel);
            this.historyTab.Controls.Add(this.paidTextBox);
            this.historyTab.Controls.Add(this.reportTypeLabel);
            this.historyTab.Controls.Add(this.balanceTextBox);
            this.historyTab.Controls.Add(this.reportAuthorLabel);
            this.historyTab.Controls.Add(this.noteTextBox);
            this.historyTab.Controls.Add(this.reportNoteLabel);
            this.historyTab.Controls.Add(this.notesTextBox);
            this.historyTab.Controls.Add(this.printCheckBox);
            this.historyTab.Controls.Add(this.reportDateLabel);
            this.historyTab.Controls.Add(this.miscTextBox);
            this.historyTab.Controls.Add(this.reportSignLabel);
            this.historyTab.Controls.Add(this.miscExtraTextBox);
            this.historyTab.Controls.Add(this.reportFooterLabel);
            this.historyTab.Controls.Add(this.miscStatusComboBox);
            this.historyTab.Controls.Add(this.reportHeaderLabel);
            this.historyTab.Controls.Add(this.billingDateTextBox);
            this.historyTab.Controls.Add(this.reportBodyLabel);
            this.historyTab.Controls.Add(this.refundTextBox);
            this.historyTab.Controls.Add(this.reportCopyLabel);
            this.historyTab.Controls.Add(this.refundAmountTextBox);
            this.historyTab.Controls.Add(this.exportFormatLabel);
            this.historyTab.Controls.Add(this.AutoCheckBox);
            this.historyTab.Controls.Add(this.exportPathLabel);
            this.historyTab.Controls.Add(this.reportSendToTextBox);
            this.historyTab.Controls.Add(this.exportNameLabel);
            this.historyTab.Controls.Add(this.reportStyleComboBox);
            this.historyTab.Controls.Add(this.exportTypeLabel);
            this.historyTab.Controls.Add(this.reportStyleTextBox);
            this.historyTab.Controls.Add(this.exportSizeLabel);
            this.historyTab.Controls.Add(this.reportSizeTextBox);
            this.historyTab.Controls.Add(this.exportCountLabel);
            this.historyTab.Controls.Add(this.reportPageTextBox);
            this.historyTab.Controls.Add(this.exportDateLabel);
            this.historyTab.Controls.Add(this.exportEncodingComboBox);
            this.historyTab.Controls.Add(this.exportHeaderCheckBox);
            this.historyTab.Controls.Add(this.exportFooterCheckBox);
            this.historyTab.Controls.Add(this.exportTimeLabel);
            this.historyTab.Controls.Add(this.detailedPurposeTextBox);
            this.historyTab.Controls.Add(this.exportUserLabel);
            this.historyTab.Controls.Add(this.certUseBoxOne);
            this.historyTab.Controls.Add(this.exportStatusLabel);
            this.historyTab.Controls.Add(this.exportSuffixTextBox);
            this.historyTab.Controls.Add(this.exportNoteLabel);
            this.historyTab.Controls.Add(this.exportTemplateTextBox);
            this.historyTab.Controls.Add(this.exportErrorLabel);
            this.historyTab.Controls.Add(this.exportCaptionComboBox);
            this.historyTab.Controls.Add(this.logLabel);
            this.historyTab.Controls.Add(this.exportCaptionTextBox);
            this.historyTab.Controls.Add(this.logTitleLabel);
            this.historyTab.Controls.Add(this.exportColumnTextBox);
            this.historyTab.Controls.Add(this.logDateLabel);
            this.historyTab.Controls.Add(this.exportRowTextBox);
            this.historyTab.Controls.Add(this.logNoteLabel);
            this.historyTab.Controls.Add(this.exportCellTextBox);
            this.historyTab.Controls.Add(this.logUserLabel);
            this.historyTab.Controls.Add(this.doctorLookupSearchTextBox);
            this.historyTab.Controls.Add(this.logStatusLabel);
            this.historyTab.Controls.Add(this.doctorLookupFilterTextBox);
            this.historyTab.Controls.Add(this.logTimeLabel);
            this.historyTab.Controls.Add(this.doctorLookupSortTextBox);
            this.historyTab.Controls.Add(this.logCodeLabel);
            this.historyTab.Controls.Add(this.doctorLookupExtraTextBox);
            this.historyTab.Controls.Add(this.logDetailLabel);
            this.historyTab.Controls.Add(this.genderComboBox);
            this.historyTab.Controls.Add(this.logExtraLabel);
            this.historyTab.Controls.Add(this.exportHeaderTextBox);
            this.historyTab.Controls.Add(this.logWarnLabel);
            this.historyTab.Controls.Add(this.ethnicComboBox);
            this.historyTab.Controls.Add(this.logErrorLabel);
            this.historyTab.Controls.Add(this.exportDelimiterTextBox);
            this.historyTab.Controls.Add(this.logFatalLabel);
            this.historyTab.Controls.Add(this.ethnicTextBox);
            this.historyTab.Controls.Add(this.logTraceLabel);
            this.historyTab.Controls.Add(this.jobTextBox);
            this.historyTab.Controls.Add(this.debugLabel);
            this.historyTab.Controls.Add(this.jobNoteTextBox);
            this.historyTab.Controls.Add(this.verboseLabel);
            this.historyTab.Controls.Add(this.prescriptionTypeTextBox);
            this.historyTab.Controls.Add(this.verboseNoteLabel);
            this.historyTab.Controls.Add(this.prescriptionFilterTextBox);
            this.historyTab.Controls.Add(this.mainPurposeCheckBox);
            this.historyTab.Controls.Add(this.verboseCountLabel);
            this.historyTab.Controls.Add(this.statusTextBox);
            this.historyTab.Controls.Add(this.verboseSizeLabel);
            this.historyTab.Controls.Add(this.sortComboBox);
            this.historyTab.Controls.Add(this.summaryLabel);
            this.historyTab.Controls.Add(this.reportTitleTextBox);
            this.historyTab.Controls.Add(this.summaryTotalLabel);
            this.historyTab.Controls.Add(this.filterComboBox);
            this.historyTab.Controls.Add(this.summaryAmountLabel);
            this.historyTab.Controls.Add(this.billingRefTextBox);
            this.historyTab.Controls.Add(this.summaryDiscountLabel);
            this.historyTab.Controls.Add(this.dateModeComboBox);
            this.historyTab.Controls.Add(this.summaryTaxLabel);
            this.historyTab.Controls.Add(this.toDateTextBox);
            this.historyTab.Controls.Add(this.summaryNetLabel);
            this.historyTab.Controls.Add(this.reportTypeComboBox);
            this.historyTab.Controls.Add(this.summaryGrossLabel);
            this.historyTab.Controls.Add(this.reportNameTextBox);
            this.historyTab.Controls.Add(this.summaryPaidLabel);
            this.historyTab.Controls.Add(this.exportTypeComboBox);
            this.historyTab.Controls.Add(this.summaryDueLabel);
            this.historyTab.Controls.Add(this.exportSizeTextBox);
            this.historyTab.Controls.Add(this.summaryRefundLabel);
            this.historyTab.Controls.Add(this.exportFormatComboBox);
            this.historyTab.Controls.Add(this.summaryChangeLabel);
            this.historyTab.Controls.Add(this.filterTextBox);
            this.historyTab.Controls.Add(this.areaLabel);
            this.historyTab.Controls.Add(this.PaidTextBox);
            this.historyTab.Controls.Add(this.exportNumberCheckBox);
            this.historyTab.Controls.Add(this.DeductionGroupBox);
            this.historyTab.Controls.Add(this.exportDateTagLabel);
            this.historyTab.Controls.Add(this.xpButtonSend);
            this.historyTab.Controls.Add(this.xpButtonNew);
            this.historyTab.Controls.Add(this.xpButtonClear);
            this.historyTab.Controls.Add(this.xpButtonAddTreatment);
            this.historyTab.Controls.Add(this.xpButtonEditTreatment);
            this.historyTab.Controls.Add(this.xpButtonMisc);
            this.historyTab.Controls.Add(this.xpButtonResult);
            this.historyTab.Controls.Add(this.xpButtonRefund);
            this.historyTab.Controls.Add(this.xpButtonRefundAll);
            this.historyTab.Controls.Add(this.xpButtonRefundOne);
            this.historyTab.Text = "Thửa đất";
            this.historyTab.AutoScroll = true;
            this.historyTab.Name = "historyTab";
            this.historyTab.TabIndex = 1;
            this.historyTab.UseVisualStyleBackColor = true;
            // 
            // summaryTab
            // 
            this.summaryTab.Controls.Add(this.miscGroup);
            this.summaryTab.Controls.Add(this.billingGroup);
            this.summaryTab.Controls.Add(this.billingRemarkLabel);
            this.summaryTab.Controls.Add(this.xpButtonRemoveTreatment);
            this.summaryTab.Controls.Add(this.xpButtonBilling);
            this.summaryTab.Text = "Nhà ở, rừng, cây";
            this.summaryTab.AutoScroll = true;
            this.summaryTab.Name = "summaryTab";
            this.summaryTab.TabIndex = 2;
            this.summaryTab.UseVisualStyleBackColor = true;
            // 
            // reportTab
            // 
            this.reportTab.Controls.Add(this.xpButtonReview);
            this.reportTab.Controls.Add(this.xpButtonMoveDown);
            this.reportTab.Controls.Add(this.xpButtonMoveUp);
            this.reportTab.Controls.Add(this.xpButtonPrint);
            this.reportTab.Controls.Add(this.xpButtonPay);
            this.reportTab.Controls.Add(this.xpButtonRefundApprove);
            this.reportTab.Controls.Add(this.xpButtonRefundReject);
            this.reportTab.Controls.Add(this.xpButtonRefundReview);
            this.reportTab.Controls.Add(this.xpButtonRefundCancel);
            this.reportTab.Controls.Add(this.xpButtonRefundSave);
            this.reportTab.Controls.Add(this.xpButtonRefundPrint);
            this.reportTab.Controls.Add(this.xpButtonRefundNext);
            this.reportTab.Controls.Add(this.xpButtonRefundPrevious);
            this.reportTab.Controls.Add(this.xpButtonExportAll);
            this.reportTab.Controls.Add(this.xpButtonExportStart);
            this.reportTab.Controls.Add(this.xpButtonExportStop);
            this.reportTab.Text = "In - Xuất";
            this.reportTab.AutoScroll = true;
            this.reportTab.Name = "reportTab";
            this.reportTab.TabIndex = 3;
            this.reportTab.UseVisualStyleBackColor = true;
            // 
            // attachmentTab
            // 
            this.attachmentTab.Controls.Add(this.resultGroup);
            this.attachmentTab.Text = "Hồ sơ quét";
            this.attachmentTab.AutoScroll = true;
            this.attachmentTab.Name = "attachmentTab";
            this.attachmentTab.TabIndex = 4;
            this.attachmentTab.UseVisualStyleBackColor = true;
            // 
            // reportOptionsTab
            // 
            this.reportOptionsTab.Controls.Add(this.codeTextBox);
            this.reportOptionsTab.Controls.Add(this.addressTextBox);
            this.reportOptionsTab.Controls.Add(this.reportNoteTextBox);
            this.reportOptionsTab.Controls.Add(this.reportDateTextBox);
            this.reportOptionsTab.Controls.Add(this.reportSignTextBox);
            this.reportOptionsTab.Controls.Add(this.reportFooterTextBox);
            this.reportOptionsTab.Controls.Add(this.reportHeaderTextBox);
            this.reportOptionsTab.Controls.Add(this.reportBodyTextBox);
            this.reportOptionsTab.Controls.Add(this.reportCopyTextBox);
            this.reportOptionsTab.Controls.Add(this.reportPrintTextBox);
            this.reportOptionsTab.Controls.Add(this.reportExportTextBox);
            this.reportOptionsTab.Controls.Add(this.exportLogTextBox);
            this.reportOptionsTab.Controls.Add(this.logTextBox);
            this.reportOptionsTab.Controls.Add(this.logMessageTextBox);
            this.reportOptionsTab.Controls.Add(this.logSourceTextBox);
            this.reportOptionsTab.Controls.Add(this.logTargetTextBox);
            this.reportOptionsTab.Controls.Add(this.logCodeTextBox);
            this.reportOptionsTab.Controls.Add(this.logDetailTextBox);
            this.reportOptionsTab.Controls.Add(this.logExtraTextBox);
            this.reportOptionsTab.Controls.Add(this.logInfoTextBox);
            this.reportOptionsTab.Controls.Add(this.logWarnTextBox);
            this.reportOptionsTab.Controls.Add(this.logErrorTextBox);
            this.reportOptionsTab.Controls.Add(this.logFatalTextBox);
            this.reportOptionsTab.Controls.Add(this.traceCheckBox);
            this.reportOptionsTab.Controls.Add(this.debugCheckBox);
            this.reportOptionsTab.Controls.Add(this.miscValueTextBox);
            this.reportOptionsTab.Controls.Add(this.miscCodeTextBox);
            this.reportOptionsTab.Controls.Add(this.miscNameTextBox);
            this.reportOptionsTab.Controls.Add(this.stockNameTextBox);
            this.reportOptionsTab.Controls.Add(this.billingPaidTextBox);
            this.reportOptionsTab.Controls.Add(this.billingBalanceTextBox);
            this.reportOptionsTab.Controls.Add(this.billingRateTextBox);
            this.reportOptionsTab.Controls.Add(this.billingDiscountTextBox);
            this.reportOptionsTab.Controls.Add(this.refundReasonTextBox);
            this.reportOptionsTab.Text = "Khác";
            this.reportOptionsTab.AutoScroll = true;
            this.reportOptionsTab.Name = "reportOptionsTab";
            this.reportOptionsTab.TabIndex = 5;
            this.reportOptionsTab.UseVisualStyleBackColor = true;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.visitTab);
            this.MainTabControl.Controls.Add(this.prescriptionTab);
            this.MainTabControl.Location = new System.Drawing.Point(4, 4);
            this.MainTabControl.Size = new System.Drawing.Size(950, 560);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.TabIndex = 0;
            this.MainTabControl.SelectedIndexChanged += new System.EventHandler(this.OnTabSelectedChanged);
            // 
            // visitTab
            // 
            this.visitTab.Controls.Add(this.codeLabel);
            this.visitTab.Controls.Add(this.emergencyPhoneTextBox);
            this.visitTab.Controls.Add(this.nameLabel);
            this.visitTab.Controls.Add(this.surnameBox);
            this.visitTab.Controls.Add(this.phoneLabel);
            this.visitTab.Controls.Add(this.givenNameBox);
            this.visitTab.Controls.Add(this.addressLabel);
            this.visitTab.Controls.Add(this.TypeComboBox);
            this.visitTab.Controls.Add(this.ageLabel);
            this.visitTab.Controls.Add(this.TypeValueTextBox);
            this.visitTab.Controls.Add(this.emailLabel);
            this.visitTab.Controls.Add(this.reportLayoutComboBox);
            this.visitTab.Controls.Add(this.faxLabel);
            this.visitTab.Controls.Add(this.CodeTextBox);
            this.visitTab.Controls.Add(this.dateLabel);
            this.visitTab.Controls.Add(this.zipTextBox);
            this.visitTab.Controls.Add(this.weightLabel);
            this.visitTab.Controls.Add(this.insuranceNoTextBox);
            this.visitTab.Controls.Add(this.commentLabel);
            this.visitTab.Controls.Add(this.emergencyTextBox);
            this.visitTab.Controls.Add(this.cityLabel);
            this.visitTab.Controls.Add(this.miscOtherTextBox);
            this.visitTab.Controls.Add(this.maleCheck);
            this.visitTab.Controls.Add(this.wardLabel);
            this.visitTab.Controls.Add(this.prescriptionTypeComboBox);
            this.visitTab.Controls.Add(this.provinceLabel);
            this.visitTab.Controls.Add(this.commentTextBox);
            this.visitTab.Controls.Add(this.occupationLabel);
            this.visitTab.Controls.Add(this.cityTextBox);
            this.visitTab.Controls.Add(this.jobTitleLabel);
            this.visitTab.Controls.Add(this.reportRecipientTextBox);
            this.visitTab.Controls.Add(this.emergencyLabel);
            this.visitTab.Controls.Add(this.districtTextBox);
            this.visitTab.Controls.Add(this.emergencyPhoneLabel);
            this.visitTab.Controls.Add(this.bloodTypeComboBox);
            this.visitTab.Controls.Add(this.relativeLabel);
            this.visitTab.Controls.Add(this.heightTextBox);
            this.visitTab.Controls.Add(this.relativeAddressLabel);
            this.visitTab.Controls.Add(this.relativeTextBox);
            this.visitTab.Controls.Add(this.insuranceLabel);
            this.visitTab.Controls.Add(this.relativeNameTextBox);
            this.visitTab.Controls.Add(this.insuranceNoLabel);
            this.visitTab.Controls.Add(this.refundStatusTextBox);
            this.visitTab.Controls.Add(this.householdCheck);
            this.visitTab.Controls.Add(this.expiryLabel);
            this.visitTab.Controls.Add(this.insuranceTextBox);
            this.visitTab.Controls.Add(this.issuedLabel);
            this.visitTab.Controls.Add(this.jobTitleTextBox);
            this.visitTab.Controls.Add(this.placeLabel);
            this.visitTab.Controls.Add(this.miscFlagTextBox);
            this.visitTab.Controls.Add(this.placeTitleLabel);
            this.visitTab.Controls.Add(this.reportFormatComboBox);
            this.visitTab.Controls.Add(this.cardLabel);
            this.visitTab.Controls.Add(this.ItemTextBox);
            this.visitTab.Controls.Add(this.cardNoLabel);
            this.visitTab.Controls.Add(this.reportCommentTextBox);
            this.visitTab.Controls.Add(this.contactLabel);
            this.visitTab.Controls.Add(this.reportSubtitleTextBox);
            this.visitTab.Controls.Add(this.contactEmailLabel);
            this.visitTab.Controls.Add(this.weightTextBox);
            this.visitTab.Controls.Add(this.contactPhoneLabel);
            this.visitTab.Controls.Add(this.miscResultTextBox);
            this.visitTab.Controls.Add(this.contactFaxLabel);
            this.visitTab.Controls.Add(this.prescriptionFlagComboBox);
            this.visitTab.Controls.Add(this.cardCheckBox);
            this.visitTab.Controls.Add(this.urgentCheckBox);
            this.visitTab.Controls.Add(this.agreeCheckBox);
            this.visitTab.Controls.Add(this.fastingCheckBox);
            this.visitTab.Text = "Cá nhân";
            this.visitTab.AutoScroll = true;
            this.visitTab.Name = "visitTab";
            this.visitTab.TabIndex = 0;
            this.visitTab.UseVisualStyleBackColor = true;
            // 
            // prescriptionTab
            // 
            this.prescriptionTab.Controls.Add(this.contactNoteLabel);
            this.prescriptionTab.Controls.Add(this.reportSubjectTextBox);
            this.prescriptionTab.Controls.Add(this.referralLabel);
            this.prescriptionTab.Controls.Add(this.CodeComboBox);
            this.prescriptionTab.Controls.Add(this.referralDateLabel);
            this.prescriptionTab.Controls.Add(this.CodeValueTextBox);
            this.prescriptionTab.Controls.Add(this.referralNoLabel);
            this.prescriptionTab.Controls.Add(this.DepartmentComboBox);
            this.prescriptionTab.Controls.Add(this.referralDoctorLabel);
            this.prescriptionTab.Controls.Add(this.NextTextBox);
            this.prescriptionTab.Controls.Add(this.referralSpecLabel);
            this.prescriptionTab.Controls.Add(this.prescriptionDoseTextBox);
            this.prescriptionTab.Controls.Add(this.diagnosisLabel);
            this.prescriptionTab.Controls.Add(this.prescriptionTextBox);
            this.prescriptionTab.Controls.Add(this.diagnosisCodeLabel);
            this.prescriptionTab.Controls.Add(this.prescriptionRouteComboBox);
            this.prescriptionTab.Controls.Add(this.diagnosisNameLabel);
            this.prescriptionTab.Controls.Add(this.prescriptionRemarkTextBox);
            this.prescriptionTab.Controls.Add(this.icdLabel);
            this.prescriptionTab.Controls.Add(this.prescriptionCountTextBox);
            this.prescriptionTab.Controls.Add(this.icdNameLabel);
            this.prescriptionTab.Controls.Add(this.prescriptionRouteTextBox);
            this.prescriptionTab.Controls.Add(this.treatmentLabel);
            this.prescriptionTab.Controls.Add(this.prescriptionSignTextBox);
            this.prescriptionTab.Controls.Add(this.prescriptionSignCheckBox);
            this.prescriptionTab.Text = "Tổ chức";
            this.prescriptionTab.AutoScroll = true;
            this.prescriptionTab.Name = "prescriptionTab";
            this.prescriptionTab.TabIndex = 1;
            this.prescriptionTab.UseVisualStyleBackColor = true;
            // 
            // emergencyPhoneTextBox
            // 
            this.emergencyPhoneTextBox.Location = new System.Drawing.Point(128, 8);
            this.emergencyPhoneTextBox.Size = new System.Drawing.Size(182, 20);
            this.emergencyPhoneTextBox.Name = "emergencyPhoneTextBox";
            this.emergencyPhoneTextBox.TabIndex = 1;
            // 
            // codeLabel
            // 
            this.codeLabel.Location = new System.Drawing.Point(8, 11);
            this.codeLabel.Size = new System.Drawing.Size(118, 16);
            this.codeLabel.Text = "Mã CSD";
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.TabIndex = 0;
            // 
            // surnameBox
            // 
            this.surnameBox.Location = new System.Drawing.Point(438, 8);
            this.surnameBox.Size = new System.Drawing.Size(182, 20);
            this.surnameBox.Name = "surnameBox";
            this.surnameBox.TabIndex = 3;
            this.surnameBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFirstNameEnterKey);
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(318, 11);
            this.nameLabel.Size = new System.Drawing.Size(118, 16);
            this.nameLabel.Text = "Họ, tên đệm";
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.TabIndex = 2;
            // 
            // givenNameBox
            // 
            this.givenNameBox.Location = new System.Drawing.Point(748, 8);
            this.givenNameBox.Size = new System.Drawing.Size(182, 20);
            this.givenNameBox.Name = "givenNameBox";
            this.givenNameBox.TabIndex = 5;
            this.givenNameBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey06);
            // 
            // phoneLabel
            // 
            this.phoneLabel.Location = new System.Drawing.Point(628, 11);
            this.phoneLabel.Size = new System.Drawing.Size(118, 16);
            this.phoneLabel.Text = "Tên";
            this.phoneLabel.Name = "phoneLabel";
            this.phoneLabel.TabIndex = 4;
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.Location = new System.Drawing.Point(128, 32);
            this.TypeComboBox.Size = new System.Drawing.Size(182, 20);
            this.TypeComboBox.DisplayMember = "TEN_DTSD";
            this.TypeComboBox.ValueMember = "Ma_DTSD";
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.TabIndex = 7;
            this.TypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnTypeSelectionChanged);
            this.TypeComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnIdCardPlaceOneEnterKey);
            // 
            // addressLabel
            // 
            this.addressLabel.Location = new System.Drawing.Point(8, 35);
            this.addressLabel.Size = new System.Drawing.Size(118, 16);
            this.addressLabel.Text = "Đối tượng SD";
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.TabIndex = 6;
            // 
            // TypeValueTextBox
            // 
            this.TypeValueTextBox.Location = new System.Drawing.Point(438, 32);
            this.TypeValueTextBox.Size = new System.Drawing.Size(182, 20);
            this.TypeValueTextBox.Name = "TypeValueTextBox";
            this.TypeValueTextBox.TabIndex = 9;
            this.TypeValueTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CopyTextToSelectedValueOnEnter);
            // 
            // ageLabel
            // 
            this.ageLabel.Location = new System.Drawing.Point(318, 35);
            this.ageLabel.Size = new System.Drawing.Size(118, 16);
            this.ageLabel.Text = "Mã đối tượng";
            this.ageLabel.Name = "ageLabel";
            this.ageLabel.TabIndex = 8;
            // 
            // reportLayoutComboBox
            // 
            this.reportLayoutComboBox.Location = new System.Drawing.Point(748, 32);
            this.reportLayoutComboBox.Size = new System.Drawing.Size(182, 20);
            this.reportLayoutComboBox.Name = "reportLayoutComboBox";
            this.reportLayoutComboBox.TabIndex = 11;
            this.reportLayoutComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnIdCardNumberOneEnterKey);
            // 
            // emailLabel
            // 
            this.emailLabel.Location = new System.Drawing.Point(628, 35);
            this.emailLabel.Size = new System.Drawing.Size(118, 16);
            this.emailLabel.Text = "Loại giấy tờ";
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.TabIndex = 10;
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.Location = new System.Drawing.Point(128, 56);
            this.CodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.TabIndex = 13;
            this.CodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnIssueDateOneEnterKey);
            // 
            // faxLabel
            // 
            this.faxLabel.Location = new System.Drawing.Point(8, 59);
            this.faxLabel.Size = new System.Drawing.Size(118, 16);
            this.faxLabel.Text = "Số CMND";
            this.faxLabel.Name = "faxLabel";
            this.faxLabel.TabIndex = 12;
            this.faxLabel.Click += new System.EventHandler(this.OnCodeTextBoxEnter);
            // 
            // zipTextBox
            // 
            this.zipTextBox.Location = new System.Drawing.Point(438, 56);
            this.zipTextBox.Size = new System.Drawing.Size(182, 20);
            this.zipTextBox.Name = "zipTextBox";
            this.zipTextBox.TabIndex = 15;
            this.zipTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnIssuePlaceOneEnterKey);
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(318, 59);
            this.dateLabel.Size = new System.Drawing.Size(118, 16);
            this.dateLabel.Text = "Ngày cấp";
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.TabIndex = 14;
            // 
            // insuranceNoTextBox
            // 
            this.insuranceNoTextBox.Location = new System.Drawing.Point(748, 56);
            this.insuranceNoTextBox.Size = new System.Drawing.Size(182, 20);
            this.insuranceNoTextBox.Name = "insuranceNoTextBox";
            this.insuranceNoTextBox.TabIndex = 17;
            this.insuranceNoTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSecondNameEnterKey);
            // 
            // weightLabel
            // 
            this.weightLabel.Location = new System.Drawing.Point(628, 59);
            this.weightLabel.Size = new System.Drawing.Size(118, 16);
            this.weightLabel.Text = "Nơi cấp";
            this.weightLabel.Name = "weightLabel";
            this.weightLabel.TabIndex = 16;
            // 
            // emergencyTextBox
            // 
            this.emergencyTextBox.Location = new System.Drawing.Point(128, 80);
            this.emergencyTextBox.Size = new System.Drawing.Size(182, 20);
            this.emergencyTextBox.Name = "emergencyTextBox";
            this.emergencyTextBox.TabIndex = 19;
            this.emergencyTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnBirthYearOneEnterKey);
            // 
            // commentLabel
            // 
            this.commentLabel.Location = new System.Drawing.Point(8, 83);
            this.commentLabel.Size = new System.Drawing.Size(118, 16);
            this.commentLabel.Text = "Năm sinh";
            this.commentLabel.Name = "commentLabel";
            this.commentLabel.TabIndex = 18;
            // 
            // miscOtherTextBox
            // 
            this.miscOtherTextBox.Location = new System.Drawing.Point(438, 80);
            this.miscOtherTextBox.Size = new System.Drawing.Size(182, 20);
            this.miscOtherTextBox.Name = "miscOtherTextBox";
            this.miscOtherTextBox.TabIndex = 21;
            this.miscOtherTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnDistrictEnterKey);
            // 
            // cityLabel
            // 
            this.cityLabel.Location = new System.Drawing.Point(318, 83);
            this.cityLabel.Size = new System.Drawing.Size(118, 16);
            this.cityLabel.Text = "Năm mất";
            this.cityLabel.Name = "cityLabel";
            this.cityLabel.TabIndex = 20;
            // 
            // maleCheck
            // 
            this.maleCheck.Location = new System.Drawing.Point(628, 80);
            this.maleCheck.Size = new System.Drawing.Size(302, 20);
            this.maleCheck.Text = "Nam";
            this.maleCheck.Name = "maleCheck";
            this.maleCheck.TabIndex = 22;
            this.maleCheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSpouseNameOneEnterKey);
            // 
            // prescriptionTypeComboBox
            // 
            this.prescriptionTypeComboBox.Location = new System.Drawing.Point(128, 104);
            this.prescriptionTypeComboBox.Size = new System.Drawing.Size(182, 20);
            this.prescriptionTypeComboBox.DisplayMember = "TenDanToc";
            this.prescriptionTypeComboBox.ValueMember = "MSDanToc";
            this.prescriptionTypeComboBox.Name = "prescriptionTypeComboBox";
            this.prescriptionTypeComboBox.TabIndex = 24;
            this.prescriptionTypeComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnCommuneCodeEnterKey);
            // 
            // wardLabel
            // 
            this.wardLabel.Location = new System.Drawing.Point(8, 107);
            this.wardLabel.Size = new System.Drawing.Size(118, 16);
            this.wardLabel.Text = "Dân tộc";
            this.wardLabel.Name = "wardLabel";
            this.wardLabel.TabIndex = 23;
            // 
            // commentTextBox
            // 
            this.commentTextBox.Location = new System.Drawing.Point(438, 104);
            this.commentTextBox.Size = new System.Drawing.Size(182, 20);
            this.commentTextBox.Name = "commentTextBox";
            this.commentTextBox.TabIndex = 26;
            this.commentTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLandCodeEnterKey);
            // 
            // provinceLabel
            // 
            this.provinceLabel.Location = new System.Drawing.Point(318, 107);
            this.provinceLabel.Size = new System.Drawing.Size(118, 16);
            this.provinceLabel.Text = "Quốc tịch";
            this.provinceLabel.Name = "provinceLabel";
            this.provinceLabel.TabIndex = 25;
            // 
            // cityTextBox
            // 
            this.cityTextBox.Location = new System.Drawing.Point(748, 104);
            this.cityTextBox.Size = new System.Drawing.Size(182, 20);
            this.cityTextBox.Name = "cityTextBox";
            this.cityTextBox.TabIndex = 28;
            this.cityTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLandAreaEnterKey);
            // 
            // occupationLabel
            // 
            this.occupationLabel.Location = new System.Drawing.Point(628, 107);
            this.occupationLabel.Size = new System.Drawing.Size(118, 16);
            this.occupationLabel.Text = "Nghề nghiệp";
            this.occupationLabel.Name = "occupationLabel";
            this.occupationLabel.TabIndex = 27;
            // 
            // reportRecipientTextBox
            // 
            this.reportRecipientTextBox.Location = new System.Drawing.Point(128, 128);
            this.reportRecipientTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportRecipientTextBox.Name = "reportRecipientTextBox";
            this.reportRecipientTextBox.TabIndex = 30;
            this.reportRecipientTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnOldLandAreaEnterKey);
            // 
            // jobTitleLabel
            // 
            this.jobTitleLabel.Location = new System.Drawing.Point(8, 131);
            this.jobTitleLabel.Size = new System.Drawing.Size(118, 16);
            this.jobTitleLabel.Text = "Số hộ khẩu";
            this.jobTitleLabel.Name = "jobTitleLabel";
            this.jobTitleLabel.TabIndex = 29;
            // 
            // districtTextBox
            // 
            this.districtTextBox.Location = new System.Drawing.Point(438, 128);
            this.districtTextBox.Size = new System.Drawing.Size(182, 20);
            this.districtTextBox.Name = "districtTextBox";
            this.districtTextBox.TabIndex = 32;
            this.districtTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnCommuneEnterKey);
            // 
            // emergencyLabel
            // 
            this.emergencyLabel.Location = new System.Drawing.Point(318, 131);
            this.emergencyLabel.Size = new System.Drawing.Size(118, 16);
            this.emergencyLabel.Text = "Ngày cấp HK";
            this.emergencyLabel.Name = "emergencyLabel";
            this.emergencyLabel.TabIndex = 31;
            // 
            // bloodTypeComboBox
            // 
            this.bloodTypeComboBox.Location = new System.Drawing.Point(748, 128);
            this.bloodTypeComboBox.Size = new System.Drawing.Size(182, 20);
            this.bloodTypeComboBox.DisplayMember = "Ten_DD";
            this.bloodTypeComboBox.ValueMember = "DD_ID";
            this.bloodTypeComboBox.Name = "bloodTypeComboBox";
            this.bloodTypeComboBox.TabIndex = 34;
            this.bloodTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnLandUseSelectionChanged);
            this.bloodTypeComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnHamletEnterKey);
            // 
            // emergencyPhoneLabel
            // 
            this.emergencyPhoneLabel.Location = new System.Drawing.Point(628, 131);
            this.emergencyPhoneLabel.Size = new System.Drawing.Size(118, 16);
            this.emergencyPhoneLabel.Text = "Địa danh";
            this.emergencyPhoneLabel.Name = "emergencyPhoneLabel";
            this.emergencyPhoneLabel.TabIndex = 33;
            // 
            // heightTextBox
            // 
            this.heightTextBox.Location = new System.Drawing.Point(128, 152);
            this.heightTextBox.Size = new System.Drawing.Size(182, 20);
            this.heightTextBox.Name = "heightTextBox";
            this.heightTextBox.TabIndex = 36;
            this.heightTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnAddressNoteEnterKey);
            // 
            // relativeLabel
            // 
            this.relativeLabel.Location = new System.Drawing.Point(8, 155);
            this.relativeLabel.Size = new System.Drawing.Size(118, 16);
            this.relativeLabel.Text = "Mã địa danh";
            this.relativeLabel.Name = "relativeLabel";
            this.relativeLabel.TabIndex = 35;
            // 
            // relativeTextBox
            // 
            this.relativeTextBox.Location = new System.Drawing.Point(438, 152);
            this.relativeTextBox.Size = new System.Drawing.Size(182, 20);
            this.relativeTextBox.Name = "relativeTextBox";
            this.relativeTextBox.TabIndex = 38;
            this.relativeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnAddressOneEnterKey);
            // 
            // relativeAddressLabel
            // 
            this.relativeAddressLabel.Location = new System.Drawing.Point(318, 155);
            this.relativeAddressLabel.Size = new System.Drawing.Size(118, 16);
            this.relativeAddressLabel.Text = "Địa chỉ";
            this.relativeAddressLabel.Name = "relativeAddressLabel";
            this.relativeAddressLabel.TabIndex = 37;
            // 
            // relativeNameTextBox
            // 
            this.relativeNameTextBox.Location = new System.Drawing.Point(748, 152);
            this.relativeNameTextBox.Size = new System.Drawing.Size(182, 20);
            this.relativeNameTextBox.Name = "relativeNameTextBox";
            this.relativeNameTextBox.TabIndex = 40;
            // 
            // insuranceLabel
            // 
            this.insuranceLabel.Location = new System.Drawing.Point(628, 155);
            this.insuranceLabel.Size = new System.Drawing.Size(118, 16);
            this.insuranceLabel.Text = "Số nhà";
            this.insuranceLabel.Name = "insuranceLabel";
            this.insuranceLabel.TabIndex = 39;
            // 
            // refundStatusTextBox
            // 
            this.refundStatusTextBox.Location = new System.Drawing.Point(128, 176);
            this.refundStatusTextBox.Size = new System.Drawing.Size(182, 20);
            this.refundStatusTextBox.Name = "refundStatusTextBox";
            this.refundStatusTextBox.TabIndex = 42;
            // 
            // insuranceNoLabel
            // 
            this.insuranceNoLabel.Location = new System.Drawing.Point(8, 179);
            this.insuranceNoLabel.Size = new System.Drawing.Size(118, 16);
            this.insuranceNoLabel.Text = "Điện thoại";
            this.insuranceNoLabel.Name = "insuranceNoLabel";
            this.insuranceNoLabel.TabIndex = 41;
            // 
            // householdCheck
            // 
            this.householdCheck.Location = new System.Drawing.Point(318, 176);
            this.householdCheck.Size = new System.Drawing.Size(302, 20);
            this.householdCheck.Text = "Chủ hộ";
            this.householdCheck.Name = "householdCheck";
            this.householdCheck.TabIndex = 43;
            this.householdCheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSecondOwnerNameEnterKey);
            // 
            // insuranceTextBox
            // 
            this.insuranceTextBox.Location = new System.Drawing.Point(748, 176);
            this.insuranceTextBox.Size = new System.Drawing.Size(182, 20);
            this.insuranceTextBox.Name = "insuranceTextBox";
            this.insuranceTextBox.TabIndex = 45;
            this.insuranceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnBirthYearTwoEnterKey);
            // 
            // expiryLabel
            // 
            this.expiryLabel.Location = new System.Drawing.Point(628, 179);
            this.expiryLabel.Size = new System.Drawing.Size(118, 16);
            this.expiryLabel.Text = "Họ tên VC";
            this.expiryLabel.Name = "expiryLabel";
            this.expiryLabel.TabIndex = 44;
            // 
            // jobTitleTextBox
            // 
            this.jobTitleTextBox.Location = new System.Drawing.Point(128, 200);
            this.jobTitleTextBox.Size = new System.Drawing.Size(182, 20);
            this.jobTitleTextBox.Name = "jobTitleTextBox";
            this.jobTitleTextBox.TabIndex = 47;
            this.jobTitleTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnIdCardTwoEnterKey);
            // 
            // issuedLabel
            // 
            this.issuedLabel.Location = new System.Drawing.Point(8, 203);
            this.issuedLabel.Size = new System.Drawing.Size(118, 16);
            this.issuedLabel.Text = "Năm sinh VC";
            this.issuedLabel.Name = "issuedLabel";
            this.issuedLabel.TabIndex = 46;
            // 
            // miscFlagTextBox
            // 
            this.miscFlagTextBox.Location = new System.Drawing.Point(438, 200);
            this.miscFlagTextBox.Size = new System.Drawing.Size(182, 20);
            this.miscFlagTextBox.Name = "miscFlagTextBox";
            this.miscFlagTextBox.TabIndex = 49;
            // 
            // placeLabel
            // 
            this.placeLabel.Location = new System.Drawing.Point(318, 203);
            this.placeLabel.Size = new System.Drawing.Size(118, 16);
            this.placeLabel.Text = "Năm mất VC";
            this.placeLabel.Name = "placeLabel";
            this.placeLabel.TabIndex = 48;
            // 
            // reportFormatComboBox
            // 
            this.reportFormatComboBox.Location = new System.Drawing.Point(748, 200);
            this.reportFormatComboBox.Size = new System.Drawing.Size(182, 20);
            this.reportFormatComboBox.Name = "reportFormatComboBox";
            this.reportFormatComboBox.TabIndex = 51;
            this.reportFormatComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey02);
            // 
            // placeTitleLabel
            // 
            this.placeTitleLabel.Location = new System.Drawing.Point(628, 203);
            this.placeTitleLabel.Size = new System.Drawing.Size(118, 16);
            this.placeTitleLabel.Text = "Loại giấy tờ VC";
            this.placeTitleLabel.Name = "placeTitleLabel";
            this.placeTitleLabel.TabIndex = 50;
            // 
            // ItemTextBox
            // 
            this.ItemTextBox.Location = new System.Drawing.Point(128, 224);
            this.ItemTextBox.Size = new System.Drawing.Size(182, 20);
            this.ItemTextBox.Name = "ItemTextBox";
            this.ItemTextBox.TabIndex = 53;
            this.ItemTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey03);
            // 
            // cardLabel
            // 
            this.cardLabel.Location = new System.Drawing.Point(8, 227);
            this.cardLabel.Size = new System.Drawing.Size(118, 16);
            this.cardLabel.Text = "CMND VC";
            this.cardLabel.Name = "cardLabel";
            this.cardLabel.TabIndex = 52;
            this.cardLabel.Click += new System.EventHandler(this.OnItemTextBoxEnter);
            // 
            // reportCommentTextBox
            // 
            this.reportCommentTextBox.Location = new System.Drawing.Point(438, 224);
            this.reportCommentTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportCommentTextBox.Name = "reportCommentTextBox";
            this.reportCommentTextBox.TabIndex = 55;
            this.reportCommentTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey04);
            // 
            // cardNoLabel
            // 
            this.cardNoLabel.Location = new System.Drawing.Point(318, 227);
            this.cardNoLabel.Size = new System.Drawing.Size(118, 16);
            this.cardNoLabel.Text = "Ngày cấp VC";
            this.cardNoLabel.Name = "cardNoLabel";
            this.cardNoLabel.TabIndex = 54;
            // 
            // reportSubtitleTextBox
            // 
            this.reportSubtitleTextBox.Location = new System.Drawing.Point(748, 224);
            this.reportSubtitleTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportSubtitleTextBox.Name = "reportSubtitleTextBox";
            this.reportSubtitleTextBox.TabIndex = 57;
            this.reportSubtitleTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnAddressTwoEnterKey);
            this.reportSubtitleTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnCommuneCodeKeyPress);
            // 
            // contactLabel
            // 
            this.contactLabel.Location = new System.Drawing.Point(628, 227);
            this.contactLabel.Size = new System.Drawing.Size(118, 16);
            this.contactLabel.Text = "Nơi cấp VC";
            this.contactLabel.Name = "contactLabel";
            this.contactLabel.TabIndex = 56;
            // 
            // weightTextBox
            // 
            this.weightTextBox.Location = new System.Drawing.Point(128, 248);
            this.weightTextBox.Size = new System.Drawing.Size(182, 20);
            this.weightTextBox.Name = "weightTextBox";
            this.weightTextBox.TabIndex = 59;
            this.weightTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey07);
            // 
            // contactEmailLabel
            // 
            this.contactEmailLabel.Location = new System.Drawing.Point(8, 251);
            this.contactEmailLabel.Size = new System.Drawing.Size(118, 16);
            this.contactEmailLabel.Text = "Địa chỉ VC";
            this.contactEmailLabel.Name = "contactEmailLabel";
            this.contactEmailLabel.TabIndex = 58;
            // 
            // miscResultTextBox
            // 
            this.miscResultTextBox.Location = new System.Drawing.Point(438, 248);
            this.miscResultTextBox.Size = new System.Drawing.Size(182, 20);
            this.miscResultTextBox.Name = "miscResultTextBox";
            this.miscResultTextBox.TabIndex = 61;
            this.miscResultTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey05);
            // 
            // contactPhoneLabel
            // 
            this.contactPhoneLabel.Location = new System.Drawing.Point(318, 251);
            this.contactPhoneLabel.Size = new System.Drawing.Size(118, 16);
            this.contactPhoneLabel.Text = "Quốc tịch VC";
            this.contactPhoneLabel.Name = "contactPhoneLabel";
            this.contactPhoneLabel.TabIndex = 60;
            // 
            // prescriptionFlagComboBox
            // 
            this.prescriptionFlagComboBox.Location = new System.Drawing.Point(748, 248);
            this.prescriptionFlagComboBox.Size = new System.Drawing.Size(182, 20);
            this.prescriptionFlagComboBox.DisplayMember = "TenDanToc";
            this.prescriptionFlagComboBox.ValueMember = "MSDanToc";
            this.prescriptionFlagComboBox.Name = "prescriptionFlagComboBox";
            this.prescriptionFlagComboBox.TabIndex = 63;
            this.prescriptionFlagComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey01);
            // 
            // contactFaxLabel
            // 
            this.contactFaxLabel.Location = new System.Drawing.Point(628, 251);
            this.contactFaxLabel.Size = new System.Drawing.Size(118, 16);
            this.contactFaxLabel.Text = "Dân tộc VC";
            this.contactFaxLabel.Name = "contactFaxLabel";
            this.contactFaxLabel.TabIndex = 62;
            // 
            // cardCheckBox
            // 
            this.cardCheckBox.Location = new System.Drawing.Point(8, 272);
            this.cardCheckBox.Size = new System.Drawing.Size(302, 20);
            this.cardCheckBox.Text = "Có vợ/chồng";
            this.cardCheckBox.Name = "cardCheckBox";
            this.cardCheckBox.TabIndex = 64;
            // 
            // urgentCheckBox
            // 
            this.urgentCheckBox.Location = new System.Drawing.Point(318, 272);
            this.urgentCheckBox.Size = new System.Drawing.Size(302, 20);
            this.urgentCheckBox.Text = "Đồng chủ sử dụng";
            this.urgentCheckBox.Name = "urgentCheckBox";
            this.urgentCheckBox.TabIndex = 65;
            // 
            // agreeCheckBox
            // 
            this.agreeCheckBox.Location = new System.Drawing.Point(628, 272);
            this.agreeCheckBox.Size = new System.Drawing.Size(302, 20);
            this.agreeCheckBox.Text = "Người đồng SD là nữ";
            this.agreeCheckBox.Name = "agreeCheckBox";
            this.agreeCheckBox.TabIndex = 66;
            // 
            // fastingCheckBox
            // 
            this.fastingCheckBox.Location = new System.Drawing.Point(8, 296);
            this.fastingCheckBox.Size = new System.Drawing.Size(302, 20);
            this.fastingCheckBox.Text = "Doanh nghiệp";
            this.fastingCheckBox.Name = "fastingCheckBox";
            this.fastingCheckBox.TabIndex = 67;
            // 
            // reportSubjectTextBox
            // 
            this.reportSubjectTextBox.Location = new System.Drawing.Point(128, 8);
            this.reportSubjectTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportSubjectTextBox.Name = "reportSubjectTextBox";
            this.reportSubjectTextBox.TabIndex = 1;
            // 
            // contactNoteLabel
            // 
            this.contactNoteLabel.Location = new System.Drawing.Point(8, 11);
            this.contactNoteLabel.Size = new System.Drawing.Size(118, 16);
            this.contactNoteLabel.Text = "Tên tổ chức";
            this.contactNoteLabel.Name = "contactNoteLabel";
            this.contactNoteLabel.TabIndex = 0;
            // 
            // CodeComboBox
            // 
            this.CodeComboBox.Location = new System.Drawing.Point(438, 8);
            this.CodeComboBox.Size = new System.Drawing.Size(182, 20);
            this.CodeComboBox.DisplayMember = "TEN_DTSD";
            this.CodeComboBox.ValueMember = "Ma_DTSD";
            this.CodeComboBox.Name = "CodeComboBox";
            this.CodeComboBox.TabIndex = 3;
            this.CodeComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnCodeSelectionChanged);
            this.CodeComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey11);
            // 
            // referralLabel
            // 
            this.referralLabel.Location = new System.Drawing.Point(318, 11);
            this.referralLabel.Size = new System.Drawing.Size(118, 16);
            this.referralLabel.Text = "Đối tượng SD";
            this.referralLabel.Name = "referralLabel";
            this.referralLabel.TabIndex = 2;
            // 
            // CodeValueTextBox
            // 
            this.CodeValueTextBox.Location = new System.Drawing.Point(748, 8);
            this.CodeValueTextBox.Size = new System.Drawing.Size(182, 20);
            this.CodeValueTextBox.Name = "CodeValueTextBox";
            this.CodeValueTextBox.TabIndex = 5;
            this.CodeValueTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey10);
            // 
            // referralDateLabel
            // 
            this.referralDateLabel.Location = new System.Drawing.Point(628, 11);
            this.referralDateLabel.Size = new System.Drawing.Size(118, 16);
            this.referralDateLabel.Text = "Mã đối tượng";
            this.referralDateLabel.Name = "referralDateLabel";
            this.referralDateLabel.TabIndex = 4;
            // 
            // DepartmentComboBox
            // 
            this.DepartmentComboBox.Location = new System.Drawing.Point(128, 32);
            this.DepartmentComboBox.Size = new System.Drawing.Size(182, 20);
            this.DepartmentComboBox.Name = "DepartmentComboBox";
            this.DepartmentComboBox.TabIndex = 7;
            this.DepartmentComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey12);
            // 
            // referralNoLabel
            // 
            this.referralNoLabel.Location = new System.Drawing.Point(8, 35);
            this.referralNoLabel.Size = new System.Drawing.Size(118, 16);
            this.referralNoLabel.Text = "Loại giấy tờ";
            this.referralNoLabel.Name = "referralNoLabel";
            this.referralNoLabel.TabIndex = 6;
            // 
            // NextTextBox
            // 
            this.NextTextBox.Location = new System.Drawing.Point(438, 32);
            this.NextTextBox.Size = new System.Drawing.Size(182, 20);
            this.NextTextBox.Name = "NextTextBox";
            this.NextTextBox.TabIndex = 9;
            this.NextTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey13);
            // 
            // referralDoctorLabel
            // 
            this.referralDoctorLabel.Location = new System.Drawing.Point(318, 35);
            this.referralDoctorLabel.Size = new System.Drawing.Size(118, 16);
            this.referralDoctorLabel.Text = "Số QĐ thành lập";
            this.referralDoctorLabel.Name = "referralDoctorLabel";
            this.referralDoctorLabel.TabIndex = 8;
            this.referralDoctorLabel.Click += new System.EventHandler(this.OnNextTextBoxEnter);
            // 
            // prescriptionDoseTextBox
            // 
            this.prescriptionDoseTextBox.Location = new System.Drawing.Point(748, 32);
            this.prescriptionDoseTextBox.Size = new System.Drawing.Size(182, 20);
            this.prescriptionDoseTextBox.Name = "prescriptionDoseTextBox";
            this.prescriptionDoseTextBox.TabIndex = 11;
            this.prescriptionDoseTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey14);
            // 
            // referralSpecLabel
            // 
            this.referralSpecLabel.Location = new System.Drawing.Point(628, 35);
            this.referralSpecLabel.Size = new System.Drawing.Size(118, 16);
            this.referralSpecLabel.Text = "Ngày cấp";
            this.referralSpecLabel.Name = "referralSpecLabel";
            this.referralSpecLabel.TabIndex = 10;
            // 
            // prescriptionTextBox
            // 
            this.prescriptionTextBox.Location = new System.Drawing.Point(128, 56);
            this.prescriptionTextBox.Size = new System.Drawing.Size(182, 20);
            this.prescriptionTextBox.Name = "prescriptionTextBox";
            this.prescriptionTextBox.TabIndex = 13;
            this.prescriptionTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey18);
            // 
            // diagnosisLabel
            // 
            this.diagnosisLabel.Location = new System.Drawing.Point(8, 59);
            this.diagnosisLabel.Size = new System.Drawing.Size(118, 16);
            this.diagnosisLabel.Text = "Nơi cấp";
            this.diagnosisLabel.Name = "diagnosisLabel";
            this.diagnosisLabel.TabIndex = 12;
            // 
            // prescriptionRouteComboBox
            // 
            this.prescriptionRouteComboBox.Location = new System.Drawing.Point(438, 56);
            this.prescriptionRouteComboBox.Size = new System.Drawing.Size(182, 20);
            this.prescriptionRouteComboBox.DisplayMember = "Ten_DD";
            this.prescriptionRouteComboBox.ValueMember = "DD_ID";
            this.prescriptionRouteComboBox.Name = "prescriptionRouteComboBox";
            this.prescriptionRouteComboBox.TabIndex = 15;
            this.prescriptionRouteComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnSourceSelected);
            this.prescriptionRouteComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey16);
            // 
            // diagnosisCodeLabel
            // 
            this.diagnosisCodeLabel.Location = new System.Drawing.Point(318, 59);
            this.diagnosisCodeLabel.Size = new System.Drawing.Size(118, 16);
            this.diagnosisCodeLabel.Text = "Địa danh";
            this.diagnosisCodeLabel.Name = "diagnosisCodeLabel";
            this.diagnosisCodeLabel.TabIndex = 14;
            // 
            // prescriptionRemarkTextBox
            // 
            this.prescriptionRemarkTextBox.Location = new System.Drawing.Point(748, 56);
            this.prescriptionRemarkTextBox.Size = new System.Drawing.Size(182, 20);
            this.prescriptionRemarkTextBox.Name = "prescriptionRemarkTextBox";
            this.prescriptionRemarkTextBox.TabIndex = 17;
            this.prescriptionRemarkTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AssignSelectedValueThenFocus);
            // 
            // diagnosisNameLabel
            // 
            this.diagnosisNameLabel.Location = new System.Drawing.Point(628, 59);
            this.diagnosisNameLabel.Size = new System.Drawing.Size(118, 16);
            this.diagnosisNameLabel.Text = "Mã địa danh";
            this.diagnosisNameLabel.Name = "diagnosisNameLabel";
            this.diagnosisNameLabel.TabIndex = 16;
            // 
            // prescriptionCountTextBox
            // 
            this.prescriptionCountTextBox.Location = new System.Drawing.Point(128, 80);
            this.prescriptionCountTextBox.Size = new System.Drawing.Size(182, 20);
            this.prescriptionCountTextBox.Name = "prescriptionCountTextBox";
            this.prescriptionCountTextBox.TabIndex = 19;
            this.prescriptionCountTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey15);
            // 
            // icdLabel
            // 
            this.icdLabel.Location = new System.Drawing.Point(8, 83);
            this.icdLabel.Size = new System.Drawing.Size(118, 16);
            this.icdLabel.Text = "Địa chỉ";
            this.icdLabel.Name = "icdLabel";
            this.icdLabel.TabIndex = 18;
            // 
            // prescriptionRouteTextBox
            // 
            this.prescriptionRouteTextBox.Location = new System.Drawing.Point(438, 80);
            this.prescriptionRouteTextBox.Size = new System.Drawing.Size(182, 20);
            this.prescriptionRouteTextBox.Name = "prescriptionRouteTextBox";
            this.prescriptionRouteTextBox.TabIndex = 21;
            this.prescriptionRouteTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey17);
            // 
            // icdNameLabel
            // 
            this.icdNameLabel.Location = new System.Drawing.Point(318, 83);
            this.icdNameLabel.Size = new System.Drawing.Size(118, 16);
            this.icdNameLabel.Text = "Số nhà";
            this.icdNameLabel.Name = "icdNameLabel";
            this.icdNameLabel.TabIndex = 20;
            // 
            // prescriptionSignTextBox
            // 
            this.prescriptionSignTextBox.Location = new System.Drawing.Point(748, 80);
            this.prescriptionSignTextBox.Size = new System.Drawing.Size(182, 20);
            this.prescriptionSignTextBox.Name = "prescriptionSignTextBox";
            this.prescriptionSignTextBox.TabIndex = 23;
            this.prescriptionSignTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey09);
            // 
            // treatmentLabel
            // 
            this.treatmentLabel.Location = new System.Drawing.Point(628, 83);
            this.treatmentLabel.Size = new System.Drawing.Size(118, 16);
            this.treatmentLabel.Text = "Điện thoại";
            this.treatmentLabel.Name = "treatmentLabel";
            this.treatmentLabel.TabIndex = 22;
            // 
            // prescriptionSignCheckBox
            // 
            this.prescriptionSignCheckBox.Location = new System.Drawing.Point(8, 104);
            this.prescriptionSignCheckBox.Size = new System.Drawing.Size(302, 20);
            this.prescriptionSignCheckBox.Text = "Doanh nghiệp";
            this.prescriptionSignCheckBox.Name = "prescriptionSignCheckBox";
            this.prescriptionSignCheckBox.TabIndex = 24;
            // 
            // mapSheetBox
            // 
            this.mapSheetBox.Location = new System.Drawing.Point(133, 8);
            this.mapSheetBox.Size = new System.Drawing.Size(182, 20);
            this.mapSheetBox.Name = "mapSheetBox";
            this.mapSheetBox.TabIndex = 1;
            this.mapSheetBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HandleNumericKeyPress);
            this.mapSheetBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey27);
            // 
            // dosageLabel
            // 
            this.dosageLabel.Location = new System.Drawing.Point(8, 11);
            this.dosageLabel.Size = new System.Drawing.Size(123, 16);
            this.dosageLabel.Text = "Tờ bản đồ";
            this.dosageLabel.Name = "dosageLabel";
            this.dosageLabel.TabIndex = 0;
            // 
            // contactNoteTextBox
            // 
            this.contactNoteTextBox.Location = new System.Drawing.Point(448, 8);
            this.contactNoteTextBox.Size = new System.Drawing.Size(182, 20);
            this.contactNoteTextBox.Name = "contactNoteTextBox";
            this.contactNoteTextBox.TabIndex = 3;
            this.contactNoteTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPressToEnterHandler);
            // 
            // frequencyLabel
            // 
            this.frequencyLabel.Location = new System.Drawing.Point(323, 11);
            this.frequencyLabel.Size = new System.Drawing.Size(123, 16);
            this.frequencyLabel.Text = "Thửa số";
            this.frequencyLabel.Name = "frequencyLabel";
            this.frequencyLabel.TabIndex = 2;
            // 
            // areaBox
            // 
            this.areaBox.Location = new System.Drawing.Point(763, 8);
            this.areaBox.Size = new System.Drawing.Size(182, 20);
            this.areaBox.Name = "areaBox";
            this.areaBox.TabIndex = 5;
            this.areaBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPress01);
            this.areaBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter25);
            // 
            // durationLabel
            // 
            this.durationLabel.Location = new System.Drawing.Point(638, 11);
            this.durationLabel.Size = new System.Drawing.Size(123, 16);
            this.durationLabel.Text = "Diện tích";
            this.durationLabel.Name = "durationLabel";
            this.durationLabel.TabIndex = 4;
            // 
            // miscComboBox
            // 
            this.miscComboBox.Location = new System.Drawing.Point(133, 32);
            this.miscComboBox.Size = new System.Drawing.Size(182, 20);
            this.miscComboBox.DisplayMember = "TenLoaiDon";
            this.miscComboBox.ValueMember = "LoaiDon";
            this.miscComboBox.Name = "miscComboBox";
            this.miscComboBox.TabIndex = 7;
            this.miscComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnRegistrationTypeChanged);
            // 
            // paidLabel
            // 
            this.paidLabel.Location = new System.Drawing.Point(8, 35);
            this.paidLabel.Size = new System.Drawing.Size(123, 16);
            this.paidLabel.Text = "Loại đơn";
            this.paidLabel.Name = "paidLabel";
            this.paidLabel.TabIndex = 6;
            // 
            // exportOverwriteCheckBox
            // 
            this.exportOverwriteCheckBox.Location = new System.Drawing.Point(323, 32);
            this.exportOverwriteCheckBox.Size = new System.Drawing.Size(307, 20);
            this.exportOverwriteCheckBox.Text = "Tự điền nguồn gốc";
            this.exportOverwriteCheckBox.Name = "exportOverwriteCheckBox";
            this.exportOverwriteCheckBox.TabIndex = 8;
            // 
            // contactTypeComboBox
            // 
            this.contactTypeComboBox.Location = new System.Drawing.Point(763, 32);
            this.contactTypeComboBox.Size = new System.Drawing.Size(182, 20);
            this.contactTypeComboBox.DisplayMember = "Ten_DD";
            this.contactTypeComboBox.ValueMember = "DD_ID";
            this.contactTypeComboBox.Name = "contactTypeComboBox";
            this.contactTypeComboBox.TabIndex = 10;
            this.contactTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnComboSelectionChanged);
            this.contactTypeComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey29);
            // 
            // balanceLabel
            // 
            this.balanceLabel.Location = new System.Drawing.Point(638, 35);
            this.balanceLabel.Size = new System.Drawing.Size(123, 16);
            this.balanceLabel.Text = "Địa danh";
            this.balanceLabel.Name = "balanceLabel";
            this.balanceLabel.TabIndex = 9;
            // 
            // contactTextBox
            // 
            this.contactTextBox.Location = new System.Drawing.Point(133, 56);
            this.contactTextBox.Size = new System.Drawing.Size(182, 20);
            this.contactTextBox.Name = "contactTextBox";
            this.contactTextBox.TabIndex = 12;
            this.contactTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey28);
            // 
            // discountLabel
            // 
            this.discountLabel.Location = new System.Drawing.Point(8, 59);
            this.discountLabel.Size = new System.Drawing.Size(123, 16);
            this.discountLabel.Text = "Mã địa danh";
            this.discountLabel.Name = "discountLabel";
            this.discountLabel.TabIndex = 11;
            // 
            // referralTextBox
            // 
            this.referralTextBox.Location = new System.Drawing.Point(448, 56);
            this.referralTextBox.Size = new System.Drawing.Size(182, 20);
            this.referralTextBox.Name = "referralTextBox";
            this.referralTextBox.TabIndex = 14;
            this.referralTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter29);
            // 
            // priceLabel
            // 
            this.priceLabel.Location = new System.Drawing.Point(323, 59);
            this.priceLabel.Size = new System.Drawing.Size(123, 16);
            this.priceLabel.Text = "Thửa số";
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.TabIndex = 13;
            // 
            // chronicCheckBox
            // 
            this.chronicCheckBox.Location = new System.Drawing.Point(638, 56);
            this.chronicCheckBox.Size = new System.Drawing.Size(307, 20);
            this.chronicCheckBox.Text = "Đủ ĐK cấp GCN";
            this.chronicCheckBox.Name = "chronicCheckBox";
            this.chronicCheckBox.TabIndex = 15;
            this.chronicCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter32);
            // 
            // symptomTextBox
            // 
            this.symptomTextBox.Location = new System.Drawing.Point(133, 80);
            this.symptomTextBox.Size = new System.Drawing.Size(182, 20);
            this.symptomTextBox.Name = "symptomTextBox";
            this.symptomTextBox.TabIndex = 17;
            this.symptomTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormatAmountOnEnterThenFocus);
            // 
            // quantityLabel
            // 
            this.quantityLabel.Location = new System.Drawing.Point(8, 83);
            this.quantityLabel.Size = new System.Drawing.Size(123, 16);
            this.quantityLabel.Text = "Số GCN";
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.TabIndex = 16;
            // 
            // onsetTextBox
            // 
            this.onsetTextBox.Location = new System.Drawing.Point(448, 80);
            this.onsetTextBox.Size = new System.Drawing.Size(182, 20);
            this.onsetTextBox.Name = "onsetTextBox";
            this.onsetTextBox.TabIndex = 19;
            this.onsetTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FillDefaultTextOnEnter);
            // 
            // notesLabel
            // 
            this.notesLabel.Location = new System.Drawing.Point(323, 83);
            this.notesLabel.Size = new System.Drawing.Size(123, 16);
            this.notesLabel.Text = "Ngày cấp GCN";
            this.notesLabel.Name = "notesLabel";
            this.notesLabel.TabIndex = 18;
            // 
            // durationTextBox
            // 
            this.durationTextBox.Location = new System.Drawing.Point(763, 80);
            this.durationTextBox.Size = new System.Drawing.Size(182, 20);
            this.durationTextBox.Name = "durationTextBox";
            this.durationTextBox.TabIndex = 21;
            this.durationTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter33);
            // 
            // signatureLabel
            // 
            this.signatureLabel.Location = new System.Drawing.Point(638, 83);
            this.signatureLabel.Size = new System.Drawing.Size(123, 16);
            this.signatureLabel.Text = "Số hồ sơ gốc";
            this.signatureLabel.Name = "signatureLabel";
            this.signatureLabel.TabIndex = 20;
            // 
            // remarkBox
            // 
            this.remarkBox.Location = new System.Drawing.Point(133, 104);
            this.remarkBox.Size = new System.Drawing.Size(182, 20);
            this.remarkBox.Name = "remarkBox";
            this.remarkBox.TabIndex = 23;
            this.remarkBox.Leave += new System.EventHandler(this.FormatAmountOnLeave);
            this.remarkBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter31);
            // 
            // dateTitleLabel
            // 
            this.dateTitleLabel.Location = new System.Drawing.Point(8, 107);
            this.dateTitleLabel.Size = new System.Drawing.Size(123, 16);
            this.dateTitleLabel.Text = "Mã vạch";
            this.dateTitleLabel.Name = "dateTitleLabel";
            this.dateTitleLabel.TabIndex = 22;
            // 
            // RemarkTextBox
            // 
            this.RemarkTextBox.Location = new System.Drawing.Point(448, 104);
            this.RemarkTextBox.Size = new System.Drawing.Size(182, 20);
            this.RemarkTextBox.Name = "RemarkTextBox";
            this.RemarkTextBox.TabIndex = 25;
            this.RemarkTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter10);
            // 
            // timeLabel
            // 
            this.timeLabel.Location = new System.Drawing.Point(323, 107);
            this.timeLabel.Size = new System.Drawing.Size(123, 16);
            this.timeLabel.Text = "Số phát hành";
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.TabIndex = 24;
            this.timeLabel.Click += new System.EventHandler(this.OnRemarkTextBoxEnter);
            // 
            // medicineTextBox
            // 
            this.medicineTextBox.Location = new System.Drawing.Point(763, 104);
            this.medicineTextBox.Size = new System.Drawing.Size(182, 20);
            this.medicineTextBox.Name = "medicineTextBox";
            this.medicineTextBox.TabIndex = 27;
            // 
            // stampLabel
            // 
            this.stampLabel.Location = new System.Drawing.Point(638, 107);
            this.stampLabel.Size = new System.Drawing.Size(123, 16);
            this.stampLabel.Text = "Quá trình thay đổi";
            this.stampLabel.Name = "stampLabel";
            this.stampLabel.TabIndex = 26;
            // 
            // dosageTextBox
            // 
            this.dosageTextBox.Location = new System.Drawing.Point(133, 128);
            this.dosageTextBox.Size = new System.Drawing.Size(182, 20);
            this.dosageTextBox.Name = "dosageTextBox";
            this.dosageTextBox.TabIndex = 29;
            // 
            // footerLabel
            // 
            this.footerLabel.Location = new System.Drawing.Point(8, 131);
            this.footerLabel.Size = new System.Drawing.Size(123, 16);
            this.footerLabel.Text = "Giấy tờ kèm theo";
            this.footerLabel.Name = "footerLabel";
            this.footerLabel.TabIndex = 28;
            // 
            // frequencyTextBox
            // 
            this.frequencyTextBox.Location = new System.Drawing.Point(448, 128);
            this.frequencyTextBox.Size = new System.Drawing.Size(182, 20);
            this.frequencyTextBox.Name = "frequencyTextBox";
            this.frequencyTextBox.TabIndex = 31;
            this.frequencyTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter21);
            // 
            // pageLabel
            // 
            this.pageLabel.Location = new System.Drawing.Point(323, 131);
            this.pageLabel.Size = new System.Drawing.Size(123, 16);
            this.pageLabel.Text = "Ghi chú";
            this.pageLabel.Name = "pageLabel";
            this.pageLabel.TabIndex = 30;
            // 
            // routeTextBox
            // 
            this.routeTextBox.Location = new System.Drawing.Point(763, 128);
            this.routeTextBox.Size = new System.Drawing.Size(182, 20);
            this.routeTextBox.Name = "routeTextBox";
            this.routeTextBox.TabIndex = 33;
            this.routeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter20);
            // 
            // pageCountLabel
            // 
            this.pageCountLabel.Location = new System.Drawing.Point(638, 131);
            this.pageCountLabel.Size = new System.Drawing.Size(123, 16);
            this.pageCountLabel.Text = "Cơ quan cấp cũ";
            this.pageCountLabel.Name = "pageCountLabel";
            this.pageCountLabel.TabIndex = 32;
            // 
            // instructionTextBox
            // 
            this.instructionTextBox.Location = new System.Drawing.Point(133, 152);
            this.instructionTextBox.Size = new System.Drawing.Size(182, 20);
            this.instructionTextBox.Name = "instructionTextBox";
            this.instructionTextBox.TabIndex = 35;
            this.instructionTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter15);
            // 
            // totalPagesLabel
            // 
            this.totalPagesLabel.Location = new System.Drawing.Point(8, 155);
            this.totalPagesLabel.Size = new System.Drawing.Size(123, 16);
            this.totalPagesLabel.Text = "Ngày cấp cũ";
            this.totalPagesLabel.Name = "totalPagesLabel";
            this.totalPagesLabel.TabIndex = 34;
            // 
            // quantityTextBox
            // 
            this.quantityTextBox.Location = new System.Drawing.Point(448, 152);
            this.quantityTextBox.Size = new System.Drawing.Size(182, 20);
            this.quantityTextBox.Name = "quantityTextBox";
            this.quantityTextBox.TabIndex = 37;
            this.quantityTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter14);
            // 
            // currentPageLabel
            // 
            this.currentPageLabel.Location = new System.Drawing.Point(323, 155);
            this.currentPageLabel.Size = new System.Drawing.Size(123, 16);
            this.currentPageLabel.Text = "Hạn SD cũ";
            this.currentPageLabel.Name = "currentPageLabel";
            this.currentPageLabel.TabIndex = 36;
            // 
            // unitTextBox
            // 
            this.unitTextBox.Location = new System.Drawing.Point(763, 152);
            this.unitTextBox.Size = new System.Drawing.Size(182, 20);
            this.unitTextBox.Name = "unitTextBox";
            this.unitTextBox.TabIndex = 39;
            this.unitTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter13);
            // 
            // sortLabel
            // 
            this.sortLabel.Location = new System.Drawing.Point(638, 155);
            this.sortLabel.Size = new System.Drawing.Size(123, 16);
            this.sortLabel.Text = "MĐSD cũ";
            this.sortLabel.Name = "sortLabel";
            this.sortLabel.TabIndex = 38;
            // 
            // priceTextBox
            // 
            this.priceTextBox.Location = new System.Drawing.Point(133, 176);
            this.priceTextBox.Size = new System.Drawing.Size(182, 20);
            this.priceTextBox.Name = "priceTextBox";
            this.priceTextBox.TabIndex = 41;
            this.priceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPress02);
            this.priceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter12);
            // 
            // filterLabel
            // 
            this.filterLabel.Location = new System.Drawing.Point(8, 179);
            this.filterLabel.Size = new System.Drawing.Size(123, 16);
            this.filterLabel.Text = "DT đất ở cũ";
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.TabIndex = 40;
            // 
            // discountTextBox
            // 
            this.discountTextBox.Location = new System.Drawing.Point(448, 176);
            this.discountTextBox.Size = new System.Drawing.Size(182, 20);
            this.discountTextBox.Name = "discountTextBox";
            this.discountTextBox.TabIndex = 43;
            this.discountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPress03);
            this.discountTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter19);
            // 
            // searchLabel
            // 
            this.searchLabel.Location = new System.Drawing.Point(323, 179);
            this.searchLabel.Size = new System.Drawing.Size(123, 16);
            this.searchLabel.Text = "Diện tích cũ";
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.TabIndex = 42;
            // 
            // totalTextBox
            // 
            this.totalTextBox.Location = new System.Drawing.Point(763, 176);
            this.totalTextBox.Size = new System.Drawing.Size(182, 20);
            this.totalTextBox.Name = "totalTextBox";
            this.totalTextBox.TabIndex = 45;
            this.totalTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter18);
            // 
            // searchHintLabel
            // 
            this.searchHintLabel.Location = new System.Drawing.Point(638, 179);
            this.searchHintLabel.Size = new System.Drawing.Size(123, 16);
            this.searchHintLabel.Text = "Số vào sổ cũ";
            this.searchHintLabel.Name = "searchHintLabel";
            this.searchHintLabel.TabIndex = 44;
            // 
            // paidTextBox
            // 
            this.paidTextBox.Location = new System.Drawing.Point(133, 200);
            this.paidTextBox.Size = new System.Drawing.Size(182, 20);
            this.paidTextBox.Name = "paidTextBox";
            this.paidTextBox.TabIndex = 47;
            this.paidTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter11);
            // 
            // dateModeLabel
            // 
            this.dateModeLabel.Location = new System.Drawing.Point(8, 203);
            this.dateModeLabel.Size = new System.Drawing.Size(123, 16);
            this.dateModeLabel.Text = "Số phát hành cũ";
            this.dateModeLabel.Name = "dateModeLabel";
            this.dateModeLabel.TabIndex = 46;
            // 
            // balanceTextBox
            // 
            this.balanceTextBox.Location = new System.Drawing.Point(448, 200);
            this.balanceTextBox.Size = new System.Drawing.Size(182, 20);
            this.balanceTextBox.Name = "balanceTextBox";
            this.balanceTextBox.TabIndex = 49;
            this.balanceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPress04);
            this.balanceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter23);
            // 
            // reportTypeLabel
            // 
            this.reportTypeLabel.Location = new System.Drawing.Point(323, 203);
            this.reportTypeLabel.Size = new System.Drawing.Size(123, 16);
            this.reportTypeLabel.Text = "Thửa cũ";
            this.reportTypeLabel.Name = "reportTypeLabel";
            this.reportTypeLabel.TabIndex = 48;
            // 
            // noteTextBox
            // 
            this.noteTextBox.Location = new System.Drawing.Point(763, 200);
            this.noteTextBox.Size = new System.Drawing.Size(182, 20);
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.TabIndex = 51;
            // 
            // reportAuthorLabel
            // 
            this.reportAuthorLabel.Location = new System.Drawing.Point(638, 203);
            this.reportAuthorLabel.Size = new System.Drawing.Size(123, 16);
            this.reportAuthorLabel.Text = "Người SD cũ";
            this.reportAuthorLabel.Name = "reportAuthorLabel";
            this.reportAuthorLabel.TabIndex = 50;
            // 
            // notesTextBox
            // 
            this.notesTextBox.Location = new System.Drawing.Point(133, 224);
            this.notesTextBox.Size = new System.Drawing.Size(182, 20);
            this.notesTextBox.Name = "notesTextBox";
            this.notesTextBox.TabIndex = 53;
            this.notesTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPress05);
            this.notesTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter08);
            // 
            // reportNoteLabel
            // 
            this.reportNoteLabel.Location = new System.Drawing.Point(8, 227);
            this.reportNoteLabel.Size = new System.Drawing.Size(123, 16);
            this.reportNoteLabel.Text = "Tờ cũ";
            this.reportNoteLabel.Name = "reportNoteLabel";
            this.reportNoteLabel.TabIndex = 52;
            // 
            // printCheckBox
            // 
            this.printCheckBox.Location = new System.Drawing.Point(323, 224);
            this.printCheckBox.Size = new System.Drawing.Size(307, 20);
            this.printCheckBox.Text = "Tách/hợp thửa";
            this.printCheckBox.Name = "printCheckBox";
            this.printCheckBox.TabIndex = 54;
            this.printCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter17);
            // 
            // miscTextBox
            // 
            this.miscTextBox.Location = new System.Drawing.Point(763, 224);
            this.miscTextBox.Size = new System.Drawing.Size(182, 20);
            this.miscTextBox.Name = "miscTextBox";
            this.miscTextBox.TabIndex = 56;
            this.miscTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey44);
            // 
            // reportDateLabel
            // 
            this.reportDateLabel.Location = new System.Drawing.Point(638, 227);
            this.reportDateLabel.Size = new System.Drawing.Size(123, 16);
            this.reportDateLabel.Text = "Năm lập BĐ cũ";
            this.reportDateLabel.Name = "reportDateLabel";
            this.reportDateLabel.TabIndex = 55;
            // 
            // miscExtraTextBox
            // 
            this.miscExtraTextBox.Location = new System.Drawing.Point(133, 248);
            this.miscExtraTextBox.Size = new System.Drawing.Size(182, 20);
            this.miscExtraTextBox.Name = "miscExtraTextBox";
            this.miscExtraTextBox.TabIndex = 58;
            this.miscExtraTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter30);
            // 
            // reportSignLabel
            // 
            this.reportSignLabel.Location = new System.Drawing.Point(8, 251);
            this.reportSignLabel.Size = new System.Drawing.Size(123, 16);
            this.reportSignLabel.Text = "Căn cứ pháp lý";
            this.reportSignLabel.Name = "reportSignLabel";
            this.reportSignLabel.TabIndex = 57;
            // 
            // miscStatusComboBox
            // 
            this.miscStatusComboBox.Location = new System.Drawing.Point(448, 248);
            this.miscStatusComboBox.Size = new System.Drawing.Size(182, 20);
            this.miscStatusComboBox.DisplayMember = "LoaiGCN";
            this.miscStatusComboBox.ValueMember = "MSLoaiGCN";
            this.miscStatusComboBox.Name = "miscStatusComboBox";
            this.miscStatusComboBox.TabIndex = 60;
            this.miscStatusComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey32);
            // 
            // reportFooterLabel
            // 
            this.reportFooterLabel.Location = new System.Drawing.Point(323, 251);
            this.reportFooterLabel.Size = new System.Drawing.Size(123, 16);
            this.reportFooterLabel.Text = "Loại GCN";
            this.reportFooterLabel.Name = "reportFooterLabel";
            this.reportFooterLabel.TabIndex = 59;
            // 
            // billingDateTextBox
            // 
            this.billingDateTextBox.Location = new System.Drawing.Point(763, 248);
            this.billingDateTextBox.Size = new System.Drawing.Size(182, 20);
            this.billingDateTextBox.Name = "billingDateTextBox";
            this.billingDateTextBox.TabIndex = 62;
            this.billingDateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter28);
            // 
            // reportHeaderLabel
            // 
            this.reportHeaderLabel.Location = new System.Drawing.Point(638, 251);
            this.reportHeaderLabel.Size = new System.Drawing.Size(123, 16);
            this.reportHeaderLabel.Text = "Hạn chế QSDĐ";
            this.reportHeaderLabel.Name = "reportHeaderLabel";
            this.reportHeaderLabel.TabIndex = 61;
            // 
            // refundTextBox
            // 
            this.refundTextBox.Location = new System.Drawing.Point(133, 272);
            this.refundTextBox.Size = new System.Drawing.Size(182, 20);
            this.refundTextBox.Name = "refundTextBox";
            this.refundTextBox.TabIndex = 64;
            this.refundTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter16);
            // 
            // reportBodyLabel
            // 
            this.reportBodyLabel.Location = new System.Drawing.Point(8, 275);
            this.reportBodyLabel.Size = new System.Drawing.Size(123, 16);
            this.reportBodyLabel.Text = "Chưa đủ ĐK";
            this.reportBodyLabel.Name = "reportBodyLabel";
            this.reportBodyLabel.TabIndex = 63;
            // 
            // refundAmountTextBox
            // 
            this.refundAmountTextBox.Location = new System.Drawing.Point(448, 272);
            this.refundAmountTextBox.Size = new System.Drawing.Size(182, 20);
            this.refundAmountTextBox.Name = "refundAmountTextBox";
            this.refundAmountTextBox.TabIndex = 66;
            this.refundAmountTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey31);
            // 
            // reportCopyLabel
            // 
            this.reportCopyLabel.Location = new System.Drawing.Point(323, 275);
            this.reportCopyLabel.Size = new System.Drawing.Size(123, 16);
            this.reportCopyLabel.Text = "Địa chỉ đất cũ";
            this.reportCopyLabel.Name = "reportCopyLabel";
            this.reportCopyLabel.TabIndex = 65;
            // 
            // AutoCheckBox
            // 
            this.AutoCheckBox.Location = new System.Drawing.Point(763, 272);
            this.AutoCheckBox.Size = new System.Drawing.Size(20, 20);
            this.AutoCheckBox.Name = "AutoCheckBox";
            this.AutoCheckBox.TabIndex = 68;
            this.AutoCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter26);
            // 
            // exportFormatLabel
            // 
            this.exportFormatLabel.Location = new System.Drawing.Point(638, 275);
            this.exportFormatLabel.Size = new System.Drawing.Size(125, 16);
            this.exportFormatLabel.Text = "Đã đăng ký";
            this.exportFormatLabel.Name = "exportFormatLabel";
            this.exportFormatLabel.TabIndex = 67;
            this.exportFormatLabel.Click += new System.EventHandler(this.OnAutoCheckBoxEnter);
            // 
            // reportSendToTextBox
            // 
            this.reportSendToTextBox.Location = new System.Drawing.Point(133, 296);
            this.reportSendToTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportSendToTextBox.Name = "reportSendToTextBox";
            this.reportSendToTextBox.TabIndex = 70;
            this.reportSendToTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter34);
            // 
            // exportPathLabel
            // 
            this.exportPathLabel.Location = new System.Drawing.Point(8, 299);
            this.exportPathLabel.Size = new System.Drawing.Size(123, 16);
            this.exportPathLabel.Text = "Ngày vào sổ ĐC";
            this.exportPathLabel.Name = "exportPathLabel";
            this.exportPathLabel.TabIndex = 69;
            // 
            // reportStyleComboBox
            // 
            this.reportStyleComboBox.Location = new System.Drawing.Point(448, 296);
            this.reportStyleComboBox.Size = new System.Drawing.Size(182, 20);
            this.reportStyleComboBox.Name = "reportStyleComboBox";
            this.reportStyleComboBox.TabIndex = 72;
            this.reportStyleComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter27);
            // 
            // exportNameLabel
            // 
            this.exportNameLabel.Location = new System.Drawing.Point(323, 299);
            this.exportNameLabel.Size = new System.Drawing.Size(123, 16);
            this.exportNameLabel.Text = "Nơi cấp GCN";
            this.exportNameLabel.Name = "exportNameLabel";
            this.exportNameLabel.TabIndex = 71;
            // 
            // reportStyleTextBox
            // 
            this.reportStyleTextBox.Location = new System.Drawing.Point(763, 296);
            this.reportStyleTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportStyleTextBox.Name = "reportStyleTextBox";
            this.reportStyleTextBox.TabIndex = 74;
            this.reportStyleTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey33);
            // 
            // exportTypeLabel
            // 
            this.exportTypeLabel.Location = new System.Drawing.Point(638, 299);
            this.exportTypeLabel.Size = new System.Drawing.Size(123, 16);
            this.exportTypeLabel.Text = "Giấy tờ nguồn gốc";
            this.exportTypeLabel.Name = "exportTypeLabel";
            this.exportTypeLabel.TabIndex = 73;
            // 
            // reportSizeTextBox
            // 
            this.reportSizeTextBox.Location = new System.Drawing.Point(133, 320);
            this.reportSizeTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportSizeTextBox.Name = "reportSizeTextBox";
            this.reportSizeTextBox.TabIndex = 76;
            this.reportSizeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey30);
            // 
            // exportSizeLabel
            // 
            this.exportSizeLabel.Location = new System.Drawing.Point(8, 323);
            this.exportSizeLabel.Size = new System.Drawing.Size(123, 16);
            this.exportSizeLabel.Text = "Ngày ĐK lần đầu";
            this.exportSizeLabel.Name = "exportSizeLabel";
            this.exportSizeLabel.TabIndex = 75;
            // 
            // reportPageTextBox
            // 
            this.reportPageTextBox.Location = new System.Drawing.Point(448, 320);
            this.reportPageTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportPageTextBox.Name = "reportPageTextBox";
            this.reportPageTextBox.TabIndex = 78;
            this.reportPageTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TrySetSelectedValueWithMessage);
            this.reportPageTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TrySetSelectedValueWithMessageOnKeyPress);
            // 
            // exportCountLabel
            // 
            this.exportCountLabel.Location = new System.Drawing.Point(323, 323);
            this.exportCountLabel.Size = new System.Drawing.Size(123, 16);
            this.exportCountLabel.Text = "Hạn chế thửa liền kề";
            this.exportCountLabel.Name = "exportCountLabel";
            this.exportCountLabel.TabIndex = 77;
            // 
            // exportEncodingComboBox
            // 
            this.exportEncodingComboBox.Location = new System.Drawing.Point(763, 320);
            this.exportEncodingComboBox.Size = new System.Drawing.Size(182, 20);
            this.exportEncodingComboBox.DisplayMember = "LoaiHinhThucSoHuu";
            this.exportEncodingComboBox.ValueMember = "MSLoaiHinhThucSoHuu";
            this.exportEncodingComboBox.Name = "exportEncodingComboBox";
            this.exportEncodingComboBox.TabIndex = 80;
            this.exportEncodingComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey34);
            // 
            // exportDateLabel
            // 
            this.exportDateLabel.Location = new System.Drawing.Point(638, 323);
            this.exportDateLabel.Size = new System.Drawing.Size(123, 16);
            this.exportDateLabel.Text = "Hình thức sở hữu";
            this.exportDateLabel.Name = "exportDateLabel";
            this.exportDateLabel.TabIndex = 79;
            // 
            // exportHeaderCheckBox
            // 
            this.exportHeaderCheckBox.Location = new System.Drawing.Point(8, 344);
            this.exportHeaderCheckBox.Size = new System.Drawing.Size(307, 20);
            this.exportHeaderCheckBox.Text = "Khu dân cư";
            this.exportHeaderCheckBox.Name = "exportHeaderCheckBox";
            this.exportHeaderCheckBox.TabIndex = 81;
            this.exportHeaderCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey38);
            // 
            // exportFooterCheckBox
            // 
            this.exportFooterCheckBox.Location = new System.Drawing.Point(323, 344);
            this.exportFooterCheckBox.Size = new System.Drawing.Size(307, 20);
            this.exportFooterCheckBox.Text = "Sử dụng chung";
            this.exportFooterCheckBox.Name = "exportFooterCheckBox";
            this.exportFooterCheckBox.TabIndex = 82;
            this.exportFooterCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey37);
            // 
            // detailedPurposeTextBox
            // 
            this.detailedPurposeTextBox.Location = new System.Drawing.Point(763, 344);
            this.detailedPurposeTextBox.Size = new System.Drawing.Size(182, 20);
            this.detailedPurposeTextBox.Name = "detailedPurposeTextBox";
            this.detailedPurposeTextBox.TabIndex = 84;
            this.detailedPurposeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey35);
            // 
            // exportTimeLabel
            // 
            this.exportTimeLabel.Location = new System.Drawing.Point(638, 347);
            this.exportTimeLabel.Size = new System.Drawing.Size(123, 16);
            this.exportTimeLabel.Text = "MĐ chi tiết";
            this.exportTimeLabel.Name = "exportTimeLabel";
            this.exportTimeLabel.TabIndex = 83;
            // 
            // certUseBoxOne
            // 
            this.certUseBoxOne.Location = new System.Drawing.Point(133, 368);
            this.certUseBoxOne.Size = new System.Drawing.Size(182, 20);
            this.certUseBoxOne.Name = "certUseBoxOne";
            this.certUseBoxOne.TabIndex = 86;
            this.certUseBoxOne.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusAndRunActionOnEnter01);
            // 
            // exportUserLabel
            // 
            this.exportUserLabel.Location = new System.Drawing.Point(8, 371);
            this.exportUserLabel.Size = new System.Drawing.Size(123, 16);
            this.exportUserLabel.Text = "MĐ trên GCN";
            this.exportUserLabel.Name = "exportUserLabel";
            this.exportUserLabel.TabIndex = 85;
            // 
            // exportSuffixTextBox
            // 
            this.exportSuffixTextBox.Location = new System.Drawing.Point(448, 368);
            this.exportSuffixTextBox.Size = new System.Drawing.Size(182, 20);
            this.exportSuffixTextBox.Name = "exportSuffixTextBox";
            this.exportSuffixTextBox.TabIndex = 88;
            this.exportSuffixTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey36);
            // 
            // exportStatusLabel
            // 
            this.exportStatusLabel.Location = new System.Drawing.Point(323, 371);
            this.exportStatusLabel.Size = new System.Drawing.Size(123, 16);
            this.exportStatusLabel.Text = "Hạn sử dụng";
            this.exportStatusLabel.Name = "exportStatusLabel";
            this.exportStatusLabel.TabIndex = 87;
            // 
            // exportTemplateTextBox
            // 
            this.exportTemplateTextBox.Location = new System.Drawing.Point(763, 368);
            this.exportTemplateTextBox.Size = new System.Drawing.Size(182, 20);
            this.exportTemplateTextBox.Name = "exportTemplateTextBox";
            this.exportTemplateTextBox.TabIndex = 90;
            this.exportTemplateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter06);
            // 
            // exportNoteLabel
            // 
            this.exportNoteLabel.Location = new System.Drawing.Point(638, 371);
            this.exportNoteLabel.Size = new System.Drawing.Size(123, 16);
            this.exportNoteLabel.Text = "MĐ quy hoạch";
            this.exportNoteLabel.Name = "exportNoteLabel";
            this.exportNoteLabel.TabIndex = 89;
            // 
            // exportCaptionComboBox
            // 
            this.exportCaptionComboBox.Location = new System.Drawing.Point(133, 392);
            this.exportCaptionComboBox.Size = new System.Drawing.Size(182, 20);
            this.exportCaptionComboBox.DisplayMember = "TenLoaiBienDong";
            this.exportCaptionComboBox.ValueMember = "MSLoaiBienDong";
            this.exportCaptionComboBox.Name = "exportCaptionComboBox";
            this.exportCaptionComboBox.TabIndex = 92;
            this.exportCaptionComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnChangeTypeSelected);
            this.exportCaptionComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter05);
            // 
            // exportErrorLabel
            // 
            this.exportErrorLabel.Location = new System.Drawing.Point(8, 395);
            this.exportErrorLabel.Size = new System.Drawing.Size(123, 16);
            this.exportErrorLabel.Text = "Loại biến động";
            this.exportErrorLabel.Name = "exportErrorLabel";
            this.exportErrorLabel.TabIndex = 91;
            // 
            // exportCaptionTextBox
            // 
            this.exportCaptionTextBox.Location = new System.Drawing.Point(448, 392);
            this.exportCaptionTextBox.Size = new System.Drawing.Size(182, 20);
            this.exportCaptionTextBox.Name = "exportCaptionTextBox";
            this.exportCaptionTextBox.TabIndex = 94;
            this.exportCaptionTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LookupCodeOnEnter);
            this.exportCaptionTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LookupCodeOnKeyPressEnter);
            // 
            // logLabel
            // 
            this.logLabel.Location = new System.Drawing.Point(323, 395);
            this.logLabel.Size = new System.Drawing.Size(123, 16);
            this.logLabel.Text = "Ký hiệu BĐ";
            this.logLabel.Name = "logLabel";
            this.logLabel.TabIndex = 93;
            // 
            // exportColumnTextBox
            // 
            this.exportColumnTextBox.Location = new System.Drawing.Point(763, 392);
            this.exportColumnTextBox.Size = new System.Drawing.Size(182, 20);
            this.exportColumnTextBox.Name = "exportColumnTextBox";
            this.exportColumnTextBox.TabIndex = 96;
            this.exportColumnTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter09);
            // 
            // logTitleLabel
            // 
            this.logTitleLabel.Location = new System.Drawing.Point(638, 395);
            this.logTitleLabel.Size = new System.Drawing.Size(123, 16);
            this.logTitleLabel.Text = "Thời điểm BĐ";
            this.logTitleLabel.Name = "logTitleLabel";
            this.logTitleLabel.TabIndex = 95;
            // 
            // exportRowTextBox
            // 
            this.exportRowTextBox.Location = new System.Drawing.Point(133, 416);
            this.exportRowTextBox.Size = new System.Drawing.Size(182, 20);
            this.exportRowTextBox.Name = "exportRowTextBox";
            this.exportRowTextBox.TabIndex = 98;
            // 
            // logDateLabel
            // 
            this.logDateLabel.Location = new System.Drawing.Point(8, 419);
            this.logDateLabel.Size = new System.Drawing.Size(123, 16);
            this.logDateLabel.Text = "Lý do";
            this.logDateLabel.Name = "logDateLabel";
            this.logDateLabel.TabIndex = 97;
            // 
            // exportCellTextBox
            // 
            this.exportCellTextBox.Location = new System.Drawing.Point(448, 416);
            this.exportCellTextBox.Size = new System.Drawing.Size(182, 20);
            this.exportCellTextBox.Name = "exportCellTextBox";
            this.exportCellTextBox.TabIndex = 100;
            this.exportCellTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter07);
            // 
            // logNoteLabel
            // 
            this.logNoteLabel.Location = new System.Drawing.Point(323, 419);
            this.logNoteLabel.Size = new System.Drawing.Size(123, 16);
            this.logNoteLabel.Text = "Nguồn gốc SD đất";
            this.logNoteLabel.Name = "logNoteLabel";
            this.logNoteLabel.TabIndex = 99;
            // 
            // doctorLookupSearchTextBox
            // 
            this.doctorLookupSearchTextBox.Location = new System.Drawing.Point(763, 416);
            this.doctorLookupSearchTextBox.Size = new System.Drawing.Size(182, 20);
            this.doctorLookupSearchTextBox.Name = "doctorLookupSearchTextBox";
            this.doctorLookupSearchTextBox.TabIndex = 102;
            // 
            // logUserLabel
            // 
            this.logUserLabel.Location = new System.Drawing.Point(638, 419);
            this.logUserLabel.Size = new System.Drawing.Size(123, 16);
            this.logUserLabel.Text = "Chuyển một phần DT";
            this.logUserLabel.Name = "logUserLabel";
            this.logUserLabel.TabIndex = 101;
            // 
            // doctorLookupFilterTextBox
            // 
            this.doctorLookupFilterTextBox.Location = new System.Drawing.Point(133, 440);
            this.doctorLookupFilterTextBox.Size = new System.Drawing.Size(182, 20);
            this.doctorLookupFilterTextBox.Name = "doctorLookupFilterTextBox";
            this.doctorLookupFilterTextBox.TabIndex = 104;
            this.doctorLookupFilterTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter22);
            // 
            // logStatusLabel
            // 
            this.logStatusLabel.Location = new System.Drawing.Point(8, 443);
            this.logStatusLabel.Size = new System.Drawing.Size(123, 16);
            this.logStatusLabel.Text = "Thửa cũ tách";
            this.logStatusLabel.Name = "logStatusLabel";
            this.logStatusLabel.TabIndex = 103;
            // 
            // doctorLookupSortTextBox
            // 
            this.doctorLookupSortTextBox.Location = new System.Drawing.Point(448, 440);
            this.doctorLookupSortTextBox.Size = new System.Drawing.Size(182, 20);
            this.doctorLookupSortTextBox.Name = "doctorLookupSortTextBox";
            this.doctorLookupSortTextBox.TabIndex = 106;
            this.doctorLookupSortTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter04);
            // 
            // logTimeLabel
            // 
            this.logTimeLabel.Location = new System.Drawing.Point(323, 443);
            this.logTimeLabel.Size = new System.Drawing.Size(123, 16);
            this.logTimeLabel.Text = "Mã vạch cũ";
            this.logTimeLabel.Name = "logTimeLabel";
            this.logTimeLabel.TabIndex = 105;
            // 
            // doctorLookupExtraTextBox
            // 
            this.doctorLookupExtraTextBox.Location = new System.Drawing.Point(763, 440);
            this.doctorLookupExtraTextBox.Size = new System.Drawing.Size(182, 20);
            this.doctorLookupExtraTextBox.Name = "doctorLookupExtraTextBox";
            this.doctorLookupExtraTextBox.TabIndex = 108;
            // 
            // logCodeLabel
            // 
            this.logCodeLabel.Location = new System.Drawing.Point(638, 443);
            this.logCodeLabel.Size = new System.Drawing.Size(123, 16);
            this.logCodeLabel.Text = "Thời điểm SDĐ";
            this.logCodeLabel.Name = "logCodeLabel";
            this.logCodeLabel.TabIndex = 107;
            // 
            // genderComboBox
            // 
            this.genderComboBox.Location = new System.Drawing.Point(133, 464);
            this.genderComboBox.Size = new System.Drawing.Size(182, 20);
            this.genderComboBox.DisplayMember = "NguonGoc";
            this.genderComboBox.ValueMember = "NguonGocTat";
            this.genderComboBox.Name = "genderComboBox";
            this.genderComboBox.TabIndex = 110;
            this.genderComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnAreaInputChanged);
            this.genderComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey39);
            // 
            // logDetailLabel
            // 
            this.logDetailLabel.Location = new System.Drawing.Point(8, 467);
            this.logDetailLabel.Size = new System.Drawing.Size(123, 16);
            this.logDetailLabel.Text = "Nguồn gốc";
            this.logDetailLabel.Name = "logDetailLabel";
            this.logDetailLabel.TabIndex = 109;
            // 
            // exportHeaderTextBox
            // 
            this.exportHeaderTextBox.Location = new System.Drawing.Point(448, 464);
            this.exportHeaderTextBox.Size = new System.Drawing.Size(182, 20);
            this.exportHeaderTextBox.Name = "exportHeaderTextBox";
            this.exportHeaderTextBox.TabIndex = 112;
            this.exportHeaderTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplySelectionAndFocusOnEnter);
            // 
            // logExtraLabel
            // 
            this.logExtraLabel.Location = new System.Drawing.Point(323, 467);
            this.logExtraLabel.Size = new System.Drawing.Size(123, 16);
            this.logExtraLabel.Text = "Mã nguồn gốc";
            this.logExtraLabel.Name = "logExtraLabel";
            this.logExtraLabel.TabIndex = 111;
            // 
            // ethnicComboBox
            // 
            this.ethnicComboBox.Location = new System.Drawing.Point(763, 464);
            this.ethnicComboBox.Size = new System.Drawing.Size(182, 20);
            this.ethnicComboBox.DisplayMember = "Ten";
            this.ethnicComboBox.ValueMember = "MDSuDung";
            this.ethnicComboBox.Name = "ethnicComboBox";
            this.ethnicComboBox.TabIndex = 114;
            this.ethnicComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnLandTypeChanged);
            // 
            // logWarnLabel
            // 
            this.logWarnLabel.Location = new System.Drawing.Point(638, 467);
            this.logWarnLabel.Size = new System.Drawing.Size(123, 16);
            this.logWarnLabel.Text = "Mục đích SD";
            this.logWarnLabel.Name = "logWarnLabel";
            this.logWarnLabel.TabIndex = 113;
            // 
            // exportDelimiterTextBox
            // 
            this.exportDelimiterTextBox.Location = new System.Drawing.Point(133, 488);
            this.exportDelimiterTextBox.Size = new System.Drawing.Size(182, 20);
            this.exportDelimiterTextBox.Name = "exportDelimiterTextBox";
            this.exportDelimiterTextBox.TabIndex = 116;
            this.exportDelimiterTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SetFormattedTextOnEnter);
            // 
            // logErrorLabel
            // 
            this.logErrorLabel.Location = new System.Drawing.Point(8, 491);
            this.logErrorLabel.Size = new System.Drawing.Size(123, 16);
            this.logErrorLabel.Text = "Mã MĐSD";
            this.logErrorLabel.Name = "logErrorLabel";
            this.logErrorLabel.TabIndex = 115;
            // 
            // ethnicTextBox
            // 
            this.ethnicTextBox.Location = new System.Drawing.Point(448, 488);
            this.ethnicTextBox.Size = new System.Drawing.Size(182, 20);
            this.ethnicTextBox.Name = "ethnicTextBox";
            this.ethnicTextBox.TabIndex = 118;
            // 
            // logFatalLabel
            // 
            this.logFatalLabel.Location = new System.Drawing.Point(323, 491);
            this.logFatalLabel.Size = new System.Drawing.Size(123, 16);
            this.logFatalLabel.Text = "MS MĐSD 1";
            this.logFatalLabel.Name = "logFatalLabel";
            this.logFatalLabel.TabIndex = 117;
            // 
            // jobTextBox
            // 
            this.jobTextBox.Location = new System.Drawing.Point(763, 488);
            this.jobTextBox.Size = new System.Drawing.Size(182, 20);
            this.jobTextBox.Name = "jobTextBox";
            this.jobTextBox.TabIndex = 120;
            // 
            // logTraceLabel
            // 
            this.logTraceLabel.Location = new System.Drawing.Point(638, 491);
            this.logTraceLabel.Size = new System.Drawing.Size(123, 16);
            this.logTraceLabel.Text = "MS MĐSD 2";
            this.logTraceLabel.Name = "logTraceLabel";
            this.logTraceLabel.TabIndex = 119;
            // 
            // jobNoteTextBox
            // 
            this.jobNoteTextBox.Location = new System.Drawing.Point(133, 512);
            this.jobNoteTextBox.Size = new System.Drawing.Size(182, 20);
            this.jobNoteTextBox.Name = "jobNoteTextBox";
            this.jobNoteTextBox.TabIndex = 122;
            this.jobNoteTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter24);
            // 
            // debugLabel
            // 
            this.debugLabel.Location = new System.Drawing.Point(8, 515);
            this.debugLabel.Size = new System.Drawing.Size(123, 16);
            this.debugLabel.Text = "MS MĐSD 3";
            this.debugLabel.Name = "debugLabel";
            this.debugLabel.TabIndex = 121;
            // 
            // prescriptionTypeTextBox
            // 
            this.prescriptionTypeTextBox.Location = new System.Drawing.Point(448, 512);
            this.prescriptionTypeTextBox.Size = new System.Drawing.Size(182, 20);
            this.prescriptionTypeTextBox.Name = "prescriptionTypeTextBox";
            this.prescriptionTypeTextBox.TabIndex = 124;
            this.prescriptionTypeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter35);
            // 
            // verboseLabel
            // 
            this.verboseLabel.Location = new System.Drawing.Point(323, 515);
            this.verboseLabel.Size = new System.Drawing.Size(123, 16);
            this.verboseLabel.Text = "Địa chỉ chủ cũ";
            this.verboseLabel.Name = "verboseLabel";
            this.verboseLabel.TabIndex = 123;
            // 
            // prescriptionFilterTextBox
            // 
            this.prescriptionFilterTextBox.Location = new System.Drawing.Point(763, 512);
            this.prescriptionFilterTextBox.Size = new System.Drawing.Size(182, 20);
            this.prescriptionFilterTextBox.Name = "prescriptionFilterTextBox";
            this.prescriptionFilterTextBox.TabIndex = 126;
            // 
            // verboseNoteLabel
            // 
            this.verboseNoteLabel.Location = new System.Drawing.Point(638, 515);
            this.verboseNoteLabel.Size = new System.Drawing.Size(123, 16);
            this.verboseNoteLabel.Text = "Nghĩa vụ tài chính";
            this.verboseNoteLabel.Name = "verboseNoteLabel";
            this.verboseNoteLabel.TabIndex = 125;
            // 
            // mainPurposeCheckBox
            // 
            this.mainPurposeCheckBox.Location = new System.Drawing.Point(8, 536);
            this.mainPurposeCheckBox.Size = new System.Drawing.Size(307, 20);
            this.mainPurposeCheckBox.Text = "Mục đích chính";
            this.mainPurposeCheckBox.Name = "mainPurposeCheckBox";
            this.mainPurposeCheckBox.TabIndex = 127;
            this.mainPurposeCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CopyTextIfHiddenThenFocus);
            // 
            // statusTextBox
            // 
            this.statusTextBox.Location = new System.Drawing.Point(448, 536);
            this.statusTextBox.Size = new System.Drawing.Size(182, 20);
            this.statusTextBox.Name = "statusTextBox";
            this.statusTextBox.TabIndex = 129;
            this.statusTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPress06);
            // 
            // verboseCountLabel
            // 
            this.verboseCountLabel.Location = new System.Drawing.Point(323, 539);
            this.verboseCountLabel.Size = new System.Drawing.Size(123, 16);
            this.verboseCountLabel.Text = "DT pháp lý";
            this.verboseCountLabel.Name = "verboseCountLabel";
            this.verboseCountLabel.TabIndex = 128;
            // 
            // sortComboBox
            // 
            this.sortComboBox.Location = new System.Drawing.Point(763, 536);
            this.sortComboBox.Size = new System.Drawing.Size(182, 20);
            this.sortComboBox.DisplayMember = "HoTen";
            this.sortComboBox.ValueMember = "MSNguoiDung";
            this.sortComboBox.Name = "sortComboBox";
            this.sortComboBox.TabIndex = 131;
            this.sortComboBox.SelectionChangeCommitted += new System.EventHandler(this.CopySelectedValueToTextBox07);
            // 
            // verboseSizeLabel
            // 
            this.verboseSizeLabel.Location = new System.Drawing.Point(638, 539);
            this.verboseSizeLabel.Size = new System.Drawing.Size(123, 16);
            this.verboseSizeLabel.Text = "Người thẩm tra";
            this.verboseSizeLabel.Name = "verboseSizeLabel";
            this.verboseSizeLabel.TabIndex = 130;
            // 
            // reportTitleTextBox
            // 
            this.reportTitleTextBox.Location = new System.Drawing.Point(133, 560);
            this.reportTitleTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportTitleTextBox.Name = "reportTitleTextBox";
            this.reportTitleTextBox.TabIndex = 133;
            // 
            // summaryLabel
            // 
            this.summaryLabel.Location = new System.Drawing.Point(8, 563);
            this.summaryLabel.Size = new System.Drawing.Size(123, 16);
            this.summaryLabel.Text = "Mã người thẩm tra";
            this.summaryLabel.Name = "summaryLabel";
            this.summaryLabel.TabIndex = 132;
            // 
            // filterComboBox
            // 
            this.filterComboBox.Location = new System.Drawing.Point(448, 560);
            this.filterComboBox.Size = new System.Drawing.Size(182, 20);
            this.filterComboBox.DisplayMember = "HoTen";
            this.filterComboBox.ValueMember = "MSNguoiDung";
            this.filterComboBox.Name = "filterComboBox";
            this.filterComboBox.TabIndex = 135;
            this.filterComboBox.SelectionChangeCommitted += new System.EventHandler(this.CopySelectedValueToTextBox08);
            this.filterComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter42);
            // 
            // summaryTotalLabel
            // 
            this.summaryTotalLabel.Location = new System.Drawing.Point(323, 563);
            this.summaryTotalLabel.Size = new System.Drawing.Size(123, 16);
            this.summaryTotalLabel.Text = "Người duyệt";
            this.summaryTotalLabel.Name = "summaryTotalLabel";
            this.summaryTotalLabel.TabIndex = 134;
            // 
            // billingRefTextBox
            // 
            this.billingRefTextBox.Location = new System.Drawing.Point(763, 560);
            this.billingRefTextBox.Size = new System.Drawing.Size(182, 20);
            this.billingRefTextBox.Name = "billingRefTextBox";
            this.billingRefTextBox.TabIndex = 137;
            // 
            // summaryAmountLabel
            // 
            this.summaryAmountLabel.Location = new System.Drawing.Point(638, 563);
            this.summaryAmountLabel.Size = new System.Drawing.Size(123, 16);
            this.summaryAmountLabel.Text = "Mã người duyệt";
            this.summaryAmountLabel.Name = "summaryAmountLabel";
            this.summaryAmountLabel.TabIndex = 136;
            // 
            // dateModeComboBox
            // 
            this.dateModeComboBox.Location = new System.Drawing.Point(133, 584);
            this.dateModeComboBox.Size = new System.Drawing.Size(182, 20);
            this.dateModeComboBox.DisplayMember = "TaiLieuDodac";
            this.dateModeComboBox.ValueMember = "MSTaiLieuDodac";
            this.dateModeComboBox.Name = "dateModeComboBox";
            this.dateModeComboBox.TabIndex = 139;
            this.dateModeComboBox.SelectionChangeCommitted += new System.EventHandler(this.CopySelectedValueToTextBox10);
            // 
            // summaryDiscountLabel
            // 
            this.summaryDiscountLabel.Location = new System.Drawing.Point(8, 587);
            this.summaryDiscountLabel.Size = new System.Drawing.Size(123, 16);
            this.summaryDiscountLabel.Text = "Tài liệu đo đạc";
            this.summaryDiscountLabel.Name = "summaryDiscountLabel";
            this.summaryDiscountLabel.TabIndex = 138;
            // 
            // toDateTextBox
            // 
            this.toDateTextBox.Location = new System.Drawing.Point(448, 584);
            this.toDateTextBox.Size = new System.Drawing.Size(182, 20);
            this.toDateTextBox.Name = "toDateTextBox";
            this.toDateTextBox.TabIndex = 141;
            // 
            // summaryTaxLabel
            // 
            this.summaryTaxLabel.Location = new System.Drawing.Point(323, 587);
            this.summaryTaxLabel.Size = new System.Drawing.Size(123, 16);
            this.summaryTaxLabel.Text = "Mã tài liệu đo đạc";
            this.summaryTaxLabel.Name = "summaryTaxLabel";
            this.summaryTaxLabel.TabIndex = 140;
            // 
            // reportTypeComboBox
            // 
            this.reportTypeComboBox.Location = new System.Drawing.Point(763, 584);
            this.reportTypeComboBox.Size = new System.Drawing.Size(182, 20);
            this.reportTypeComboBox.DisplayMember = "TenDonViDoVe";
            this.reportTypeComboBox.ValueMember = "MSDonViDoVe";
            this.reportTypeComboBox.Name = "reportTypeComboBox";
            this.reportTypeComboBox.TabIndex = 143;
            this.reportTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.CopySelectedValueToTextBox09);
            // 
            // summaryNetLabel
            // 
            this.summaryNetLabel.Location = new System.Drawing.Point(638, 587);
            this.summaryNetLabel.Size = new System.Drawing.Size(123, 16);
            this.summaryNetLabel.Text = "Đơn vị đo vẽ";
            this.summaryNetLabel.Name = "summaryNetLabel";
            this.summaryNetLabel.TabIndex = 142;
            // 
            // reportNameTextBox
            // 
            this.reportNameTextBox.Location = new System.Drawing.Point(133, 608);
            this.reportNameTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportNameTextBox.Name = "reportNameTextBox";
            this.reportNameTextBox.TabIndex = 145;
            // 
            // summaryGrossLabel
            // 
            this.summaryGrossLabel.Location = new System.Drawing.Point(8, 611);
            this.summaryGrossLabel.Size = new System.Drawing.Size(123, 16);
            this.summaryGrossLabel.Text = "Mã đơn vị đo vẽ";
            this.summaryGrossLabel.Name = "summaryGrossLabel";
            this.summaryGrossLabel.TabIndex = 144;
            // 
            // exportTypeComboBox
            // 
            this.exportTypeComboBox.Location = new System.Drawing.Point(448, 608);
            this.exportTypeComboBox.Size = new System.Drawing.Size(182, 20);
            this.exportTypeComboBox.DisplayMember = "TenCoQuanKiemDinh";
            this.exportTypeComboBox.ValueMember = "MSCoQuanKiemDinh";
            this.exportTypeComboBox.Name = "exportTypeComboBox";
            this.exportTypeComboBox.TabIndex = 147;
            this.exportTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.CopySelectedValueToTextBox06);
            // 
            // summaryPaidLabel
            // 
            this.summaryPaidLabel.Location = new System.Drawing.Point(323, 611);
            this.summaryPaidLabel.Size = new System.Drawing.Size(123, 16);
            this.summaryPaidLabel.Text = "CQ kiểm định";
            this.summaryPaidLabel.Name = "summaryPaidLabel";
            this.summaryPaidLabel.TabIndex = 146;
            // 
            // exportSizeTextBox
            // 
            this.exportSizeTextBox.Location = new System.Drawing.Point(763, 608);
            this.exportSizeTextBox.Size = new System.Drawing.Size(182, 20);
            this.exportSizeTextBox.Name = "exportSizeTextBox";
            this.exportSizeTextBox.TabIndex = 149;
            // 
            // summaryDueLabel
            // 
            this.summaryDueLabel.Location = new System.Drawing.Point(638, 611);
            this.summaryDueLabel.Size = new System.Drawing.Size(123, 16);
            this.summaryDueLabel.Text = "Mã CQ kiểm định";
            this.summaryDueLabel.Name = "summaryDueLabel";
            this.summaryDueLabel.TabIndex = 148;
            // 
            // exportFormatComboBox
            // 
            this.exportFormatComboBox.Location = new System.Drawing.Point(133, 632);
            this.exportFormatComboBox.Size = new System.Drawing.Size(182, 20);
            this.exportFormatComboBox.DisplayMember = "TenLoaiQuyetDinh";
            this.exportFormatComboBox.ValueMember = "MSLoaiQuyetDinh";
            this.exportFormatComboBox.Name = "exportFormatComboBox";
            this.exportFormatComboBox.TabIndex = 151;
            this.exportFormatComboBox.SelectionChangeCommitted += new System.EventHandler(this.CopySelectedValueToTextBox05);
            this.exportFormatComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter39);
            // 
            // summaryRefundLabel
            // 
            this.summaryRefundLabel.Location = new System.Drawing.Point(8, 635);
            this.summaryRefundLabel.Size = new System.Drawing.Size(123, 16);
            this.summaryRefundLabel.Text = "Loại quyết định";
            this.summaryRefundLabel.Name = "summaryRefundLabel";
            this.summaryRefundLabel.TabIndex = 150;
            // 
            // filterTextBox
            // 
            this.filterTextBox.Location = new System.Drawing.Point(448, 632);
            this.filterTextBox.Size = new System.Drawing.Size(182, 20);
            this.filterTextBox.Name = "filterTextBox";
            this.filterTextBox.TabIndex = 153;
            // 
            // summaryChangeLabel
            // 
            this.summaryChangeLabel.Location = new System.Drawing.Point(323, 635);
            this.summaryChangeLabel.Size = new System.Drawing.Size(123, 16);
            this.summaryChangeLabel.Text = "Mã loại QĐ";
            this.summaryChangeLabel.Name = "summaryChangeLabel";
            this.summaryChangeLabel.TabIndex = 152;
            // 
            // areaLabel
            // 
            this.areaLabel.Text = "Diện tích MĐSD 1";
            this.areaLabel.Location = new System.Drawing.Point(8, 660);
            this.areaLabel.Size = new System.Drawing.Size(118, 16);
            this.areaLabel.Visible = false;
            this.areaLabel.Name = "areaLabel";
            this.areaLabel.TabIndex = 154;
            // 
            // PaidTextBox
            // 
            this.PaidTextBox.Location = new System.Drawing.Point(133, 656);
            this.PaidTextBox.Size = new System.Drawing.Size(180, 20);
            this.PaidTextBox.Visible = false;
            this.PaidTextBox.Name = "PaidTextBox";
            this.PaidTextBox.TabIndex = 155;
            this.PaidTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPress07);
            // 
            // exportNumberCheckBox
            // 
            this.exportNumberCheckBox.Location = new System.Drawing.Point(323, 656);
            this.exportNumberCheckBox.Size = new System.Drawing.Size(300, 20);
            this.exportNumberCheckBox.Text = "Nhiều mục đích sử dụng";
            this.exportNumberCheckBox.Name = "exportNumberCheckBox";
            this.exportNumberCheckBox.TabIndex = 156;
            this.exportNumberCheckBox.CheckedChanged += new System.EventHandler(this.ShowExtraFieldsOnCheck);
            this.exportNumberCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusVisibleOrAlternateOnEnter);
            // 
            // DeductionGroupBox
            // 
            this.DeductionGroupBox.Controls.Add(this.summaryRoundLabel);
            this.DeductionGroupBox.Controls.Add(this.FirstLookupComboBox);
            this.DeductionGroupBox.Controls.Add(this.summaryFeeLabel);
            this.DeductionGroupBox.Controls.Add(this.BalanceTextBox);
            this.DeductionGroupBox.Controls.Add(this.miscTitleLabel);
            this.DeductionGroupBox.Controls.Add(this.FirstResultTextBox);
            this.DeductionGroupBox.Controls.Add(this.miscNoteLabel);
            this.DeductionGroupBox.Controls.Add(this.patientLookupPhoneTextBox);
            this.DeductionGroupBox.Controls.Add(this.miscValueLabel);
            this.DeductionGroupBox.Controls.Add(this.detailBox);
            this.DeductionGroupBox.Controls.Add(this.miscNameLabel);
            this.DeductionGroupBox.Controls.Add(this.patientLookupFilterTextBox);
            this.DeductionGroupBox.Controls.Add(this.miscCodeLabel);
            this.DeductionGroupBox.Controls.Add(this.origin2ComboBox);
            this.DeductionGroupBox.Controls.Add(this.areaVisibleCheck);
            this.DeductionGroupBox.Controls.Add(this.mainPurpose2CheckBox);
            this.DeductionGroupBox.Controls.Add(this.prescriptionCheckBox);
            this.DeductionGroupBox.Controls.Add(this.prescriptionNoteLabel);
            this.DeductionGroupBox.Controls.Add(this.captionOne);
            this.DeductionGroupBox.Controls.Add(this.SecondLookupComboBox);
            this.DeductionGroupBox.Controls.Add(this.captionTwo);
            this.DeductionGroupBox.Controls.Add(this.DiscountTextBox);
            this.DeductionGroupBox.Controls.Add(this.captionThree);
            this.DeductionGroupBox.Controls.Add(this.SecondResultTextBox);
            this.DeductionGroupBox.Controls.Add(this.captionFour);
            this.DeductionGroupBox.Controls.Add(this.doctorLookupPhoneTextBox);
            this.DeductionGroupBox.Controls.Add(this.captionFive);
            this.DeductionGroupBox.Controls.Add(this.detailedPurpose3TextBox);
            this.DeductionGroupBox.Controls.Add(this.doctorLookupNameLabel);
            this.DeductionGroupBox.Controls.Add(this.doctorLookupCodeTextBox);
            this.DeductionGroupBox.Controls.Add(this.doctorLookupActiveCheckBox);
            this.DeductionGroupBox.Controls.Add(this.doctorLookupCombo);
            this.DeductionGroupBox.Controls.Add(this.mainPurposeLabel);
            this.DeductionGroupBox.Controls.Add(this.gcnSharedCheck);
            this.DeductionGroupBox.Controls.Add(this.doctorLookupFlagLabel);
            this.DeductionGroupBox.Controls.Add(this.doctorLookupFlagCheckBox);
            this.DeductionGroupBox.Controls.Add(this.actionButton);
            this.DeductionGroupBox.Location = new System.Drawing.Point(8, 684);
            this.DeductionGroupBox.Size = new System.Drawing.Size(945, 232);
            this.DeductionGroupBox.Text = "Mục đích sử dụng 2";
            this.DeductionGroupBox.Visible = false;
            this.DeductionGroupBox.Name = "DeductionGroupBox";
            this.DeductionGroupBox.TabIndex = 157;
            // 
            // FirstLookupComboBox
            // 
            this.FirstLookupComboBox.Location = new System.Drawing.Point(128, 18);
            this.FirstLookupComboBox.Size = new System.Drawing.Size(182, 20);
            this.FirstLookupComboBox.DisplayMember = "MDSuDung";
            this.FirstLookupComboBox.ValueMember = "MDSuDung";
            this.FirstLookupComboBox.Name = "FirstLookupComboBox";
            this.FirstLookupComboBox.TabIndex = 1;
            this.FirstLookupComboBox.SelectedIndexChanged += new System.EventHandler(this.OnFirstLookupEnter);
            this.FirstLookupComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormatTextOnEnter01);
            // 
            // summaryRoundLabel
            // 
            this.summaryRoundLabel.Location = new System.Drawing.Point(8, 21);
            this.summaryRoundLabel.Size = new System.Drawing.Size(118, 16);
            this.summaryRoundLabel.Text = "Mục đích SD";
            this.summaryRoundLabel.Name = "summaryRoundLabel";
            this.summaryRoundLabel.TabIndex = 0;
            // 
            // BalanceTextBox
            // 
            this.BalanceTextBox.Location = new System.Drawing.Point(438, 18);
            this.BalanceTextBox.Size = new System.Drawing.Size(182, 20);
            this.BalanceTextBox.Name = "BalanceTextBox";
            this.BalanceTextBox.TabIndex = 3;
            this.BalanceTextBox.Leave += new System.EventHandler(this.OnSecondAreaChanged);
            this.BalanceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPress08);
            this.BalanceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey41);
            // 
            // summaryFeeLabel
            // 
            this.summaryFeeLabel.Location = new System.Drawing.Point(318, 21);
            this.summaryFeeLabel.Size = new System.Drawing.Size(118, 16);
            this.summaryFeeLabel.Text = "Diện tích MĐSD 2";
            this.summaryFeeLabel.Name = "summaryFeeLabel";
            this.summaryFeeLabel.TabIndex = 2;
            // 
            // FirstResultTextBox
            // 
            this.FirstResultTextBox.Location = new System.Drawing.Point(748, 18);
            this.FirstResultTextBox.Size = new System.Drawing.Size(182, 20);
            this.FirstResultTextBox.Name = "FirstResultTextBox";
            this.FirstResultTextBox.TabIndex = 5;
            this.FirstResultTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey42);
            // 
            // miscTitleLabel
            // 
            this.miscTitleLabel.Location = new System.Drawing.Point(628, 21);
            this.miscTitleLabel.Size = new System.Drawing.Size(118, 16);
            this.miscTitleLabel.Text = "MĐ trên GCN";
            this.miscTitleLabel.Name = "miscTitleLabel";
            this.miscTitleLabel.TabIndex = 4;
            // 
            // patientLookupPhoneTextBox
            // 
            this.patientLookupPhoneTextBox.Location = new System.Drawing.Point(128, 42);
            this.patientLookupPhoneTextBox.Size = new System.Drawing.Size(182, 20);
            this.patientLookupPhoneTextBox.Name = "patientLookupPhoneTextBox";
            this.patientLookupPhoneTextBox.TabIndex = 7;
            this.patientLookupPhoneTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey43);
            // 
            // miscNoteLabel
            // 
            this.miscNoteLabel.Location = new System.Drawing.Point(8, 45);
            this.miscNoteLabel.Size = new System.Drawing.Size(118, 16);
            this.miscNoteLabel.Text = "MĐ quy hoạch";
            this.miscNoteLabel.Name = "miscNoteLabel";
            this.miscNoteLabel.TabIndex = 6;
            // 
            // detailBox
            // 
            this.detailBox.Location = new System.Drawing.Point(438, 42);
            this.detailBox.Size = new System.Drawing.Size(182, 20);
            this.detailBox.Name = "detailBox";
            this.detailBox.TabIndex = 9;
            this.detailBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusAndRunActionOnEnter02);
            // 
            // miscValueLabel
            // 
            this.miscValueLabel.Location = new System.Drawing.Point(318, 45);
            this.miscValueLabel.Size = new System.Drawing.Size(118, 16);
            this.miscValueLabel.Text = "MĐ chi tiết";
            this.miscValueLabel.Name = "miscValueLabel";
            this.miscValueLabel.TabIndex = 8;
            // 
            // patientLookupFilterTextBox
            // 
            this.patientLookupFilterTextBox.Location = new System.Drawing.Point(748, 42);
            this.patientLookupFilterTextBox.Size = new System.Drawing.Size(182, 20);
            this.patientLookupFilterTextBox.Name = "patientLookupFilterTextBox";
            this.patientLookupFilterTextBox.TabIndex = 11;
            this.patientLookupFilterTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey40);
            // 
            // miscNameLabel
            // 
            this.miscNameLabel.Location = new System.Drawing.Point(628, 45);
            this.miscNameLabel.Size = new System.Drawing.Size(118, 16);
            this.miscNameLabel.Text = "Hạn sử dụng";
            this.miscNameLabel.Name = "miscNameLabel";
            this.miscNameLabel.TabIndex = 10;
            // 
            // origin2ComboBox
            // 
            this.origin2ComboBox.Location = new System.Drawing.Point(128, 66);
            this.origin2ComboBox.Size = new System.Drawing.Size(182, 20);
            this.origin2ComboBox.DisplayMember = "NguonGocTat";
            this.origin2ComboBox.ValueMember = "NguonGocTat";
            this.origin2ComboBox.Name = "origin2ComboBox";
            this.origin2ComboBox.TabIndex = 13;
            // 
            // miscCodeLabel
            // 
            this.miscCodeLabel.Location = new System.Drawing.Point(8, 69);
            this.miscCodeLabel.Size = new System.Drawing.Size(118, 16);
            this.miscCodeLabel.Text = "Nguồn gốc";
            this.miscCodeLabel.Name = "miscCodeLabel";
            this.miscCodeLabel.TabIndex = 12;
            // 
            // areaVisibleCheck
            // 
            this.areaVisibleCheck.Location = new System.Drawing.Point(318, 66);
            this.areaVisibleCheck.Size = new System.Drawing.Size(302, 20);
            this.areaVisibleCheck.Text = "Sử dụng chung";
            this.areaVisibleCheck.Name = "areaVisibleCheck";
            this.areaVisibleCheck.TabIndex = 14;
            // 
            // mainPurpose2CheckBox
            // 
            this.mainPurpose2CheckBox.Location = new System.Drawing.Point(628, 66);
            this.mainPurpose2CheckBox.Size = new System.Drawing.Size(302, 20);
            this.mainPurpose2CheckBox.Text = "Mục đích chính";
            this.mainPurpose2CheckBox.Name = "mainPurpose2CheckBox";
            this.mainPurpose2CheckBox.TabIndex = 15;
            // 
            // prescriptionCheckBox
            // 
            this.prescriptionCheckBox.Location = new System.Drawing.Point(8, 90);
            this.prescriptionCheckBox.Size = new System.Drawing.Size(302, 20);
            this.prescriptionCheckBox.Text = "Co MĐSD 3";
            this.prescriptionCheckBox.Name = "prescriptionCheckBox";
            this.prescriptionCheckBox.TabIndex = 16;
            this.prescriptionCheckBox.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
            // 
            // prescriptionNoteLabel
            // 
            this.prescriptionNoteLabel.Text = "(MĐSD 3)";
            this.prescriptionNoteLabel.Location = new System.Drawing.Point(628, 94);
            this.prescriptionNoteLabel.Size = new System.Drawing.Size(100, 16);
            this.prescriptionNoteLabel.Name = "prescriptionNoteLabel";
            this.prescriptionNoteLabel.TabIndex = 17;
            // 
            // SecondLookupComboBox
            // 
            this.SecondLookupComboBox.Location = new System.Drawing.Point(128, 118);
            this.SecondLookupComboBox.Size = new System.Drawing.Size(182, 20);
            this.SecondLookupComboBox.Visible = false;
            this.SecondLookupComboBox.DisplayMember = "MDSuDung";
            this.SecondLookupComboBox.ValueMember = "MDSuDung";
            this.SecondLookupComboBox.Name = "SecondLookupComboBox";
            this.SecondLookupComboBox.TabIndex = 19;
            this.SecondLookupComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSecondLookupEnter);
            this.SecondLookupComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormatTextOnEnter02);
            // 
            // captionOne
            // 
            this.captionOne.Location = new System.Drawing.Point(8, 121);
            this.captionOne.Size = new System.Drawing.Size(118, 16);
            this.captionOne.Text = "MĐSD 3";
            this.captionOne.Visible = false;
            this.captionOne.Name = "captionOne";
            this.captionOne.TabIndex = 18;
            // 
            // DiscountTextBox
            // 
            this.DiscountTextBox.Location = new System.Drawing.Point(438, 118);
            this.DiscountTextBox.Size = new System.Drawing.Size(182, 20);
            this.DiscountTextBox.Visible = false;
            this.DiscountTextBox.Name = "DiscountTextBox";
            this.DiscountTextBox.TabIndex = 21;
            this.DiscountTextBox.Leave += new System.EventHandler(this.OnThirdAreaChanged);
            this.DiscountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPress09);
            this.DiscountTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey46);
            // 
            // captionTwo
            // 
            this.captionTwo.Location = new System.Drawing.Point(318, 121);
            this.captionTwo.Size = new System.Drawing.Size(118, 16);
            this.captionTwo.Text = "Diện tích";
            this.captionTwo.Visible = false;
            this.captionTwo.Name = "captionTwo";
            this.captionTwo.TabIndex = 20;
            // 
            // SecondResultTextBox
            // 
            this.SecondResultTextBox.Location = new System.Drawing.Point(748, 118);
            this.SecondResultTextBox.Size = new System.Drawing.Size(182, 20);
            this.SecondResultTextBox.Visible = false;
            this.SecondResultTextBox.Name = "SecondResultTextBox";
            this.SecondResultTextBox.TabIndex = 23;
            this.SecondResultTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter01);
            // 
            // captionThree
            // 
            this.captionThree.Location = new System.Drawing.Point(628, 121);
            this.captionThree.Size = new System.Drawing.Size(118, 16);
            this.captionThree.Text = "MĐ trên GCN";
            this.captionThree.Visible = false;
            this.captionThree.Name = "captionThree";
            this.captionThree.TabIndex = 22;
            // 
            // doctorLookupPhoneTextBox
            // 
            this.doctorLookupPhoneTextBox.Location = new System.Drawing.Point(128, 142);
            this.doctorLookupPhoneTextBox.Size = new System.Drawing.Size(182, 20);
            this.doctorLookupPhoneTextBox.Visible = false;
            this.doctorLookupPhoneTextBox.Name = "doctorLookupPhoneTextBox";
            this.doctorLookupPhoneTextBox.TabIndex = 25;
            this.doctorLookupPhoneTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter02);
            // 
            // captionFour
            // 
            this.captionFour.Location = new System.Drawing.Point(8, 145);
            this.captionFour.Size = new System.Drawing.Size(118, 16);
            this.captionFour.Text = "MĐ quy hoạch";
            this.captionFour.Visible = false;
            this.captionFour.Name = "captionFour";
            this.captionFour.TabIndex = 24;
            // 
            // detailedPurpose3TextBox
            // 
            this.detailedPurpose3TextBox.Location = new System.Drawing.Point(438, 142);
            this.detailedPurpose3TextBox.Size = new System.Drawing.Size(182, 20);
            this.detailedPurpose3TextBox.Visible = false;
            this.detailedPurpose3TextBox.Name = "detailedPurpose3TextBox";
            this.detailedPurpose3TextBox.TabIndex = 27;
            this.detailedPurpose3TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusAndRunActionOnEnter03);
            // 
            // captionFive
            // 
            this.captionFive.Location = new System.Drawing.Point(318, 145);
            this.captionFive.Size = new System.Drawing.Size(118, 16);
            this.captionFive.Text = "MĐ chi tiết";
            this.captionFive.Visible = false;
            this.captionFive.Name = "captionFive";
            this.captionFive.TabIndex = 26;
            // 
            // doctorLookupCodeTextBox
            // 
            this.doctorLookupCodeTextBox.Location = new System.Drawing.Point(748, 142);
            this.doctorLookupCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.doctorLookupCodeTextBox.Visible = false;
            this.doctorLookupCodeTextBox.Name = "doctorLookupCodeTextBox";
            this.doctorLookupCodeTextBox.TabIndex = 29;
            this.doctorLookupCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey45);
            // 
            // doctorLookupNameLabel
            // 
            this.doctorLookupNameLabel.Location = new System.Drawing.Point(628, 145);
            this.doctorLookupNameLabel.Size = new System.Drawing.Size(118, 16);
            this.doctorLookupNameLabel.Text = "Hạn sử dụng";
            this.doctorLookupNameLabel.Visible = false;
            this.doctorLookupNameLabel.Name = "doctorLookupNameLabel";
            this.doctorLookupNameLabel.TabIndex = 28;
            // 
            // doctorLookupCombo
            // 
            this.doctorLookupCombo.Location = new System.Drawing.Point(128, 166);
            this.doctorLookupCombo.Size = new System.Drawing.Size(182, 20);
            this.doctorLookupCombo.Visible = false;
            this.doctorLookupCombo.DisplayMember = "NguonGocTat";
            this.doctorLookupCombo.ValueMember = "NguonGocTat";
            this.doctorLookupCombo.Name = "doctorLookupCombo";
            this.doctorLookupCombo.TabIndex = 31;
            // 
            // doctorLookupActiveCheckBox
            // 
            this.doctorLookupActiveCheckBox.Location = new System.Drawing.Point(8, 169);
            this.doctorLookupActiveCheckBox.Size = new System.Drawing.Size(118, 16);
            this.doctorLookupActiveCheckBox.Text = "Nguồn gốc";
            this.doctorLookupActiveCheckBox.Visible = false;
            this.doctorLookupActiveCheckBox.Name = "doctorLookupActiveCheckBox";
            this.doctorLookupActiveCheckBox.TabIndex = 30;
            // 
            // gcnSharedCheck
            // 
            this.gcnSharedCheck.Location = new System.Drawing.Point(438, 166);
            this.gcnSharedCheck.Size = new System.Drawing.Size(20, 20);
            this.gcnSharedCheck.Visible = false;
            this.gcnSharedCheck.Name = "gcnSharedCheck";
            this.gcnSharedCheck.TabIndex = 33;
            this.gcnSharedCheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter03);
            // 
            // mainPurposeLabel
            // 
            this.mainPurposeLabel.Location = new System.Drawing.Point(318, 169);
            this.mainPurposeLabel.Size = new System.Drawing.Size(120, 16);
            this.mainPurposeLabel.Text = "Mục đích chính";
            this.mainPurposeLabel.Visible = false;
            this.mainPurposeLabel.Name = "mainPurposeLabel";
            this.mainPurposeLabel.TabIndex = 32;
            // 
            // doctorLookupFlagCheckBox
            // 
            this.doctorLookupFlagCheckBox.Location = new System.Drawing.Point(748, 166);
            this.doctorLookupFlagCheckBox.Size = new System.Drawing.Size(20, 20);
            this.doctorLookupFlagCheckBox.Visible = false;
            this.doctorLookupFlagCheckBox.Name = "doctorLookupFlagCheckBox";
            this.doctorLookupFlagCheckBox.TabIndex = 35;
            // 
            // doctorLookupFlagLabel
            // 
            this.doctorLookupFlagLabel.Location = new System.Drawing.Point(628, 169);
            this.doctorLookupFlagLabel.Size = new System.Drawing.Size(120, 16);
            this.doctorLookupFlagLabel.Text = "Sử dụng chung";
            this.doctorLookupFlagLabel.Visible = false;
            this.doctorLookupFlagLabel.Name = "doctorLookupFlagLabel";
            this.doctorLookupFlagLabel.TabIndex = 34;
            // 
            // actionButton
            // 
            this.actionButton.Location = new System.Drawing.Point(8, 194);
            this.actionButton.Size = new System.Drawing.Size(180, 26);
            this.actionButton.Text = "Lưu mục đích sử dụng";
            this.actionButton.Visible = false;
            this.actionButton.Name = "actionButton";
            this.actionButton.TabIndex = 36;
            this.actionButton.Click += new System.EventHandler(this.SaveLandUseClick);
            // 
            // exportDateTagLabel
            // 
            this.exportDateTagLabel.Location = new System.Drawing.Point(8, 924);
            this.exportDateTagLabel.Size = new System.Drawing.Size(300, 18);
            this.exportDateTagLabel.Text = "Có thông tin tách thửa";
            this.exportDateTagLabel.Visible = false;
            this.exportDateTagLabel.Name = "exportDateTagLabel";
            this.exportDateTagLabel.TabIndex = 158;
            // 
            // xpButtonSend
            // 
            this.xpButtonSend.Location = new System.Drawing.Point(8, 946);
            this.xpButtonSend.Size = new System.Drawing.Size(180, 26);
            this.xpButtonSend.Text = "Thêm thửa mới";
            this.xpButtonSend.Name = "xpButtonSend";
            this.xpButtonSend.TabIndex = 159;
            this.xpButtonSend.Click += new System.EventHandler(this.ClearEntryClick);
            this.xpButtonSend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey26);
            // 
            // xpButtonNew
            // 
            this.xpButtonNew.Location = new System.Drawing.Point(194, 946);
            this.xpButtonNew.Size = new System.Drawing.Size(180, 26);
            this.xpButtonNew.Text = "Lưu thửa";
            this.xpButtonNew.Name = "xpButtonNew";
            this.xpButtonNew.TabIndex = 160;
            this.xpButtonNew.Click += new System.EventHandler(this.UpdateParcelClick);
            // 
            // xpButtonClear
            // 
            this.xpButtonClear.Location = new System.Drawing.Point(380, 946);
            this.xpButtonClear.Size = new System.Drawing.Size(180, 26);
            this.xpButtonClear.Text = "Xóa thửa";
            this.xpButtonClear.Name = "xpButtonClear";
            this.xpButtonClear.TabIndex = 161;
            this.xpButtonClear.Click += new System.EventHandler(this.DeleteParcel);
            // 
            // xpButtonAddTreatment
            // 
            this.xpButtonAddTreatment.Location = new System.Drawing.Point(566, 946);
            this.xpButtonAddTreatment.Size = new System.Drawing.Size(180, 26);
            this.xpButtonAddTreatment.Text = "Tách thửa (MĐSD)";
            this.xpButtonAddTreatment.Name = "xpButtonAddTreatment";
            this.xpButtonAddTreatment.TabIndex = 162;
            this.xpButtonAddTreatment.Click += new System.EventHandler(this.SplitParcel);
            // 
            // xpButtonEditTreatment
            // 
            this.xpButtonEditTreatment.Location = new System.Drawing.Point(752, 946);
            this.xpButtonEditTreatment.Size = new System.Drawing.Size(180, 26);
            this.xpButtonEditTreatment.Text = "Tách, hợp thửa";
            this.xpButtonEditTreatment.Name = "xpButtonEditTreatment";
            this.xpButtonEditTreatment.TabIndex = 163;
            this.xpButtonEditTreatment.Click += new System.EventHandler(this.OpenSplitMergeParcelClick);
            // 
            // xpButtonMisc
            // 
            this.xpButtonMisc.Location = new System.Drawing.Point(8, 978);
            this.xpButtonMisc.Size = new System.Drawing.Size(180, 26);
            this.xpButtonMisc.Text = "Ý kiến khu dân cư";
            this.xpButtonMisc.Name = "xpButtonMisc";
            this.xpButtonMisc.TabIndex = 164;
            this.xpButtonMisc.Click += new System.EventHandler(this.OnYKienButtonClick);
            // 
            // xpButtonResult
            // 
            this.xpButtonResult.Location = new System.Drawing.Point(194, 978);
            this.xpButtonResult.Size = new System.Drawing.Size(180, 26);
            this.xpButtonResult.Text = "DS nhiều thửa";
            this.xpButtonResult.Name = "xpButtonResult";
            this.xpButtonResult.TabIndex = 165;
            this.xpButtonResult.Click += new System.EventHandler(this.ShowMultiParcelList);
            // 
            // xpButtonRefund
            // 
            this.xpButtonRefund.Location = new System.Drawing.Point(380, 978);
            this.xpButtonRefund.Size = new System.Drawing.Size(180, 26);
            this.xpButtonRefund.Text = "Người dùng";
            this.xpButtonRefund.Name = "xpButtonRefund";
            this.xpButtonRefund.TabIndex = 166;
            this.xpButtonRefund.Click += new System.EventHandler(this.OpenUserForm);
            // 
            // xpButtonRefundAll
            // 
            this.xpButtonRefundAll.Location = new System.Drawing.Point(566, 978);
            this.xpButtonRefundAll.Size = new System.Drawing.Size(180, 26);
            this.xpButtonRefundAll.Text = "Cơ quan kiểm định";
            this.xpButtonRefundAll.Name = "xpButtonRefundAll";
            this.xpButtonRefundAll.TabIndex = 167;
            this.xpButtonRefundAll.Click += new System.EventHandler(this.OpenInspectionUnitForm);
            // 
            // xpButtonRefundOne
            // 
            this.xpButtonRefundOne.Location = new System.Drawing.Point(752, 978);
            this.xpButtonRefundOne.Size = new System.Drawing.Size(180, 26);
            this.xpButtonRefundOne.Text = "Đơn vị đo vẽ";
            this.xpButtonRefundOne.Name = "xpButtonRefundOne";
            this.xpButtonRefundOne.TabIndex = 168;
            this.xpButtonRefundOne.Click += new System.EventHandler(this.OpenSurveyUnitForm);
            // 
            // miscGroup
            // 
            this.miscGroup.Controls.Add(this.ExemptCheckBox);
            this.miscGroup.Controls.Add(this.OptionsGroupBox);
            this.miscGroup.Controls.Add(this.FirstGroupBox);
            this.miscGroup.Controls.Add(this.SecondGroupBox);
            this.miscGroup.Location = new System.Drawing.Point(6, 6);
            this.miscGroup.Size = new System.Drawing.Size(950, 280);
            this.miscGroup.Text = "Nhà ở, rừng";
            this.miscGroup.Name = "miscGroup";
            this.miscGroup.TabIndex = 0;
            // 
            // ExemptCheckBox
            // 
            this.ExemptCheckBox.Location = new System.Drawing.Point(8, 8);
            this.ExemptCheckBox.Size = new System.Drawing.Size(300, 20);
            this.ExemptCheckBox.Text = "Không có nhà ở";
            this.ExemptCheckBox.Name = "ExemptCheckBox";
            this.ExemptCheckBox.TabIndex = 0;
            this.ExemptCheckBox.CheckedChanged += new System.EventHandler(this.OnExemptCheckBoxChanged);
            // 
            // OptionsGroupBox
            // 
            this.OptionsGroupBox.Controls.Add(this.miscExtraLabel);
            this.OptionsGroupBox.Controls.Add(this.forestChangeInfo);
            this.OptionsGroupBox.Controls.Add(this.miscResultLabel);
            this.OptionsGroupBox.Controls.Add(this.forestCertInfoOld);
            this.OptionsGroupBox.Controls.Add(this.miscStatusLabel);
            this.OptionsGroupBox.Controls.Add(this.forestFundSource);
            this.OptionsGroupBox.Controls.Add(this.miscTypeLabel);
            this.OptionsGroupBox.Controls.Add(this.forestAssignmentRecord);
            this.OptionsGroupBox.Controls.Add(this.miscFooterLabel);
            this.OptionsGroupBox.Controls.Add(this.summaryTypeComboBox);
            this.OptionsGroupBox.Controls.Add(this.miscFooterNoteLabel);
            this.OptionsGroupBox.Controls.Add(this.forestStatusCode);
            this.OptionsGroupBox.Controls.Add(this.summaryCheckBox);
            this.OptionsGroupBox.Controls.Add(this.stateAllocatedCheck);
            this.OptionsGroupBox.Controls.Add(this.forestSelfFundedCheck);
            this.OptionsGroupBox.Controls.Add(this.miscFooterOtherLabel);
            this.OptionsGroupBox.Controls.Add(this.forestArea);
            this.OptionsGroupBox.Controls.Add(this.miscFooterDateLabel);
            this.OptionsGroupBox.Controls.Add(this.forestOwnershipTerm);
            this.OptionsGroupBox.Controls.Add(this.miscFooterTimeLabel);
            this.OptionsGroupBox.Controls.Add(this.refundBalanceTextBox);
            this.OptionsGroupBox.Controls.Add(this.miscFooterUserLabel);
            this.OptionsGroupBox.Controls.Add(this.privateForestArea);
            this.OptionsGroupBox.Location = new System.Drawing.Point(8, 29);
            this.OptionsGroupBox.Size = new System.Drawing.Size(930, 90);
            this.OptionsGroupBox.Text = "Rừng";
            this.OptionsGroupBox.Name = "OptionsGroupBox";
            this.OptionsGroupBox.TabIndex = 1;
            // 
            // forestChangeInfo
            // 
            this.forestChangeInfo.Location = new System.Drawing.Point(90, 14);
            this.forestChangeInfo.Size = new System.Drawing.Size(92, 20);
            this.forestChangeInfo.Name = "forestChangeInfo";
            this.forestChangeInfo.TabIndex = 1;
            // 
            // miscExtraLabel
            // 
            this.miscExtraLabel.Location = new System.Drawing.Point(6, 17);
            this.miscExtraLabel.Size = new System.Drawing.Size(82, 16);
            this.miscExtraLabel.Text = "Rừng thay đổi";
            this.miscExtraLabel.Name = "miscExtraLabel";
            this.miscExtraLabel.TabIndex = 0;
            // 
            // forestCertInfoOld
            // 
            this.forestCertInfoOld.Location = new System.Drawing.Point(274, 14);
            this.forestCertInfoOld.Size = new System.Drawing.Size(92, 20);
            this.forestCertInfoOld.Name = "forestCertInfoOld";
            this.forestCertInfoOld.TabIndex = 3;
            // 
            // miscResultLabel
            // 
            this.miscResultLabel.Location = new System.Drawing.Point(190, 17);
            this.miscResultLabel.Size = new System.Drawing.Size(82, 16);
            this.miscResultLabel.Text = "Rừng GCN cũ";
            this.miscResultLabel.Name = "miscResultLabel";
            this.miscResultLabel.TabIndex = 2;
            // 
            // forestFundSource
            // 
            this.forestFundSource.Location = new System.Drawing.Point(458, 14);
            this.forestFundSource.Size = new System.Drawing.Size(92, 20);
            this.forestFundSource.Name = "forestFundSource";
            this.forestFundSource.TabIndex = 5;
            // 
            // miscStatusLabel
            // 
            this.miscStatusLabel.Location = new System.Drawing.Point(374, 17);
            this.miscStatusLabel.Size = new System.Drawing.Size(82, 16);
            this.miscStatusLabel.Text = "Nguồn vốn";
            this.miscStatusLabel.Name = "miscStatusLabel";
            this.miscStatusLabel.TabIndex = 4;
            // 
            // forestAssignmentRecord
            // 
            this.forestAssignmentRecord.Location = new System.Drawing.Point(642, 14);
            this.forestAssignmentRecord.Size = new System.Drawing.Size(92, 20);
            this.forestAssignmentRecord.Name = "forestAssignmentRecord";
            this.forestAssignmentRecord.TabIndex = 7;
            // 
            // miscTypeLabel
            // 
            this.miscTypeLabel.Location = new System.Drawing.Point(558, 17);
            this.miscTypeLabel.Size = new System.Drawing.Size(82, 16);
            this.miscTypeLabel.Text = "HS giao rừng";
            this.miscTypeLabel.Name = "miscTypeLabel";
            this.miscTypeLabel.TabIndex = 6;
            // 
            // summaryTypeComboBox
            // 
            this.summaryTypeComboBox.Location = new System.Drawing.Point(826, 14);
            this.summaryTypeComboBox.Size = new System.Drawing.Size(92, 20);
            this.summaryTypeComboBox.DisplayMember = "TenTrangThaiRung";
            this.summaryTypeComboBox.ValueMember = "MSTrangThaiRung";
            this.summaryTypeComboBox.Name = "summaryTypeComboBox";
            this.summaryTypeComboBox.TabIndex = 9;
            // 
            // miscFooterLabel
            // 
            this.miscFooterLabel.Location = new System.Drawing.Point(742, 17);
            this.miscFooterLabel.Size = new System.Drawing.Size(82, 16);
            this.miscFooterLabel.Text = "Trạng thái";
            this.miscFooterLabel.Name = "miscFooterLabel";
            this.miscFooterLabel.TabIndex = 8;
            // 
            // forestStatusCode
            // 
            this.forestStatusCode.Location = new System.Drawing.Point(90, 34);
            this.forestStatusCode.Size = new System.Drawing.Size(92, 20);
            this.forestStatusCode.Name = "forestStatusCode";
            this.forestStatusCode.TabIndex = 11;
            // 
            // miscFooterNoteLabel
            // 
            this.miscFooterNoteLabel.Location = new System.Drawing.Point(6, 37);
            this.miscFooterNoteLabel.Size = new System.Drawing.Size(82, 16);
            this.miscFooterNoteLabel.Text = "Mã TT rừng";
            this.miscFooterNoteLabel.Name = "miscFooterNoteLabel";
            this.miscFooterNoteLabel.TabIndex = 10;
            // 
            // summaryCheckBox
            // 
            this.summaryCheckBox.Location = new System.Drawing.Point(190, 34);
            this.summaryCheckBox.Size = new System.Drawing.Size(176, 20);
            this.summaryCheckBox.Text = "Nhận chuyển quyền";
            this.summaryCheckBox.Name = "summaryCheckBox";
            this.summaryCheckBox.TabIndex = 12;
            // 
            // stateAllocatedCheck
            // 
            this.stateAllocatedCheck.Location = new System.Drawing.Point(374, 34);
            this.stateAllocatedCheck.Size = new System.Drawing.Size(176, 20);
            this.stateAllocatedCheck.Text = "NN giao không thu tiền";
            this.stateAllocatedCheck.Name = "stateAllocatedCheck";
            this.stateAllocatedCheck.TabIndex = 13;
            // 
            // forestSelfFundedCheck
            // 
            this.forestSelfFundedCheck.Location = new System.Drawing.Point(558, 34);
            this.forestSelfFundedCheck.Size = new System.Drawing.Size(176, 20);
            this.forestSelfFundedCheck.Text = "Tự trồng rừng";
            this.forestSelfFundedCheck.Name = "forestSelfFundedCheck";
            this.forestSelfFundedCheck.TabIndex = 14;
            // 
            // forestArea
            // 
            this.forestArea.Location = new System.Drawing.Point(826, 34);
            this.forestArea.Size = new System.Drawing.Size(92, 20);
            this.forestArea.Name = "forestArea";
            this.forestArea.TabIndex = 16;
            this.forestArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPress10);
            // 
            // miscFooterOtherLabel
            // 
            this.miscFooterOtherLabel.Location = new System.Drawing.Point(742, 37);
            this.miscFooterOtherLabel.Size = new System.Drawing.Size(82, 16);
            this.miscFooterOtherLabel.Text = "DT có rừng";
            this.miscFooterOtherLabel.Name = "miscFooterOtherLabel";
            this.miscFooterOtherLabel.TabIndex = 15;
            // 
            // forestOwnershipTerm
            // 
            this.forestOwnershipTerm.Location = new System.Drawing.Point(90, 54);
            this.forestOwnershipTerm.Size = new System.Drawing.Size(92, 20);
            this.forestOwnershipTerm.Name = "forestOwnershipTerm";
            this.forestOwnershipTerm.TabIndex = 18;
            // 
            // miscFooterDateLabel
            // 
            this.miscFooterDateLabel.Location = new System.Drawing.Point(6, 57);
            this.miscFooterDateLabel.Size = new System.Drawing.Size(82, 16);
            this.miscFooterDateLabel.Text = "Thời hạn SH";
            this.miscFooterDateLabel.Name = "miscFooterDateLabel";
            this.miscFooterDateLabel.TabIndex = 17;
            // 
            // refundBalanceTextBox
            // 
            this.refundBalanceTextBox.Location = new System.Drawing.Point(274, 54);
            this.refundBalanceTextBox.Size = new System.Drawing.Size(92, 20);
            this.refundBalanceTextBox.Name = "refundBalanceTextBox";
            this.refundBalanceTextBox.TabIndex = 20;
            this.refundBalanceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPress11);
            this.refundBalanceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SetHouseTypeCodeOnEnter);
            // 
            // miscFooterTimeLabel
            // 
            this.miscFooterTimeLabel.Location = new System.Drawing.Point(190, 57);
            this.miscFooterTimeLabel.Size = new System.Drawing.Size(82, 16);
            this.miscFooterTimeLabel.Text = "DT rừng chung";
            this.miscFooterTimeLabel.Name = "miscFooterTimeLabel";
            this.miscFooterTimeLabel.TabIndex = 19;
            // 
            // privateForestArea
            // 
            this.privateForestArea.Location = new System.Drawing.Point(458, 54);
            this.privateForestArea.Size = new System.Drawing.Size(92, 20);
            this.privateForestArea.Name = "privateForestArea";
            this.privateForestArea.TabIndex = 22;
            this.privateForestArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPress12);
            this.privateForestArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter01);
            // 
            // miscFooterUserLabel
            // 
            this.miscFooterUserLabel.Location = new System.Drawing.Point(374, 57);
            this.miscFooterUserLabel.Size = new System.Drawing.Size(82, 16);
            this.miscFooterUserLabel.Text = "DT rừng riêng";
            this.miscFooterUserLabel.Name = "miscFooterUserLabel";
            this.miscFooterUserLabel.TabIndex = 21;
            // 
            // FirstGroupBox
            // 
            this.FirstGroupBox.Controls.Add(this.miscFooterStatusLabel);
            this.FirstGroupBox.Controls.Add(this.gradeBox);
            this.FirstGroupBox.Controls.Add(this.miscFooterTypeLabel);
            this.FirstGroupBox.Controls.Add(this.miscFooterCodeTextBox);
            this.FirstGroupBox.Controls.Add(this.miscFooterSignLabel);
            this.FirstGroupBox.Controls.Add(this.completionYear);
            this.FirstGroupBox.Controls.Add(this.miscFooterCountLabel);
            this.FirstGroupBox.Controls.Add(this.floorArea);
            this.FirstGroupBox.Controls.Add(this.miscFooterSizeLabel);
            this.FirstGroupBox.Controls.Add(this.miscFooterExtraTextBox);
            this.FirstGroupBox.Controls.Add(this.miscFooterPathLabel);
            this.FirstGroupBox.Controls.Add(this.miscFooterOtherTextBox);
            this.FirstGroupBox.Controls.Add(this.stockCodeLabel);
            this.FirstGroupBox.Controls.Add(this.miscFooterComboBox);
            this.FirstGroupBox.Controls.Add(this.stockNameLabel);
            this.FirstGroupBox.Controls.Add(this.billingTaxTextBox);
            this.FirstGroupBox.Controls.Add(this.stockLocationLabel);
            this.FirstGroupBox.Controls.Add(this.houseTypeCombo);
            this.FirstGroupBox.Controls.Add(this.stockQtyLabel);
            this.FirstGroupBox.Controls.Add(this.miscFooterStatusTextBox);
            this.FirstGroupBox.Controls.Add(this.stockUnitLabel);
            this.FirstGroupBox.Controls.Add(this.buildingArea);
            this.FirstGroupBox.Controls.Add(this.stockLotLabel);
            this.FirstGroupBox.Controls.Add(this.floorCount);
            this.FirstGroupBox.Controls.Add(this.stockExpiryLabel);
            this.FirstGroupBox.Controls.Add(this.houseAddress);
            this.FirstGroupBox.Location = new System.Drawing.Point(8, 122);
            this.FirstGroupBox.Size = new System.Drawing.Size(930, 75);
            this.FirstGroupBox.Text = "Nhà ở";
            this.FirstGroupBox.Name = "FirstGroupBox";
            this.FirstGroupBox.TabIndex = 2;
            // 
            // gradeBox
            // 
            this.gradeBox.Location = new System.Drawing.Point(90, 14);
            this.gradeBox.Size = new System.Drawing.Size(92, 20);
            this.gradeBox.Name = "gradeBox";
            this.gradeBox.TabIndex = 1;
            this.gradeBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter03);
            // 
            // miscFooterStatusLabel
            // 
            this.miscFooterStatusLabel.Location = new System.Drawing.Point(6, 17);
            this.miscFooterStatusLabel.Size = new System.Drawing.Size(82, 16);
            this.miscFooterStatusLabel.Text = "Cấp hạng";
            this.miscFooterStatusLabel.Name = "miscFooterStatusLabel";
            this.miscFooterStatusLabel.TabIndex = 0;
            // 
            // miscFooterCodeTextBox
            // 
            this.miscFooterCodeTextBox.Location = new System.Drawing.Point(274, 14);
            this.miscFooterCodeTextBox.Size = new System.Drawing.Size(92, 20);
            this.miscFooterCodeTextBox.Name = "miscFooterCodeTextBox";
            this.miscFooterCodeTextBox.TabIndex = 3;
            this.miscFooterCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter02);
            // 
            // miscFooterTypeLabel
            // 
            this.miscFooterTypeLabel.Location = new System.Drawing.Point(190, 17);
            this.miscFooterTypeLabel.Size = new System.Drawing.Size(82, 16);
            this.miscFooterTypeLabel.Text = "Thời hạn SH";
            this.miscFooterTypeLabel.Name = "miscFooterTypeLabel";
            this.miscFooterTypeLabel.TabIndex = 2;
            // 
            // completionYear
            // 
            this.completionYear.Location = new System.Drawing.Point(458, 14);
            this.completionYear.Size = new System.Drawing.Size(92, 20);
            this.completionYear.Name = "completionYear";
            this.completionYear.TabIndex = 5;
            this.completionYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPress13);
            this.completionYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter39);
            // 
            // miscFooterSignLabel
            // 
            this.miscFooterSignLabel.Location = new System.Drawing.Point(374, 17);
            this.miscFooterSignLabel.Size = new System.Drawing.Size(82, 16);
            this.miscFooterSignLabel.Text = "Năm h.thành";
            this.miscFooterSignLabel.Name = "miscFooterSignLabel";
            this.miscFooterSignLabel.TabIndex = 4;
            // 
            // floorArea
            // 
            this.floorArea.Location = new System.Drawing.Point(642, 14);
            this.floorArea.Size = new System.Drawing.Size(92, 20);
            this.floorArea.Name = "floorArea";
            this.floorArea.TabIndex = 7;
            this.floorArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPress14);
            this.floorArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter41);
            // 
            // miscFooterCountLabel
            // 
            this.miscFooterCountLabel.Location = new System.Drawing.Point(558, 17);
            this.miscFooterCountLabel.Size = new System.Drawing.Size(82, 16);
            this.miscFooterCountLabel.Text = "DT sàn";
            this.miscFooterCountLabel.Name = "miscFooterCountLabel";
            this.miscFooterCountLabel.TabIndex = 6;
            // 
            // miscFooterExtraTextBox
            // 
            this.miscFooterExtraTextBox.Location = new System.Drawing.Point(826, 14);
            this.miscFooterExtraTextBox.Size = new System.Drawing.Size(92, 20);
            this.miscFooterExtraTextBox.Name = "miscFooterExtraTextBox";
            this.miscFooterExtraTextBox.TabIndex = 9;
            this.miscFooterExtraTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter40);
            // 
            // miscFooterSizeLabel
            // 
            this.miscFooterSizeLabel.Location = new System.Drawing.Point(742, 17);
            this.miscFooterSizeLabel.Size = new System.Drawing.Size(82, 16);
            this.miscFooterSizeLabel.Text = "Sở hữu riêng";
            this.miscFooterSizeLabel.Name = "miscFooterSizeLabel";
            this.miscFooterSizeLabel.TabIndex = 8;
            // 
            // miscFooterOtherTextBox
            // 
            this.miscFooterOtherTextBox.Location = new System.Drawing.Point(90, 34);
            this.miscFooterOtherTextBox.Size = new System.Drawing.Size(92, 20);
            this.miscFooterOtherTextBox.Name = "miscFooterOtherTextBox";
            this.miscFooterOtherTextBox.TabIndex = 11;
            this.miscFooterOtherTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter42);
            // 
            // miscFooterPathLabel
            // 
            this.miscFooterPathLabel.Location = new System.Drawing.Point(6, 37);
            this.miscFooterPathLabel.Size = new System.Drawing.Size(82, 16);
            this.miscFooterPathLabel.Text = "Sở hữu chung";
            this.miscFooterPathLabel.Name = "miscFooterPathLabel";
            this.miscFooterPathLabel.TabIndex = 10;
            // 
            // miscFooterComboBox
            // 
            this.miscFooterComboBox.Location = new System.Drawing.Point(274, 34);
            this.miscFooterComboBox.Size = new System.Drawing.Size(92, 20);
            this.miscFooterComboBox.DisplayMember = "LoaiKetCau";
            this.miscFooterComboBox.ValueMember = "MSLoaiKetCau";
            this.miscFooterComboBox.Name = "miscFooterComboBox";
            this.miscFooterComboBox.TabIndex = 13;
            this.miscFooterComboBox.SelectionChangeCommitted += new System.EventHandler(this.CopySelectedValueToTextBox01);
            this.miscFooterComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter38);
            // 
            // stockCodeLabel
            // 
            this.stockCodeLabel.Location = new System.Drawing.Point(190, 37);
            this.stockCodeLabel.Size = new System.Drawing.Size(82, 16);
            this.stockCodeLabel.Text = "Kết cấu";
            this.stockCodeLabel.Name = "stockCodeLabel";
            this.stockCodeLabel.TabIndex = 12;
            // 
            // billingTaxTextBox
            // 
            this.billingTaxTextBox.Location = new System.Drawing.Point(458, 34);
            this.billingTaxTextBox.Size = new System.Drawing.Size(92, 20);
            this.billingTaxTextBox.Name = "billingTaxTextBox";
            this.billingTaxTextBox.TabIndex = 15;
            this.billingTaxTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SetStructureTypeCodeOnEnter);
            // 
            // stockNameLabel
            // 
            this.stockNameLabel.Location = new System.Drawing.Point(374, 37);
            this.stockNameLabel.Size = new System.Drawing.Size(82, 16);
            this.stockNameLabel.Text = "Mã kết cấu";
            this.stockNameLabel.Name = "stockNameLabel";
            this.stockNameLabel.TabIndex = 14;
            // 
            // houseTypeCombo
            // 
            this.houseTypeCombo.Location = new System.Drawing.Point(642, 34);
            this.houseTypeCombo.Size = new System.Drawing.Size(92, 20);
            this.houseTypeCombo.DisplayMember = "LoaiNha";
            this.houseTypeCombo.ValueMember = "MSLoaiNha";
            this.houseTypeCombo.Name = "houseTypeCombo";
            this.houseTypeCombo.TabIndex = 17;
            this.houseTypeCombo.SelectionChangeCommitted += new System.EventHandler(this.CopySelectedValueToTextBox02);
            this.houseTypeCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter36);
            // 
            // stockLocationLabel
            // 
            this.stockLocationLabel.Location = new System.Drawing.Point(558, 37);
            this.stockLocationLabel.Size = new System.Drawing.Size(82, 16);
            this.stockLocationLabel.Text = "Loại nhà";
            this.stockLocationLabel.Name = "stockLocationLabel";
            this.stockLocationLabel.TabIndex = 16;
            // 
            // miscFooterStatusTextBox
            // 
            this.miscFooterStatusTextBox.Location = new System.Drawing.Point(826, 34);
            this.miscFooterStatusTextBox.Size = new System.Drawing.Size(92, 20);
            this.miscFooterStatusTextBox.Name = "miscFooterStatusTextBox";
            this.miscFooterStatusTextBox.TabIndex = 19;
            this.miscFooterStatusTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnter37);
            // 
            // stockQtyLabel
            // 
            this.stockQtyLabel.Location = new System.Drawing.Point(742, 37);
            this.stockQtyLabel.Size = new System.Drawing.Size(82, 16);
            this.stockQtyLabel.Text = "Mã loại nhà";
            this.stockQtyLabel.Name = "stockQtyLabel";
            this.stockQtyLabel.TabIndex = 18;
            // 
            // buildingArea
            // 
            this.buildingArea.Location = new System.Drawing.Point(90, 54);
            this.buildingArea.Size = new System.Drawing.Size(92, 20);
            this.buildingArea.Name = "buildingArea";
            this.buildingArea.TabIndex = 21;
            this.buildingArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPress15);
            this.buildingArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter34);
            // 
            // stockUnitLabel
            // 
            this.stockUnitLabel.Location = new System.Drawing.Point(6, 57);
            this.stockUnitLabel.Size = new System.Drawing.Size(82, 16);
            this.stockUnitLabel.Text = "DT xây dựng";
            this.stockUnitLabel.Name = "stockUnitLabel";
            this.stockUnitLabel.TabIndex = 20;
            // 
            // floorCount
            // 
            this.floorCount.Location = new System.Drawing.Point(274, 54);
            this.floorCount.Size = new System.Drawing.Size(92, 20);
            this.floorCount.Name = "floorCount";
            this.floorCount.TabIndex = 23;
            this.floorCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPressToHandler01);
            this.floorCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter12);
            // 
            // stockLotLabel
            // 
            this.stockLotLabel.Location = new System.Drawing.Point(190, 57);
            this.stockLotLabel.Size = new System.Drawing.Size(82, 16);
            this.stockLotLabel.Text = "Số tầng";
            this.stockLotLabel.Name = "stockLotLabel";
            this.stockLotLabel.TabIndex = 22;
            // 
            // houseAddress
            // 
            this.houseAddress.Location = new System.Drawing.Point(458, 54);
            this.houseAddress.Size = new System.Drawing.Size(92, 20);
            this.houseAddress.Name = "houseAddress";
            this.houseAddress.TabIndex = 25;
            this.houseAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplyHouseTypeOnEnter);
            // 
            // stockExpiryLabel
            // 
            this.stockExpiryLabel.Location = new System.Drawing.Point(374, 57);
            this.stockExpiryLabel.Size = new System.Drawing.Size(82, 16);
            this.stockExpiryLabel.Text = "Địa chỉ nhà";
            this.stockExpiryLabel.Name = "stockExpiryLabel";
            this.stockExpiryLabel.TabIndex = 24;
            // 
            // SecondGroupBox
            // 
            this.SecondGroupBox.Controls.Add(this.stockSupplierLabel);
            this.SecondGroupBox.Controls.Add(this.oldGradeBox);
            this.SecondGroupBox.Controls.Add(this.stockCostLabel);
            this.SecondGroupBox.Controls.Add(this.oldOwnershipTerm);
            this.SecondGroupBox.Controls.Add(this.stockPriceLabel);
            this.SecondGroupBox.Controls.Add(this.oldCompletionYear);
            this.SecondGroupBox.Controls.Add(this.stockTaxLabel);
            this.SecondGroupBox.Controls.Add(this.oldFloorArea);
            this.SecondGroupBox.Controls.Add(this.stockDiscountLabel);
            this.SecondGroupBox.Controls.Add(this.oldPrivateOwnershipForm);
            this.SecondGroupBox.Controls.Add(this.billingNameLabel);
            this.SecondGroupBox.Controls.Add(this.oldSharedOwnershipForm);
            this.SecondGroupBox.Controls.Add(this.billingAddressLabel);
            this.SecondGroupBox.Controls.Add(this.oldStructureCombo);
            this.SecondGroupBox.Controls.Add(this.billingPhoneLabel);
            this.SecondGroupBox.Controls.Add(this.billingCodeTextBox);
            this.SecondGroupBox.Controls.Add(this.billingEmailLabel);
            this.SecondGroupBox.Controls.Add(this.oldHouseTypeCombo);
            this.SecondGroupBox.Controls.Add(this.billingNoteLabel);
            this.SecondGroupBox.Controls.Add(this.stockNoteTextBox);
            this.SecondGroupBox.Controls.Add(this.billingBalanceLabel);
            this.SecondGroupBox.Controls.Add(this.oldBuildingArea);
            this.SecondGroupBox.Controls.Add(this.billingRateLabel);
            this.SecondGroupBox.Controls.Add(this.oldHouseAddress);
            this.SecondGroupBox.Controls.Add(this.billingDiscountLabel);
            this.SecondGroupBox.Controls.Add(this.billingTotalTextBox);
            this.SecondGroupBox.Location = new System.Drawing.Point(8, 199);
            this.SecondGroupBox.Size = new System.Drawing.Size(930, 75);
            this.SecondGroupBox.Text = "Nhà ở (cũ)";
            this.SecondGroupBox.Name = "SecondGroupBox";
            this.SecondGroupBox.TabIndex = 3;
            // 
            // oldGradeBox
            // 
            this.oldGradeBox.Location = new System.Drawing.Point(90, 14);
            this.oldGradeBox.Size = new System.Drawing.Size(92, 20);
            this.oldGradeBox.Name = "oldGradeBox";
            this.oldGradeBox.TabIndex = 1;
            this.oldGradeBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter14);
            // 
            // stockSupplierLabel
            // 
            this.stockSupplierLabel.Location = new System.Drawing.Point(6, 17);
            this.stockSupplierLabel.Size = new System.Drawing.Size(82, 16);
            this.stockSupplierLabel.Text = "Cấp hạng cũ";
            this.stockSupplierLabel.Name = "stockSupplierLabel";
            this.stockSupplierLabel.TabIndex = 0;
            // 
            // oldOwnershipTerm
            // 
            this.oldOwnershipTerm.Location = new System.Drawing.Point(274, 14);
            this.oldOwnershipTerm.Size = new System.Drawing.Size(92, 20);
            this.oldOwnershipTerm.Name = "oldOwnershipTerm";
            this.oldOwnershipTerm.TabIndex = 3;
            this.oldOwnershipTerm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter13);
            // 
            // stockCostLabel
            // 
            this.stockCostLabel.Location = new System.Drawing.Point(190, 17);
            this.stockCostLabel.Size = new System.Drawing.Size(82, 16);
            this.stockCostLabel.Text = "Thời hạn SH cũ";
            this.stockCostLabel.Name = "stockCostLabel";
            this.stockCostLabel.TabIndex = 2;
            // 
            // oldCompletionYear
            // 
            this.oldCompletionYear.Location = new System.Drawing.Point(458, 14);
            this.oldCompletionYear.Size = new System.Drawing.Size(92, 20);
            this.oldCompletionYear.Name = "oldCompletionYear";
            this.oldCompletionYear.TabIndex = 5;
            this.oldCompletionYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPressToHandler02);
            this.oldCompletionYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter07);
            // 
            // stockPriceLabel
            // 
            this.stockPriceLabel.Location = new System.Drawing.Point(374, 17);
            this.stockPriceLabel.Size = new System.Drawing.Size(82, 16);
            this.stockPriceLabel.Text = "Năm HTXD cũ";
            this.stockPriceLabel.Name = "stockPriceLabel";
            this.stockPriceLabel.TabIndex = 4;
            // 
            // oldFloorArea
            // 
            this.oldFloorArea.Location = new System.Drawing.Point(642, 14);
            this.oldFloorArea.Size = new System.Drawing.Size(92, 20);
            this.oldFloorArea.Name = "oldFloorArea";
            this.oldFloorArea.TabIndex = 7;
            this.oldFloorArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPressToHandler03);
            this.oldFloorArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter09);
            // 
            // stockTaxLabel
            // 
            this.stockTaxLabel.Location = new System.Drawing.Point(558, 17);
            this.stockTaxLabel.Size = new System.Drawing.Size(82, 16);
            this.stockTaxLabel.Text = "DT sàn cũ";
            this.stockTaxLabel.Name = "stockTaxLabel";
            this.stockTaxLabel.TabIndex = 6;
            // 
            // oldPrivateOwnershipForm
            // 
            this.oldPrivateOwnershipForm.Location = new System.Drawing.Point(826, 14);
            this.oldPrivateOwnershipForm.Size = new System.Drawing.Size(92, 20);
            this.oldPrivateOwnershipForm.Name = "oldPrivateOwnershipForm";
            this.oldPrivateOwnershipForm.TabIndex = 9;
            this.oldPrivateOwnershipForm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter08);
            // 
            // stockDiscountLabel
            // 
            this.stockDiscountLabel.Location = new System.Drawing.Point(742, 17);
            this.stockDiscountLabel.Size = new System.Drawing.Size(82, 16);
            this.stockDiscountLabel.Text = "SH riêng cũ";
            this.stockDiscountLabel.Name = "stockDiscountLabel";
            this.stockDiscountLabel.TabIndex = 8;
            // 
            // oldSharedOwnershipForm
            // 
            this.oldSharedOwnershipForm.Location = new System.Drawing.Point(90, 34);
            this.oldSharedOwnershipForm.Size = new System.Drawing.Size(92, 20);
            this.oldSharedOwnershipForm.Name = "oldSharedOwnershipForm";
            this.oldSharedOwnershipForm.TabIndex = 11;
            // 
            // billingNameLabel
            // 
            this.billingNameLabel.Location = new System.Drawing.Point(6, 37);
            this.billingNameLabel.Size = new System.Drawing.Size(82, 16);
            this.billingNameLabel.Text = "SH chung cũ";
            this.billingNameLabel.Name = "billingNameLabel";
            this.billingNameLabel.TabIndex = 10;
            // 
            // oldStructureCombo
            // 
            this.oldStructureCombo.Location = new System.Drawing.Point(274, 34);
            this.oldStructureCombo.Size = new System.Drawing.Size(92, 20);
            this.oldStructureCombo.DisplayMember = "LoaiKetCau";
            this.oldStructureCombo.ValueMember = "MSLoaiKetCau";
            this.oldStructureCombo.Name = "oldStructureCombo";
            this.oldStructureCombo.TabIndex = 13;
            this.oldStructureCombo.SelectionChangeCommitted += new System.EventHandler(this.CopySelectedValueToTextBox04);
            this.oldStructureCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter10);
            // 
            // billingAddressLabel
            // 
            this.billingAddressLabel.Location = new System.Drawing.Point(190, 37);
            this.billingAddressLabel.Size = new System.Drawing.Size(82, 16);
            this.billingAddressLabel.Text = "Kết cấu cũ";
            this.billingAddressLabel.Name = "billingAddressLabel";
            this.billingAddressLabel.TabIndex = 12;
            // 
            // billingCodeTextBox
            // 
            this.billingCodeTextBox.Location = new System.Drawing.Point(458, 34);
            this.billingCodeTextBox.Size = new System.Drawing.Size(92, 20);
            this.billingCodeTextBox.Name = "billingCodeTextBox";
            this.billingCodeTextBox.TabIndex = 15;
            this.billingCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter11);
            // 
            // billingPhoneLabel
            // 
            this.billingPhoneLabel.Location = new System.Drawing.Point(374, 37);
            this.billingPhoneLabel.Size = new System.Drawing.Size(82, 16);
            this.billingPhoneLabel.Text = "Mã kết cấu cũ";
            this.billingPhoneLabel.Name = "billingPhoneLabel";
            this.billingPhoneLabel.TabIndex = 14;
            // 
            // oldHouseTypeCombo
            // 
            this.oldHouseTypeCombo.Location = new System.Drawing.Point(642, 34);
            this.oldHouseTypeCombo.Size = new System.Drawing.Size(92, 20);
            this.oldHouseTypeCombo.DisplayMember = "LoaiNha";
            this.oldHouseTypeCombo.ValueMember = "MSLoaiNha";
            this.oldHouseTypeCombo.Name = "oldHouseTypeCombo";
            this.oldHouseTypeCombo.TabIndex = 17;
            this.oldHouseTypeCombo.SelectionChangeCommitted += new System.EventHandler(this.CopySelectedValueToTextBox03);
            this.oldHouseTypeCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplyStructureTypeOnEnter);
            // 
            // billingEmailLabel
            // 
            this.billingEmailLabel.Location = new System.Drawing.Point(558, 37);
            this.billingEmailLabel.Size = new System.Drawing.Size(82, 16);
            this.billingEmailLabel.Text = "Loại nhà cũ";
            this.billingEmailLabel.Name = "billingEmailLabel";
            this.billingEmailLabel.TabIndex = 16;
            // 
            // stockNoteTextBox
            // 
            this.stockNoteTextBox.Location = new System.Drawing.Point(826, 34);
            this.stockNoteTextBox.Size = new System.Drawing.Size(92, 20);
            this.stockNoteTextBox.Name = "stockNoteTextBox";
            this.stockNoteTextBox.TabIndex = 19;
            this.stockNoteTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter06);
            // 
            // billingNoteLabel
            // 
            this.billingNoteLabel.Location = new System.Drawing.Point(742, 37);
            this.billingNoteLabel.Size = new System.Drawing.Size(82, 16);
            this.billingNoteLabel.Text = "Mã loại nhà cũ";
            this.billingNoteLabel.Name = "billingNoteLabel";
            this.billingNoteLabel.TabIndex = 18;
            // 
            // oldBuildingArea
            // 
            this.oldBuildingArea.Location = new System.Drawing.Point(90, 54);
            this.oldBuildingArea.Size = new System.Drawing.Size(92, 20);
            this.oldBuildingArea.Name = "oldBuildingArea";
            this.oldBuildingArea.TabIndex = 21;
            this.oldBuildingArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPressToHandler04);
            this.oldBuildingArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter04);
            // 
            // billingBalanceLabel
            // 
            this.billingBalanceLabel.Location = new System.Drawing.Point(6, 57);
            this.billingBalanceLabel.Size = new System.Drawing.Size(82, 16);
            this.billingBalanceLabel.Text = "DT XD cũ";
            this.billingBalanceLabel.Name = "billingBalanceLabel";
            this.billingBalanceLabel.TabIndex = 20;
            // 
            // oldHouseAddress
            // 
            this.oldHouseAddress.Location = new System.Drawing.Point(274, 54);
            this.oldHouseAddress.Size = new System.Drawing.Size(92, 20);
            this.oldHouseAddress.Name = "oldHouseAddress";
            this.oldHouseAddress.TabIndex = 23;
            this.oldHouseAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter05);
            // 
            // billingRateLabel
            // 
            this.billingRateLabel.Location = new System.Drawing.Point(190, 57);
            this.billingRateLabel.Size = new System.Drawing.Size(82, 16);
            this.billingRateLabel.Text = "Địa chỉ nhà cũ";
            this.billingRateLabel.Name = "billingRateLabel";
            this.billingRateLabel.TabIndex = 22;
            // 
            // billingTotalTextBox
            // 
            this.billingTotalTextBox.Location = new System.Drawing.Point(458, 54);
            this.billingTotalTextBox.Size = new System.Drawing.Size(92, 20);
            this.billingTotalTextBox.Name = "billingTotalTextBox";
            this.billingTotalTextBox.TabIndex = 25;
            this.billingTotalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ForwardKeyPressToHandler05);
            this.billingTotalTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter18);
            // 
            // billingDiscountLabel
            // 
            this.billingDiscountLabel.Location = new System.Drawing.Point(374, 57);
            this.billingDiscountLabel.Size = new System.Drawing.Size(82, 16);
            this.billingDiscountLabel.Text = "Số tầng cũ";
            this.billingDiscountLabel.Name = "billingDiscountLabel";
            this.billingDiscountLabel.TabIndex = 24;
            // 
            // billingGroup
            // 
            this.billingGroup.Controls.Add(this.billingDateLabel);
            this.billingGroup.Controls.Add(this.billingNameTextBox);
            this.billingGroup.Controls.Add(this.refundLabel);
            this.billingGroup.Controls.Add(this.billingAddressTextBox);
            this.billingGroup.Controls.Add(this.refundAmountLabel);
            this.billingGroup.Controls.Add(this.billingPhoneTextBox);
            this.billingGroup.Controls.Add(this.refundNoteLabel);
            this.billingGroup.Controls.Add(this.billingEmailTextBox);
            this.billingGroup.Controls.Add(this.refundDateLabel);
            this.billingGroup.Controls.Add(this.billingNoteTextBox);
            this.billingGroup.Location = new System.Drawing.Point(6, 292);
            this.billingGroup.Size = new System.Drawing.Size(950, 70);
            this.billingGroup.Text = "Cây lâu năm";
            this.billingGroup.Name = "billingGroup";
            this.billingGroup.TabIndex = 1;
            // 
            // billingNameTextBox
            // 
            this.billingNameTextBox.Location = new System.Drawing.Point(126, 16);
            this.billingNameTextBox.Size = new System.Drawing.Size(182, 20);
            this.billingNameTextBox.Name = "billingNameTextBox";
            this.billingNameTextBox.TabIndex = 1;
            this.billingNameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter17);
            // 
            // billingDateLabel
            // 
            this.billingDateLabel.Location = new System.Drawing.Point(6, 19);
            this.billingDateLabel.Size = new System.Drawing.Size(118, 16);
            this.billingDateLabel.Text = "Nguồn gốc cây";
            this.billingDateLabel.Name = "billingDateLabel";
            this.billingDateLabel.TabIndex = 0;
            // 
            // billingAddressTextBox
            // 
            this.billingAddressTextBox.Location = new System.Drawing.Point(436, 16);
            this.billingAddressTextBox.Size = new System.Drawing.Size(182, 20);
            this.billingAddressTextBox.Name = "billingAddressTextBox";
            this.billingAddressTextBox.TabIndex = 3;
            this.billingAddressTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter16);
            // 
            // refundLabel
            // 
            this.refundLabel.Location = new System.Drawing.Point(316, 19);
            this.refundLabel.Size = new System.Drawing.Size(118, 16);
            this.refundLabel.Text = "Loại cây";
            this.refundLabel.Name = "refundLabel";
            this.refundLabel.TabIndex = 2;
            // 
            // billingPhoneTextBox
            // 
            this.billingPhoneTextBox.Location = new System.Drawing.Point(746, 16);
            this.billingPhoneTextBox.Size = new System.Drawing.Size(182, 20);
            this.billingPhoneTextBox.Name = "billingPhoneTextBox";
            this.billingPhoneTextBox.TabIndex = 5;
            this.billingPhoneTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter19);
            // 
            // refundAmountLabel
            // 
            this.refundAmountLabel.Location = new System.Drawing.Point(626, 19);
            this.refundAmountLabel.Size = new System.Drawing.Size(118, 16);
            this.refundAmountLabel.Text = "DT có cây";
            this.refundAmountLabel.Name = "refundAmountLabel";
            this.refundAmountLabel.TabIndex = 4;
            // 
            // billingEmailTextBox
            // 
            this.billingEmailTextBox.Location = new System.Drawing.Point(126, 40);
            this.billingEmailTextBox.Size = new System.Drawing.Size(182, 20);
            this.billingEmailTextBox.Name = "billingEmailTextBox";
            this.billingEmailTextBox.TabIndex = 7;
            this.billingEmailTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter20);
            // 
            // refundNoteLabel
            // 
            this.refundNoteLabel.Location = new System.Drawing.Point(6, 43);
            this.refundNoteLabel.Size = new System.Drawing.Size(118, 16);
            this.refundNoteLabel.Text = "Cây trên GCN cũ";
            this.refundNoteLabel.Name = "refundNoteLabel";
            this.refundNoteLabel.TabIndex = 6;
            // 
            // billingNoteTextBox
            // 
            this.billingNoteTextBox.Location = new System.Drawing.Point(436, 40);
            this.billingNoteTextBox.Size = new System.Drawing.Size(182, 20);
            this.billingNoteTextBox.Name = "billingNoteTextBox";
            this.billingNoteTextBox.TabIndex = 9;
            this.billingNoteTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusWithoutKeyCheck);
            // 
            // refundDateLabel
            // 
            this.refundDateLabel.Location = new System.Drawing.Point(316, 43);
            this.refundDateLabel.Size = new System.Drawing.Size(118, 16);
            this.refundDateLabel.Text = "Cây có thay đổi";
            this.refundDateLabel.Name = "refundDateLabel";
            this.refundDateLabel.TabIndex = 8;
            // 
            // billingRemarkLabel
            // 
            this.billingRemarkLabel.Location = new System.Drawing.Point(400, 374);
            this.billingRemarkLabel.Size = new System.Drawing.Size(500, 20);
            this.billingRemarkLabel.Text = "";
            this.billingRemarkLabel.Name = "billingRemarkLabel";
            this.billingRemarkLabel.TabIndex = 2;
            // 
            // xpButtonRemoveTreatment
            // 
            this.xpButtonRemoveTreatment.Location = new System.Drawing.Point(6, 370);
            this.xpButtonRemoveTreatment.Size = new System.Drawing.Size(180, 26);
            this.xpButtonRemoveTreatment.Text = "Lưu nhà ở";
            this.xpButtonRemoveTreatment.Name = "xpButtonRemoveTreatment";
            this.xpButtonRemoveTreatment.TabIndex = 3;
            this.xpButtonRemoveTreatment.Click += new System.EventHandler(this.SaveAreaInformation);
            this.xpButtonRemoveTreatment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter21);
            // 
            // xpButtonBilling
            // 
            this.xpButtonBilling.Location = new System.Drawing.Point(192, 370);
            this.xpButtonBilling.Size = new System.Drawing.Size(180, 26);
            this.xpButtonBilling.Text = "Lưu rừng, cây";
            this.xpButtonBilling.Name = "xpButtonBilling";
            this.xpButtonBilling.TabIndex = 4;
            this.xpButtonBilling.Click += new System.EventHandler(this.SaveForestAndPerennialInfo);
            // 
            // xpButtonReview
            // 
            this.xpButtonReview.Location = new System.Drawing.Point(8, 8);
            this.xpButtonReview.Size = new System.Drawing.Size(220, 30);
            this.xpButtonReview.Text = "In đơn cấp mới";
            this.xpButtonReview.Name = "xpButtonReview";
            this.xpButtonReview.TabIndex = 0;
            this.xpButtonReview.Click += new System.EventHandler(this.ShowNewRegistrationReport);
            // 
            // xpButtonMoveDown
            // 
            this.xpButtonMoveDown.Location = new System.Drawing.Point(234, 8);
            this.xpButtonMoveDown.Size = new System.Drawing.Size(220, 30);
            this.xpButtonMoveDown.Text = "In đơn cấp đổi";
            this.xpButtonMoveDown.Name = "xpButtonMoveDown";
            this.xpButtonMoveDown.TabIndex = 1;
            this.xpButtonMoveDown.Click += new System.EventHandler(this.ShowChangeRegistrationReport);
            // 
            // xpButtonMoveUp
            // 
            this.xpButtonMoveUp.Location = new System.Drawing.Point(460, 8);
            this.xpButtonMoveUp.Size = new System.Drawing.Size(220, 30);
            this.xpButtonMoveUp.Text = "In đơn biến động";
            this.xpButtonMoveUp.Name = "xpButtonMoveUp";
            this.xpButtonMoveUp.TabIndex = 2;
            this.xpButtonMoveUp.Click += new System.EventHandler(this.PrintFluctuationReport);
            // 
            // xpButtonPrint
            // 
            this.xpButtonPrint.Location = new System.Drawing.Point(8, 44);
            this.xpButtonPrint.Size = new System.Drawing.Size(220, 30);
            this.xpButtonPrint.Text = "In đơn và phiếu";
            this.xpButtonPrint.Name = "xpButtonPrint";
            this.xpButtonPrint.TabIndex = 3;
            this.xpButtonPrint.Click += new System.EventHandler(this.PrintDeclarationReports);
            // 
            // xpButtonPay
            // 
            this.xpButtonPay.Location = new System.Drawing.Point(234, 44);
            this.xpButtonPay.Size = new System.Drawing.Size(220, 30);
            this.xpButtonPay.Text = "In phiếu thẩm định";
            this.xpButtonPay.Name = "xpButtonPay";
            this.xpButtonPay.TabIndex = 4;
            this.xpButtonPay.Click += new System.EventHandler(this.PrintAppraisalSlipClick);
            // 
            // xpButtonRefundApprove
            // 
            this.xpButtonRefundApprove.Location = new System.Drawing.Point(8, 92);
            this.xpButtonRefundApprove.Size = new System.Drawing.Size(220, 30);
            this.xpButtonRefundApprove.Text = "Thông báo đăng ký";
            this.xpButtonRefundApprove.Name = "xpButtonRefundApprove";
            this.xpButtonRefundApprove.TabIndex = 5;
            this.xpButtonRefundApprove.Click += new System.EventHandler(this.RunPrimaryAction);
            // 
            // xpButtonRefundReject
            // 
            this.xpButtonRefundReject.Location = new System.Drawing.Point(234, 92);
            this.xpButtonRefundReject.Size = new System.Drawing.Size(220, 30);
            this.xpButtonRefundReject.Text = "Thông báo chuyển quyền";
            this.xpButtonRefundReject.Name = "xpButtonRefundReject";
            this.xpButtonRefundReject.TabIndex = 6;
            this.xpButtonRefundReject.Click += new System.EventHandler(this.InvokeSecondaryAction);
            // 
            // xpButtonRefundReview
            // 
            this.xpButtonRefundReview.Location = new System.Drawing.Point(460, 92);
            this.xpButtonRefundReview.Size = new System.Drawing.Size(220, 30);
            this.xpButtonRefundReview.Text = "Thông báo cấp đổi";
            this.xpButtonRefundReview.Name = "xpButtonRefundReview";
            this.xpButtonRefundReview.TabIndex = 7;
            this.xpButtonRefundReview.Click += new System.EventHandler(this.ForwardClickAction);
            // 
            // xpButtonRefundCancel
            // 
            this.xpButtonRefundCancel.Location = new System.Drawing.Point(8, 128);
            this.xpButtonRefundCancel.Size = new System.Drawing.Size(220, 30);
            this.xpButtonRefundCancel.Text = "Thông báo chuyển mục đích";
            this.xpButtonRefundCancel.Name = "xpButtonRefundCancel";
            this.xpButtonRefundCancel.TabIndex = 8;
            this.xpButtonRefundCancel.Click += new System.EventHandler(this.InvokeTertiaryAction);
            // 
            // xpButtonRefundSave
            // 
            this.xpButtonRefundSave.Location = new System.Drawing.Point(234, 128);
            this.xpButtonRefundSave.Size = new System.Drawing.Size(220, 30);
            this.xpButtonRefundSave.Text = "Tờ trình";
            this.xpButtonRefundSave.Name = "xpButtonRefundSave";
            this.xpButtonRefundSave.TabIndex = 9;
            this.xpButtonRefundSave.Click += new System.EventHandler(this.OnYesClick);
            // 
            // xpButtonRefundPrint
            // 
            this.xpButtonRefundPrint.Location = new System.Drawing.Point(460, 128);
            this.xpButtonRefundPrint.Size = new System.Drawing.Size(220, 30);
            this.xpButtonRefundPrint.Text = "Quyết định";
            this.xpButtonRefundPrint.Name = "xpButtonRefundPrint";
            this.xpButtonRefundPrint.TabIndex = 10;
            this.xpButtonRefundPrint.Click += new System.EventHandler(this.OnNoClick);
            // 
            // xpButtonRefundNext
            // 
            this.xpButtonRefundNext.Location = new System.Drawing.Point(8, 164);
            this.xpButtonRefundNext.Size = new System.Drawing.Size(220, 30);
            this.xpButtonRefundNext.Text = "Phiếu chuyển thông tin địa chính";
            this.xpButtonRefundNext.Name = "xpButtonRefundNext";
            this.xpButtonRefundNext.TabIndex = 11;
            this.xpButtonRefundNext.Click += new System.EventHandler(this.PrintTransferSlip);
            // 
            // xpButtonRefundPrevious
            // 
            this.xpButtonRefundPrevious.Location = new System.Drawing.Point(234, 164);
            this.xpButtonRefundPrevious.Size = new System.Drawing.Size(220, 30);
            this.xpButtonRefundPrevious.Text = "Biên bản xét duyệt";
            this.xpButtonRefundPrevious.Name = "xpButtonRefundPrevious";
            this.xpButtonRefundPrevious.TabIndex = 12;
            this.xpButtonRefundPrevious.Click += new System.EventHandler(this.PrintMinutesButtonClick);
            // 
            // xpButtonExportAll
            // 
            this.xpButtonExportAll.Location = new System.Drawing.Point(8, 224);
            this.xpButtonExportAll.Size = new System.Drawing.Size(220, 30);
            this.xpButtonExportAll.Text = "Xuất giao nhận diện tích (Excel)";
            this.xpButtonExportAll.Name = "xpButtonExportAll";
            this.xpButtonExportAll.TabIndex = 13;
            this.xpButtonExportAll.Click += new System.EventHandler(this.RouteByProvinceCode);
            // 
            // xpButtonExportStart
            // 
            this.xpButtonExportStart.Location = new System.Drawing.Point(234, 224);
            this.xpButtonExportStart.Size = new System.Drawing.Size(220, 30);
            this.xpButtonExportStart.Text = "Xuất diện tích theo chủ (Excel)";
            this.xpButtonExportStart.Name = "xpButtonExportStart";
            this.xpButtonExportStart.TabIndex = 14;
            this.xpButtonExportStart.Click += new System.EventHandler(this.RunCancelAction);
            // 
            // xpButtonExportStop
            // 
            this.xpButtonExportStop.Location = new System.Drawing.Point(460, 224);
            this.xpButtonExportStop.Size = new System.Drawing.Size(220, 30);
            this.xpButtonExportStop.Text = "Xuất danh sách xét duyệt (Excel)";
            this.xpButtonExportStop.Name = "xpButtonExportStop";
            this.xpButtonExportStop.TabIndex = 15;
            this.xpButtonExportStop.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // resultGroup
            // 
            this.resultGroup.Controls.Add(this.paperGrid);
            this.resultGroup.Controls.Add(this.billingRefLabel);
            this.resultGroup.Controls.Add(this.refundStatusLabel);
            this.resultGroup.Controls.Add(this.resultTextBox);
            this.resultGroup.Controls.Add(this.xpButtonExportFolder);
            this.resultGroup.Controls.Add(this.statusGroup);
            this.resultGroup.Controls.Add(this.genderGroup);
            this.resultGroup.Controls.Add(this.xpButtonExportDone);
            this.resultGroup.Location = new System.Drawing.Point(6, 6);
            this.resultGroup.Size = new System.Drawing.Size(950, 560);
            this.resultGroup.Text = "Hồ sơ quét";
            this.resultGroup.Name = "resultGroup";
            this.resultGroup.TabIndex = 0;
            // 
            // paperGrid
            // 
            this.paperGrid.Location = new System.Drawing.Point(8, 40);
            this.paperGrid.Size = new System.Drawing.Size(930, 380);
            this.paperGrid.Name = "paperGrid";
            this.paperGrid.TabIndex = 0;
            this.paperGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnPaperGridCellClick);
            // 
            // billingRefLabel
            // 
            this.billingRefLabel.Location = new System.Drawing.Point(8, 18);
            this.billingRefLabel.Size = new System.Drawing.Size(500, 18);
            this.billingRefLabel.Text = "";
            this.billingRefLabel.Name = "billingRefLabel";
            this.billingRefLabel.TabIndex = 1;
            // 
            // resultTextBox
            // 
            this.resultTextBox.Location = new System.Drawing.Point(148, 430);
            this.resultTextBox.Size = new System.Drawing.Size(472, 20);
            this.resultTextBox.Name = "resultTextBox";
            this.resultTextBox.TabIndex = 3;
            // 
            // refundStatusLabel
            // 
            this.refundStatusLabel.Location = new System.Drawing.Point(8, 433);
            this.refundStatusLabel.Size = new System.Drawing.Size(138, 16);
            this.refundStatusLabel.Text = "Thư mục hồ sơ quét";
            this.refundStatusLabel.Name = "refundStatusLabel";
            this.refundStatusLabel.TabIndex = 2;
            // 
            // xpButtonExportFolder
            // 
            this.xpButtonExportFolder.Location = new System.Drawing.Point(640, 426);
            this.xpButtonExportFolder.Size = new System.Drawing.Size(140, 26);
            this.xpButtonExportFolder.Text = "Chọn thư mục";
            this.xpButtonExportFolder.Name = "xpButtonExportFolder";
            this.xpButtonExportFolder.TabIndex = 4;
            this.xpButtonExportFolder.Click += new System.EventHandler(this.ChooseStorageFolder);
            this.xpButtonExportFolder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey25);
            // 
            // statusGroup
            // 
            this.statusGroup.Controls.Add(this.activeRadioButton);
            this.statusGroup.Controls.Add(this.inactiveRadioButton);
            this.statusGroup.Location = new System.Drawing.Point(8, 460);
            this.statusGroup.Size = new System.Drawing.Size(400, 50);
            this.statusGroup.Text = "Thư mục con theo thửa";
            this.statusGroup.Name = "statusGroup";
            this.statusGroup.TabIndex = 5;
            // 
            // activeRadioButton
            // 
            this.activeRadioButton.Location = new System.Drawing.Point(10, 20);
            this.activeRadioButton.Size = new System.Drawing.Size(120, 20);
            this.activeRadioButton.Text = "Có";
            this.activeRadioButton.Name = "activeRadioButton";
            this.activeRadioButton.TabIndex = 0;
            // 
            // inactiveRadioButton
            // 
            this.inactiveRadioButton.Location = new System.Drawing.Point(140, 20);
            this.inactiveRadioButton.Size = new System.Drawing.Size(120, 20);
            this.inactiveRadioButton.Text = "Không";
            this.inactiveRadioButton.Name = "inactiveRadioButton";
            this.inactiveRadioButton.TabIndex = 1;
            // 
            // genderGroup
            // 
            this.genderGroup.Controls.Add(this.maleRadioButton);
            this.genderGroup.Controls.Add(this.femaleRadioButton);
            this.genderGroup.Location = new System.Drawing.Point(420, 460);
            this.genderGroup.Size = new System.Drawing.Size(400, 50);
            this.genderGroup.Text = "Tên file kèm số phát hành";
            this.genderGroup.Name = "genderGroup";
            this.genderGroup.TabIndex = 6;
            // 
            // maleRadioButton
            // 
            this.maleRadioButton.Location = new System.Drawing.Point(10, 20);
            this.maleRadioButton.Size = new System.Drawing.Size(120, 20);
            this.maleRadioButton.Text = "Có";
            this.maleRadioButton.Name = "maleRadioButton";
            this.maleRadioButton.TabIndex = 0;
            // 
            // femaleRadioButton
            // 
            this.femaleRadioButton.Location = new System.Drawing.Point(140, 20);
            this.femaleRadioButton.Size = new System.Drawing.Size(120, 20);
            this.femaleRadioButton.Text = "Không";
            this.femaleRadioButton.Checked = true;
            this.femaleRadioButton.Name = "femaleRadioButton";
            this.femaleRadioButton.TabIndex = 1;
            // 
            // xpButtonExportDone
            // 
            this.xpButtonExportDone.Location = new System.Drawing.Point(8, 520);
            this.xpButtonExportDone.Size = new System.Drawing.Size(180, 26);
            this.xpButtonExportDone.Text = "Lưu hồ sơ quét";
            this.xpButtonExportDone.Name = "xpButtonExportDone";
            this.xpButtonExportDone.TabIndex = 7;
            this.xpButtonExportDone.Click += new System.EventHandler(this.OnSaveAllButtonClick);
            this.xpButtonExportDone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey20);
            // 
            // codeTextBox
            // 
            this.codeTextBox.Location = new System.Drawing.Point(133, 8);
            this.codeTextBox.Size = new System.Drawing.Size(182, 20);
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.TabIndex = 0;
            this.codeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter51);
            // 
            // addressTextBox
            // 
            this.addressTextBox.Location = new System.Drawing.Point(448, 8);
            this.addressTextBox.Size = new System.Drawing.Size(182, 20);
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.TabIndex = 1;
            this.addressTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter50);
            // 
            // reportNoteTextBox
            // 
            this.reportNoteTextBox.Location = new System.Drawing.Point(763, 8);
            this.reportNoteTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportNoteTextBox.Name = "reportNoteTextBox";
            this.reportNoteTextBox.TabIndex = 2;
            this.reportNoteTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter49);
            // 
            // reportDateTextBox
            // 
            this.reportDateTextBox.Location = new System.Drawing.Point(133, 32);
            this.reportDateTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportDateTextBox.Name = "reportDateTextBox";
            this.reportDateTextBox.TabIndex = 3;
            this.reportDateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter48);
            // 
            // reportSignTextBox
            // 
            this.reportSignTextBox.Location = new System.Drawing.Point(448, 32);
            this.reportSignTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportSignTextBox.Name = "reportSignTextBox";
            this.reportSignTextBox.TabIndex = 4;
            this.reportSignTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter47);
            // 
            // reportFooterTextBox
            // 
            this.reportFooterTextBox.Location = new System.Drawing.Point(763, 32);
            this.reportFooterTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportFooterTextBox.Name = "reportFooterTextBox";
            this.reportFooterTextBox.TabIndex = 5;
            this.reportFooterTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter46);
            // 
            // reportHeaderTextBox
            // 
            this.reportHeaderTextBox.Location = new System.Drawing.Point(133, 56);
            this.reportHeaderTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportHeaderTextBox.Name = "reportHeaderTextBox";
            this.reportHeaderTextBox.TabIndex = 6;
            this.reportHeaderTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter45);
            // 
            // reportBodyTextBox
            // 
            this.reportBodyTextBox.Location = new System.Drawing.Point(448, 56);
            this.reportBodyTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportBodyTextBox.Name = "reportBodyTextBox";
            this.reportBodyTextBox.TabIndex = 7;
            this.reportBodyTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter44);
            // 
            // reportCopyTextBox
            // 
            this.reportCopyTextBox.Location = new System.Drawing.Point(763, 56);
            this.reportCopyTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportCopyTextBox.Name = "reportCopyTextBox";
            this.reportCopyTextBox.TabIndex = 8;
            this.reportCopyTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter40);
            // 
            // reportPrintTextBox
            // 
            this.reportPrintTextBox.Location = new System.Drawing.Point(133, 80);
            this.reportPrintTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportPrintTextBox.Name = "reportPrintTextBox";
            this.reportPrintTextBox.TabIndex = 9;
            this.reportPrintTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplyDecisionTypeOnEnter);
            // 
            // reportExportTextBox
            // 
            this.reportExportTextBox.Location = new System.Drawing.Point(448, 80);
            this.reportExportTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportExportTextBox.Name = "reportExportTextBox";
            this.reportExportTextBox.TabIndex = 10;
            this.reportExportTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter43);
            // 
            // exportLogTextBox
            // 
            this.exportLogTextBox.Location = new System.Drawing.Point(763, 80);
            this.exportLogTextBox.Size = new System.Drawing.Size(182, 20);
            this.exportLogTextBox.Name = "exportLogTextBox";
            this.exportLogTextBox.TabIndex = 11;
            this.exportLogTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter41);
            // 
            // logTextBox
            // 
            this.logTextBox.Location = new System.Drawing.Point(133, 104);
            this.logTextBox.Size = new System.Drawing.Size(182, 20);
            this.logTextBox.Name = "logTextBox";
            this.logTextBox.TabIndex = 12;
            this.logTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter25);
            // 
            // logMessageTextBox
            // 
            this.logMessageTextBox.Location = new System.Drawing.Point(448, 104);
            this.logMessageTextBox.Size = new System.Drawing.Size(182, 20);
            this.logMessageTextBox.Name = "logMessageTextBox";
            this.logMessageTextBox.TabIndex = 13;
            this.logMessageTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter28);
            // 
            // logSourceTextBox
            // 
            this.logSourceTextBox.Location = new System.Drawing.Point(763, 104);
            this.logSourceTextBox.Size = new System.Drawing.Size(182, 20);
            this.logSourceTextBox.Name = "logSourceTextBox";
            this.logSourceTextBox.TabIndex = 14;
            this.logSourceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter24);
            // 
            // logTargetTextBox
            // 
            this.logTargetTextBox.Location = new System.Drawing.Point(133, 128);
            this.logTargetTextBox.Size = new System.Drawing.Size(182, 20);
            this.logTargetTextBox.Name = "logTargetTextBox";
            this.logTargetTextBox.TabIndex = 15;
            this.logTargetTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter30);
            // 
            // logCodeTextBox
            // 
            this.logCodeTextBox.Location = new System.Drawing.Point(448, 128);
            this.logCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.logCodeTextBox.Name = "logCodeTextBox";
            this.logCodeTextBox.TabIndex = 16;
            this.logCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter22);
            // 
            // logDetailTextBox
            // 
            this.logDetailTextBox.Location = new System.Drawing.Point(763, 128);
            this.logDetailTextBox.Size = new System.Drawing.Size(182, 20);
            this.logDetailTextBox.Name = "logDetailTextBox";
            this.logDetailTextBox.TabIndex = 17;
            this.logDetailTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter33);
            // 
            // logExtraTextBox
            // 
            this.logExtraTextBox.Location = new System.Drawing.Point(133, 152);
            this.logExtraTextBox.Size = new System.Drawing.Size(182, 20);
            this.logExtraTextBox.Name = "logExtraTextBox";
            this.logExtraTextBox.TabIndex = 18;
            this.logExtraTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter32);
            // 
            // logInfoTextBox
            // 
            this.logInfoTextBox.Location = new System.Drawing.Point(448, 152);
            this.logInfoTextBox.Size = new System.Drawing.Size(182, 20);
            this.logInfoTextBox.Name = "logInfoTextBox";
            this.logInfoTextBox.TabIndex = 19;
            this.logInfoTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter31);
            // 
            // logWarnTextBox
            // 
            this.logWarnTextBox.Location = new System.Drawing.Point(763, 152);
            this.logWarnTextBox.Size = new System.Drawing.Size(182, 20);
            this.logWarnTextBox.Name = "logWarnTextBox";
            this.logWarnTextBox.TabIndex = 20;
            this.logWarnTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter29);
            // 
            // logErrorTextBox
            // 
            this.logErrorTextBox.Location = new System.Drawing.Point(133, 176);
            this.logErrorTextBox.Size = new System.Drawing.Size(182, 20);
            this.logErrorTextBox.Name = "logErrorTextBox";
            this.logErrorTextBox.TabIndex = 21;
            this.logErrorTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter26);
            // 
            // logFatalTextBox
            // 
            this.logFatalTextBox.Location = new System.Drawing.Point(448, 176);
            this.logFatalTextBox.Size = new System.Drawing.Size(182, 20);
            this.logFatalTextBox.Name = "logFatalTextBox";
            this.logFatalTextBox.TabIndex = 22;
            this.logFatalTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter27);
            // 
            // traceCheckBox
            // 
            this.traceCheckBox.Location = new System.Drawing.Point(638, 176);
            this.traceCheckBox.Size = new System.Drawing.Size(307, 20);
            this.traceCheckBox.Text = "Ghi vết";
            this.traceCheckBox.Name = "traceCheckBox";
            this.traceCheckBox.TabIndex = 23;
            this.traceCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter23);
            // 
            // debugCheckBox
            // 
            this.debugCheckBox.Location = new System.Drawing.Point(8, 200);
            this.debugCheckBox.Size = new System.Drawing.Size(307, 20);
            this.debugCheckBox.Text = "Gỡ lỗi";
            this.debugCheckBox.Name = "debugCheckBox";
            this.debugCheckBox.TabIndex = 24;
            this.debugCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey22);
            // 
            // miscValueTextBox
            // 
            this.miscValueTextBox.Location = new System.Drawing.Point(448, 200);
            this.miscValueTextBox.Size = new System.Drawing.Size(182, 20);
            this.miscValueTextBox.Name = "miscValueTextBox";
            this.miscValueTextBox.TabIndex = 25;
            this.miscValueTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey24);
            // 
            // miscCodeTextBox
            // 
            this.miscCodeTextBox.Location = new System.Drawing.Point(763, 200);
            this.miscCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.miscCodeTextBox.Name = "miscCodeTextBox";
            this.miscCodeTextBox.TabIndex = 26;
            this.miscCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey21);
            // 
            // miscNameTextBox
            // 
            this.miscNameTextBox.Location = new System.Drawing.Point(133, 224);
            this.miscNameTextBox.Size = new System.Drawing.Size(182, 20);
            this.miscNameTextBox.Name = "miscNameTextBox";
            this.miscNameTextBox.TabIndex = 27;
            this.miscNameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter15);
            // 
            // stockNameTextBox
            // 
            this.stockNameTextBox.Location = new System.Drawing.Point(448, 224);
            this.stockNameTextBox.Size = new System.Drawing.Size(182, 20);
            this.stockNameTextBox.Name = "stockNameTextBox";
            this.stockNameTextBox.TabIndex = 28;
            this.stockNameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter37);
            // 
            // billingPaidTextBox
            // 
            this.billingPaidTextBox.Location = new System.Drawing.Point(763, 224);
            this.billingPaidTextBox.Size = new System.Drawing.Size(182, 20);
            this.billingPaidTextBox.Name = "billingPaidTextBox";
            this.billingPaidTextBox.TabIndex = 29;
            this.billingPaidTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter38);
            // 
            // billingBalanceTextBox
            // 
            this.billingBalanceTextBox.Location = new System.Drawing.Point(133, 248);
            this.billingBalanceTextBox.Size = new System.Drawing.Size(182, 20);
            this.billingBalanceTextBox.Name = "billingBalanceTextBox";
            this.billingBalanceTextBox.TabIndex = 30;
            this.billingBalanceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter35);
            // 
            // billingRateTextBox
            // 
            this.billingRateTextBox.Location = new System.Drawing.Point(448, 248);
            this.billingRateTextBox.Size = new System.Drawing.Size(182, 20);
            this.billingRateTextBox.Name = "billingRateTextBox";
            this.billingRateTextBox.TabIndex = 31;
            this.billingRateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveFocusOnEnter36);
            // 
            // billingDiscountTextBox
            // 
            this.billingDiscountTextBox.Location = new System.Drawing.Point(763, 248);
            this.billingDiscountTextBox.Size = new System.Drawing.Size(182, 20);
            this.billingDiscountTextBox.Name = "billingDiscountTextBox";
            this.billingDiscountTextBox.TabIndex = 32;
            this.billingDiscountTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOnEnterKey23);
            // 
            // refundReasonTextBox
            // 
            this.refundReasonTextBox.Location = new System.Drawing.Point(133, 272);
            this.refundReasonTextBox.Size = new System.Drawing.Size(182, 20);
            this.refundReasonTextBox.Name = "refundReasonTextBox";
            this.refundReasonTextBox.TabIndex = 33;
            // 
            // exportFolderDialog
            // 
            // 
            // FrmChuaDangKy
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1260, 800);
            this.Controls.Add(this.mainTabs);
            this.Controls.Add(this.searchPanel);
            this.Controls.Add(this.headerPanel);
            this.Name = "FrmChuaDangKy";
            this.Text = "Chưa đăng ký";
            this.Load += new System.EventHandler(this.LoadLookups);
            this.Shown += new System.EventHandler(this.OnFormShown);
            ((System.ComponentModel.ISupportInitialize)(this.paperGrid)).EndInit();
            this.genderGroup.ResumeLayout(false);
            this.statusGroup.ResumeLayout(false);
            this.resultGroup.ResumeLayout(false);
            this.billingGroup.ResumeLayout(false);
            this.SecondGroupBox.ResumeLayout(false);
            this.FirstGroupBox.ResumeLayout(false);
            this.OptionsGroupBox.ResumeLayout(false);
            this.miscGroup.ResumeLayout(false);
            this.DeductionGroupBox.ResumeLayout(false);
            this.prescriptionTab.ResumeLayout(false);
            this.visitTab.ResumeLayout(false);
            this.MainTabControl.ResumeLayout(false);
            this.reportOptionsTab.ResumeLayout(false);
            this.attachmentTab.ResumeLayout(false);
            this.reportTab.ResumeLayout(false);
            this.summaryTab.ResumeLayout(false);
            this.historyTab.ResumeLayout(false);
            this.infoTab.ResumeLayout(false);
            this.mainTabs.ResumeLayout(false);
            this.searchPanel.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
