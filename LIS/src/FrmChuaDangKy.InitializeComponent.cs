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
            this.parcelCodeHeaderLabel = new System.Windows.Forms.Label();
            this.ownerNameHeaderLabel = new System.Windows.Forms.Label();
            this.searchPanel = new System.Windows.Forms.Panel();
            this.hamletFilterComboBox = new System.Windows.Forms.ComboBox();
            this.ownerListView = new System.Windows.Forms.ListView();
            this.xpButtonNewOwner = new MyXPButton();
            this.xpButtonAddOwner = new MyXPButton();
            this.xpButtonUpdateOwner = new MyXPButton();
            this.xpButtonDeleteOwner = new MyXPButton();
            this.ConfirmButton = new MyXPButton();
            this.parcelListView = new System.Windows.Forms.ListView();
            this.infoLabel = new System.Windows.Forms.Label();
            this.parcelCountLabel = new System.Windows.Forms.Label();
            this.codeColumn = new System.Windows.Forms.ColumnHeader();
            this.surnameColumn = new System.Windows.Forms.ColumnHeader();
            this.givenNameColumn = new System.Windows.Forms.ColumnHeader();
            this.mapSheetColumn = new System.Windows.Forms.ColumnHeader();
            this.parcelColumn = new System.Windows.Forms.ColumnHeader();
            this.mainTabs = new System.Windows.Forms.TabControl();
            this.ownerTab = new System.Windows.Forms.TabPage();
            this.parcelTab = new System.Windows.Forms.TabPage();
            this.houseForestTreeTab = new System.Windows.Forms.TabPage();
            this.printExportTab = new System.Windows.Forms.TabPage();
            this.scannedPapersTab = new System.Windows.Forms.TabPage();
            this.otherTab = new System.Windows.Forms.TabPage();
            this.ownerKindTabControl = new System.Windows.Forms.TabControl();
            this.personTab = new System.Windows.Forms.TabPage();
            this.organisationTab = new System.Windows.Forms.TabPage();
            this.ownerCodeTextBox = new System.Windows.Forms.TextBox();
            this.ownerCodeLabel = new System.Windows.Forms.Label();
            this.surnameBox = new System.Windows.Forms.TextBox();
            this.surnameLabel = new System.Windows.Forms.Label();
            this.givenNameBox = new System.Windows.Forms.TextBox();
            this.givenNameLabel = new System.Windows.Forms.Label();
            this.userTypeComboBox = new System.Windows.Forms.ComboBox();
            this.userTypeLabel = new System.Windows.Forms.Label();
            this.userTypeCodeTextBox = new System.Windows.Forms.TextBox();
            this.userTypeCodeLabel = new System.Windows.Forms.Label();
            this.idTypeComboBox = new System.Windows.Forms.ComboBox();
            this.idTypeLabel = new System.Windows.Forms.Label();
            this.idNumberTextBox = new System.Windows.Forms.TextBox();
            this.idNumberLabel = new System.Windows.Forms.Label();
            this.idIssueDateTextBox = new System.Windows.Forms.TextBox();
            this.idIssueDateLabel = new System.Windows.Forms.Label();
            this.idIssuePlaceTextBox = new System.Windows.Forms.TextBox();
            this.idIssuePlaceLabel = new System.Windows.Forms.Label();
            this.birthYearTextBox = new System.Windows.Forms.TextBox();
            this.birthYearLabel = new System.Windows.Forms.Label();
            this.deathYearTextBox = new System.Windows.Forms.TextBox();
            this.deathYearLabel = new System.Windows.Forms.Label();
            this.maleCheck = new System.Windows.Forms.CheckBox();
            this.ethnicityComboBox = new System.Windows.Forms.ComboBox();
            this.ethnicityLabel = new System.Windows.Forms.Label();
            this.nationalityTextBox = new System.Windows.Forms.TextBox();
            this.nationalityLabel = new System.Windows.Forms.Label();
            this.ownerOccupationTextBox = new System.Windows.Forms.TextBox();
            this.occupationLabel = new System.Windows.Forms.Label();
            this.householdBookTextBox = new System.Windows.Forms.TextBox();
            this.householdBookLabel = new System.Windows.Forms.Label();
            this.householdBookDateTextBox = new System.Windows.Forms.TextBox();
            this.householdBookDateLabel = new System.Windows.Forms.Label();
            this.placeNameComboBox = new System.Windows.Forms.ComboBox();
            this.placeNameLabel = new System.Windows.Forms.Label();
            this.placeCodeTextBox = new System.Windows.Forms.TextBox();
            this.placeCodeLabel = new System.Windows.Forms.Label();
            this.ownerAddressTextBox = new System.Windows.Forms.TextBox();
            this.ownerAddressLabel = new System.Windows.Forms.Label();
            this.houseNumberTextBox = new System.Windows.Forms.TextBox();
            this.houseNumberLabel = new System.Windows.Forms.Label();
            this.telephoneTextBox = new System.Windows.Forms.TextBox();
            this.telephoneLabel = new System.Windows.Forms.Label();
            this.householdCheck = new System.Windows.Forms.CheckBox();
            this.spouseNameTextBox = new System.Windows.Forms.TextBox();
            this.spouseNameLabel = new System.Windows.Forms.Label();
            this.spouseBirthYearTextBox = new System.Windows.Forms.TextBox();
            this.spouseBirthYearLabel = new System.Windows.Forms.Label();
            this.spouseDeathYearTextBox = new System.Windows.Forms.TextBox();
            this.spouseDeathYearLabel = new System.Windows.Forms.Label();
            this.spouseIdTypeComboBox = new System.Windows.Forms.ComboBox();
            this.spouseIdTypeLabel = new System.Windows.Forms.Label();
            this.spouseIdNumberTextBox = new System.Windows.Forms.TextBox();
            this.spouseIdNumberLabel = new System.Windows.Forms.Label();
            this.spouseIdIssueDateTextBox = new System.Windows.Forms.TextBox();
            this.spouseIdIssueDateLabel = new System.Windows.Forms.Label();
            this.spouseIdIssuePlaceTextBox = new System.Windows.Forms.TextBox();
            this.spouseIdIssuePlaceLabel = new System.Windows.Forms.Label();
            this.spouseAddressTextBox = new System.Windows.Forms.TextBox();
            this.spouseAddressLabel = new System.Windows.Forms.Label();
            this.spouseNationalityTextBox = new System.Windows.Forms.TextBox();
            this.spouseNationalityLabel = new System.Windows.Forms.Label();
            this.spouseEthnicityComboBox = new System.Windows.Forms.ComboBox();
            this.spouseEthnicityLabel = new System.Windows.Forms.Label();
            this.hasSpouseCheckBox = new System.Windows.Forms.CheckBox();
            this.coOwnerCheckBox = new System.Windows.Forms.CheckBox();
            this.coOwnerFemaleCheckBox = new System.Windows.Forms.CheckBox();
            this.personBusinessCheckBox = new System.Windows.Forms.CheckBox();
            this.organisationNameTextBox = new System.Windows.Forms.TextBox();
            this.organisationNameLabel = new System.Windows.Forms.Label();
            this.orgUserTypeComboBox = new System.Windows.Forms.ComboBox();
            this.orgUserTypeLabel = new System.Windows.Forms.Label();
            this.orgUserTypeCodeTextBox = new System.Windows.Forms.TextBox();
            this.orgUserTypeCodeLabel = new System.Windows.Forms.Label();
            this.orgPaperTypeComboBox = new System.Windows.Forms.ComboBox();
            this.orgPaperTypeLabel = new System.Windows.Forms.Label();
            this.foundingDecisionTextBox = new System.Windows.Forms.TextBox();
            this.foundingDecisionLabel = new System.Windows.Forms.Label();
            this.orgIssueDateTextBox = new System.Windows.Forms.TextBox();
            this.orgIssueDateLabel = new System.Windows.Forms.Label();
            this.orgIssuePlaceTextBox = new System.Windows.Forms.TextBox();
            this.orgIssuePlaceLabel = new System.Windows.Forms.Label();
            this.orgPlaceNameComboBox = new System.Windows.Forms.ComboBox();
            this.orgPlaceNameLabel = new System.Windows.Forms.Label();
            this.orgPlaceCodeTextBox = new System.Windows.Forms.TextBox();
            this.orgPlaceCodeLabel = new System.Windows.Forms.Label();
            this.orgAddressTextBox = new System.Windows.Forms.TextBox();
            this.orgAddressLabel = new System.Windows.Forms.Label();
            this.orgHouseNumberTextBox = new System.Windows.Forms.TextBox();
            this.orgHouseNumberLabel = new System.Windows.Forms.Label();
            this.orgTelephoneTextBox = new System.Windows.Forms.TextBox();
            this.orgTelephoneLabel = new System.Windows.Forms.Label();
            this.orgBusinessCheckBox = new System.Windows.Forms.CheckBox();
            this.mapSheetBox = new System.Windows.Forms.TextBox();
            this.mapSheetLabel = new System.Windows.Forms.Label();
            this.parcelCodeTextBox = new System.Windows.Forms.TextBox();
            this.parcelCodeLabel = new System.Windows.Forms.Label();
            this.areaBox = new System.Windows.Forms.TextBox();
            this.parcelAreaLabel = new System.Windows.Forms.Label();
            this.applicationTypeComboBox = new System.Windows.Forms.ComboBox();
            this.applicationTypeLabel = new System.Windows.Forms.Label();
            this.autoFillOriginCheckBox = new System.Windows.Forms.CheckBox();
            this.parcelPlaceNameComboBox = new System.Windows.Forms.ComboBox();
            this.parcelPlaceNameLabel = new System.Windows.Forms.Label();
            this.parcelPlaceCodeTextBox = new System.Windows.Forms.TextBox();
            this.parcelPlaceCodeLabel = new System.Windows.Forms.Label();
            this.parcelNumberTextBox = new System.Windows.Forms.TextBox();
            this.parcelNumberLabel = new System.Windows.Forms.Label();
            this.eligibleCheckBox = new System.Windows.Forms.CheckBox();
            this.certificateNumberTextBox = new System.Windows.Forms.TextBox();
            this.certificateNumberLabel = new System.Windows.Forms.Label();
            this.certificateDateTextBox = new System.Windows.Forms.TextBox();
            this.certificateDateLabel = new System.Windows.Forms.Label();
            this.originalFileNumberTextBox = new System.Windows.Forms.TextBox();
            this.originalFileNumberLabel = new System.Windows.Forms.Label();
            this.barcodeTextBox = new System.Windows.Forms.TextBox();
            this.barcodeLabel = new System.Windows.Forms.Label();
            this.serialNumberTextBox = new System.Windows.Forms.TextBox();
            this.serialNumberLabel = new System.Windows.Forms.Label();
            this.changeHistoryTextBox = new System.Windows.Forms.TextBox();
            this.changeHistoryLabel = new System.Windows.Forms.Label();
            this.attachedPapersTextBox = new System.Windows.Forms.TextBox();
            this.attachedPapersLabel = new System.Windows.Forms.Label();
            this.parcelNoteTextBox = new System.Windows.Forms.TextBox();
            this.parcelNoteLabel = new System.Windows.Forms.Label();
            this.oldIssuerTextBox = new System.Windows.Forms.TextBox();
            this.oldIssuerLabel = new System.Windows.Forms.Label();
            this.oldIssueDateTextBox = new System.Windows.Forms.TextBox();
            this.oldIssueDateLabel = new System.Windows.Forms.Label();
            this.oldUsePeriodTextBox = new System.Windows.Forms.TextBox();
            this.oldUsePeriodLabel = new System.Windows.Forms.Label();
            this.oldPurposeTextBox = new System.Windows.Forms.TextBox();
            this.oldPurposeLabel = new System.Windows.Forms.Label();
            this.oldResidentialAreaTextBox = new System.Windows.Forms.TextBox();
            this.oldResidentialAreaLabel = new System.Windows.Forms.Label();
            this.oldAreaTextBox = new System.Windows.Forms.TextBox();
            this.oldAreaLabel = new System.Windows.Forms.Label();
            this.oldRegisterNumberTextBox = new System.Windows.Forms.TextBox();
            this.oldRegisterNumberLabel = new System.Windows.Forms.Label();
            this.oldSerialNumberTextBox = new System.Windows.Forms.TextBox();
            this.oldSerialNumberLabel = new System.Windows.Forms.Label();
            this.oldParcelTextBox = new System.Windows.Forms.TextBox();
            this.oldParcelLabel = new System.Windows.Forms.Label();
            this.oldOwnerTextBox = new System.Windows.Forms.TextBox();
            this.oldOwnerLabel = new System.Windows.Forms.Label();
            this.oldMapSheetTextBox = new System.Windows.Forms.TextBox();
            this.oldMapSheetLabel = new System.Windows.Forms.Label();
            this.splitMergeCheckBox = new System.Windows.Forms.CheckBox();
            this.oldMapYearTextBox = new System.Windows.Forms.TextBox();
            this.oldMapYearLabel = new System.Windows.Forms.Label();
            this.legalBasisTextBox = new System.Windows.Forms.TextBox();
            this.legalBasisLabel = new System.Windows.Forms.Label();
            this.certificateTypeComboBox = new System.Windows.Forms.ComboBox();
            this.certificateTypeLabel = new System.Windows.Forms.Label();
            this.useRightLimitTextBox = new System.Windows.Forms.TextBox();
            this.useRightLimitLabel = new System.Windows.Forms.Label();
            this.notEligibleTextBox = new System.Windows.Forms.TextBox();
            this.notEligibleLabel = new System.Windows.Forms.Label();
            this.oldLandAddressTextBox = new System.Windows.Forms.TextBox();
            this.oldLandAddressLabel = new System.Windows.Forms.Label();
            this.registeredCheckBox = new System.Windows.Forms.CheckBox();
            this.registeredLabel = new System.Windows.Forms.Label();
            this.registerDateTextBox = new System.Windows.Forms.TextBox();
            this.registerDateLabel = new System.Windows.Forms.Label();
            this.certificateIssuerComboBox = new System.Windows.Forms.ComboBox();
            this.certificateIssuerLabel = new System.Windows.Forms.Label();
            this.originPapersTextBox = new System.Windows.Forms.TextBox();
            this.originPapersLabel = new System.Windows.Forms.Label();
            this.firstRegistrationDateTextBox = new System.Windows.Forms.TextBox();
            this.firstRegistrationDateLabel = new System.Windows.Forms.Label();
            this.adjacentLimitTextBox = new System.Windows.Forms.TextBox();
            this.adjacentLimitLabel = new System.Windows.Forms.Label();
            this.ownershipFormComboBox = new System.Windows.Forms.ComboBox();
            this.ownershipFormLabel = new System.Windows.Forms.Label();
            this.residentialAreaCheckBox = new System.Windows.Forms.CheckBox();
            this.sharedUseCheckBox = new System.Windows.Forms.CheckBox();
            this.detailedPurposeTextBox = new System.Windows.Forms.TextBox();
            this.detailedPurposeLabel = new System.Windows.Forms.Label();
            this.certUseBoxOne = new System.Windows.Forms.TextBox();
            this.certUseLabelOne = new System.Windows.Forms.Label();
            this.usePeriodTextBox = new System.Windows.Forms.TextBox();
            this.usePeriodLabel = new System.Windows.Forms.Label();
            this.plannedPurposeTextBox = new System.Windows.Forms.TextBox();
            this.plannedPurposeLabel = new System.Windows.Forms.Label();
            this.changeTypeComboBox = new System.Windows.Forms.ComboBox();
            this.changeTypeLabel = new System.Windows.Forms.Label();
            this.changeSymbolTextBox = new System.Windows.Forms.TextBox();
            this.changeSymbolLabel = new System.Windows.Forms.Label();
            this.changeDateTextBox = new System.Windows.Forms.TextBox();
            this.changeDateLabel = new System.Windows.Forms.Label();
            this.changeReasonTextBox = new System.Windows.Forms.TextBox();
            this.changeReasonLabel = new System.Windows.Forms.Label();
            this.landUseOriginTextBox = new System.Windows.Forms.TextBox();
            this.landUseOriginLabel = new System.Windows.Forms.Label();
            this.partAreaTransferTextBox = new System.Windows.Forms.TextBox();
            this.partAreaTransferLabel = new System.Windows.Forms.Label();
            this.splitFromParcelTextBox = new System.Windows.Forms.TextBox();
            this.splitFromParcelLabel = new System.Windows.Forms.Label();
            this.oldBarcodeTextBox = new System.Windows.Forms.TextBox();
            this.oldBarcodeLabel = new System.Windows.Forms.Label();
            this.useStartDateTextBox = new System.Windows.Forms.TextBox();
            this.useStartDateLabel = new System.Windows.Forms.Label();
            this.originComboBox = new System.Windows.Forms.ComboBox();
            this.originLabel = new System.Windows.Forms.Label();
            this.originCodeTextBox = new System.Windows.Forms.TextBox();
            this.originCodeLabel = new System.Windows.Forms.Label();
            this.purposeComboBox = new System.Windows.Forms.ComboBox();
            this.purposeLabel = new System.Windows.Forms.Label();
            this.purposeCodeTextBox = new System.Windows.Forms.TextBox();
            this.purposeCodeLabel = new System.Windows.Forms.Label();
            this.purposeNumber1TextBox = new System.Windows.Forms.TextBox();
            this.purposeNumber1Label = new System.Windows.Forms.Label();
            this.purposeNumber2TextBox = new System.Windows.Forms.TextBox();
            this.purposeNumber2Label = new System.Windows.Forms.Label();
            this.purposeNumber3TextBox = new System.Windows.Forms.TextBox();
            this.purposeNumber3Label = new System.Windows.Forms.Label();
            this.oldOwnerAddressTextBox = new System.Windows.Forms.TextBox();
            this.oldOwnerAddressLabel = new System.Windows.Forms.Label();
            this.financialDutyTextBox = new System.Windows.Forms.TextBox();
            this.financialDutyLabel = new System.Windows.Forms.Label();
            this.mainPurposeCheckBox = new System.Windows.Forms.CheckBox();
            this.legalAreaTextBox = new System.Windows.Forms.TextBox();
            this.legalAreaLabel = new System.Windows.Forms.Label();
            this.verifierComboBox = new System.Windows.Forms.ComboBox();
            this.verifierLabel = new System.Windows.Forms.Label();
            this.verifierCodeTextBox = new System.Windows.Forms.TextBox();
            this.verifierCodeLabel = new System.Windows.Forms.Label();
            this.approverComboBox = new System.Windows.Forms.ComboBox();
            this.approverLabel = new System.Windows.Forms.Label();
            this.approverCodeTextBox = new System.Windows.Forms.TextBox();
            this.approverCodeLabel = new System.Windows.Forms.Label();
            this.surveyDocumentComboBox = new System.Windows.Forms.ComboBox();
            this.surveyDocumentLabel = new System.Windows.Forms.Label();
            this.surveyDocumentCodeTextBox = new System.Windows.Forms.TextBox();
            this.surveyDocumentCodeLabel = new System.Windows.Forms.Label();
            this.surveyorComboBox = new System.Windows.Forms.ComboBox();
            this.surveyorLabel = new System.Windows.Forms.Label();
            this.surveyorCodeTextBox = new System.Windows.Forms.TextBox();
            this.surveyorCodeLabel = new System.Windows.Forms.Label();
            this.inspectorComboBox = new System.Windows.Forms.ComboBox();
            this.inspectorLabel = new System.Windows.Forms.Label();
            this.inspectorCodeTextBox = new System.Windows.Forms.TextBox();
            this.inspectorCodeLabel = new System.Windows.Forms.Label();
            this.decisionTypeComboBox = new System.Windows.Forms.ComboBox();
            this.decisionTypeLabel = new System.Windows.Forms.Label();
            this.decisionTypeCodeTextBox = new System.Windows.Forms.TextBox();
            this.decisionTypeCodeLabel = new System.Windows.Forms.Label();
            this.purpose1AreaLabel = new System.Windows.Forms.Label();
            this.purpose1AreaTextBox = new System.Windows.Forms.TextBox();
            this.multiplePurposesCheckBox = new System.Windows.Forms.CheckBox();
            this.purpose2GroupBox = new System.Windows.Forms.GroupBox();
            this.purpose2ComboBox = new MultiColumnComboBox();
            this.purpose2Label = new System.Windows.Forms.Label();
            this.purpose2AreaTextBox = new System.Windows.Forms.TextBox();
            this.purpose2AreaLabel = new System.Windows.Forms.Label();
            this.certUse2TextBox = new System.Windows.Forms.TextBox();
            this.certUse2Label = new System.Windows.Forms.Label();
            this.plannedPurpose2TextBox = new System.Windows.Forms.TextBox();
            this.plannedPurpose2Label = new System.Windows.Forms.Label();
            this.detailedPurpose2TextBox = new System.Windows.Forms.TextBox();
            this.detailedPurpose2Label = new System.Windows.Forms.Label();
            this.usePeriod2TextBox = new System.Windows.Forms.TextBox();
            this.usePeriod2Label = new System.Windows.Forms.Label();
            this.origin2ComboBox = new MultiColumnComboBox();
            this.origin2Label = new System.Windows.Forms.Label();
            this.sharedUse2CheckBox = new System.Windows.Forms.CheckBox();
            this.mainPurpose2CheckBox = new System.Windows.Forms.CheckBox();
            this.hasPurpose3CheckBox = new System.Windows.Forms.CheckBox();
            this.purpose3NoteLabel = new System.Windows.Forms.Label();
            this.purpose3ComboBox = new MultiColumnComboBox();
            this.purpose3Label = new System.Windows.Forms.Label();
            this.purpose3AreaTextBox = new System.Windows.Forms.TextBox();
            this.purpose3AreaLabel = new System.Windows.Forms.Label();
            this.certUse3TextBox = new System.Windows.Forms.TextBox();
            this.certUse3Label = new System.Windows.Forms.Label();
            this.plannedPurpose3TextBox = new System.Windows.Forms.TextBox();
            this.plannedPurpose3Label = new System.Windows.Forms.Label();
            this.detailedPurpose3TextBox = new System.Windows.Forms.TextBox();
            this.detailedPurpose3Label = new System.Windows.Forms.Label();
            this.usePeriod3TextBox = new System.Windows.Forms.TextBox();
            this.usePeriod3Label = new System.Windows.Forms.Label();
            this.origin3ComboBox = new MultiColumnComboBox();
            this.origin3Label = new System.Windows.Forms.Label();
            this.mainPurpose3CheckBox = new System.Windows.Forms.CheckBox();
            this.mainPurpose3Label = new System.Windows.Forms.Label();
            this.sharedUse3CheckBox = new System.Windows.Forms.CheckBox();
            this.sharedUse3Label = new System.Windows.Forms.Label();
            this.xpButtonSavePurposes = new MyXPButton();
            this.splitInfoLabel = new System.Windows.Forms.Label();
            this.xpButtonNewParcel = new MyXPButton();
            this.xpButtonSaveParcel = new MyXPButton();
            this.xpButtonDeleteParcel = new MyXPButton();
            this.xpButtonSplitByPurpose = new MyXPButton();
            this.xpButtonSplitMerge = new MyXPButton();
            this.xpButtonResidentOpinion = new MyXPButton();
            this.xpButtonParcelList = new MyXPButton();
            this.xpButtonUsers = new MyXPButton();
            this.xpButtonInspectors = new MyXPButton();
            this.xpButtonSurveyors = new MyXPButton();
            this.houseForestGroupBox = new System.Windows.Forms.GroupBox();
            this.noHouseCheckBox = new System.Windows.Forms.CheckBox();
            this.forestGroupBox = new System.Windows.Forms.GroupBox();
            this.forestChangeInfo = new System.Windows.Forms.TextBox();
            this.forestChangeLabel = new System.Windows.Forms.Label();
            this.forestCertInfoOld = new System.Windows.Forms.TextBox();
            this.forestCertOldLabel = new System.Windows.Forms.Label();
            this.forestFundSource = new System.Windows.Forms.TextBox();
            this.forestFundSourceLabel = new System.Windows.Forms.Label();
            this.forestAssignmentRecord = new System.Windows.Forms.TextBox();
            this.forestAssignmentLabel = new System.Windows.Forms.Label();
            this.forestStatusComboBox = new System.Windows.Forms.ComboBox();
            this.forestStatusLabel = new System.Windows.Forms.Label();
            this.forestStatusCode = new System.Windows.Forms.TextBox();
            this.forestStatusCodeLabel = new System.Windows.Forms.Label();
            this.forestTransferredCheck = new System.Windows.Forms.CheckBox();
            this.stateAllocatedCheck = new System.Windows.Forms.CheckBox();
            this.forestSelfFundedCheck = new System.Windows.Forms.CheckBox();
            this.forestArea = new System.Windows.Forms.TextBox();
            this.forestAreaLabel = new System.Windows.Forms.Label();
            this.forestOwnershipTerm = new System.Windows.Forms.TextBox();
            this.forestOwnershipTermLabel = new System.Windows.Forms.Label();
            this.sharedForestArea = new System.Windows.Forms.TextBox();
            this.sharedForestAreaLabel = new System.Windows.Forms.Label();
            this.privateForestArea = new System.Windows.Forms.TextBox();
            this.privateForestAreaLabel = new System.Windows.Forms.Label();
            this.houseGroupBox = new System.Windows.Forms.GroupBox();
            this.gradeBox = new System.Windows.Forms.TextBox();
            this.gradeLabel = new System.Windows.Forms.Label();
            this.ownershipTerm = new System.Windows.Forms.TextBox();
            this.ownershipTermLabel = new System.Windows.Forms.Label();
            this.completionYear = new System.Windows.Forms.TextBox();
            this.completionYearLabel = new System.Windows.Forms.Label();
            this.floorArea = new System.Windows.Forms.TextBox();
            this.floorAreaLabel = new System.Windows.Forms.Label();
            this.privateOwnershipForm = new System.Windows.Forms.TextBox();
            this.privateOwnershipFormLabel = new System.Windows.Forms.Label();
            this.sharedOwnershipForm = new System.Windows.Forms.TextBox();
            this.sharedOwnershipFormLabel = new System.Windows.Forms.Label();
            this.structureCombo = new System.Windows.Forms.ComboBox();
            this.structureLabel = new System.Windows.Forms.Label();
            this.structureCode = new System.Windows.Forms.TextBox();
            this.structureCodeLabel = new System.Windows.Forms.Label();
            this.houseTypeCombo = new System.Windows.Forms.ComboBox();
            this.houseTypeLabel = new System.Windows.Forms.Label();
            this.houseTypeCode = new System.Windows.Forms.TextBox();
            this.houseTypeCodeLabel = new System.Windows.Forms.Label();
            this.buildingArea = new System.Windows.Forms.TextBox();
            this.buildingAreaLabel = new System.Windows.Forms.Label();
            this.floorCount = new System.Windows.Forms.TextBox();
            this.floorCountLabel = new System.Windows.Forms.Label();
            this.houseAddress = new System.Windows.Forms.TextBox();
            this.houseAddressLabel = new System.Windows.Forms.Label();
            this.oldHouseGroupBox = new System.Windows.Forms.GroupBox();
            this.oldGradeBox = new System.Windows.Forms.TextBox();
            this.oldGradeLabel = new System.Windows.Forms.Label();
            this.oldOwnershipTerm = new System.Windows.Forms.TextBox();
            this.oldOwnershipTermLabel = new System.Windows.Forms.Label();
            this.oldCompletionYear = new System.Windows.Forms.TextBox();
            this.oldCompletionYearLabel = new System.Windows.Forms.Label();
            this.oldFloorArea = new System.Windows.Forms.TextBox();
            this.oldFloorAreaLabel = new System.Windows.Forms.Label();
            this.oldPrivateOwnershipForm = new System.Windows.Forms.TextBox();
            this.oldPrivateOwnershipFormLabel = new System.Windows.Forms.Label();
            this.oldSharedOwnershipForm = new System.Windows.Forms.TextBox();
            this.oldSharedOwnershipFormLabel = new System.Windows.Forms.Label();
            this.oldStructureCombo = new System.Windows.Forms.ComboBox();
            this.oldStructureLabel = new System.Windows.Forms.Label();
            this.oldStructureCode = new System.Windows.Forms.TextBox();
            this.oldStructureCodeLabel = new System.Windows.Forms.Label();
            this.oldHouseTypeCombo = new System.Windows.Forms.ComboBox();
            this.oldHouseTypeLabel = new System.Windows.Forms.Label();
            this.oldHouseTypeCode = new System.Windows.Forms.TextBox();
            this.oldHouseTypeCodeLabel = new System.Windows.Forms.Label();
            this.oldBuildingArea = new System.Windows.Forms.TextBox();
            this.oldBuildingAreaLabel = new System.Windows.Forms.Label();
            this.oldHouseAddress = new System.Windows.Forms.TextBox();
            this.oldHouseAddressLabel = new System.Windows.Forms.Label();
            this.oldFloorCount = new System.Windows.Forms.TextBox();
            this.oldFloorCountLabel = new System.Windows.Forms.Label();
            this.perennialTreeGroupBox = new System.Windows.Forms.GroupBox();
            this.treeOriginTextBox = new System.Windows.Forms.TextBox();
            this.treeOriginLabel = new System.Windows.Forms.Label();
            this.treeTypeTextBox = new System.Windows.Forms.TextBox();
            this.treeTypeLabel = new System.Windows.Forms.Label();
            this.treeAreaTextBox = new System.Windows.Forms.TextBox();
            this.treeAreaLabel = new System.Windows.Forms.Label();
            this.oldCertTreeTextBox = new System.Windows.Forms.TextBox();
            this.oldCertTreeLabel = new System.Windows.Forms.Label();
            this.treeChangeTextBox = new System.Windows.Forms.TextBox();
            this.treeChangeLabel = new System.Windows.Forms.Label();
            this.houseTabParcelLabel = new System.Windows.Forms.Label();
            this.xpButtonSaveHouse = new MyXPButton();
            this.xpButtonSaveForestTrees = new MyXPButton();
            this.xpButtonPrintNewApplication = new MyXPButton();
            this.xpButtonPrintReissueApplication = new MyXPButton();
            this.xpButtonPrintChangeApplication = new MyXPButton();
            this.xpButtonPrintApplicationAndDeclaration = new MyXPButton();
            this.xpButtonPrintAppraisalSlip = new MyXPButton();
            this.xpButtonRegistrationNotice = new MyXPButton();
            this.xpButtonTransferNotice = new MyXPButton();
            this.xpButtonReissueNotice = new MyXPButton();
            this.xpButtonPurposeChangeNotice = new MyXPButton();
            this.xpButtonSubmission = new MyXPButton();
            this.xpButtonDecision = new MyXPButton();
            this.xpButtonTransferSlip = new MyXPButton();
            this.xpButtonApprovalMinutes = new MyXPButton();
            this.xpButtonExportHandover = new MyXPButton();
            this.xpButtonExportAreaByOwner = new MyXPButton();
            this.xpButtonExportApprovalList = new MyXPButton();
            this.scannedPapersGroupBox = new System.Windows.Forms.GroupBox();
            this.paperGrid = new System.Windows.Forms.DataGridView();
            this.scanTabParcelLabel = new System.Windows.Forms.Label();
            this.scanFolderTextBox = new System.Windows.Forms.TextBox();
            this.scanFolderLabel = new System.Windows.Forms.Label();
            this.xpButtonChooseScanFolder = new MyXPButton();
            this.subFolderGroupBox = new System.Windows.Forms.GroupBox();
            this.subFolderYesRadioButton = new System.Windows.Forms.RadioButton();
            this.subFolderNoRadioButton = new System.Windows.Forms.RadioButton();
            this.serialInFileNameGroupBox = new System.Windows.Forms.GroupBox();
            this.serialInFileNameYesRadioButton = new System.Windows.Forms.RadioButton();
            this.serialInFileNameNoRadioButton = new System.Windows.Forms.RadioButton();
            this.xpButtonSaveScans = new MyXPButton();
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
            this.ownerTab.SuspendLayout();
            this.parcelTab.SuspendLayout();
            this.houseForestTreeTab.SuspendLayout();
            this.printExportTab.SuspendLayout();
            this.scannedPapersTab.SuspendLayout();
            this.otherTab.SuspendLayout();
            this.ownerKindTabControl.SuspendLayout();
            this.personTab.SuspendLayout();
            this.organisationTab.SuspendLayout();
            this.purpose2GroupBox.SuspendLayout();
            this.houseForestGroupBox.SuspendLayout();
            this.forestGroupBox.SuspendLayout();
            this.houseGroupBox.SuspendLayout();
            this.oldHouseGroupBox.SuspendLayout();
            this.perennialTreeGroupBox.SuspendLayout();
            this.scannedPapersGroupBox.SuspendLayout();
            this.subFolderGroupBox.SuspendLayout();
            this.serialInFileNameGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paperGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Controls.Add(this.parcelCodeHeaderLabel);
            this.headerPanel.Controls.Add(this.ownerNameHeaderLabel);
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
            // parcelCodeHeaderLabel
            // 
            this.parcelCodeHeaderLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.parcelCodeHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.parcelCodeHeaderLabel.Size = new System.Drawing.Size(220, 28);
            this.parcelCodeHeaderLabel.Name = "parcelCodeHeaderLabel";
            this.parcelCodeHeaderLabel.TabIndex = 1;
            // 
            // ownerNameHeaderLabel
            // 
            this.ownerNameHeaderLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ownerNameHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ownerNameHeaderLabel.Size = new System.Drawing.Size(320, 28);
            this.ownerNameHeaderLabel.Name = "ownerNameHeaderLabel";
            this.ownerNameHeaderLabel.TabIndex = 2;
            // 
            // searchPanel
            // 
            this.searchPanel.Controls.Add(this.hamletFilterComboBox);
            this.searchPanel.Controls.Add(this.ownerListView);
            this.searchPanel.Controls.Add(this.xpButtonNewOwner);
            this.searchPanel.Controls.Add(this.xpButtonAddOwner);
            this.searchPanel.Controls.Add(this.xpButtonUpdateOwner);
            this.searchPanel.Controls.Add(this.xpButtonDeleteOwner);
            this.searchPanel.Controls.Add(this.ConfirmButton);
            this.searchPanel.Controls.Add(this.parcelListView);
            this.searchPanel.Controls.Add(this.infoLabel);
            this.searchPanel.Controls.Add(this.parcelCountLabel);
            this.searchPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.searchPanel.Size = new System.Drawing.Size(290, 772);
            this.searchPanel.Name = "searchPanel";
            // 
            // hamletFilterComboBox
            // 
            this.hamletFilterComboBox.Location = new System.Drawing.Point(8, 8);
            this.hamletFilterComboBox.Size = new System.Drawing.Size(272, 21);
            this.hamletFilterComboBox.DisplayMember = "Ten_DD";
            this.hamletFilterComboBox.ValueMember = "DD_ID";
            this.hamletFilterComboBox.Name = "hamletFilterComboBox";
            this.hamletFilterComboBox.TabIndex = 0;
            this.hamletFilterComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnVillageFilterChanged);
            // 
            // ownerListView
            // 
            this.ownerListView.Location = new System.Drawing.Point(8, 34);
            this.ownerListView.Size = new System.Drawing.Size(272, 330);
            this.ownerListView.MultiSelect = false;
            this.ownerListView.FullRowSelect = true;
            this.ownerListView.HideSelection = false;
            this.ownerListView.View = System.Windows.Forms.View.Details;
            this.ownerListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.codeColumn,
            this.surnameColumn,
            this.givenNameColumn});
            this.ownerListView.Name = "ownerListView";
            this.ownerListView.TabIndex = 1;
            this.ownerListView.SelectedIndexChanged += new System.EventHandler(this.OnOwnerSelected);
            // 
            // xpButtonNewOwner
            // 
            this.xpButtonNewOwner.Location = new System.Drawing.Point(8, 370);
            this.xpButtonNewOwner.Size = new System.Drawing.Size(86, 26);
            this.xpButtonNewOwner.Text = "Mới";
            this.xpButtonNewOwner.Name = "xpButtonNewOwner";
            this.xpButtonNewOwner.TabIndex = 2;
            this.xpButtonNewOwner.Click += new System.EventHandler(this.OnNewOwnerClick);
            // 
            // xpButtonAddOwner
            // 
            this.xpButtonAddOwner.Location = new System.Drawing.Point(100, 370);
            this.xpButtonAddOwner.Size = new System.Drawing.Size(86, 26);
            this.xpButtonAddOwner.Text = "Thêm";
            this.xpButtonAddOwner.Name = "xpButtonAddOwner";
            this.xpButtonAddOwner.TabIndex = 3;
            this.xpButtonAddOwner.Click += new System.EventHandler(this.OnAddOwnerClick);
            // 
            // xpButtonUpdateOwner
            // 
            this.xpButtonUpdateOwner.Location = new System.Drawing.Point(192, 370);
            this.xpButtonUpdateOwner.Size = new System.Drawing.Size(86, 26);
            this.xpButtonUpdateOwner.Text = "Cập nhật";
            this.xpButtonUpdateOwner.Name = "xpButtonUpdateOwner";
            this.xpButtonUpdateOwner.TabIndex = 4;
            this.xpButtonUpdateOwner.Click += new System.EventHandler(this.OnUpdateOwnerClick);
            this.xpButtonUpdateOwner.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusConfirmButtonFromXpButtonUpdateOwnerOnEnter);
            // 
            // xpButtonDeleteOwner
            // 
            this.xpButtonDeleteOwner.Location = new System.Drawing.Point(8, 402);
            this.xpButtonDeleteOwner.Size = new System.Drawing.Size(86, 26);
            this.xpButtonDeleteOwner.Text = "Xóa";
            this.xpButtonDeleteOwner.Name = "xpButtonDeleteOwner";
            this.xpButtonDeleteOwner.TabIndex = 5;
            this.xpButtonDeleteOwner.Click += new System.EventHandler(this.OnDeleteOwnerClick);
            this.xpButtonDeleteOwner.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusConfirmButtonFromXpButtonDeleteOwnerOnEnter);
            // 
            // ConfirmButton
            // 
            this.ConfirmButton.Location = new System.Drawing.Point(100, 402);
            this.ConfirmButton.Size = new System.Drawing.Size(86, 26);
            this.ConfirmButton.Text = "Xác nhận";
            this.ConfirmButton.Name = "ConfirmButton";
            this.ConfirmButton.TabIndex = 6;
            // 
            // parcelListView
            // 
            this.parcelListView.Location = new System.Drawing.Point(8, 436);
            this.parcelListView.Size = new System.Drawing.Size(272, 250);
            this.parcelListView.FullRowSelect = true;
            this.parcelListView.HideSelection = false;
            this.parcelListView.View = System.Windows.Forms.View.Details;
            this.parcelListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mapSheetColumn,
            this.parcelColumn});
            this.parcelListView.Name = "parcelListView";
            this.parcelListView.TabIndex = 7;
            this.parcelListView.SelectedIndexChanged += new System.EventHandler(this.OnParcelSelected);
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
            // surnameColumn
            // 
            this.surnameColumn.Text = "Họ";
            this.surnameColumn.Width = 90;
            // 
            // givenNameColumn
            // 
            this.givenNameColumn.Text = "Tên";
            this.givenNameColumn.Width = 90;
            // 
            // mapSheetColumn
            // 
            this.mapSheetColumn.Text = "Tờ bản đồ";
            this.mapSheetColumn.Width = 80;
            // 
            // parcelColumn
            // 
            this.parcelColumn.Text = "Thửa";
            this.parcelColumn.Width = 80;
            // 
            // mainTabs
            // 
            this.mainTabs.Controls.Add(this.ownerTab);
            this.mainTabs.Controls.Add(this.parcelTab);
            this.mainTabs.Controls.Add(this.houseForestTreeTab);
            this.mainTabs.Controls.Add(this.printExportTab);
            this.mainTabs.Controls.Add(this.scannedPapersTab);
            this.mainTabs.Controls.Add(this.otherTab);
            this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabs.Name = "mainTabs";
            // 
            // ownerTab
            // 
            this.ownerTab.Controls.Add(this.ownerKindTabControl);
            this.ownerTab.Text = "Chủ sử dụng";
            this.ownerTab.AutoScroll = true;
            this.ownerTab.Name = "ownerTab";
            this.ownerTab.TabIndex = 0;
            this.ownerTab.UseVisualStyleBackColor = true;
            // 
            // parcelTab
            // 
            this.parcelTab.Controls.Add(this.mapSheetLabel);
            this.parcelTab.Controls.Add(this.mapSheetBox);
            this.parcelTab.Controls.Add(this.parcelCodeLabel);
            this.parcelTab.Controls.Add(this.parcelCodeTextBox);
            this.parcelTab.Controls.Add(this.parcelAreaLabel);
            this.parcelTab.Controls.Add(this.areaBox);
            this.parcelTab.Controls.Add(this.applicationTypeLabel);
            this.parcelTab.Controls.Add(this.applicationTypeComboBox);
            this.parcelTab.Controls.Add(this.autoFillOriginCheckBox);
            this.parcelTab.Controls.Add(this.parcelPlaceNameLabel);
            this.parcelTab.Controls.Add(this.parcelPlaceNameComboBox);
            this.parcelTab.Controls.Add(this.parcelPlaceCodeLabel);
            this.parcelTab.Controls.Add(this.parcelPlaceCodeTextBox);
            this.parcelTab.Controls.Add(this.parcelNumberLabel);
            this.parcelTab.Controls.Add(this.parcelNumberTextBox);
            this.parcelTab.Controls.Add(this.eligibleCheckBox);
            this.parcelTab.Controls.Add(this.certificateNumberLabel);
            this.parcelTab.Controls.Add(this.certificateNumberTextBox);
            this.parcelTab.Controls.Add(this.certificateDateLabel);
            this.parcelTab.Controls.Add(this.certificateDateTextBox);
            this.parcelTab.Controls.Add(this.originalFileNumberLabel);
            this.parcelTab.Controls.Add(this.originalFileNumberTextBox);
            this.parcelTab.Controls.Add(this.barcodeLabel);
            this.parcelTab.Controls.Add(this.barcodeTextBox);
            this.parcelTab.Controls.Add(this.serialNumberLabel);
            this.parcelTab.Controls.Add(this.serialNumberTextBox);
            this.parcelTab.Controls.Add(this.changeHistoryLabel);
            this.parcelTab.Controls.Add(this.changeHistoryTextBox);
            this.parcelTab.Controls.Add(this.attachedPapersLabel);
            this.parcelTab.Controls.Add(this.attachedPapersTextBox);
            this.parcelTab.Controls.Add(this.parcelNoteLabel);
            this.parcelTab.Controls.Add(this.parcelNoteTextBox);
            this.parcelTab.Controls.Add(this.oldIssuerLabel);
            this.parcelTab.Controls.Add(this.oldIssuerTextBox);
            this.parcelTab.Controls.Add(this.oldIssueDateLabel);
            this.parcelTab.Controls.Add(this.oldIssueDateTextBox);
            this.parcelTab.Controls.Add(this.oldUsePeriodLabel);
            this.parcelTab.Controls.Add(this.oldUsePeriodTextBox);
            this.parcelTab.Controls.Add(this.oldPurposeLabel);
            this.parcelTab.Controls.Add(this.oldPurposeTextBox);
            this.parcelTab.Controls.Add(this.oldResidentialAreaLabel);
            this.parcelTab.Controls.Add(this.oldResidentialAreaTextBox);
            this.parcelTab.Controls.Add(this.oldAreaLabel);
            this.parcelTab.Controls.Add(this.oldAreaTextBox);
            this.parcelTab.Controls.Add(this.oldRegisterNumberLabel);
            this.parcelTab.Controls.Add(this.oldRegisterNumberTextBox);
            this.parcelTab.Controls.Add(this.oldSerialNumberLabel);
            this.parcelTab.Controls.Add(this.oldSerialNumberTextBox);
            this.parcelTab.Controls.Add(this.oldParcelLabel);
            this.parcelTab.Controls.Add(this.oldParcelTextBox);
            this.parcelTab.Controls.Add(this.oldOwnerLabel);
            this.parcelTab.Controls.Add(this.oldOwnerTextBox);
            this.parcelTab.Controls.Add(this.oldMapSheetLabel);
            this.parcelTab.Controls.Add(this.oldMapSheetTextBox);
            this.parcelTab.Controls.Add(this.splitMergeCheckBox);
            this.parcelTab.Controls.Add(this.oldMapYearLabel);
            this.parcelTab.Controls.Add(this.oldMapYearTextBox);
            this.parcelTab.Controls.Add(this.legalBasisLabel);
            this.parcelTab.Controls.Add(this.legalBasisTextBox);
            this.parcelTab.Controls.Add(this.certificateTypeLabel);
            this.parcelTab.Controls.Add(this.certificateTypeComboBox);
            this.parcelTab.Controls.Add(this.useRightLimitLabel);
            this.parcelTab.Controls.Add(this.useRightLimitTextBox);
            this.parcelTab.Controls.Add(this.notEligibleLabel);
            this.parcelTab.Controls.Add(this.notEligibleTextBox);
            this.parcelTab.Controls.Add(this.oldLandAddressLabel);
            this.parcelTab.Controls.Add(this.oldLandAddressTextBox);
            this.parcelTab.Controls.Add(this.registeredLabel);
            this.parcelTab.Controls.Add(this.registeredCheckBox);
            this.parcelTab.Controls.Add(this.registerDateLabel);
            this.parcelTab.Controls.Add(this.registerDateTextBox);
            this.parcelTab.Controls.Add(this.certificateIssuerLabel);
            this.parcelTab.Controls.Add(this.certificateIssuerComboBox);
            this.parcelTab.Controls.Add(this.originPapersLabel);
            this.parcelTab.Controls.Add(this.originPapersTextBox);
            this.parcelTab.Controls.Add(this.firstRegistrationDateLabel);
            this.parcelTab.Controls.Add(this.firstRegistrationDateTextBox);
            this.parcelTab.Controls.Add(this.adjacentLimitLabel);
            this.parcelTab.Controls.Add(this.adjacentLimitTextBox);
            this.parcelTab.Controls.Add(this.ownershipFormLabel);
            this.parcelTab.Controls.Add(this.ownershipFormComboBox);
            this.parcelTab.Controls.Add(this.residentialAreaCheckBox);
            this.parcelTab.Controls.Add(this.sharedUseCheckBox);
            this.parcelTab.Controls.Add(this.detailedPurposeLabel);
            this.parcelTab.Controls.Add(this.detailedPurposeTextBox);
            this.parcelTab.Controls.Add(this.certUseLabelOne);
            this.parcelTab.Controls.Add(this.certUseBoxOne);
            this.parcelTab.Controls.Add(this.usePeriodLabel);
            this.parcelTab.Controls.Add(this.usePeriodTextBox);
            this.parcelTab.Controls.Add(this.plannedPurposeLabel);
            this.parcelTab.Controls.Add(this.plannedPurposeTextBox);
            this.parcelTab.Controls.Add(this.changeTypeLabel);
            this.parcelTab.Controls.Add(this.changeTypeComboBox);
            this.parcelTab.Controls.Add(this.changeSymbolLabel);
            this.parcelTab.Controls.Add(this.changeSymbolTextBox);
            this.parcelTab.Controls.Add(this.changeDateLabel);
            this.parcelTab.Controls.Add(this.changeDateTextBox);
            this.parcelTab.Controls.Add(this.changeReasonLabel);
            this.parcelTab.Controls.Add(this.changeReasonTextBox);
            this.parcelTab.Controls.Add(this.landUseOriginLabel);
            this.parcelTab.Controls.Add(this.landUseOriginTextBox);
            this.parcelTab.Controls.Add(this.partAreaTransferLabel);
            this.parcelTab.Controls.Add(this.partAreaTransferTextBox);
            this.parcelTab.Controls.Add(this.splitFromParcelLabel);
            this.parcelTab.Controls.Add(this.splitFromParcelTextBox);
            this.parcelTab.Controls.Add(this.oldBarcodeLabel);
            this.parcelTab.Controls.Add(this.oldBarcodeTextBox);
            this.parcelTab.Controls.Add(this.useStartDateLabel);
            this.parcelTab.Controls.Add(this.useStartDateTextBox);
            this.parcelTab.Controls.Add(this.originLabel);
            this.parcelTab.Controls.Add(this.originComboBox);
            this.parcelTab.Controls.Add(this.originCodeLabel);
            this.parcelTab.Controls.Add(this.originCodeTextBox);
            this.parcelTab.Controls.Add(this.purposeLabel);
            this.parcelTab.Controls.Add(this.purposeComboBox);
            this.parcelTab.Controls.Add(this.purposeCodeLabel);
            this.parcelTab.Controls.Add(this.purposeCodeTextBox);
            this.parcelTab.Controls.Add(this.purposeNumber1Label);
            this.parcelTab.Controls.Add(this.purposeNumber1TextBox);
            this.parcelTab.Controls.Add(this.purposeNumber2Label);
            this.parcelTab.Controls.Add(this.purposeNumber2TextBox);
            this.parcelTab.Controls.Add(this.purposeNumber3Label);
            this.parcelTab.Controls.Add(this.purposeNumber3TextBox);
            this.parcelTab.Controls.Add(this.oldOwnerAddressLabel);
            this.parcelTab.Controls.Add(this.oldOwnerAddressTextBox);
            this.parcelTab.Controls.Add(this.financialDutyLabel);
            this.parcelTab.Controls.Add(this.financialDutyTextBox);
            this.parcelTab.Controls.Add(this.mainPurposeCheckBox);
            this.parcelTab.Controls.Add(this.legalAreaLabel);
            this.parcelTab.Controls.Add(this.legalAreaTextBox);
            this.parcelTab.Controls.Add(this.verifierLabel);
            this.parcelTab.Controls.Add(this.verifierComboBox);
            this.parcelTab.Controls.Add(this.verifierCodeLabel);
            this.parcelTab.Controls.Add(this.verifierCodeTextBox);
            this.parcelTab.Controls.Add(this.approverLabel);
            this.parcelTab.Controls.Add(this.approverComboBox);
            this.parcelTab.Controls.Add(this.approverCodeLabel);
            this.parcelTab.Controls.Add(this.approverCodeTextBox);
            this.parcelTab.Controls.Add(this.surveyDocumentLabel);
            this.parcelTab.Controls.Add(this.surveyDocumentComboBox);
            this.parcelTab.Controls.Add(this.surveyDocumentCodeLabel);
            this.parcelTab.Controls.Add(this.surveyDocumentCodeTextBox);
            this.parcelTab.Controls.Add(this.surveyorLabel);
            this.parcelTab.Controls.Add(this.surveyorComboBox);
            this.parcelTab.Controls.Add(this.surveyorCodeLabel);
            this.parcelTab.Controls.Add(this.surveyorCodeTextBox);
            this.parcelTab.Controls.Add(this.inspectorLabel);
            this.parcelTab.Controls.Add(this.inspectorComboBox);
            this.parcelTab.Controls.Add(this.inspectorCodeLabel);
            this.parcelTab.Controls.Add(this.inspectorCodeTextBox);
            this.parcelTab.Controls.Add(this.decisionTypeLabel);
            this.parcelTab.Controls.Add(this.decisionTypeComboBox);
            this.parcelTab.Controls.Add(this.decisionTypeCodeLabel);
            this.parcelTab.Controls.Add(this.decisionTypeCodeTextBox);
            this.parcelTab.Controls.Add(this.purpose1AreaLabel);
            this.parcelTab.Controls.Add(this.purpose1AreaTextBox);
            this.parcelTab.Controls.Add(this.multiplePurposesCheckBox);
            this.parcelTab.Controls.Add(this.purpose2GroupBox);
            this.parcelTab.Controls.Add(this.splitInfoLabel);
            this.parcelTab.Controls.Add(this.xpButtonNewParcel);
            this.parcelTab.Controls.Add(this.xpButtonSaveParcel);
            this.parcelTab.Controls.Add(this.xpButtonDeleteParcel);
            this.parcelTab.Controls.Add(this.xpButtonSplitByPurpose);
            this.parcelTab.Controls.Add(this.xpButtonSplitMerge);
            this.parcelTab.Controls.Add(this.xpButtonResidentOpinion);
            this.parcelTab.Controls.Add(this.xpButtonParcelList);
            this.parcelTab.Controls.Add(this.xpButtonUsers);
            this.parcelTab.Controls.Add(this.xpButtonInspectors);
            this.parcelTab.Controls.Add(this.xpButtonSurveyors);
            this.parcelTab.Text = "Thửa đất";
            this.parcelTab.AutoScroll = true;
            this.parcelTab.Name = "parcelTab";
            this.parcelTab.TabIndex = 1;
            this.parcelTab.UseVisualStyleBackColor = true;
            // 
            // houseForestTreeTab
            // 
            this.houseForestTreeTab.Controls.Add(this.houseForestGroupBox);
            this.houseForestTreeTab.Controls.Add(this.perennialTreeGroupBox);
            this.houseForestTreeTab.Controls.Add(this.houseTabParcelLabel);
            this.houseForestTreeTab.Controls.Add(this.xpButtonSaveHouse);
            this.houseForestTreeTab.Controls.Add(this.xpButtonSaveForestTrees);
            this.houseForestTreeTab.Text = "Nhà ở, rừng, cây";
            this.houseForestTreeTab.AutoScroll = true;
            this.houseForestTreeTab.Name = "houseForestTreeTab";
            this.houseForestTreeTab.TabIndex = 2;
            this.houseForestTreeTab.UseVisualStyleBackColor = true;
            // 
            // printExportTab
            // 
            this.printExportTab.Controls.Add(this.xpButtonPrintNewApplication);
            this.printExportTab.Controls.Add(this.xpButtonPrintReissueApplication);
            this.printExportTab.Controls.Add(this.xpButtonPrintChangeApplication);
            this.printExportTab.Controls.Add(this.xpButtonPrintApplicationAndDeclaration);
            this.printExportTab.Controls.Add(this.xpButtonPrintAppraisalSlip);
            this.printExportTab.Controls.Add(this.xpButtonRegistrationNotice);
            this.printExportTab.Controls.Add(this.xpButtonTransferNotice);
            this.printExportTab.Controls.Add(this.xpButtonReissueNotice);
            this.printExportTab.Controls.Add(this.xpButtonPurposeChangeNotice);
            this.printExportTab.Controls.Add(this.xpButtonSubmission);
            this.printExportTab.Controls.Add(this.xpButtonDecision);
            this.printExportTab.Controls.Add(this.xpButtonTransferSlip);
            this.printExportTab.Controls.Add(this.xpButtonApprovalMinutes);
            this.printExportTab.Controls.Add(this.xpButtonExportHandover);
            this.printExportTab.Controls.Add(this.xpButtonExportAreaByOwner);
            this.printExportTab.Controls.Add(this.xpButtonExportApprovalList);
            this.printExportTab.Text = "In - Xuất";
            this.printExportTab.AutoScroll = true;
            this.printExportTab.Name = "printExportTab";
            this.printExportTab.TabIndex = 3;
            this.printExportTab.UseVisualStyleBackColor = true;
            // 
            // scannedPapersTab
            // 
            this.scannedPapersTab.Controls.Add(this.scannedPapersGroupBox);
            this.scannedPapersTab.Text = "Hồ sơ quét";
            this.scannedPapersTab.AutoScroll = true;
            this.scannedPapersTab.Name = "scannedPapersTab";
            this.scannedPapersTab.TabIndex = 4;
            this.scannedPapersTab.UseVisualStyleBackColor = true;
            // 
            // otherTab
            // 
            this.otherTab.Controls.Add(this.codeTextBox);
            this.otherTab.Controls.Add(this.addressTextBox);
            this.otherTab.Controls.Add(this.reportNoteTextBox);
            this.otherTab.Controls.Add(this.reportDateTextBox);
            this.otherTab.Controls.Add(this.reportSignTextBox);
            this.otherTab.Controls.Add(this.reportFooterTextBox);
            this.otherTab.Controls.Add(this.reportHeaderTextBox);
            this.otherTab.Controls.Add(this.reportBodyTextBox);
            this.otherTab.Controls.Add(this.reportCopyTextBox);
            this.otherTab.Controls.Add(this.reportPrintTextBox);
            this.otherTab.Controls.Add(this.reportExportTextBox);
            this.otherTab.Controls.Add(this.exportLogTextBox);
            this.otherTab.Controls.Add(this.logTextBox);
            this.otherTab.Controls.Add(this.logMessageTextBox);
            this.otherTab.Controls.Add(this.logSourceTextBox);
            this.otherTab.Controls.Add(this.logTargetTextBox);
            this.otherTab.Controls.Add(this.logCodeTextBox);
            this.otherTab.Controls.Add(this.logDetailTextBox);
            this.otherTab.Controls.Add(this.logExtraTextBox);
            this.otherTab.Controls.Add(this.logInfoTextBox);
            this.otherTab.Controls.Add(this.logWarnTextBox);
            this.otherTab.Controls.Add(this.logErrorTextBox);
            this.otherTab.Controls.Add(this.logFatalTextBox);
            this.otherTab.Controls.Add(this.traceCheckBox);
            this.otherTab.Controls.Add(this.debugCheckBox);
            this.otherTab.Controls.Add(this.miscValueTextBox);
            this.otherTab.Controls.Add(this.miscCodeTextBox);
            this.otherTab.Controls.Add(this.miscNameTextBox);
            this.otherTab.Controls.Add(this.stockNameTextBox);
            this.otherTab.Controls.Add(this.billingPaidTextBox);
            this.otherTab.Controls.Add(this.billingBalanceTextBox);
            this.otherTab.Controls.Add(this.billingRateTextBox);
            this.otherTab.Controls.Add(this.billingDiscountTextBox);
            this.otherTab.Controls.Add(this.refundReasonTextBox);
            this.otherTab.Text = "Khác";
            this.otherTab.AutoScroll = true;
            this.otherTab.Name = "otherTab";
            this.otherTab.TabIndex = 5;
            this.otherTab.UseVisualStyleBackColor = true;
            // 
            // ownerKindTabControl
            // 
            this.ownerKindTabControl.Controls.Add(this.personTab);
            this.ownerKindTabControl.Controls.Add(this.organisationTab);
            this.ownerKindTabControl.Location = new System.Drawing.Point(4, 4);
            this.ownerKindTabControl.Size = new System.Drawing.Size(950, 560);
            this.ownerKindTabControl.Name = "ownerKindTabControl";
            this.ownerKindTabControl.TabIndex = 0;
            this.ownerKindTabControl.SelectedIndexChanged += new System.EventHandler(this.OnTabSelectedChanged);
            // 
            // personTab
            // 
            this.personTab.Controls.Add(this.ownerCodeLabel);
            this.personTab.Controls.Add(this.ownerCodeTextBox);
            this.personTab.Controls.Add(this.surnameLabel);
            this.personTab.Controls.Add(this.surnameBox);
            this.personTab.Controls.Add(this.givenNameLabel);
            this.personTab.Controls.Add(this.givenNameBox);
            this.personTab.Controls.Add(this.userTypeLabel);
            this.personTab.Controls.Add(this.userTypeComboBox);
            this.personTab.Controls.Add(this.userTypeCodeLabel);
            this.personTab.Controls.Add(this.userTypeCodeTextBox);
            this.personTab.Controls.Add(this.idTypeLabel);
            this.personTab.Controls.Add(this.idTypeComboBox);
            this.personTab.Controls.Add(this.idNumberLabel);
            this.personTab.Controls.Add(this.idNumberTextBox);
            this.personTab.Controls.Add(this.idIssueDateLabel);
            this.personTab.Controls.Add(this.idIssueDateTextBox);
            this.personTab.Controls.Add(this.idIssuePlaceLabel);
            this.personTab.Controls.Add(this.idIssuePlaceTextBox);
            this.personTab.Controls.Add(this.birthYearLabel);
            this.personTab.Controls.Add(this.birthYearTextBox);
            this.personTab.Controls.Add(this.deathYearLabel);
            this.personTab.Controls.Add(this.deathYearTextBox);
            this.personTab.Controls.Add(this.maleCheck);
            this.personTab.Controls.Add(this.ethnicityLabel);
            this.personTab.Controls.Add(this.ethnicityComboBox);
            this.personTab.Controls.Add(this.nationalityLabel);
            this.personTab.Controls.Add(this.nationalityTextBox);
            this.personTab.Controls.Add(this.occupationLabel);
            this.personTab.Controls.Add(this.ownerOccupationTextBox);
            this.personTab.Controls.Add(this.householdBookLabel);
            this.personTab.Controls.Add(this.householdBookTextBox);
            this.personTab.Controls.Add(this.householdBookDateLabel);
            this.personTab.Controls.Add(this.householdBookDateTextBox);
            this.personTab.Controls.Add(this.placeNameLabel);
            this.personTab.Controls.Add(this.placeNameComboBox);
            this.personTab.Controls.Add(this.placeCodeLabel);
            this.personTab.Controls.Add(this.placeCodeTextBox);
            this.personTab.Controls.Add(this.ownerAddressLabel);
            this.personTab.Controls.Add(this.ownerAddressTextBox);
            this.personTab.Controls.Add(this.houseNumberLabel);
            this.personTab.Controls.Add(this.houseNumberTextBox);
            this.personTab.Controls.Add(this.telephoneLabel);
            this.personTab.Controls.Add(this.telephoneTextBox);
            this.personTab.Controls.Add(this.householdCheck);
            this.personTab.Controls.Add(this.spouseNameLabel);
            this.personTab.Controls.Add(this.spouseNameTextBox);
            this.personTab.Controls.Add(this.spouseBirthYearLabel);
            this.personTab.Controls.Add(this.spouseBirthYearTextBox);
            this.personTab.Controls.Add(this.spouseDeathYearLabel);
            this.personTab.Controls.Add(this.spouseDeathYearTextBox);
            this.personTab.Controls.Add(this.spouseIdTypeLabel);
            this.personTab.Controls.Add(this.spouseIdTypeComboBox);
            this.personTab.Controls.Add(this.spouseIdNumberLabel);
            this.personTab.Controls.Add(this.spouseIdNumberTextBox);
            this.personTab.Controls.Add(this.spouseIdIssueDateLabel);
            this.personTab.Controls.Add(this.spouseIdIssueDateTextBox);
            this.personTab.Controls.Add(this.spouseIdIssuePlaceLabel);
            this.personTab.Controls.Add(this.spouseIdIssuePlaceTextBox);
            this.personTab.Controls.Add(this.spouseAddressLabel);
            this.personTab.Controls.Add(this.spouseAddressTextBox);
            this.personTab.Controls.Add(this.spouseNationalityLabel);
            this.personTab.Controls.Add(this.spouseNationalityTextBox);
            this.personTab.Controls.Add(this.spouseEthnicityLabel);
            this.personTab.Controls.Add(this.spouseEthnicityComboBox);
            this.personTab.Controls.Add(this.hasSpouseCheckBox);
            this.personTab.Controls.Add(this.coOwnerCheckBox);
            this.personTab.Controls.Add(this.coOwnerFemaleCheckBox);
            this.personTab.Controls.Add(this.personBusinessCheckBox);
            this.personTab.Text = "Cá nhân";
            this.personTab.AutoScroll = true;
            this.personTab.Name = "personTab";
            this.personTab.TabIndex = 0;
            this.personTab.UseVisualStyleBackColor = true;
            // 
            // organisationTab
            // 
            this.organisationTab.Controls.Add(this.organisationNameLabel);
            this.organisationTab.Controls.Add(this.organisationNameTextBox);
            this.organisationTab.Controls.Add(this.orgUserTypeLabel);
            this.organisationTab.Controls.Add(this.orgUserTypeComboBox);
            this.organisationTab.Controls.Add(this.orgUserTypeCodeLabel);
            this.organisationTab.Controls.Add(this.orgUserTypeCodeTextBox);
            this.organisationTab.Controls.Add(this.orgPaperTypeLabel);
            this.organisationTab.Controls.Add(this.orgPaperTypeComboBox);
            this.organisationTab.Controls.Add(this.foundingDecisionLabel);
            this.organisationTab.Controls.Add(this.foundingDecisionTextBox);
            this.organisationTab.Controls.Add(this.orgIssueDateLabel);
            this.organisationTab.Controls.Add(this.orgIssueDateTextBox);
            this.organisationTab.Controls.Add(this.orgIssuePlaceLabel);
            this.organisationTab.Controls.Add(this.orgIssuePlaceTextBox);
            this.organisationTab.Controls.Add(this.orgPlaceNameLabel);
            this.organisationTab.Controls.Add(this.orgPlaceNameComboBox);
            this.organisationTab.Controls.Add(this.orgPlaceCodeLabel);
            this.organisationTab.Controls.Add(this.orgPlaceCodeTextBox);
            this.organisationTab.Controls.Add(this.orgAddressLabel);
            this.organisationTab.Controls.Add(this.orgAddressTextBox);
            this.organisationTab.Controls.Add(this.orgHouseNumberLabel);
            this.organisationTab.Controls.Add(this.orgHouseNumberTextBox);
            this.organisationTab.Controls.Add(this.orgTelephoneLabel);
            this.organisationTab.Controls.Add(this.orgTelephoneTextBox);
            this.organisationTab.Controls.Add(this.orgBusinessCheckBox);
            this.organisationTab.Text = "Tổ chức";
            this.organisationTab.AutoScroll = true;
            this.organisationTab.Name = "organisationTab";
            this.organisationTab.TabIndex = 1;
            this.organisationTab.UseVisualStyleBackColor = true;
            // 
            // ownerCodeTextBox
            // 
            this.ownerCodeTextBox.Location = new System.Drawing.Point(128, 8);
            this.ownerCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.ownerCodeTextBox.Name = "ownerCodeTextBox";
            this.ownerCodeTextBox.TabIndex = 1;
            // 
            // ownerCodeLabel
            // 
            this.ownerCodeLabel.Location = new System.Drawing.Point(8, 11);
            this.ownerCodeLabel.Size = new System.Drawing.Size(118, 16);
            this.ownerCodeLabel.Text = "Mã CSD";
            this.ownerCodeLabel.Name = "ownerCodeLabel";
            this.ownerCodeLabel.TabIndex = 0;
            // 
            // surnameBox
            // 
            this.surnameBox.Location = new System.Drawing.Point(438, 8);
            this.surnameBox.Size = new System.Drawing.Size(182, 20);
            this.surnameBox.Name = "surnameBox";
            this.surnameBox.TabIndex = 3;
            this.surnameBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusGivenNameBoxOnEnter);
            // 
            // surnameLabel
            // 
            this.surnameLabel.Location = new System.Drawing.Point(318, 11);
            this.surnameLabel.Size = new System.Drawing.Size(118, 16);
            this.surnameLabel.Text = "Họ, tên đệm";
            this.surnameLabel.Name = "surnameLabel";
            this.surnameLabel.TabIndex = 2;
            // 
            // givenNameBox
            // 
            this.givenNameBox.Location = new System.Drawing.Point(748, 8);
            this.givenNameBox.Size = new System.Drawing.Size(182, 20);
            this.givenNameBox.Name = "givenNameBox";
            this.givenNameBox.TabIndex = 5;
            this.givenNameBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusUserTypeCodeTextBoxOnEnter);
            // 
            // givenNameLabel
            // 
            this.givenNameLabel.Location = new System.Drawing.Point(628, 11);
            this.givenNameLabel.Size = new System.Drawing.Size(118, 16);
            this.givenNameLabel.Text = "Tên";
            this.givenNameLabel.Name = "givenNameLabel";
            this.givenNameLabel.TabIndex = 4;
            // 
            // userTypeComboBox
            // 
            this.userTypeComboBox.Location = new System.Drawing.Point(128, 32);
            this.userTypeComboBox.Size = new System.Drawing.Size(182, 20);
            this.userTypeComboBox.DisplayMember = "TEN_DTSD";
            this.userTypeComboBox.ValueMember = "Ma_DTSD";
            this.userTypeComboBox.Name = "userTypeComboBox";
            this.userTypeComboBox.TabIndex = 7;
            this.userTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnUserTypeSelected);
            this.userTypeComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusIdTypeComboBoxOnEnter);
            // 
            // userTypeLabel
            // 
            this.userTypeLabel.Location = new System.Drawing.Point(8, 35);
            this.userTypeLabel.Size = new System.Drawing.Size(118, 16);
            this.userTypeLabel.Text = "Đối tượng SD";
            this.userTypeLabel.Name = "userTypeLabel";
            this.userTypeLabel.TabIndex = 6;
            // 
            // userTypeCodeTextBox
            // 
            this.userTypeCodeTextBox.Location = new System.Drawing.Point(438, 32);
            this.userTypeCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.userTypeCodeTextBox.Name = "userTypeCodeTextBox";
            this.userTypeCodeTextBox.TabIndex = 9;
            this.userTypeCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplyUserTypeCodeOnEnter);
            // 
            // userTypeCodeLabel
            // 
            this.userTypeCodeLabel.Location = new System.Drawing.Point(318, 35);
            this.userTypeCodeLabel.Size = new System.Drawing.Size(118, 16);
            this.userTypeCodeLabel.Text = "Mã đối tượng";
            this.userTypeCodeLabel.Name = "userTypeCodeLabel";
            this.userTypeCodeLabel.TabIndex = 8;
            // 
            // idTypeComboBox
            // 
            this.idTypeComboBox.Location = new System.Drawing.Point(748, 32);
            this.idTypeComboBox.Size = new System.Drawing.Size(182, 20);
            this.idTypeComboBox.Name = "idTypeComboBox";
            this.idTypeComboBox.TabIndex = 11;
            this.idTypeComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusIdNumberTextBoxOnEnter);
            // 
            // idTypeLabel
            // 
            this.idTypeLabel.Location = new System.Drawing.Point(628, 35);
            this.idTypeLabel.Size = new System.Drawing.Size(118, 16);
            this.idTypeLabel.Text = "Loại giấy tờ";
            this.idTypeLabel.Name = "idTypeLabel";
            this.idTypeLabel.TabIndex = 10;
            // 
            // idNumberTextBox
            // 
            this.idNumberTextBox.Location = new System.Drawing.Point(128, 56);
            this.idNumberTextBox.Size = new System.Drawing.Size(182, 20);
            this.idNumberTextBox.Name = "idNumberTextBox";
            this.idNumberTextBox.TabIndex = 13;
            this.idNumberTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusIdIssueDateTextBoxOnEnter);
            // 
            // idNumberLabel
            // 
            this.idNumberLabel.Location = new System.Drawing.Point(8, 59);
            this.idNumberLabel.Size = new System.Drawing.Size(118, 16);
            this.idNumberLabel.Text = "Số CMND";
            this.idNumberLabel.Name = "idNumberLabel";
            this.idNumberLabel.TabIndex = 12;
            this.idNumberLabel.Click += new System.EventHandler(this.FocusIdNumberTextBoxOnLabelClick);
            // 
            // idIssueDateTextBox
            // 
            this.idIssueDateTextBox.Location = new System.Drawing.Point(438, 56);
            this.idIssueDateTextBox.Size = new System.Drawing.Size(182, 20);
            this.idIssueDateTextBox.Name = "idIssueDateTextBox";
            this.idIssueDateTextBox.TabIndex = 15;
            this.idIssueDateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusIdIssuePlaceTextBoxOnEnter);
            // 
            // idIssueDateLabel
            // 
            this.idIssueDateLabel.Location = new System.Drawing.Point(318, 59);
            this.idIssueDateLabel.Size = new System.Drawing.Size(118, 16);
            this.idIssueDateLabel.Text = "Ngày cấp";
            this.idIssueDateLabel.Name = "idIssueDateLabel";
            this.idIssueDateLabel.TabIndex = 14;
            // 
            // idIssuePlaceTextBox
            // 
            this.idIssuePlaceTextBox.Location = new System.Drawing.Point(748, 56);
            this.idIssuePlaceTextBox.Size = new System.Drawing.Size(182, 20);
            this.idIssuePlaceTextBox.Name = "idIssuePlaceTextBox";
            this.idIssuePlaceTextBox.TabIndex = 17;
            this.idIssuePlaceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusBirthYearTextBoxOnEnter);
            // 
            // idIssuePlaceLabel
            // 
            this.idIssuePlaceLabel.Location = new System.Drawing.Point(628, 59);
            this.idIssuePlaceLabel.Size = new System.Drawing.Size(118, 16);
            this.idIssuePlaceLabel.Text = "Nơi cấp";
            this.idIssuePlaceLabel.Name = "idIssuePlaceLabel";
            this.idIssuePlaceLabel.TabIndex = 16;
            // 
            // birthYearTextBox
            // 
            this.birthYearTextBox.Location = new System.Drawing.Point(128, 80);
            this.birthYearTextBox.Size = new System.Drawing.Size(182, 20);
            this.birthYearTextBox.Name = "birthYearTextBox";
            this.birthYearTextBox.TabIndex = 19;
            this.birthYearTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDeathYearTextBoxOnEnter);
            // 
            // birthYearLabel
            // 
            this.birthYearLabel.Location = new System.Drawing.Point(8, 83);
            this.birthYearLabel.Size = new System.Drawing.Size(118, 16);
            this.birthYearLabel.Text = "Năm sinh";
            this.birthYearLabel.Name = "birthYearLabel";
            this.birthYearLabel.TabIndex = 18;
            // 
            // deathYearTextBox
            // 
            this.deathYearTextBox.Location = new System.Drawing.Point(438, 80);
            this.deathYearTextBox.Size = new System.Drawing.Size(182, 20);
            this.deathYearTextBox.Name = "deathYearTextBox";
            this.deathYearTextBox.TabIndex = 21;
            this.deathYearTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusNationalityTextBoxOnEnter);
            // 
            // deathYearLabel
            // 
            this.deathYearLabel.Location = new System.Drawing.Point(318, 83);
            this.deathYearLabel.Size = new System.Drawing.Size(118, 16);
            this.deathYearLabel.Text = "Năm mất";
            this.deathYearLabel.Name = "deathYearLabel";
            this.deathYearLabel.TabIndex = 20;
            // 
            // maleCheck
            // 
            this.maleCheck.Location = new System.Drawing.Point(628, 80);
            this.maleCheck.Size = new System.Drawing.Size(302, 20);
            this.maleCheck.Text = "Nam";
            this.maleCheck.Name = "maleCheck";
            this.maleCheck.TabIndex = 22;
            this.maleCheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusEthnicityComboBoxOnEnter);
            // 
            // ethnicityComboBox
            // 
            this.ethnicityComboBox.Location = new System.Drawing.Point(128, 104);
            this.ethnicityComboBox.Size = new System.Drawing.Size(182, 20);
            this.ethnicityComboBox.DisplayMember = "TenDanToc";
            this.ethnicityComboBox.ValueMember = "MSDanToc";
            this.ethnicityComboBox.Name = "ethnicityComboBox";
            this.ethnicityComboBox.TabIndex = 24;
            this.ethnicityComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplyPlaceCodeOnEnter);
            // 
            // ethnicityLabel
            // 
            this.ethnicityLabel.Location = new System.Drawing.Point(8, 107);
            this.ethnicityLabel.Size = new System.Drawing.Size(118, 16);
            this.ethnicityLabel.Text = "Dân tộc";
            this.ethnicityLabel.Name = "ethnicityLabel";
            this.ethnicityLabel.TabIndex = 23;
            // 
            // nationalityTextBox
            // 
            this.nationalityTextBox.Location = new System.Drawing.Point(438, 104);
            this.nationalityTextBox.Size = new System.Drawing.Size(182, 20);
            this.nationalityTextBox.Name = "nationalityTextBox";
            this.nationalityTextBox.TabIndex = 26;
            this.nationalityTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOwnerOccupationTextBoxOnEnter);
            // 
            // nationalityLabel
            // 
            this.nationalityLabel.Location = new System.Drawing.Point(318, 107);
            this.nationalityLabel.Size = new System.Drawing.Size(118, 16);
            this.nationalityLabel.Text = "Quốc tịch";
            this.nationalityLabel.Name = "nationalityLabel";
            this.nationalityLabel.TabIndex = 25;
            // 
            // ownerOccupationTextBox
            // 
            this.ownerOccupationTextBox.Location = new System.Drawing.Point(748, 104);
            this.ownerOccupationTextBox.Size = new System.Drawing.Size(182, 20);
            this.ownerOccupationTextBox.Name = "ownerOccupationTextBox";
            this.ownerOccupationTextBox.TabIndex = 28;
            this.ownerOccupationTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusHouseholdBookTextBoxOnEnter);
            // 
            // occupationLabel
            // 
            this.occupationLabel.Location = new System.Drawing.Point(628, 107);
            this.occupationLabel.Size = new System.Drawing.Size(118, 16);
            this.occupationLabel.Text = "Nghề nghiệp";
            this.occupationLabel.Name = "occupationLabel";
            this.occupationLabel.TabIndex = 27;
            // 
            // householdBookTextBox
            // 
            this.householdBookTextBox.Location = new System.Drawing.Point(128, 128);
            this.householdBookTextBox.Size = new System.Drawing.Size(182, 20);
            this.householdBookTextBox.Name = "householdBookTextBox";
            this.householdBookTextBox.TabIndex = 30;
            this.householdBookTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusHouseholdBookDateTextBoxOnEnter);
            // 
            // householdBookLabel
            // 
            this.householdBookLabel.Location = new System.Drawing.Point(8, 131);
            this.householdBookLabel.Size = new System.Drawing.Size(118, 16);
            this.householdBookLabel.Text = "Số hộ khẩu";
            this.householdBookLabel.Name = "householdBookLabel";
            this.householdBookLabel.TabIndex = 29;
            // 
            // householdBookDateTextBox
            // 
            this.householdBookDateTextBox.Location = new System.Drawing.Point(438, 128);
            this.householdBookDateTextBox.Size = new System.Drawing.Size(182, 20);
            this.householdBookDateTextBox.Name = "householdBookDateTextBox";
            this.householdBookDateTextBox.TabIndex = 32;
            this.householdBookDateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusPlaceCodeTextBoxOnEnter);
            // 
            // householdBookDateLabel
            // 
            this.householdBookDateLabel.Location = new System.Drawing.Point(318, 131);
            this.householdBookDateLabel.Size = new System.Drawing.Size(118, 16);
            this.householdBookDateLabel.Text = "Ngày cấp HK";
            this.householdBookDateLabel.Name = "householdBookDateLabel";
            this.householdBookDateLabel.TabIndex = 31;
            // 
            // placeNameComboBox
            // 
            this.placeNameComboBox.Location = new System.Drawing.Point(748, 128);
            this.placeNameComboBox.Size = new System.Drawing.Size(182, 20);
            this.placeNameComboBox.DisplayMember = "Ten_DD";
            this.placeNameComboBox.ValueMember = "DD_ID";
            this.placeNameComboBox.Name = "placeNameComboBox";
            this.placeNameComboBox.TabIndex = 34;
            this.placeNameComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnPlaceNameSelected);
            this.placeNameComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTelephoneAndCopyHamletAddressOnEnter);
            // 
            // placeNameLabel
            // 
            this.placeNameLabel.Location = new System.Drawing.Point(628, 131);
            this.placeNameLabel.Size = new System.Drawing.Size(118, 16);
            this.placeNameLabel.Text = "Địa danh";
            this.placeNameLabel.Name = "placeNameLabel";
            this.placeNameLabel.TabIndex = 33;
            // 
            // placeCodeTextBox
            // 
            this.placeCodeTextBox.Location = new System.Drawing.Point(128, 152);
            this.placeCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.placeCodeTextBox.Name = "placeCodeTextBox";
            this.placeCodeTextBox.TabIndex = 36;
            this.placeCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOwnerAddressTextBoxOnEnter);
            // 
            // placeCodeLabel
            // 
            this.placeCodeLabel.Location = new System.Drawing.Point(8, 155);
            this.placeCodeLabel.Size = new System.Drawing.Size(118, 16);
            this.placeCodeLabel.Text = "Mã địa danh";
            this.placeCodeLabel.Name = "placeCodeLabel";
            this.placeCodeLabel.TabIndex = 35;
            // 
            // ownerAddressTextBox
            // 
            this.ownerAddressTextBox.Location = new System.Drawing.Point(438, 152);
            this.ownerAddressTextBox.Size = new System.Drawing.Size(182, 20);
            this.ownerAddressTextBox.Name = "ownerAddressTextBox";
            this.ownerAddressTextBox.TabIndex = 38;
            this.ownerAddressTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusHouseNumberTextBoxOnEnter);
            // 
            // ownerAddressLabel
            // 
            this.ownerAddressLabel.Location = new System.Drawing.Point(318, 155);
            this.ownerAddressLabel.Size = new System.Drawing.Size(118, 16);
            this.ownerAddressLabel.Text = "Địa chỉ";
            this.ownerAddressLabel.Name = "ownerAddressLabel";
            this.ownerAddressLabel.TabIndex = 37;
            // 
            // houseNumberTextBox
            // 
            this.houseNumberTextBox.Location = new System.Drawing.Point(748, 152);
            this.houseNumberTextBox.Size = new System.Drawing.Size(182, 20);
            this.houseNumberTextBox.Name = "houseNumberTextBox";
            this.houseNumberTextBox.TabIndex = 40;
            // 
            // houseNumberLabel
            // 
            this.houseNumberLabel.Location = new System.Drawing.Point(628, 155);
            this.houseNumberLabel.Size = new System.Drawing.Size(118, 16);
            this.houseNumberLabel.Text = "Số nhà";
            this.houseNumberLabel.Name = "houseNumberLabel";
            this.houseNumberLabel.TabIndex = 39;
            // 
            // telephoneTextBox
            // 
            this.telephoneTextBox.Location = new System.Drawing.Point(128, 176);
            this.telephoneTextBox.Size = new System.Drawing.Size(182, 20);
            this.telephoneTextBox.Name = "telephoneTextBox";
            this.telephoneTextBox.TabIndex = 42;
            // 
            // telephoneLabel
            // 
            this.telephoneLabel.Location = new System.Drawing.Point(8, 179);
            this.telephoneLabel.Size = new System.Drawing.Size(118, 16);
            this.telephoneLabel.Text = "Điện thoại";
            this.telephoneLabel.Name = "telephoneLabel";
            this.telephoneLabel.TabIndex = 41;
            // 
            // householdCheck
            // 
            this.householdCheck.Location = new System.Drawing.Point(318, 176);
            this.householdCheck.Size = new System.Drawing.Size(302, 20);
            this.householdCheck.Text = "Chủ hộ";
            this.householdCheck.Name = "householdCheck";
            this.householdCheck.TabIndex = 43;
            this.householdCheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSpouseNameTextBoxOnEnter);
            // 
            // spouseNameTextBox
            // 
            this.spouseNameTextBox.Location = new System.Drawing.Point(748, 176);
            this.spouseNameTextBox.Size = new System.Drawing.Size(182, 20);
            this.spouseNameTextBox.Name = "spouseNameTextBox";
            this.spouseNameTextBox.TabIndex = 45;
            this.spouseNameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSpouseBirthYearTextBoxOnEnter);
            // 
            // spouseNameLabel
            // 
            this.spouseNameLabel.Location = new System.Drawing.Point(628, 179);
            this.spouseNameLabel.Size = new System.Drawing.Size(118, 16);
            this.spouseNameLabel.Text = "Họ tên VC";
            this.spouseNameLabel.Name = "spouseNameLabel";
            this.spouseNameLabel.TabIndex = 44;
            // 
            // spouseBirthYearTextBox
            // 
            this.spouseBirthYearTextBox.Location = new System.Drawing.Point(128, 200);
            this.spouseBirthYearTextBox.Size = new System.Drawing.Size(182, 20);
            this.spouseBirthYearTextBox.Name = "spouseBirthYearTextBox";
            this.spouseBirthYearTextBox.TabIndex = 47;
            this.spouseBirthYearTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSpouseDeathYearTextBoxOnEnter);
            // 
            // spouseBirthYearLabel
            // 
            this.spouseBirthYearLabel.Location = new System.Drawing.Point(8, 203);
            this.spouseBirthYearLabel.Size = new System.Drawing.Size(118, 16);
            this.spouseBirthYearLabel.Text = "Năm sinh VC";
            this.spouseBirthYearLabel.Name = "spouseBirthYearLabel";
            this.spouseBirthYearLabel.TabIndex = 46;
            // 
            // spouseDeathYearTextBox
            // 
            this.spouseDeathYearTextBox.Location = new System.Drawing.Point(438, 200);
            this.spouseDeathYearTextBox.Size = new System.Drawing.Size(182, 20);
            this.spouseDeathYearTextBox.Name = "spouseDeathYearTextBox";
            this.spouseDeathYearTextBox.TabIndex = 49;
            // 
            // spouseDeathYearLabel
            // 
            this.spouseDeathYearLabel.Location = new System.Drawing.Point(318, 203);
            this.spouseDeathYearLabel.Size = new System.Drawing.Size(118, 16);
            this.spouseDeathYearLabel.Text = "Năm mất VC";
            this.spouseDeathYearLabel.Name = "spouseDeathYearLabel";
            this.spouseDeathYearLabel.TabIndex = 48;
            // 
            // spouseIdTypeComboBox
            // 
            this.spouseIdTypeComboBox.Location = new System.Drawing.Point(748, 200);
            this.spouseIdTypeComboBox.Size = new System.Drawing.Size(182, 20);
            this.spouseIdTypeComboBox.Name = "spouseIdTypeComboBox";
            this.spouseIdTypeComboBox.TabIndex = 51;
            this.spouseIdTypeComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSpouseIdNumberTextBoxOnEnter);
            // 
            // spouseIdTypeLabel
            // 
            this.spouseIdTypeLabel.Location = new System.Drawing.Point(628, 203);
            this.spouseIdTypeLabel.Size = new System.Drawing.Size(118, 16);
            this.spouseIdTypeLabel.Text = "Loại giấy tờ VC";
            this.spouseIdTypeLabel.Name = "spouseIdTypeLabel";
            this.spouseIdTypeLabel.TabIndex = 50;
            // 
            // spouseIdNumberTextBox
            // 
            this.spouseIdNumberTextBox.Location = new System.Drawing.Point(128, 224);
            this.spouseIdNumberTextBox.Size = new System.Drawing.Size(182, 20);
            this.spouseIdNumberTextBox.Name = "spouseIdNumberTextBox";
            this.spouseIdNumberTextBox.TabIndex = 53;
            this.spouseIdNumberTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSpouseIdIssueDateTextBoxOnEnter);
            // 
            // spouseIdNumberLabel
            // 
            this.spouseIdNumberLabel.Location = new System.Drawing.Point(8, 227);
            this.spouseIdNumberLabel.Size = new System.Drawing.Size(118, 16);
            this.spouseIdNumberLabel.Text = "CMND VC";
            this.spouseIdNumberLabel.Name = "spouseIdNumberLabel";
            this.spouseIdNumberLabel.TabIndex = 52;
            this.spouseIdNumberLabel.Click += new System.EventHandler(this.FocusSpouseIdNumberTextBoxOnLabelClick);
            // 
            // spouseIdIssueDateTextBox
            // 
            this.spouseIdIssueDateTextBox.Location = new System.Drawing.Point(438, 224);
            this.spouseIdIssueDateTextBox.Size = new System.Drawing.Size(182, 20);
            this.spouseIdIssueDateTextBox.Name = "spouseIdIssueDateTextBox";
            this.spouseIdIssueDateTextBox.TabIndex = 55;
            this.spouseIdIssueDateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSpouseIdIssuePlaceTextBoxOnEnter);
            // 
            // spouseIdIssueDateLabel
            // 
            this.spouseIdIssueDateLabel.Location = new System.Drawing.Point(318, 227);
            this.spouseIdIssueDateLabel.Size = new System.Drawing.Size(118, 16);
            this.spouseIdIssueDateLabel.Text = "Ngày cấp VC";
            this.spouseIdIssueDateLabel.Name = "spouseIdIssueDateLabel";
            this.spouseIdIssueDateLabel.TabIndex = 54;
            // 
            // spouseIdIssuePlaceTextBox
            // 
            this.spouseIdIssuePlaceTextBox.Location = new System.Drawing.Point(748, 224);
            this.spouseIdIssuePlaceTextBox.Size = new System.Drawing.Size(182, 20);
            this.spouseIdIssuePlaceTextBox.Name = "spouseIdIssuePlaceTextBox";
            this.spouseIdIssuePlaceTextBox.TabIndex = 57;
            this.spouseIdIssuePlaceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSpouseAddressTextBoxOnEnter);
            this.spouseIdIssuePlaceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ApplyPlaceCodeOnKeyPressEnter);
            // 
            // spouseIdIssuePlaceLabel
            // 
            this.spouseIdIssuePlaceLabel.Location = new System.Drawing.Point(628, 227);
            this.spouseIdIssuePlaceLabel.Size = new System.Drawing.Size(118, 16);
            this.spouseIdIssuePlaceLabel.Text = "Nơi cấp VC";
            this.spouseIdIssuePlaceLabel.Name = "spouseIdIssuePlaceLabel";
            this.spouseIdIssuePlaceLabel.TabIndex = 56;
            // 
            // spouseAddressTextBox
            // 
            this.spouseAddressTextBox.Location = new System.Drawing.Point(128, 248);
            this.spouseAddressTextBox.Size = new System.Drawing.Size(182, 20);
            this.spouseAddressTextBox.Name = "spouseAddressTextBox";
            this.spouseAddressTextBox.TabIndex = 59;
            this.spouseAddressTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSpouseNationalityTextBoxOnEnter);
            // 
            // spouseAddressLabel
            // 
            this.spouseAddressLabel.Location = new System.Drawing.Point(8, 251);
            this.spouseAddressLabel.Size = new System.Drawing.Size(118, 16);
            this.spouseAddressLabel.Text = "Địa chỉ VC";
            this.spouseAddressLabel.Name = "spouseAddressLabel";
            this.spouseAddressLabel.TabIndex = 58;
            // 
            // spouseNationalityTextBox
            // 
            this.spouseNationalityTextBox.Location = new System.Drawing.Point(438, 248);
            this.spouseNationalityTextBox.Size = new System.Drawing.Size(182, 20);
            this.spouseNationalityTextBox.Name = "spouseNationalityTextBox";
            this.spouseNationalityTextBox.TabIndex = 61;
            this.spouseNationalityTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSpouseEthnicityComboBoxOnEnter);
            // 
            // spouseNationalityLabel
            // 
            this.spouseNationalityLabel.Location = new System.Drawing.Point(318, 251);
            this.spouseNationalityLabel.Size = new System.Drawing.Size(118, 16);
            this.spouseNationalityLabel.Text = "Quốc tịch VC";
            this.spouseNationalityLabel.Name = "spouseNationalityLabel";
            this.spouseNationalityLabel.TabIndex = 60;
            // 
            // spouseEthnicityComboBox
            // 
            this.spouseEthnicityComboBox.Location = new System.Drawing.Point(748, 248);
            this.spouseEthnicityComboBox.Size = new System.Drawing.Size(182, 20);
            this.spouseEthnicityComboBox.DisplayMember = "TenDanToc";
            this.spouseEthnicityComboBox.ValueMember = "MSDanToc";
            this.spouseEthnicityComboBox.Name = "spouseEthnicityComboBox";
            this.spouseEthnicityComboBox.TabIndex = 63;
            this.spouseEthnicityComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusHasSpouseCheckBoxOnEnter);
            // 
            // spouseEthnicityLabel
            // 
            this.spouseEthnicityLabel.Location = new System.Drawing.Point(628, 251);
            this.spouseEthnicityLabel.Size = new System.Drawing.Size(118, 16);
            this.spouseEthnicityLabel.Text = "Dân tộc VC";
            this.spouseEthnicityLabel.Name = "spouseEthnicityLabel";
            this.spouseEthnicityLabel.TabIndex = 62;
            // 
            // hasSpouseCheckBox
            // 
            this.hasSpouseCheckBox.Location = new System.Drawing.Point(8, 272);
            this.hasSpouseCheckBox.Size = new System.Drawing.Size(302, 20);
            this.hasSpouseCheckBox.Text = "Có vợ/chồng";
            this.hasSpouseCheckBox.Name = "hasSpouseCheckBox";
            this.hasSpouseCheckBox.TabIndex = 64;
            // 
            // coOwnerCheckBox
            // 
            this.coOwnerCheckBox.Location = new System.Drawing.Point(318, 272);
            this.coOwnerCheckBox.Size = new System.Drawing.Size(302, 20);
            this.coOwnerCheckBox.Text = "Đồng chủ sử dụng";
            this.coOwnerCheckBox.Name = "coOwnerCheckBox";
            this.coOwnerCheckBox.TabIndex = 65;
            // 
            // coOwnerFemaleCheckBox
            // 
            this.coOwnerFemaleCheckBox.Location = new System.Drawing.Point(628, 272);
            this.coOwnerFemaleCheckBox.Size = new System.Drawing.Size(302, 20);
            this.coOwnerFemaleCheckBox.Text = "Người đồng SD là nữ";
            this.coOwnerFemaleCheckBox.Name = "coOwnerFemaleCheckBox";
            this.coOwnerFemaleCheckBox.TabIndex = 66;
            // 
            // personBusinessCheckBox
            // 
            this.personBusinessCheckBox.Location = new System.Drawing.Point(8, 296);
            this.personBusinessCheckBox.Size = new System.Drawing.Size(302, 20);
            this.personBusinessCheckBox.Text = "Doanh nghiệp";
            this.personBusinessCheckBox.Name = "personBusinessCheckBox";
            this.personBusinessCheckBox.TabIndex = 67;
            // 
            // organisationNameTextBox
            // 
            this.organisationNameTextBox.Location = new System.Drawing.Point(128, 8);
            this.organisationNameTextBox.Size = new System.Drawing.Size(182, 20);
            this.organisationNameTextBox.Name = "organisationNameTextBox";
            this.organisationNameTextBox.TabIndex = 1;
            // 
            // organisationNameLabel
            // 
            this.organisationNameLabel.Location = new System.Drawing.Point(8, 11);
            this.organisationNameLabel.Size = new System.Drawing.Size(118, 16);
            this.organisationNameLabel.Text = "Tên tổ chức";
            this.organisationNameLabel.Name = "organisationNameLabel";
            this.organisationNameLabel.TabIndex = 0;
            // 
            // orgUserTypeComboBox
            // 
            this.orgUserTypeComboBox.Location = new System.Drawing.Point(438, 8);
            this.orgUserTypeComboBox.Size = new System.Drawing.Size(182, 20);
            this.orgUserTypeComboBox.DisplayMember = "TEN_DTSD";
            this.orgUserTypeComboBox.ValueMember = "Ma_DTSD";
            this.orgUserTypeComboBox.Name = "orgUserTypeComboBox";
            this.orgUserTypeComboBox.TabIndex = 3;
            this.orgUserTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnOrgUserTypeSelected);
            this.orgUserTypeComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOrgPaperTypeComboBoxFromOrgUserTypeComboBoxOnEnter);
            // 
            // orgUserTypeLabel
            // 
            this.orgUserTypeLabel.Location = new System.Drawing.Point(318, 11);
            this.orgUserTypeLabel.Size = new System.Drawing.Size(118, 16);
            this.orgUserTypeLabel.Text = "Đối tượng SD";
            this.orgUserTypeLabel.Name = "orgUserTypeLabel";
            this.orgUserTypeLabel.TabIndex = 2;
            // 
            // orgUserTypeCodeTextBox
            // 
            this.orgUserTypeCodeTextBox.Location = new System.Drawing.Point(748, 8);
            this.orgUserTypeCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.orgUserTypeCodeTextBox.Name = "orgUserTypeCodeTextBox";
            this.orgUserTypeCodeTextBox.TabIndex = 5;
            this.orgUserTypeCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOrgPaperTypeComboBoxFromOrgUserTypeCodeTextBoxOnEnter);
            // 
            // orgUserTypeCodeLabel
            // 
            this.orgUserTypeCodeLabel.Location = new System.Drawing.Point(628, 11);
            this.orgUserTypeCodeLabel.Size = new System.Drawing.Size(118, 16);
            this.orgUserTypeCodeLabel.Text = "Mã đối tượng";
            this.orgUserTypeCodeLabel.Name = "orgUserTypeCodeLabel";
            this.orgUserTypeCodeLabel.TabIndex = 4;
            // 
            // orgPaperTypeComboBox
            // 
            this.orgPaperTypeComboBox.Location = new System.Drawing.Point(128, 32);
            this.orgPaperTypeComboBox.Size = new System.Drawing.Size(182, 20);
            this.orgPaperTypeComboBox.Name = "orgPaperTypeComboBox";
            this.orgPaperTypeComboBox.TabIndex = 7;
            this.orgPaperTypeComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFoundingDecisionTextBoxOnEnter);
            // 
            // orgPaperTypeLabel
            // 
            this.orgPaperTypeLabel.Location = new System.Drawing.Point(8, 35);
            this.orgPaperTypeLabel.Size = new System.Drawing.Size(118, 16);
            this.orgPaperTypeLabel.Text = "Loại giấy tờ";
            this.orgPaperTypeLabel.Name = "orgPaperTypeLabel";
            this.orgPaperTypeLabel.TabIndex = 6;
            // 
            // foundingDecisionTextBox
            // 
            this.foundingDecisionTextBox.Location = new System.Drawing.Point(438, 32);
            this.foundingDecisionTextBox.Size = new System.Drawing.Size(182, 20);
            this.foundingDecisionTextBox.Name = "foundingDecisionTextBox";
            this.foundingDecisionTextBox.TabIndex = 9;
            this.foundingDecisionTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOrgIssueDateTextBoxOnEnter);
            // 
            // foundingDecisionLabel
            // 
            this.foundingDecisionLabel.Location = new System.Drawing.Point(318, 35);
            this.foundingDecisionLabel.Size = new System.Drawing.Size(118, 16);
            this.foundingDecisionLabel.Text = "Số QĐ thành lập";
            this.foundingDecisionLabel.Name = "foundingDecisionLabel";
            this.foundingDecisionLabel.TabIndex = 8;
            this.foundingDecisionLabel.Click += new System.EventHandler(this.FocusFoundingDecisionTextBoxOnLabelClick);
            // 
            // orgIssueDateTextBox
            // 
            this.orgIssueDateTextBox.Location = new System.Drawing.Point(748, 32);
            this.orgIssueDateTextBox.Size = new System.Drawing.Size(182, 20);
            this.orgIssueDateTextBox.Name = "orgIssueDateTextBox";
            this.orgIssueDateTextBox.TabIndex = 11;
            this.orgIssueDateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOrgIssuePlaceTextBoxOnEnter);
            // 
            // orgIssueDateLabel
            // 
            this.orgIssueDateLabel.Location = new System.Drawing.Point(628, 35);
            this.orgIssueDateLabel.Size = new System.Drawing.Size(118, 16);
            this.orgIssueDateLabel.Text = "Ngày cấp";
            this.orgIssueDateLabel.Name = "orgIssueDateLabel";
            this.orgIssueDateLabel.TabIndex = 10;
            // 
            // orgIssuePlaceTextBox
            // 
            this.orgIssuePlaceTextBox.Location = new System.Drawing.Point(128, 56);
            this.orgIssuePlaceTextBox.Size = new System.Drawing.Size(182, 20);
            this.orgIssuePlaceTextBox.Name = "orgIssuePlaceTextBox";
            this.orgIssuePlaceTextBox.TabIndex = 13;
            this.orgIssuePlaceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOrgAddressTextBoxOnEnter);
            // 
            // orgIssuePlaceLabel
            // 
            this.orgIssuePlaceLabel.Location = new System.Drawing.Point(8, 59);
            this.orgIssuePlaceLabel.Size = new System.Drawing.Size(118, 16);
            this.orgIssuePlaceLabel.Text = "Nơi cấp";
            this.orgIssuePlaceLabel.Name = "orgIssuePlaceLabel";
            this.orgIssuePlaceLabel.TabIndex = 12;
            // 
            // orgPlaceNameComboBox
            // 
            this.orgPlaceNameComboBox.Location = new System.Drawing.Point(438, 56);
            this.orgPlaceNameComboBox.Size = new System.Drawing.Size(182, 20);
            this.orgPlaceNameComboBox.DisplayMember = "Ten_DD";
            this.orgPlaceNameComboBox.ValueMember = "DD_ID";
            this.orgPlaceNameComboBox.Name = "orgPlaceNameComboBox";
            this.orgPlaceNameComboBox.TabIndex = 15;
            this.orgPlaceNameComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnOrgPlaceNameSelected);
            this.orgPlaceNameComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOrgPlaceCodeTextBoxOnEnter);
            // 
            // orgPlaceNameLabel
            // 
            this.orgPlaceNameLabel.Location = new System.Drawing.Point(318, 59);
            this.orgPlaceNameLabel.Size = new System.Drawing.Size(118, 16);
            this.orgPlaceNameLabel.Text = "Địa danh";
            this.orgPlaceNameLabel.Name = "orgPlaceNameLabel";
            this.orgPlaceNameLabel.TabIndex = 14;
            // 
            // orgPlaceCodeTextBox
            // 
            this.orgPlaceCodeTextBox.Location = new System.Drawing.Point(748, 56);
            this.orgPlaceCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.orgPlaceCodeTextBox.Name = "orgPlaceCodeTextBox";
            this.orgPlaceCodeTextBox.TabIndex = 17;
            this.orgPlaceCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplyOrgPlaceCodeOnEnter);
            // 
            // orgPlaceCodeLabel
            // 
            this.orgPlaceCodeLabel.Location = new System.Drawing.Point(628, 59);
            this.orgPlaceCodeLabel.Size = new System.Drawing.Size(118, 16);
            this.orgPlaceCodeLabel.Text = "Mã địa danh";
            this.orgPlaceCodeLabel.Name = "orgPlaceCodeLabel";
            this.orgPlaceCodeLabel.TabIndex = 16;
            // 
            // orgAddressTextBox
            // 
            this.orgAddressTextBox.Location = new System.Drawing.Point(128, 80);
            this.orgAddressTextBox.Size = new System.Drawing.Size(182, 20);
            this.orgAddressTextBox.Name = "orgAddressTextBox";
            this.orgAddressTextBox.TabIndex = 19;
            this.orgAddressTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOrgHouseNumberTextBoxOnEnter);
            // 
            // orgAddressLabel
            // 
            this.orgAddressLabel.Location = new System.Drawing.Point(8, 83);
            this.orgAddressLabel.Size = new System.Drawing.Size(118, 16);
            this.orgAddressLabel.Text = "Địa chỉ";
            this.orgAddressLabel.Name = "orgAddressLabel";
            this.orgAddressLabel.TabIndex = 18;
            // 
            // orgHouseNumberTextBox
            // 
            this.orgHouseNumberTextBox.Location = new System.Drawing.Point(438, 80);
            this.orgHouseNumberTextBox.Size = new System.Drawing.Size(182, 20);
            this.orgHouseNumberTextBox.Name = "orgHouseNumberTextBox";
            this.orgHouseNumberTextBox.TabIndex = 21;
            this.orgHouseNumberTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOrgTelephoneTextBoxOnEnter);
            // 
            // orgHouseNumberLabel
            // 
            this.orgHouseNumberLabel.Location = new System.Drawing.Point(318, 83);
            this.orgHouseNumberLabel.Size = new System.Drawing.Size(118, 16);
            this.orgHouseNumberLabel.Text = "Số nhà";
            this.orgHouseNumberLabel.Name = "orgHouseNumberLabel";
            this.orgHouseNumberLabel.TabIndex = 20;
            // 
            // orgTelephoneTextBox
            // 
            this.orgTelephoneTextBox.Location = new System.Drawing.Point(748, 80);
            this.orgTelephoneTextBox.Size = new System.Drawing.Size(182, 20);
            this.orgTelephoneTextBox.Name = "orgTelephoneTextBox";
            this.orgTelephoneTextBox.TabIndex = 23;
            this.orgTelephoneTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOrgBusinessCheckBoxOnEnter);
            // 
            // orgTelephoneLabel
            // 
            this.orgTelephoneLabel.Location = new System.Drawing.Point(628, 83);
            this.orgTelephoneLabel.Size = new System.Drawing.Size(118, 16);
            this.orgTelephoneLabel.Text = "Điện thoại";
            this.orgTelephoneLabel.Name = "orgTelephoneLabel";
            this.orgTelephoneLabel.TabIndex = 22;
            // 
            // orgBusinessCheckBox
            // 
            this.orgBusinessCheckBox.Location = new System.Drawing.Point(8, 104);
            this.orgBusinessCheckBox.Size = new System.Drawing.Size(302, 20);
            this.orgBusinessCheckBox.Text = "Doanh nghiệp";
            this.orgBusinessCheckBox.Name = "orgBusinessCheckBox";
            this.orgBusinessCheckBox.TabIndex = 24;
            // 
            // mapSheetBox
            // 
            this.mapSheetBox.Location = new System.Drawing.Point(133, 8);
            this.mapSheetBox.Size = new System.Drawing.Size(182, 20);
            this.mapSheetBox.Name = "mapSheetBox";
            this.mapSheetBox.TabIndex = 1;
            this.mapSheetBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HandleNumericKeyPress);
            this.mapSheetBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusParcelCodeTextBoxOnEnter);
            // 
            // mapSheetLabel
            // 
            this.mapSheetLabel.Location = new System.Drawing.Point(8, 11);
            this.mapSheetLabel.Size = new System.Drawing.Size(123, 16);
            this.mapSheetLabel.Text = "Tờ bản đồ";
            this.mapSheetLabel.Name = "mapSheetLabel";
            this.mapSheetLabel.TabIndex = 0;
            // 
            // parcelCodeTextBox
            // 
            this.parcelCodeTextBox.Location = new System.Drawing.Point(448, 8);
            this.parcelCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.parcelCodeTextBox.Name = "parcelCodeTextBox";
            this.parcelCodeTextBox.TabIndex = 3;
            this.parcelCodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInParcelCodeTextBox);
            // 
            // parcelCodeLabel
            // 
            this.parcelCodeLabel.Location = new System.Drawing.Point(323, 11);
            this.parcelCodeLabel.Size = new System.Drawing.Size(123, 16);
            this.parcelCodeLabel.Text = "Thửa số";
            this.parcelCodeLabel.Name = "parcelCodeLabel";
            this.parcelCodeLabel.TabIndex = 2;
            // 
            // areaBox
            // 
            this.areaBox.Location = new System.Drawing.Point(763, 8);
            this.areaBox.Size = new System.Drawing.Size(182, 20);
            this.areaBox.Name = "areaBox";
            this.areaBox.TabIndex = 5;
            this.areaBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInAreaBox);
            this.areaBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusApplicationTypeComboBoxOnEnter);
            // 
            // parcelAreaLabel
            // 
            this.parcelAreaLabel.Location = new System.Drawing.Point(638, 11);
            this.parcelAreaLabel.Size = new System.Drawing.Size(123, 16);
            this.parcelAreaLabel.Text = "Diện tích";
            this.parcelAreaLabel.Name = "parcelAreaLabel";
            this.parcelAreaLabel.TabIndex = 4;
            // 
            // applicationTypeComboBox
            // 
            this.applicationTypeComboBox.Location = new System.Drawing.Point(133, 32);
            this.applicationTypeComboBox.Size = new System.Drawing.Size(182, 20);
            this.applicationTypeComboBox.DisplayMember = "TenLoaiDon";
            this.applicationTypeComboBox.ValueMember = "LoaiDon";
            this.applicationTypeComboBox.Name = "applicationTypeComboBox";
            this.applicationTypeComboBox.TabIndex = 7;
            this.applicationTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnRegistrationTypeChanged);
            // 
            // applicationTypeLabel
            // 
            this.applicationTypeLabel.Location = new System.Drawing.Point(8, 35);
            this.applicationTypeLabel.Size = new System.Drawing.Size(123, 16);
            this.applicationTypeLabel.Text = "Loại đơn";
            this.applicationTypeLabel.Name = "applicationTypeLabel";
            this.applicationTypeLabel.TabIndex = 6;
            // 
            // autoFillOriginCheckBox
            // 
            this.autoFillOriginCheckBox.Location = new System.Drawing.Point(323, 32);
            this.autoFillOriginCheckBox.Size = new System.Drawing.Size(307, 20);
            this.autoFillOriginCheckBox.Text = "Tự điền nguồn gốc";
            this.autoFillOriginCheckBox.Name = "autoFillOriginCheckBox";
            this.autoFillOriginCheckBox.TabIndex = 8;
            // 
            // parcelPlaceNameComboBox
            // 
            this.parcelPlaceNameComboBox.Location = new System.Drawing.Point(763, 32);
            this.parcelPlaceNameComboBox.Size = new System.Drawing.Size(182, 20);
            this.parcelPlaceNameComboBox.DisplayMember = "Ten_DD";
            this.parcelPlaceNameComboBox.ValueMember = "DD_ID";
            this.parcelPlaceNameComboBox.Name = "parcelPlaceNameComboBox";
            this.parcelPlaceNameComboBox.TabIndex = 10;
            this.parcelPlaceNameComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnParcelPlaceNameSelected);
            this.parcelPlaceNameComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusParcelPlaceCodeTextBoxOnEnter);
            // 
            // parcelPlaceNameLabel
            // 
            this.parcelPlaceNameLabel.Location = new System.Drawing.Point(638, 35);
            this.parcelPlaceNameLabel.Size = new System.Drawing.Size(123, 16);
            this.parcelPlaceNameLabel.Text = "Địa danh";
            this.parcelPlaceNameLabel.Name = "parcelPlaceNameLabel";
            this.parcelPlaceNameLabel.TabIndex = 9;
            // 
            // parcelPlaceCodeTextBox
            // 
            this.parcelPlaceCodeTextBox.Location = new System.Drawing.Point(133, 56);
            this.parcelPlaceCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.parcelPlaceCodeTextBox.Name = "parcelPlaceCodeTextBox";
            this.parcelPlaceCodeTextBox.TabIndex = 12;
            this.parcelPlaceCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusParcelNumberTextBoxOnEnter);
            // 
            // parcelPlaceCodeLabel
            // 
            this.parcelPlaceCodeLabel.Location = new System.Drawing.Point(8, 59);
            this.parcelPlaceCodeLabel.Size = new System.Drawing.Size(123, 16);
            this.parcelPlaceCodeLabel.Text = "Mã địa danh";
            this.parcelPlaceCodeLabel.Name = "parcelPlaceCodeLabel";
            this.parcelPlaceCodeLabel.TabIndex = 11;
            // 
            // parcelNumberTextBox
            // 
            this.parcelNumberTextBox.Location = new System.Drawing.Point(448, 56);
            this.parcelNumberTextBox.Size = new System.Drawing.Size(182, 20);
            this.parcelNumberTextBox.Name = "parcelNumberTextBox";
            this.parcelNumberTextBox.TabIndex = 14;
            this.parcelNumberTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusEligibleCheckBoxOnEnter);
            // 
            // parcelNumberLabel
            // 
            this.parcelNumberLabel.Location = new System.Drawing.Point(323, 59);
            this.parcelNumberLabel.Size = new System.Drawing.Size(123, 16);
            this.parcelNumberLabel.Text = "Thửa số";
            this.parcelNumberLabel.Name = "parcelNumberLabel";
            this.parcelNumberLabel.TabIndex = 13;
            // 
            // eligibleCheckBox
            // 
            this.eligibleCheckBox.Location = new System.Drawing.Point(638, 56);
            this.eligibleCheckBox.Size = new System.Drawing.Size(307, 20);
            this.eligibleCheckBox.Text = "Đủ ĐK cấp GCN";
            this.eligibleCheckBox.Name = "eligibleCheckBox";
            this.eligibleCheckBox.TabIndex = 15;
            this.eligibleCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCertificateNumberTextBoxOnEnter);
            // 
            // certificateNumberTextBox
            // 
            this.certificateNumberTextBox.Location = new System.Drawing.Point(133, 80);
            this.certificateNumberTextBox.Size = new System.Drawing.Size(182, 20);
            this.certificateNumberTextBox.Name = "certificateNumberTextBox";
            this.certificateNumberTextBox.TabIndex = 17;
            this.certificateNumberTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FillBarcodeOnEnter);
            // 
            // certificateNumberLabel
            // 
            this.certificateNumberLabel.Location = new System.Drawing.Point(8, 83);
            this.certificateNumberLabel.Size = new System.Drawing.Size(123, 16);
            this.certificateNumberLabel.Text = "Số GCN";
            this.certificateNumberLabel.Name = "certificateNumberLabel";
            this.certificateNumberLabel.TabIndex = 16;
            // 
            // certificateDateTextBox
            // 
            this.certificateDateTextBox.Location = new System.Drawing.Point(448, 80);
            this.certificateDateTextBox.Size = new System.Drawing.Size(182, 20);
            this.certificateDateTextBox.Name = "certificateDateTextBox";
            this.certificateDateTextBox.TabIndex = 19;
            this.certificateDateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FillOriginalFileNumberOnEnter);
            // 
            // certificateDateLabel
            // 
            this.certificateDateLabel.Location = new System.Drawing.Point(323, 83);
            this.certificateDateLabel.Size = new System.Drawing.Size(123, 16);
            this.certificateDateLabel.Text = "Ngày cấp GCN";
            this.certificateDateLabel.Name = "certificateDateLabel";
            this.certificateDateLabel.TabIndex = 18;
            // 
            // originalFileNumberTextBox
            // 
            this.originalFileNumberTextBox.Location = new System.Drawing.Point(763, 80);
            this.originalFileNumberTextBox.Size = new System.Drawing.Size(182, 20);
            this.originalFileNumberTextBox.Name = "originalFileNumberTextBox";
            this.originalFileNumberTextBox.TabIndex = 21;
            this.originalFileNumberTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusBarcodeTextBoxOnEnter);
            // 
            // originalFileNumberLabel
            // 
            this.originalFileNumberLabel.Location = new System.Drawing.Point(638, 83);
            this.originalFileNumberLabel.Size = new System.Drawing.Size(123, 16);
            this.originalFileNumberLabel.Text = "Số hồ sơ gốc";
            this.originalFileNumberLabel.Name = "originalFileNumberLabel";
            this.originalFileNumberLabel.TabIndex = 20;
            // 
            // barcodeTextBox
            // 
            this.barcodeTextBox.Location = new System.Drawing.Point(133, 104);
            this.barcodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.barcodeTextBox.Name = "barcodeTextBox";
            this.barcodeTextBox.TabIndex = 23;
            this.barcodeTextBox.Leave += new System.EventHandler(this.FillBarcodeOnLeave);
            this.barcodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSerialNumberTextBoxOnEnter);
            // 
            // barcodeLabel
            // 
            this.barcodeLabel.Location = new System.Drawing.Point(8, 107);
            this.barcodeLabel.Size = new System.Drawing.Size(123, 16);
            this.barcodeLabel.Text = "Mã vạch";
            this.barcodeLabel.Name = "barcodeLabel";
            this.barcodeLabel.TabIndex = 22;
            // 
            // serialNumberTextBox
            // 
            this.serialNumberTextBox.Location = new System.Drawing.Point(448, 104);
            this.serialNumberTextBox.Size = new System.Drawing.Size(182, 20);
            this.serialNumberTextBox.Name = "serialNumberTextBox";
            this.serialNumberTextBox.TabIndex = 25;
            this.serialNumberTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusChangeHistoryTextBoxOnEnter);
            // 
            // serialNumberLabel
            // 
            this.serialNumberLabel.Location = new System.Drawing.Point(323, 107);
            this.serialNumberLabel.Size = new System.Drawing.Size(123, 16);
            this.serialNumberLabel.Text = "Số phát hành";
            this.serialNumberLabel.Name = "serialNumberLabel";
            this.serialNumberLabel.TabIndex = 24;
            this.serialNumberLabel.Click += new System.EventHandler(this.FocusSerialNumberTextBoxOnLabelClick);
            // 
            // changeHistoryTextBox
            // 
            this.changeHistoryTextBox.Location = new System.Drawing.Point(763, 104);
            this.changeHistoryTextBox.Size = new System.Drawing.Size(182, 20);
            this.changeHistoryTextBox.Name = "changeHistoryTextBox";
            this.changeHistoryTextBox.TabIndex = 27;
            // 
            // changeHistoryLabel
            // 
            this.changeHistoryLabel.Location = new System.Drawing.Point(638, 107);
            this.changeHistoryLabel.Size = new System.Drawing.Size(123, 16);
            this.changeHistoryLabel.Text = "Quá trình thay đổi";
            this.changeHistoryLabel.Name = "changeHistoryLabel";
            this.changeHistoryLabel.TabIndex = 26;
            // 
            // attachedPapersTextBox
            // 
            this.attachedPapersTextBox.Location = new System.Drawing.Point(133, 128);
            this.attachedPapersTextBox.Size = new System.Drawing.Size(182, 20);
            this.attachedPapersTextBox.Name = "attachedPapersTextBox";
            this.attachedPapersTextBox.TabIndex = 29;
            // 
            // attachedPapersLabel
            // 
            this.attachedPapersLabel.Location = new System.Drawing.Point(8, 131);
            this.attachedPapersLabel.Size = new System.Drawing.Size(123, 16);
            this.attachedPapersLabel.Text = "Giấy tờ kèm theo";
            this.attachedPapersLabel.Name = "attachedPapersLabel";
            this.attachedPapersLabel.TabIndex = 28;
            // 
            // parcelNoteTextBox
            // 
            this.parcelNoteTextBox.Location = new System.Drawing.Point(448, 128);
            this.parcelNoteTextBox.Size = new System.Drawing.Size(182, 20);
            this.parcelNoteTextBox.Name = "parcelNoteTextBox";
            this.parcelNoteTextBox.TabIndex = 31;
            this.parcelNoteTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldIssuerTextBoxOnEnter);
            // 
            // parcelNoteLabel
            // 
            this.parcelNoteLabel.Location = new System.Drawing.Point(323, 131);
            this.parcelNoteLabel.Size = new System.Drawing.Size(123, 16);
            this.parcelNoteLabel.Text = "Ghi chú";
            this.parcelNoteLabel.Name = "parcelNoteLabel";
            this.parcelNoteLabel.TabIndex = 30;
            // 
            // oldIssuerTextBox
            // 
            this.oldIssuerTextBox.Location = new System.Drawing.Point(763, 128);
            this.oldIssuerTextBox.Size = new System.Drawing.Size(182, 20);
            this.oldIssuerTextBox.Name = "oldIssuerTextBox";
            this.oldIssuerTextBox.TabIndex = 33;
            this.oldIssuerTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldIssueDateTextBoxOnEnter);
            // 
            // oldIssuerLabel
            // 
            this.oldIssuerLabel.Location = new System.Drawing.Point(638, 131);
            this.oldIssuerLabel.Size = new System.Drawing.Size(123, 16);
            this.oldIssuerLabel.Text = "Cơ quan cấp cũ";
            this.oldIssuerLabel.Name = "oldIssuerLabel";
            this.oldIssuerLabel.TabIndex = 32;
            // 
            // oldIssueDateTextBox
            // 
            this.oldIssueDateTextBox.Location = new System.Drawing.Point(133, 152);
            this.oldIssueDateTextBox.Size = new System.Drawing.Size(182, 20);
            this.oldIssueDateTextBox.Name = "oldIssueDateTextBox";
            this.oldIssueDateTextBox.TabIndex = 35;
            this.oldIssueDateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldUsePeriodTextBoxOnEnter);
            // 
            // oldIssueDateLabel
            // 
            this.oldIssueDateLabel.Location = new System.Drawing.Point(8, 155);
            this.oldIssueDateLabel.Size = new System.Drawing.Size(123, 16);
            this.oldIssueDateLabel.Text = "Ngày cấp cũ";
            this.oldIssueDateLabel.Name = "oldIssueDateLabel";
            this.oldIssueDateLabel.TabIndex = 34;
            // 
            // oldUsePeriodTextBox
            // 
            this.oldUsePeriodTextBox.Location = new System.Drawing.Point(448, 152);
            this.oldUsePeriodTextBox.Size = new System.Drawing.Size(182, 20);
            this.oldUsePeriodTextBox.Name = "oldUsePeriodTextBox";
            this.oldUsePeriodTextBox.TabIndex = 37;
            this.oldUsePeriodTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldPurposeTextBoxOnEnter);
            // 
            // oldUsePeriodLabel
            // 
            this.oldUsePeriodLabel.Location = new System.Drawing.Point(323, 155);
            this.oldUsePeriodLabel.Size = new System.Drawing.Size(123, 16);
            this.oldUsePeriodLabel.Text = "Hạn SD cũ";
            this.oldUsePeriodLabel.Name = "oldUsePeriodLabel";
            this.oldUsePeriodLabel.TabIndex = 36;
            // 
            // oldPurposeTextBox
            // 
            this.oldPurposeTextBox.Location = new System.Drawing.Point(763, 152);
            this.oldPurposeTextBox.Size = new System.Drawing.Size(182, 20);
            this.oldPurposeTextBox.Name = "oldPurposeTextBox";
            this.oldPurposeTextBox.TabIndex = 39;
            this.oldPurposeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldResidentialAreaTextBoxOnEnter);
            // 
            // oldPurposeLabel
            // 
            this.oldPurposeLabel.Location = new System.Drawing.Point(638, 155);
            this.oldPurposeLabel.Size = new System.Drawing.Size(123, 16);
            this.oldPurposeLabel.Text = "MĐSD cũ";
            this.oldPurposeLabel.Name = "oldPurposeLabel";
            this.oldPurposeLabel.TabIndex = 38;
            // 
            // oldResidentialAreaTextBox
            // 
            this.oldResidentialAreaTextBox.Location = new System.Drawing.Point(133, 176);
            this.oldResidentialAreaTextBox.Size = new System.Drawing.Size(182, 20);
            this.oldResidentialAreaTextBox.Name = "oldResidentialAreaTextBox";
            this.oldResidentialAreaTextBox.TabIndex = 41;
            this.oldResidentialAreaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInOldResidentialAreaTextBox);
            this.oldResidentialAreaTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldAreaTextBoxOnEnter);
            // 
            // oldResidentialAreaLabel
            // 
            this.oldResidentialAreaLabel.Location = new System.Drawing.Point(8, 179);
            this.oldResidentialAreaLabel.Size = new System.Drawing.Size(123, 16);
            this.oldResidentialAreaLabel.Text = "DT đất ở cũ";
            this.oldResidentialAreaLabel.Name = "oldResidentialAreaLabel";
            this.oldResidentialAreaLabel.TabIndex = 40;
            // 
            // oldAreaTextBox
            // 
            this.oldAreaTextBox.Location = new System.Drawing.Point(448, 176);
            this.oldAreaTextBox.Size = new System.Drawing.Size(182, 20);
            this.oldAreaTextBox.Name = "oldAreaTextBox";
            this.oldAreaTextBox.TabIndex = 43;
            this.oldAreaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInOldAreaTextBox);
            this.oldAreaTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldRegisterNumberTextBoxOnEnter);
            // 
            // oldAreaLabel
            // 
            this.oldAreaLabel.Location = new System.Drawing.Point(323, 179);
            this.oldAreaLabel.Size = new System.Drawing.Size(123, 16);
            this.oldAreaLabel.Text = "Diện tích cũ";
            this.oldAreaLabel.Name = "oldAreaLabel";
            this.oldAreaLabel.TabIndex = 42;
            // 
            // oldRegisterNumberTextBox
            // 
            this.oldRegisterNumberTextBox.Location = new System.Drawing.Point(763, 176);
            this.oldRegisterNumberTextBox.Size = new System.Drawing.Size(182, 20);
            this.oldRegisterNumberTextBox.Name = "oldRegisterNumberTextBox";
            this.oldRegisterNumberTextBox.TabIndex = 45;
            this.oldRegisterNumberTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldSerialNumberTextBoxOnEnter);
            // 
            // oldRegisterNumberLabel
            // 
            this.oldRegisterNumberLabel.Location = new System.Drawing.Point(638, 179);
            this.oldRegisterNumberLabel.Size = new System.Drawing.Size(123, 16);
            this.oldRegisterNumberLabel.Text = "Số vào sổ cũ";
            this.oldRegisterNumberLabel.Name = "oldRegisterNumberLabel";
            this.oldRegisterNumberLabel.TabIndex = 44;
            // 
            // oldSerialNumberTextBox
            // 
            this.oldSerialNumberTextBox.Location = new System.Drawing.Point(133, 200);
            this.oldSerialNumberTextBox.Size = new System.Drawing.Size(182, 20);
            this.oldSerialNumberTextBox.Name = "oldSerialNumberTextBox";
            this.oldSerialNumberTextBox.TabIndex = 47;
            this.oldSerialNumberTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldParcelTextBoxOnEnter);
            // 
            // oldSerialNumberLabel
            // 
            this.oldSerialNumberLabel.Location = new System.Drawing.Point(8, 203);
            this.oldSerialNumberLabel.Size = new System.Drawing.Size(123, 16);
            this.oldSerialNumberLabel.Text = "Số phát hành cũ";
            this.oldSerialNumberLabel.Name = "oldSerialNumberLabel";
            this.oldSerialNumberLabel.TabIndex = 46;
            // 
            // oldParcelTextBox
            // 
            this.oldParcelTextBox.Location = new System.Drawing.Point(448, 200);
            this.oldParcelTextBox.Size = new System.Drawing.Size(182, 20);
            this.oldParcelTextBox.Name = "oldParcelTextBox";
            this.oldParcelTextBox.TabIndex = 49;
            this.oldParcelTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInOldParcelTextBox);
            this.oldParcelTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldOwnerTextBoxOnEnter);
            // 
            // oldParcelLabel
            // 
            this.oldParcelLabel.Location = new System.Drawing.Point(323, 203);
            this.oldParcelLabel.Size = new System.Drawing.Size(123, 16);
            this.oldParcelLabel.Text = "Thửa cũ";
            this.oldParcelLabel.Name = "oldParcelLabel";
            this.oldParcelLabel.TabIndex = 48;
            // 
            // oldOwnerTextBox
            // 
            this.oldOwnerTextBox.Location = new System.Drawing.Point(763, 200);
            this.oldOwnerTextBox.Size = new System.Drawing.Size(182, 20);
            this.oldOwnerTextBox.Name = "oldOwnerTextBox";
            this.oldOwnerTextBox.TabIndex = 51;
            // 
            // oldOwnerLabel
            // 
            this.oldOwnerLabel.Location = new System.Drawing.Point(638, 203);
            this.oldOwnerLabel.Size = new System.Drawing.Size(123, 16);
            this.oldOwnerLabel.Text = "Người SD cũ";
            this.oldOwnerLabel.Name = "oldOwnerLabel";
            this.oldOwnerLabel.TabIndex = 50;
            // 
            // oldMapSheetTextBox
            // 
            this.oldMapSheetTextBox.Location = new System.Drawing.Point(133, 224);
            this.oldMapSheetTextBox.Size = new System.Drawing.Size(182, 20);
            this.oldMapSheetTextBox.Name = "oldMapSheetTextBox";
            this.oldMapSheetTextBox.TabIndex = 53;
            this.oldMapSheetTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInOldMapSheetTextBox);
            this.oldMapSheetTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSplitMergeCheckBoxOnEnter);
            // 
            // oldMapSheetLabel
            // 
            this.oldMapSheetLabel.Location = new System.Drawing.Point(8, 227);
            this.oldMapSheetLabel.Size = new System.Drawing.Size(123, 16);
            this.oldMapSheetLabel.Text = "Tờ cũ";
            this.oldMapSheetLabel.Name = "oldMapSheetLabel";
            this.oldMapSheetLabel.TabIndex = 52;
            // 
            // splitMergeCheckBox
            // 
            this.splitMergeCheckBox.Location = new System.Drawing.Point(323, 224);
            this.splitMergeCheckBox.Size = new System.Drawing.Size(307, 20);
            this.splitMergeCheckBox.Text = "Tách/hợp thửa";
            this.splitMergeCheckBox.Name = "splitMergeCheckBox";
            this.splitMergeCheckBox.TabIndex = 54;
            this.splitMergeCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldMapYearTextBoxOnEnter);
            // 
            // oldMapYearTextBox
            // 
            this.oldMapYearTextBox.Location = new System.Drawing.Point(763, 224);
            this.oldMapYearTextBox.Size = new System.Drawing.Size(182, 20);
            this.oldMapYearTextBox.Name = "oldMapYearTextBox";
            this.oldMapYearTextBox.TabIndex = 56;
            this.oldMapYearTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSharedUseCheckBoxFromOldMapYearTextBoxOnEnter);
            // 
            // oldMapYearLabel
            // 
            this.oldMapYearLabel.Location = new System.Drawing.Point(638, 227);
            this.oldMapYearLabel.Size = new System.Drawing.Size(123, 16);
            this.oldMapYearLabel.Text = "Năm lập BĐ cũ";
            this.oldMapYearLabel.Name = "oldMapYearLabel";
            this.oldMapYearLabel.TabIndex = 55;
            // 
            // legalBasisTextBox
            // 
            this.legalBasisTextBox.Location = new System.Drawing.Point(133, 248);
            this.legalBasisTextBox.Size = new System.Drawing.Size(182, 20);
            this.legalBasisTextBox.Name = "legalBasisTextBox";
            this.legalBasisTextBox.TabIndex = 58;
            this.legalBasisTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCertificateTypeComboBoxOnEnter);
            // 
            // legalBasisLabel
            // 
            this.legalBasisLabel.Location = new System.Drawing.Point(8, 251);
            this.legalBasisLabel.Size = new System.Drawing.Size(123, 16);
            this.legalBasisLabel.Text = "Căn cứ pháp lý";
            this.legalBasisLabel.Name = "legalBasisLabel";
            this.legalBasisLabel.TabIndex = 57;
            // 
            // certificateTypeComboBox
            // 
            this.certificateTypeComboBox.Location = new System.Drawing.Point(448, 248);
            this.certificateTypeComboBox.Size = new System.Drawing.Size(182, 20);
            this.certificateTypeComboBox.DisplayMember = "LoaiGCN";
            this.certificateTypeComboBox.ValueMember = "MSLoaiGCN";
            this.certificateTypeComboBox.Name = "certificateTypeComboBox";
            this.certificateTypeComboBox.TabIndex = 60;
            this.certificateTypeComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusUseRightLimitTextBoxOnEnter);
            // 
            // certificateTypeLabel
            // 
            this.certificateTypeLabel.Location = new System.Drawing.Point(323, 251);
            this.certificateTypeLabel.Size = new System.Drawing.Size(123, 16);
            this.certificateTypeLabel.Text = "Loại GCN";
            this.certificateTypeLabel.Name = "certificateTypeLabel";
            this.certificateTypeLabel.TabIndex = 59;
            // 
            // useRightLimitTextBox
            // 
            this.useRightLimitTextBox.Location = new System.Drawing.Point(763, 248);
            this.useRightLimitTextBox.Size = new System.Drawing.Size(182, 20);
            this.useRightLimitTextBox.Name = "useRightLimitTextBox";
            this.useRightLimitTextBox.TabIndex = 62;
            this.useRightLimitTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusNotEligibleTextBoxOnEnter);
            // 
            // useRightLimitLabel
            // 
            this.useRightLimitLabel.Location = new System.Drawing.Point(638, 251);
            this.useRightLimitLabel.Size = new System.Drawing.Size(123, 16);
            this.useRightLimitLabel.Text = "Hạn chế QSDĐ";
            this.useRightLimitLabel.Name = "useRightLimitLabel";
            this.useRightLimitLabel.TabIndex = 61;
            // 
            // notEligibleTextBox
            // 
            this.notEligibleTextBox.Location = new System.Drawing.Point(133, 272);
            this.notEligibleTextBox.Size = new System.Drawing.Size(182, 20);
            this.notEligibleTextBox.Name = "notEligibleTextBox";
            this.notEligibleTextBox.TabIndex = 64;
            this.notEligibleTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldLandAddressTextBoxOnEnter);
            // 
            // notEligibleLabel
            // 
            this.notEligibleLabel.Location = new System.Drawing.Point(8, 275);
            this.notEligibleLabel.Size = new System.Drawing.Size(123, 16);
            this.notEligibleLabel.Text = "Chưa đủ ĐK";
            this.notEligibleLabel.Name = "notEligibleLabel";
            this.notEligibleLabel.TabIndex = 63;
            // 
            // oldLandAddressTextBox
            // 
            this.oldLandAddressTextBox.Location = new System.Drawing.Point(448, 272);
            this.oldLandAddressTextBox.Size = new System.Drawing.Size(182, 20);
            this.oldLandAddressTextBox.Name = "oldLandAddressTextBox";
            this.oldLandAddressTextBox.TabIndex = 66;
            this.oldLandAddressTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusRegisteredCheckBoxOnEnter);
            // 
            // oldLandAddressLabel
            // 
            this.oldLandAddressLabel.Location = new System.Drawing.Point(323, 275);
            this.oldLandAddressLabel.Size = new System.Drawing.Size(123, 16);
            this.oldLandAddressLabel.Text = "Địa chỉ đất cũ";
            this.oldLandAddressLabel.Name = "oldLandAddressLabel";
            this.oldLandAddressLabel.TabIndex = 65;
            // 
            // registeredCheckBox
            // 
            this.registeredCheckBox.Location = new System.Drawing.Point(763, 272);
            this.registeredCheckBox.Size = new System.Drawing.Size(20, 20);
            this.registeredCheckBox.Name = "registeredCheckBox";
            this.registeredCheckBox.TabIndex = 68;
            this.registeredCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusRegisterDateTextBoxOnEnter);
            // 
            // registeredLabel
            // 
            this.registeredLabel.Location = new System.Drawing.Point(638, 275);
            this.registeredLabel.Size = new System.Drawing.Size(125, 16);
            this.registeredLabel.Text = "Đã đăng ký";
            this.registeredLabel.Name = "registeredLabel";
            this.registeredLabel.TabIndex = 67;
            this.registeredLabel.Click += new System.EventHandler(this.FocusRegisteredCheckBoxOnLabelClick);
            // 
            // registerDateTextBox
            // 
            this.registerDateTextBox.Location = new System.Drawing.Point(133, 296);
            this.registerDateTextBox.Size = new System.Drawing.Size(182, 20);
            this.registerDateTextBox.Name = "registerDateTextBox";
            this.registerDateTextBox.TabIndex = 70;
            this.registerDateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCertificateIssuerComboBoxOnEnter);
            // 
            // registerDateLabel
            // 
            this.registerDateLabel.Location = new System.Drawing.Point(8, 299);
            this.registerDateLabel.Size = new System.Drawing.Size(123, 16);
            this.registerDateLabel.Text = "Ngày vào sổ ĐC";
            this.registerDateLabel.Name = "registerDateLabel";
            this.registerDateLabel.TabIndex = 69;
            // 
            // certificateIssuerComboBox
            // 
            this.certificateIssuerComboBox.Location = new System.Drawing.Point(448, 296);
            this.certificateIssuerComboBox.Size = new System.Drawing.Size(182, 20);
            this.certificateIssuerComboBox.Name = "certificateIssuerComboBox";
            this.certificateIssuerComboBox.TabIndex = 72;
            this.certificateIssuerComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOriginPapersTextBoxOnEnter);
            // 
            // certificateIssuerLabel
            // 
            this.certificateIssuerLabel.Location = new System.Drawing.Point(323, 299);
            this.certificateIssuerLabel.Size = new System.Drawing.Size(123, 16);
            this.certificateIssuerLabel.Text = "Nơi cấp GCN";
            this.certificateIssuerLabel.Name = "certificateIssuerLabel";
            this.certificateIssuerLabel.TabIndex = 71;
            // 
            // originPapersTextBox
            // 
            this.originPapersTextBox.Location = new System.Drawing.Point(763, 296);
            this.originPapersTextBox.Size = new System.Drawing.Size(182, 20);
            this.originPapersTextBox.Name = "originPapersTextBox";
            this.originPapersTextBox.TabIndex = 74;
            this.originPapersTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusAdjacentLimitTextBoxOnEnter);
            // 
            // originPapersLabel
            // 
            this.originPapersLabel.Location = new System.Drawing.Point(638, 299);
            this.originPapersLabel.Size = new System.Drawing.Size(123, 16);
            this.originPapersLabel.Text = "Giấy tờ nguồn gốc";
            this.originPapersLabel.Name = "originPapersLabel";
            this.originPapersLabel.TabIndex = 73;
            // 
            // firstRegistrationDateTextBox
            // 
            this.firstRegistrationDateTextBox.Location = new System.Drawing.Point(133, 320);
            this.firstRegistrationDateTextBox.Size = new System.Drawing.Size(182, 20);
            this.firstRegistrationDateTextBox.Name = "firstRegistrationDateTextBox";
            this.firstRegistrationDateTextBox.TabIndex = 76;
            this.firstRegistrationDateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOwnershipFormComboBoxOnEnter);
            // 
            // firstRegistrationDateLabel
            // 
            this.firstRegistrationDateLabel.Location = new System.Drawing.Point(8, 323);
            this.firstRegistrationDateLabel.Size = new System.Drawing.Size(123, 16);
            this.firstRegistrationDateLabel.Text = "Ngày ĐK lần đầu";
            this.firstRegistrationDateLabel.Name = "firstRegistrationDateLabel";
            this.firstRegistrationDateLabel.TabIndex = 75;
            // 
            // adjacentLimitTextBox
            // 
            this.adjacentLimitTextBox.Location = new System.Drawing.Point(448, 320);
            this.adjacentLimitTextBox.Size = new System.Drawing.Size(182, 20);
            this.adjacentLimitTextBox.Name = "adjacentLimitTextBox";
            this.adjacentLimitTextBox.TabIndex = 78;
            this.adjacentLimitTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplyParcelPlaceCodeOnEnter);
            this.adjacentLimitTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ApplyParcelPlaceCodeOnKeyPressEnter);
            // 
            // adjacentLimitLabel
            // 
            this.adjacentLimitLabel.Location = new System.Drawing.Point(323, 323);
            this.adjacentLimitLabel.Size = new System.Drawing.Size(123, 16);
            this.adjacentLimitLabel.Text = "Hạn chế thửa liền kề";
            this.adjacentLimitLabel.Name = "adjacentLimitLabel";
            this.adjacentLimitLabel.TabIndex = 77;
            // 
            // ownershipFormComboBox
            // 
            this.ownershipFormComboBox.Location = new System.Drawing.Point(763, 320);
            this.ownershipFormComboBox.Size = new System.Drawing.Size(182, 20);
            this.ownershipFormComboBox.DisplayMember = "LoaiHinhThucSoHuu";
            this.ownershipFormComboBox.ValueMember = "MSLoaiHinhThucSoHuu";
            this.ownershipFormComboBox.Name = "ownershipFormComboBox";
            this.ownershipFormComboBox.TabIndex = 80;
            this.ownershipFormComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusResidentialAreaCheckBoxOnEnter);
            // 
            // ownershipFormLabel
            // 
            this.ownershipFormLabel.Location = new System.Drawing.Point(638, 323);
            this.ownershipFormLabel.Size = new System.Drawing.Size(123, 16);
            this.ownershipFormLabel.Text = "Hình thức sở hữu";
            this.ownershipFormLabel.Name = "ownershipFormLabel";
            this.ownershipFormLabel.TabIndex = 79;
            // 
            // residentialAreaCheckBox
            // 
            this.residentialAreaCheckBox.Location = new System.Drawing.Point(8, 344);
            this.residentialAreaCheckBox.Size = new System.Drawing.Size(307, 20);
            this.residentialAreaCheckBox.Text = "Khu dân cư";
            this.residentialAreaCheckBox.Name = "residentialAreaCheckBox";
            this.residentialAreaCheckBox.TabIndex = 81;
            this.residentialAreaCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSharedUseCheckBoxFromResidentialAreaCheckBoxOnEnter);
            // 
            // sharedUseCheckBox
            // 
            this.sharedUseCheckBox.Location = new System.Drawing.Point(323, 344);
            this.sharedUseCheckBox.Size = new System.Drawing.Size(307, 20);
            this.sharedUseCheckBox.Text = "Sử dụng chung";
            this.sharedUseCheckBox.Name = "sharedUseCheckBox";
            this.sharedUseCheckBox.TabIndex = 82;
            this.sharedUseCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDetailedPurposeTextBoxOnEnter);
            // 
            // detailedPurposeTextBox
            // 
            this.detailedPurposeTextBox.Location = new System.Drawing.Point(763, 344);
            this.detailedPurposeTextBox.Size = new System.Drawing.Size(182, 20);
            this.detailedPurposeTextBox.Name = "detailedPurposeTextBox";
            this.detailedPurposeTextBox.TabIndex = 84;
            this.detailedPurposeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCertUseBoxOneOnEnter);
            // 
            // detailedPurposeLabel
            // 
            this.detailedPurposeLabel.Location = new System.Drawing.Point(638, 347);
            this.detailedPurposeLabel.Size = new System.Drawing.Size(123, 16);
            this.detailedPurposeLabel.Text = "MĐ chi tiết";
            this.detailedPurposeLabel.Name = "detailedPurposeLabel";
            this.detailedPurposeLabel.TabIndex = 83;
            // 
            // certUseBoxOne
            // 
            this.certUseBoxOne.Location = new System.Drawing.Point(133, 368);
            this.certUseBoxOne.Size = new System.Drawing.Size(182, 20);
            this.certUseBoxOne.Name = "certUseBoxOne";
            this.certUseBoxOne.TabIndex = 86;
            this.certUseBoxOne.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusUsePeriodAndRecalculateOnEnter);
            // 
            // certUseLabelOne
            // 
            this.certUseLabelOne.Location = new System.Drawing.Point(8, 371);
            this.certUseLabelOne.Size = new System.Drawing.Size(123, 16);
            this.certUseLabelOne.Text = "MĐ trên GCN";
            this.certUseLabelOne.Name = "certUseLabelOne";
            this.certUseLabelOne.TabIndex = 85;
            // 
            // usePeriodTextBox
            // 
            this.usePeriodTextBox.Location = new System.Drawing.Point(448, 368);
            this.usePeriodTextBox.Size = new System.Drawing.Size(182, 20);
            this.usePeriodTextBox.Name = "usePeriodTextBox";
            this.usePeriodTextBox.TabIndex = 88;
            this.usePeriodTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusPlannedPurposeTextBoxOnEnter);
            // 
            // usePeriodLabel
            // 
            this.usePeriodLabel.Location = new System.Drawing.Point(323, 371);
            this.usePeriodLabel.Size = new System.Drawing.Size(123, 16);
            this.usePeriodLabel.Text = "Hạn sử dụng";
            this.usePeriodLabel.Name = "usePeriodLabel";
            this.usePeriodLabel.TabIndex = 87;
            // 
            // plannedPurposeTextBox
            // 
            this.plannedPurposeTextBox.Location = new System.Drawing.Point(763, 368);
            this.plannedPurposeTextBox.Size = new System.Drawing.Size(182, 20);
            this.plannedPurposeTextBox.Name = "plannedPurposeTextBox";
            this.plannedPurposeTextBox.TabIndex = 90;
            this.plannedPurposeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusChangeDateTextBoxOnEnter);
            // 
            // plannedPurposeLabel
            // 
            this.plannedPurposeLabel.Location = new System.Drawing.Point(638, 371);
            this.plannedPurposeLabel.Size = new System.Drawing.Size(123, 16);
            this.plannedPurposeLabel.Text = "MĐ quy hoạch";
            this.plannedPurposeLabel.Name = "plannedPurposeLabel";
            this.plannedPurposeLabel.TabIndex = 89;
            // 
            // changeTypeComboBox
            // 
            this.changeTypeComboBox.Location = new System.Drawing.Point(133, 392);
            this.changeTypeComboBox.Size = new System.Drawing.Size(182, 20);
            this.changeTypeComboBox.DisplayMember = "TenLoaiBienDong";
            this.changeTypeComboBox.ValueMember = "MSLoaiBienDong";
            this.changeTypeComboBox.Name = "changeTypeComboBox";
            this.changeTypeComboBox.TabIndex = 92;
            this.changeTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnChangeTypeSelected);
            this.changeTypeComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusChangeSymbolTextBoxOnEnter);
            // 
            // changeTypeLabel
            // 
            this.changeTypeLabel.Location = new System.Drawing.Point(8, 395);
            this.changeTypeLabel.Size = new System.Drawing.Size(123, 16);
            this.changeTypeLabel.Text = "Loại biến động";
            this.changeTypeLabel.Name = "changeTypeLabel";
            this.changeTypeLabel.TabIndex = 91;
            // 
            // changeSymbolTextBox
            // 
            this.changeSymbolTextBox.Location = new System.Drawing.Point(448, 392);
            this.changeSymbolTextBox.Size = new System.Drawing.Size(182, 20);
            this.changeSymbolTextBox.Name = "changeSymbolTextBox";
            this.changeSymbolTextBox.TabIndex = 94;
            this.changeSymbolTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplyChangeSymbolOnEnter);
            this.changeSymbolTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ApplyChangeSymbolOnKeyPressEnter);
            // 
            // changeSymbolLabel
            // 
            this.changeSymbolLabel.Location = new System.Drawing.Point(323, 395);
            this.changeSymbolLabel.Size = new System.Drawing.Size(123, 16);
            this.changeSymbolLabel.Text = "Ký hiệu BĐ";
            this.changeSymbolLabel.Name = "changeSymbolLabel";
            this.changeSymbolLabel.TabIndex = 93;
            // 
            // changeDateTextBox
            // 
            this.changeDateTextBox.Location = new System.Drawing.Point(763, 392);
            this.changeDateTextBox.Size = new System.Drawing.Size(182, 20);
            this.changeDateTextBox.Name = "changeDateTextBox";
            this.changeDateTextBox.TabIndex = 96;
            this.changeDateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusChangeReasonTextBoxOnEnter);
            // 
            // changeDateLabel
            // 
            this.changeDateLabel.Location = new System.Drawing.Point(638, 395);
            this.changeDateLabel.Size = new System.Drawing.Size(123, 16);
            this.changeDateLabel.Text = "Thời điểm BĐ";
            this.changeDateLabel.Name = "changeDateLabel";
            this.changeDateLabel.TabIndex = 95;
            // 
            // changeReasonTextBox
            // 
            this.changeReasonTextBox.Location = new System.Drawing.Point(133, 416);
            this.changeReasonTextBox.Size = new System.Drawing.Size(182, 20);
            this.changeReasonTextBox.Name = "changeReasonTextBox";
            this.changeReasonTextBox.TabIndex = 98;
            // 
            // changeReasonLabel
            // 
            this.changeReasonLabel.Location = new System.Drawing.Point(8, 419);
            this.changeReasonLabel.Size = new System.Drawing.Size(123, 16);
            this.changeReasonLabel.Text = "Lý do";
            this.changeReasonLabel.Name = "changeReasonLabel";
            this.changeReasonLabel.TabIndex = 97;
            // 
            // landUseOriginTextBox
            // 
            this.landUseOriginTextBox.Location = new System.Drawing.Point(448, 416);
            this.landUseOriginTextBox.Size = new System.Drawing.Size(182, 20);
            this.landUseOriginTextBox.Name = "landUseOriginTextBox";
            this.landUseOriginTextBox.TabIndex = 100;
            this.landUseOriginTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusPartAreaTransferTextBoxOnEnter);
            // 
            // landUseOriginLabel
            // 
            this.landUseOriginLabel.Location = new System.Drawing.Point(323, 419);
            this.landUseOriginLabel.Size = new System.Drawing.Size(123, 16);
            this.landUseOriginLabel.Text = "Nguồn gốc SD đất";
            this.landUseOriginLabel.Name = "landUseOriginLabel";
            this.landUseOriginLabel.TabIndex = 99;
            // 
            // partAreaTransferTextBox
            // 
            this.partAreaTransferTextBox.Location = new System.Drawing.Point(763, 416);
            this.partAreaTransferTextBox.Size = new System.Drawing.Size(182, 20);
            this.partAreaTransferTextBox.Name = "partAreaTransferTextBox";
            this.partAreaTransferTextBox.TabIndex = 102;
            // 
            // partAreaTransferLabel
            // 
            this.partAreaTransferLabel.Location = new System.Drawing.Point(638, 419);
            this.partAreaTransferLabel.Size = new System.Drawing.Size(123, 16);
            this.partAreaTransferLabel.Text = "Chuyển một phần DT";
            this.partAreaTransferLabel.Name = "partAreaTransferLabel";
            this.partAreaTransferLabel.TabIndex = 101;
            // 
            // splitFromParcelTextBox
            // 
            this.splitFromParcelTextBox.Location = new System.Drawing.Point(133, 440);
            this.splitFromParcelTextBox.Size = new System.Drawing.Size(182, 20);
            this.splitFromParcelTextBox.Name = "splitFromParcelTextBox";
            this.splitFromParcelTextBox.TabIndex = 104;
            this.splitFromParcelTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldBarcodeTextBoxOnEnter);
            // 
            // splitFromParcelLabel
            // 
            this.splitFromParcelLabel.Location = new System.Drawing.Point(8, 443);
            this.splitFromParcelLabel.Size = new System.Drawing.Size(123, 16);
            this.splitFromParcelLabel.Text = "Thửa cũ tách";
            this.splitFromParcelLabel.Name = "splitFromParcelLabel";
            this.splitFromParcelLabel.TabIndex = 103;
            // 
            // oldBarcodeTextBox
            // 
            this.oldBarcodeTextBox.Location = new System.Drawing.Point(448, 440);
            this.oldBarcodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.oldBarcodeTextBox.Name = "oldBarcodeTextBox";
            this.oldBarcodeTextBox.TabIndex = 106;
            this.oldBarcodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusUseStartDateTextBoxOnEnter);
            // 
            // oldBarcodeLabel
            // 
            this.oldBarcodeLabel.Location = new System.Drawing.Point(323, 443);
            this.oldBarcodeLabel.Size = new System.Drawing.Size(123, 16);
            this.oldBarcodeLabel.Text = "Mã vạch cũ";
            this.oldBarcodeLabel.Name = "oldBarcodeLabel";
            this.oldBarcodeLabel.TabIndex = 105;
            // 
            // useStartDateTextBox
            // 
            this.useStartDateTextBox.Location = new System.Drawing.Point(763, 440);
            this.useStartDateTextBox.Size = new System.Drawing.Size(182, 20);
            this.useStartDateTextBox.Name = "useStartDateTextBox";
            this.useStartDateTextBox.TabIndex = 108;
            // 
            // useStartDateLabel
            // 
            this.useStartDateLabel.Location = new System.Drawing.Point(638, 443);
            this.useStartDateLabel.Size = new System.Drawing.Size(123, 16);
            this.useStartDateLabel.Text = "Thời điểm SDĐ";
            this.useStartDateLabel.Name = "useStartDateLabel";
            this.useStartDateLabel.TabIndex = 107;
            // 
            // originComboBox
            // 
            this.originComboBox.Location = new System.Drawing.Point(133, 464);
            this.originComboBox.Size = new System.Drawing.Size(182, 20);
            this.originComboBox.DisplayMember = "NguonGoc";
            this.originComboBox.ValueMember = "NguonGocTat";
            this.originComboBox.Name = "originComboBox";
            this.originComboBox.TabIndex = 110;
            this.originComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnOriginSelected);
            this.originComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOriginCodeTextBoxOnEnter);
            // 
            // originLabel
            // 
            this.originLabel.Location = new System.Drawing.Point(8, 467);
            this.originLabel.Size = new System.Drawing.Size(123, 16);
            this.originLabel.Text = "Nguồn gốc";
            this.originLabel.Name = "originLabel";
            this.originLabel.TabIndex = 109;
            // 
            // originCodeTextBox
            // 
            this.originCodeTextBox.Location = new System.Drawing.Point(448, 464);
            this.originCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.originCodeTextBox.Name = "originCodeTextBox";
            this.originCodeTextBox.TabIndex = 112;
            this.originCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplyOriginCodeOnEnter);
            // 
            // originCodeLabel
            // 
            this.originCodeLabel.Location = new System.Drawing.Point(323, 467);
            this.originCodeLabel.Size = new System.Drawing.Size(123, 16);
            this.originCodeLabel.Text = "Mã nguồn gốc";
            this.originCodeLabel.Name = "originCodeLabel";
            this.originCodeLabel.TabIndex = 111;
            // 
            // purposeComboBox
            // 
            this.purposeComboBox.Location = new System.Drawing.Point(763, 464);
            this.purposeComboBox.Size = new System.Drawing.Size(182, 20);
            this.purposeComboBox.DisplayMember = "Ten";
            this.purposeComboBox.ValueMember = "MDSuDung";
            this.purposeComboBox.Name = "purposeComboBox";
            this.purposeComboBox.TabIndex = 114;
            this.purposeComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnLandTypeChanged);
            // 
            // purposeLabel
            // 
            this.purposeLabel.Location = new System.Drawing.Point(638, 467);
            this.purposeLabel.Size = new System.Drawing.Size(123, 16);
            this.purposeLabel.Text = "Mục đích SD";
            this.purposeLabel.Name = "purposeLabel";
            this.purposeLabel.TabIndex = 113;
            // 
            // purposeCodeTextBox
            // 
            this.purposeCodeTextBox.Location = new System.Drawing.Point(133, 488);
            this.purposeCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.purposeCodeTextBox.Name = "purposeCodeTextBox";
            this.purposeCodeTextBox.TabIndex = 116;
            this.purposeCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplyPurposeCodeOnEnter);
            // 
            // purposeCodeLabel
            // 
            this.purposeCodeLabel.Location = new System.Drawing.Point(8, 491);
            this.purposeCodeLabel.Size = new System.Drawing.Size(123, 16);
            this.purposeCodeLabel.Text = "Mã MĐSD";
            this.purposeCodeLabel.Name = "purposeCodeLabel";
            this.purposeCodeLabel.TabIndex = 115;
            // 
            // purposeNumber1TextBox
            // 
            this.purposeNumber1TextBox.Location = new System.Drawing.Point(448, 488);
            this.purposeNumber1TextBox.Size = new System.Drawing.Size(182, 20);
            this.purposeNumber1TextBox.Name = "purposeNumber1TextBox";
            this.purposeNumber1TextBox.TabIndex = 118;
            // 
            // purposeNumber1Label
            // 
            this.purposeNumber1Label.Location = new System.Drawing.Point(323, 491);
            this.purposeNumber1Label.Size = new System.Drawing.Size(123, 16);
            this.purposeNumber1Label.Text = "MS MĐSD 1";
            this.purposeNumber1Label.Name = "purposeNumber1Label";
            this.purposeNumber1Label.TabIndex = 117;
            // 
            // purposeNumber2TextBox
            // 
            this.purposeNumber2TextBox.Location = new System.Drawing.Point(763, 488);
            this.purposeNumber2TextBox.Size = new System.Drawing.Size(182, 20);
            this.purposeNumber2TextBox.Name = "purposeNumber2TextBox";
            this.purposeNumber2TextBox.TabIndex = 120;
            // 
            // purposeNumber2Label
            // 
            this.purposeNumber2Label.Location = new System.Drawing.Point(638, 491);
            this.purposeNumber2Label.Size = new System.Drawing.Size(123, 16);
            this.purposeNumber2Label.Text = "MS MĐSD 2";
            this.purposeNumber2Label.Name = "purposeNumber2Label";
            this.purposeNumber2Label.TabIndex = 119;
            // 
            // purposeNumber3TextBox
            // 
            this.purposeNumber3TextBox.Location = new System.Drawing.Point(133, 512);
            this.purposeNumber3TextBox.Size = new System.Drawing.Size(182, 20);
            this.purposeNumber3TextBox.Name = "purposeNumber3TextBox";
            this.purposeNumber3TextBox.TabIndex = 122;
            this.purposeNumber3TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldOwnerAddressTextBoxOnEnter);
            // 
            // purposeNumber3Label
            // 
            this.purposeNumber3Label.Location = new System.Drawing.Point(8, 515);
            this.purposeNumber3Label.Size = new System.Drawing.Size(123, 16);
            this.purposeNumber3Label.Text = "MS MĐSD 3";
            this.purposeNumber3Label.Name = "purposeNumber3Label";
            this.purposeNumber3Label.TabIndex = 121;
            // 
            // oldOwnerAddressTextBox
            // 
            this.oldOwnerAddressTextBox.Location = new System.Drawing.Point(448, 512);
            this.oldOwnerAddressTextBox.Size = new System.Drawing.Size(182, 20);
            this.oldOwnerAddressTextBox.Name = "oldOwnerAddressTextBox";
            this.oldOwnerAddressTextBox.TabIndex = 124;
            this.oldOwnerAddressTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFinancialDutyTextBoxOnEnter);
            // 
            // oldOwnerAddressLabel
            // 
            this.oldOwnerAddressLabel.Location = new System.Drawing.Point(323, 515);
            this.oldOwnerAddressLabel.Size = new System.Drawing.Size(123, 16);
            this.oldOwnerAddressLabel.Text = "Địa chỉ chủ cũ";
            this.oldOwnerAddressLabel.Name = "oldOwnerAddressLabel";
            this.oldOwnerAddressLabel.TabIndex = 123;
            // 
            // financialDutyTextBox
            // 
            this.financialDutyTextBox.Location = new System.Drawing.Point(763, 512);
            this.financialDutyTextBox.Size = new System.Drawing.Size(182, 20);
            this.financialDutyTextBox.Name = "financialDutyTextBox";
            this.financialDutyTextBox.TabIndex = 126;
            // 
            // financialDutyLabel
            // 
            this.financialDutyLabel.Location = new System.Drawing.Point(638, 515);
            this.financialDutyLabel.Size = new System.Drawing.Size(123, 16);
            this.financialDutyLabel.Text = "Nghĩa vụ tài chính";
            this.financialDutyLabel.Name = "financialDutyLabel";
            this.financialDutyLabel.TabIndex = 125;
            // 
            // mainPurposeCheckBox
            // 
            this.mainPurposeCheckBox.Location = new System.Drawing.Point(8, 536);
            this.mainPurposeCheckBox.Size = new System.Drawing.Size(307, 20);
            this.mainPurposeCheckBox.Text = "Mục đích chính";
            this.mainPurposeCheckBox.Name = "mainPurposeCheckBox";
            this.mainPurposeCheckBox.TabIndex = 127;
            this.mainPurposeCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FillPurpose1AreaOnEnter);
            // 
            // legalAreaTextBox
            // 
            this.legalAreaTextBox.Location = new System.Drawing.Point(448, 536);
            this.legalAreaTextBox.Size = new System.Drawing.Size(182, 20);
            this.legalAreaTextBox.Name = "legalAreaTextBox";
            this.legalAreaTextBox.TabIndex = 129;
            this.legalAreaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInLegalAreaTextBox);
            // 
            // legalAreaLabel
            // 
            this.legalAreaLabel.Location = new System.Drawing.Point(323, 539);
            this.legalAreaLabel.Size = new System.Drawing.Size(123, 16);
            this.legalAreaLabel.Text = "DT pháp lý";
            this.legalAreaLabel.Name = "legalAreaLabel";
            this.legalAreaLabel.TabIndex = 128;
            // 
            // verifierComboBox
            // 
            this.verifierComboBox.Location = new System.Drawing.Point(763, 536);
            this.verifierComboBox.Size = new System.Drawing.Size(182, 20);
            this.verifierComboBox.DisplayMember = "HoTen";
            this.verifierComboBox.ValueMember = "MSNguoiDung";
            this.verifierComboBox.Name = "verifierComboBox";
            this.verifierComboBox.TabIndex = 131;
            this.verifierComboBox.SelectionChangeCommitted += new System.EventHandler(this.CopyVerifierCodeOnSelect);
            // 
            // verifierLabel
            // 
            this.verifierLabel.Location = new System.Drawing.Point(638, 539);
            this.verifierLabel.Size = new System.Drawing.Size(123, 16);
            this.verifierLabel.Text = "Người thẩm tra";
            this.verifierLabel.Name = "verifierLabel";
            this.verifierLabel.TabIndex = 130;
            // 
            // verifierCodeTextBox
            // 
            this.verifierCodeTextBox.Location = new System.Drawing.Point(133, 560);
            this.verifierCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.verifierCodeTextBox.Name = "verifierCodeTextBox";
            this.verifierCodeTextBox.TabIndex = 133;
            // 
            // verifierCodeLabel
            // 
            this.verifierCodeLabel.Location = new System.Drawing.Point(8, 563);
            this.verifierCodeLabel.Size = new System.Drawing.Size(123, 16);
            this.verifierCodeLabel.Text = "Mã người thẩm tra";
            this.verifierCodeLabel.Name = "verifierCodeLabel";
            this.verifierCodeLabel.TabIndex = 132;
            // 
            // approverComboBox
            // 
            this.approverComboBox.Location = new System.Drawing.Point(448, 560);
            this.approverComboBox.Size = new System.Drawing.Size(182, 20);
            this.approverComboBox.DisplayMember = "HoTen";
            this.approverComboBox.ValueMember = "MSNguoiDung";
            this.approverComboBox.Name = "approverComboBox";
            this.approverComboBox.TabIndex = 135;
            this.approverComboBox.SelectionChangeCommitted += new System.EventHandler(this.CopyApproverCodeOnSelect);
            this.approverComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusApproverCodeTextBoxOnEnter);
            // 
            // approverLabel
            // 
            this.approverLabel.Location = new System.Drawing.Point(323, 563);
            this.approverLabel.Size = new System.Drawing.Size(123, 16);
            this.approverLabel.Text = "Người duyệt";
            this.approverLabel.Name = "approverLabel";
            this.approverLabel.TabIndex = 134;
            // 
            // approverCodeTextBox
            // 
            this.approverCodeTextBox.Location = new System.Drawing.Point(763, 560);
            this.approverCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.approverCodeTextBox.Name = "approverCodeTextBox";
            this.approverCodeTextBox.TabIndex = 137;
            // 
            // approverCodeLabel
            // 
            this.approverCodeLabel.Location = new System.Drawing.Point(638, 563);
            this.approverCodeLabel.Size = new System.Drawing.Size(123, 16);
            this.approverCodeLabel.Text = "Mã người duyệt";
            this.approverCodeLabel.Name = "approverCodeLabel";
            this.approverCodeLabel.TabIndex = 136;
            // 
            // surveyDocumentComboBox
            // 
            this.surveyDocumentComboBox.Location = new System.Drawing.Point(133, 584);
            this.surveyDocumentComboBox.Size = new System.Drawing.Size(182, 20);
            this.surveyDocumentComboBox.DisplayMember = "TaiLieuDodac";
            this.surveyDocumentComboBox.ValueMember = "MSTaiLieuDodac";
            this.surveyDocumentComboBox.Name = "surveyDocumentComboBox";
            this.surveyDocumentComboBox.TabIndex = 139;
            this.surveyDocumentComboBox.SelectionChangeCommitted += new System.EventHandler(this.CopySurveyDocumentCodeOnSelect);
            // 
            // surveyDocumentLabel
            // 
            this.surveyDocumentLabel.Location = new System.Drawing.Point(8, 587);
            this.surveyDocumentLabel.Size = new System.Drawing.Size(123, 16);
            this.surveyDocumentLabel.Text = "Tài liệu đo đạc";
            this.surveyDocumentLabel.Name = "surveyDocumentLabel";
            this.surveyDocumentLabel.TabIndex = 138;
            // 
            // surveyDocumentCodeTextBox
            // 
            this.surveyDocumentCodeTextBox.Location = new System.Drawing.Point(448, 584);
            this.surveyDocumentCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.surveyDocumentCodeTextBox.Name = "surveyDocumentCodeTextBox";
            this.surveyDocumentCodeTextBox.TabIndex = 141;
            // 
            // surveyDocumentCodeLabel
            // 
            this.surveyDocumentCodeLabel.Location = new System.Drawing.Point(323, 587);
            this.surveyDocumentCodeLabel.Size = new System.Drawing.Size(123, 16);
            this.surveyDocumentCodeLabel.Text = "Mã tài liệu đo đạc";
            this.surveyDocumentCodeLabel.Name = "surveyDocumentCodeLabel";
            this.surveyDocumentCodeLabel.TabIndex = 140;
            // 
            // surveyorComboBox
            // 
            this.surveyorComboBox.Location = new System.Drawing.Point(763, 584);
            this.surveyorComboBox.Size = new System.Drawing.Size(182, 20);
            this.surveyorComboBox.DisplayMember = "TenDonViDoVe";
            this.surveyorComboBox.ValueMember = "MSDonViDoVe";
            this.surveyorComboBox.Name = "surveyorComboBox";
            this.surveyorComboBox.TabIndex = 143;
            this.surveyorComboBox.SelectionChangeCommitted += new System.EventHandler(this.CopySurveyorCodeOnSelect);
            // 
            // surveyorLabel
            // 
            this.surveyorLabel.Location = new System.Drawing.Point(638, 587);
            this.surveyorLabel.Size = new System.Drawing.Size(123, 16);
            this.surveyorLabel.Text = "Đơn vị đo vẽ";
            this.surveyorLabel.Name = "surveyorLabel";
            this.surveyorLabel.TabIndex = 142;
            // 
            // surveyorCodeTextBox
            // 
            this.surveyorCodeTextBox.Location = new System.Drawing.Point(133, 608);
            this.surveyorCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.surveyorCodeTextBox.Name = "surveyorCodeTextBox";
            this.surveyorCodeTextBox.TabIndex = 145;
            // 
            // surveyorCodeLabel
            // 
            this.surveyorCodeLabel.Location = new System.Drawing.Point(8, 611);
            this.surveyorCodeLabel.Size = new System.Drawing.Size(123, 16);
            this.surveyorCodeLabel.Text = "Mã đơn vị đo vẽ";
            this.surveyorCodeLabel.Name = "surveyorCodeLabel";
            this.surveyorCodeLabel.TabIndex = 144;
            // 
            // inspectorComboBox
            // 
            this.inspectorComboBox.Location = new System.Drawing.Point(448, 608);
            this.inspectorComboBox.Size = new System.Drawing.Size(182, 20);
            this.inspectorComboBox.DisplayMember = "TenCoQuanKiemDinh";
            this.inspectorComboBox.ValueMember = "MSCoQuanKiemDinh";
            this.inspectorComboBox.Name = "inspectorComboBox";
            this.inspectorComboBox.TabIndex = 147;
            this.inspectorComboBox.SelectionChangeCommitted += new System.EventHandler(this.CopyInspectorCodeOnSelect);
            // 
            // inspectorLabel
            // 
            this.inspectorLabel.Location = new System.Drawing.Point(323, 611);
            this.inspectorLabel.Size = new System.Drawing.Size(123, 16);
            this.inspectorLabel.Text = "CQ kiểm định";
            this.inspectorLabel.Name = "inspectorLabel";
            this.inspectorLabel.TabIndex = 146;
            // 
            // inspectorCodeTextBox
            // 
            this.inspectorCodeTextBox.Location = new System.Drawing.Point(763, 608);
            this.inspectorCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.inspectorCodeTextBox.Name = "inspectorCodeTextBox";
            this.inspectorCodeTextBox.TabIndex = 149;
            // 
            // inspectorCodeLabel
            // 
            this.inspectorCodeLabel.Location = new System.Drawing.Point(638, 611);
            this.inspectorCodeLabel.Size = new System.Drawing.Size(123, 16);
            this.inspectorCodeLabel.Text = "Mã CQ kiểm định";
            this.inspectorCodeLabel.Name = "inspectorCodeLabel";
            this.inspectorCodeLabel.TabIndex = 148;
            // 
            // decisionTypeComboBox
            // 
            this.decisionTypeComboBox.Location = new System.Drawing.Point(133, 632);
            this.decisionTypeComboBox.Size = new System.Drawing.Size(182, 20);
            this.decisionTypeComboBox.DisplayMember = "TenLoaiQuyetDinh";
            this.decisionTypeComboBox.ValueMember = "MSLoaiQuyetDinh";
            this.decisionTypeComboBox.Name = "decisionTypeComboBox";
            this.decisionTypeComboBox.TabIndex = 151;
            this.decisionTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.CopyDecisionTypeCodeOnSelect);
            this.decisionTypeComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDecisionTypeCodeTextBoxOnEnter);
            // 
            // decisionTypeLabel
            // 
            this.decisionTypeLabel.Location = new System.Drawing.Point(8, 635);
            this.decisionTypeLabel.Size = new System.Drawing.Size(123, 16);
            this.decisionTypeLabel.Text = "Loại quyết định";
            this.decisionTypeLabel.Name = "decisionTypeLabel";
            this.decisionTypeLabel.TabIndex = 150;
            // 
            // decisionTypeCodeTextBox
            // 
            this.decisionTypeCodeTextBox.Location = new System.Drawing.Point(448, 632);
            this.decisionTypeCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.decisionTypeCodeTextBox.Name = "decisionTypeCodeTextBox";
            this.decisionTypeCodeTextBox.TabIndex = 153;
            // 
            // decisionTypeCodeLabel
            // 
            this.decisionTypeCodeLabel.Location = new System.Drawing.Point(323, 635);
            this.decisionTypeCodeLabel.Size = new System.Drawing.Size(123, 16);
            this.decisionTypeCodeLabel.Text = "Mã loại QĐ";
            this.decisionTypeCodeLabel.Name = "decisionTypeCodeLabel";
            this.decisionTypeCodeLabel.TabIndex = 152;
            // 
            // purpose1AreaLabel
            // 
            this.purpose1AreaLabel.Text = "Diện tích MĐSD 1";
            this.purpose1AreaLabel.Location = new System.Drawing.Point(8, 660);
            this.purpose1AreaLabel.Size = new System.Drawing.Size(118, 16);
            this.purpose1AreaLabel.Visible = false;
            this.purpose1AreaLabel.Name = "purpose1AreaLabel";
            this.purpose1AreaLabel.TabIndex = 154;
            // 
            // purpose1AreaTextBox
            // 
            this.purpose1AreaTextBox.Location = new System.Drawing.Point(133, 656);
            this.purpose1AreaTextBox.Size = new System.Drawing.Size(180, 20);
            this.purpose1AreaTextBox.Visible = false;
            this.purpose1AreaTextBox.Name = "purpose1AreaTextBox";
            this.purpose1AreaTextBox.TabIndex = 155;
            this.purpose1AreaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInPurpose1AreaTextBox);
            // 
            // multiplePurposesCheckBox
            // 
            this.multiplePurposesCheckBox.Location = new System.Drawing.Point(323, 656);
            this.multiplePurposesCheckBox.Size = new System.Drawing.Size(300, 20);
            this.multiplePurposesCheckBox.Text = "Nhiều mục đích sử dụng";
            this.multiplePurposesCheckBox.Name = "multiplePurposesCheckBox";
            this.multiplePurposesCheckBox.TabIndex = 156;
            this.multiplePurposesCheckBox.CheckedChanged += new System.EventHandler(this.ShowExtraFieldsOnCheck);
            this.multiplePurposesCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusVisibleOrAlternateOnEnter);
            // 
            // purpose2GroupBox
            // 
            this.purpose2GroupBox.Controls.Add(this.purpose2Label);
            this.purpose2GroupBox.Controls.Add(this.purpose2ComboBox);
            this.purpose2GroupBox.Controls.Add(this.purpose2AreaLabel);
            this.purpose2GroupBox.Controls.Add(this.purpose2AreaTextBox);
            this.purpose2GroupBox.Controls.Add(this.certUse2Label);
            this.purpose2GroupBox.Controls.Add(this.certUse2TextBox);
            this.purpose2GroupBox.Controls.Add(this.plannedPurpose2Label);
            this.purpose2GroupBox.Controls.Add(this.plannedPurpose2TextBox);
            this.purpose2GroupBox.Controls.Add(this.detailedPurpose2Label);
            this.purpose2GroupBox.Controls.Add(this.detailedPurpose2TextBox);
            this.purpose2GroupBox.Controls.Add(this.usePeriod2Label);
            this.purpose2GroupBox.Controls.Add(this.usePeriod2TextBox);
            this.purpose2GroupBox.Controls.Add(this.origin2Label);
            this.purpose2GroupBox.Controls.Add(this.origin2ComboBox);
            this.purpose2GroupBox.Controls.Add(this.sharedUse2CheckBox);
            this.purpose2GroupBox.Controls.Add(this.mainPurpose2CheckBox);
            this.purpose2GroupBox.Controls.Add(this.hasPurpose3CheckBox);
            this.purpose2GroupBox.Controls.Add(this.purpose3NoteLabel);
            this.purpose2GroupBox.Controls.Add(this.purpose3Label);
            this.purpose2GroupBox.Controls.Add(this.purpose3ComboBox);
            this.purpose2GroupBox.Controls.Add(this.purpose3AreaLabel);
            this.purpose2GroupBox.Controls.Add(this.purpose3AreaTextBox);
            this.purpose2GroupBox.Controls.Add(this.certUse3Label);
            this.purpose2GroupBox.Controls.Add(this.certUse3TextBox);
            this.purpose2GroupBox.Controls.Add(this.plannedPurpose3Label);
            this.purpose2GroupBox.Controls.Add(this.plannedPurpose3TextBox);
            this.purpose2GroupBox.Controls.Add(this.detailedPurpose3Label);
            this.purpose2GroupBox.Controls.Add(this.detailedPurpose3TextBox);
            this.purpose2GroupBox.Controls.Add(this.usePeriod3Label);
            this.purpose2GroupBox.Controls.Add(this.usePeriod3TextBox);
            this.purpose2GroupBox.Controls.Add(this.origin3Label);
            this.purpose2GroupBox.Controls.Add(this.origin3ComboBox);
            this.purpose2GroupBox.Controls.Add(this.mainPurpose3Label);
            this.purpose2GroupBox.Controls.Add(this.mainPurpose3CheckBox);
            this.purpose2GroupBox.Controls.Add(this.sharedUse3Label);
            this.purpose2GroupBox.Controls.Add(this.sharedUse3CheckBox);
            this.purpose2GroupBox.Controls.Add(this.xpButtonSavePurposes);
            this.purpose2GroupBox.Location = new System.Drawing.Point(8, 684);
            this.purpose2GroupBox.Size = new System.Drawing.Size(945, 232);
            this.purpose2GroupBox.Text = "Mục đích sử dụng 2";
            this.purpose2GroupBox.Visible = false;
            this.purpose2GroupBox.Name = "purpose2GroupBox";
            this.purpose2GroupBox.TabIndex = 157;
            // 
            // purpose2ComboBox
            // 
            this.purpose2ComboBox.Location = new System.Drawing.Point(128, 18);
            this.purpose2ComboBox.Size = new System.Drawing.Size(182, 20);
            this.purpose2ComboBox.DisplayMember = "MDSuDung";
            this.purpose2ComboBox.ValueMember = "MDSuDung";
            this.purpose2ComboBox.Name = "purpose2ComboBox";
            this.purpose2ComboBox.TabIndex = 1;
            this.purpose2ComboBox.SelectedIndexChanged += new System.EventHandler(this.OnPurpose2Selected);
            this.purpose2ComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FillCertUse2OnEnter);
            // 
            // purpose2Label
            // 
            this.purpose2Label.Location = new System.Drawing.Point(8, 21);
            this.purpose2Label.Size = new System.Drawing.Size(118, 16);
            this.purpose2Label.Text = "Mục đích SD";
            this.purpose2Label.Name = "purpose2Label";
            this.purpose2Label.TabIndex = 0;
            // 
            // purpose2AreaTextBox
            // 
            this.purpose2AreaTextBox.Location = new System.Drawing.Point(438, 18);
            this.purpose2AreaTextBox.Size = new System.Drawing.Size(182, 20);
            this.purpose2AreaTextBox.Name = "purpose2AreaTextBox";
            this.purpose2AreaTextBox.TabIndex = 3;
            this.purpose2AreaTextBox.Leave += new System.EventHandler(this.OnSecondAreaChanged);
            this.purpose2AreaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInPurpose2AreaTextBox);
            this.purpose2AreaTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCertUse2TextBoxOnEnter);
            // 
            // purpose2AreaLabel
            // 
            this.purpose2AreaLabel.Location = new System.Drawing.Point(318, 21);
            this.purpose2AreaLabel.Size = new System.Drawing.Size(118, 16);
            this.purpose2AreaLabel.Text = "Diện tích MĐSD 2";
            this.purpose2AreaLabel.Name = "purpose2AreaLabel";
            this.purpose2AreaLabel.TabIndex = 2;
            // 
            // certUse2TextBox
            // 
            this.certUse2TextBox.Location = new System.Drawing.Point(748, 18);
            this.certUse2TextBox.Size = new System.Drawing.Size(182, 20);
            this.certUse2TextBox.Name = "certUse2TextBox";
            this.certUse2TextBox.TabIndex = 5;
            this.certUse2TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusPlannedPurpose2TextBoxOnEnter);
            // 
            // certUse2Label
            // 
            this.certUse2Label.Location = new System.Drawing.Point(628, 21);
            this.certUse2Label.Size = new System.Drawing.Size(118, 16);
            this.certUse2Label.Text = "MĐ trên GCN";
            this.certUse2Label.Name = "certUse2Label";
            this.certUse2Label.TabIndex = 4;
            // 
            // plannedPurpose2TextBox
            // 
            this.plannedPurpose2TextBox.Location = new System.Drawing.Point(128, 42);
            this.plannedPurpose2TextBox.Size = new System.Drawing.Size(182, 20);
            this.plannedPurpose2TextBox.Name = "plannedPurpose2TextBox";
            this.plannedPurpose2TextBox.TabIndex = 7;
            this.plannedPurpose2TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDetailedPurpose2TextBoxOnEnter);
            // 
            // plannedPurpose2Label
            // 
            this.plannedPurpose2Label.Location = new System.Drawing.Point(8, 45);
            this.plannedPurpose2Label.Size = new System.Drawing.Size(118, 16);
            this.plannedPurpose2Label.Text = "MĐ quy hoạch";
            this.plannedPurpose2Label.Name = "plannedPurpose2Label";
            this.plannedPurpose2Label.TabIndex = 6;
            // 
            // detailedPurpose2TextBox
            // 
            this.detailedPurpose2TextBox.Location = new System.Drawing.Point(438, 42);
            this.detailedPurpose2TextBox.Size = new System.Drawing.Size(182, 20);
            this.detailedPurpose2TextBox.Name = "detailedPurpose2TextBox";
            this.detailedPurpose2TextBox.TabIndex = 9;
            this.detailedPurpose2TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusUsePeriod2AndRecalculateOnEnter);
            // 
            // detailedPurpose2Label
            // 
            this.detailedPurpose2Label.Location = new System.Drawing.Point(318, 45);
            this.detailedPurpose2Label.Size = new System.Drawing.Size(118, 16);
            this.detailedPurpose2Label.Text = "MĐ chi tiết";
            this.detailedPurpose2Label.Name = "detailedPurpose2Label";
            this.detailedPurpose2Label.TabIndex = 8;
            // 
            // usePeriod2TextBox
            // 
            this.usePeriod2TextBox.Location = new System.Drawing.Point(748, 42);
            this.usePeriod2TextBox.Size = new System.Drawing.Size(182, 20);
            this.usePeriod2TextBox.Name = "usePeriod2TextBox";
            this.usePeriod2TextBox.TabIndex = 11;
            this.usePeriod2TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOrigin2ComboBoxOnEnter);
            // 
            // usePeriod2Label
            // 
            this.usePeriod2Label.Location = new System.Drawing.Point(628, 45);
            this.usePeriod2Label.Size = new System.Drawing.Size(118, 16);
            this.usePeriod2Label.Text = "Hạn sử dụng";
            this.usePeriod2Label.Name = "usePeriod2Label";
            this.usePeriod2Label.TabIndex = 10;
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
            // origin2Label
            // 
            this.origin2Label.Location = new System.Drawing.Point(8, 69);
            this.origin2Label.Size = new System.Drawing.Size(118, 16);
            this.origin2Label.Text = "Nguồn gốc";
            this.origin2Label.Name = "origin2Label";
            this.origin2Label.TabIndex = 12;
            // 
            // sharedUse2CheckBox
            // 
            this.sharedUse2CheckBox.Location = new System.Drawing.Point(318, 66);
            this.sharedUse2CheckBox.Size = new System.Drawing.Size(302, 20);
            this.sharedUse2CheckBox.Text = "Sử dụng chung";
            this.sharedUse2CheckBox.Name = "sharedUse2CheckBox";
            this.sharedUse2CheckBox.TabIndex = 14;
            // 
            // mainPurpose2CheckBox
            // 
            this.mainPurpose2CheckBox.Location = new System.Drawing.Point(628, 66);
            this.mainPurpose2CheckBox.Size = new System.Drawing.Size(302, 20);
            this.mainPurpose2CheckBox.Text = "Mục đích chính";
            this.mainPurpose2CheckBox.Name = "mainPurpose2CheckBox";
            this.mainPurpose2CheckBox.TabIndex = 15;
            // 
            // hasPurpose3CheckBox
            // 
            this.hasPurpose3CheckBox.Location = new System.Drawing.Point(8, 90);
            this.hasPurpose3CheckBox.Size = new System.Drawing.Size(302, 20);
            this.hasPurpose3CheckBox.Text = "Co MĐSD 3";
            this.hasPurpose3CheckBox.Name = "hasPurpose3CheckBox";
            this.hasPurpose3CheckBox.TabIndex = 16;
            this.hasPurpose3CheckBox.CheckedChanged += new System.EventHandler(this.OnHasPurpose3CheckedChanged);
            // 
            // purpose3NoteLabel
            // 
            this.purpose3NoteLabel.Text = "(MĐSD 3)";
            this.purpose3NoteLabel.Location = new System.Drawing.Point(628, 94);
            this.purpose3NoteLabel.Size = new System.Drawing.Size(100, 16);
            this.purpose3NoteLabel.Name = "purpose3NoteLabel";
            this.purpose3NoteLabel.TabIndex = 17;
            // 
            // purpose3ComboBox
            // 
            this.purpose3ComboBox.Location = new System.Drawing.Point(128, 118);
            this.purpose3ComboBox.Size = new System.Drawing.Size(182, 20);
            this.purpose3ComboBox.Visible = false;
            this.purpose3ComboBox.DisplayMember = "MDSuDung";
            this.purpose3ComboBox.ValueMember = "MDSuDung";
            this.purpose3ComboBox.Name = "purpose3ComboBox";
            this.purpose3ComboBox.TabIndex = 19;
            this.purpose3ComboBox.SelectedIndexChanged += new System.EventHandler(this.OnPurpose3Selected);
            this.purpose3ComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FillCertUse3OnEnter);
            // 
            // purpose3Label
            // 
            this.purpose3Label.Location = new System.Drawing.Point(8, 121);
            this.purpose3Label.Size = new System.Drawing.Size(118, 16);
            this.purpose3Label.Text = "MĐSD 3";
            this.purpose3Label.Visible = false;
            this.purpose3Label.Name = "purpose3Label";
            this.purpose3Label.TabIndex = 18;
            // 
            // purpose3AreaTextBox
            // 
            this.purpose3AreaTextBox.Location = new System.Drawing.Point(438, 118);
            this.purpose3AreaTextBox.Size = new System.Drawing.Size(182, 20);
            this.purpose3AreaTextBox.Visible = false;
            this.purpose3AreaTextBox.Name = "purpose3AreaTextBox";
            this.purpose3AreaTextBox.TabIndex = 21;
            this.purpose3AreaTextBox.Leave += new System.EventHandler(this.OnThirdAreaChanged);
            this.purpose3AreaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInPurpose3AreaTextBox);
            this.purpose3AreaTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCertUse3TextBoxOnEnter);
            // 
            // purpose3AreaLabel
            // 
            this.purpose3AreaLabel.Location = new System.Drawing.Point(318, 121);
            this.purpose3AreaLabel.Size = new System.Drawing.Size(118, 16);
            this.purpose3AreaLabel.Text = "Diện tích";
            this.purpose3AreaLabel.Visible = false;
            this.purpose3AreaLabel.Name = "purpose3AreaLabel";
            this.purpose3AreaLabel.TabIndex = 20;
            // 
            // certUse3TextBox
            // 
            this.certUse3TextBox.Location = new System.Drawing.Point(748, 118);
            this.certUse3TextBox.Size = new System.Drawing.Size(182, 20);
            this.certUse3TextBox.Visible = false;
            this.certUse3TextBox.Name = "certUse3TextBox";
            this.certUse3TextBox.TabIndex = 23;
            this.certUse3TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusPlannedPurpose3TextBoxOnEnter);
            // 
            // certUse3Label
            // 
            this.certUse3Label.Location = new System.Drawing.Point(628, 121);
            this.certUse3Label.Size = new System.Drawing.Size(118, 16);
            this.certUse3Label.Text = "MĐ trên GCN";
            this.certUse3Label.Visible = false;
            this.certUse3Label.Name = "certUse3Label";
            this.certUse3Label.TabIndex = 22;
            // 
            // plannedPurpose3TextBox
            // 
            this.plannedPurpose3TextBox.Location = new System.Drawing.Point(128, 142);
            this.plannedPurpose3TextBox.Size = new System.Drawing.Size(182, 20);
            this.plannedPurpose3TextBox.Visible = false;
            this.plannedPurpose3TextBox.Name = "plannedPurpose3TextBox";
            this.plannedPurpose3TextBox.TabIndex = 25;
            this.plannedPurpose3TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDetailedPurpose3TextBoxOnEnter);
            // 
            // plannedPurpose3Label
            // 
            this.plannedPurpose3Label.Location = new System.Drawing.Point(8, 145);
            this.plannedPurpose3Label.Size = new System.Drawing.Size(118, 16);
            this.plannedPurpose3Label.Text = "MĐ quy hoạch";
            this.plannedPurpose3Label.Visible = false;
            this.plannedPurpose3Label.Name = "plannedPurpose3Label";
            this.plannedPurpose3Label.TabIndex = 24;
            // 
            // detailedPurpose3TextBox
            // 
            this.detailedPurpose3TextBox.Location = new System.Drawing.Point(438, 142);
            this.detailedPurpose3TextBox.Size = new System.Drawing.Size(182, 20);
            this.detailedPurpose3TextBox.Visible = false;
            this.detailedPurpose3TextBox.Name = "detailedPurpose3TextBox";
            this.detailedPurpose3TextBox.TabIndex = 27;
            this.detailedPurpose3TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusUsePeriod3AndRecalculateOnEnter);
            // 
            // detailedPurpose3Label
            // 
            this.detailedPurpose3Label.Location = new System.Drawing.Point(318, 145);
            this.detailedPurpose3Label.Size = new System.Drawing.Size(118, 16);
            this.detailedPurpose3Label.Text = "MĐ chi tiết";
            this.detailedPurpose3Label.Visible = false;
            this.detailedPurpose3Label.Name = "detailedPurpose3Label";
            this.detailedPurpose3Label.TabIndex = 26;
            // 
            // usePeriod3TextBox
            // 
            this.usePeriod3TextBox.Location = new System.Drawing.Point(748, 142);
            this.usePeriod3TextBox.Size = new System.Drawing.Size(182, 20);
            this.usePeriod3TextBox.Visible = false;
            this.usePeriod3TextBox.Name = "usePeriod3TextBox";
            this.usePeriod3TextBox.TabIndex = 29;
            this.usePeriod3TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOrigin3ComboBoxOnEnter);
            // 
            // usePeriod3Label
            // 
            this.usePeriod3Label.Location = new System.Drawing.Point(628, 145);
            this.usePeriod3Label.Size = new System.Drawing.Size(118, 16);
            this.usePeriod3Label.Text = "Hạn sử dụng";
            this.usePeriod3Label.Visible = false;
            this.usePeriod3Label.Name = "usePeriod3Label";
            this.usePeriod3Label.TabIndex = 28;
            // 
            // origin3ComboBox
            // 
            this.origin3ComboBox.Location = new System.Drawing.Point(128, 166);
            this.origin3ComboBox.Size = new System.Drawing.Size(182, 20);
            this.origin3ComboBox.Visible = false;
            this.origin3ComboBox.DisplayMember = "NguonGocTat";
            this.origin3ComboBox.ValueMember = "NguonGocTat";
            this.origin3ComboBox.Name = "origin3ComboBox";
            this.origin3ComboBox.TabIndex = 31;
            // 
            // origin3Label
            // 
            this.origin3Label.Location = new System.Drawing.Point(8, 169);
            this.origin3Label.Size = new System.Drawing.Size(118, 16);
            this.origin3Label.Text = "Nguồn gốc";
            this.origin3Label.Visible = false;
            this.origin3Label.Name = "origin3Label";
            this.origin3Label.TabIndex = 30;
            // 
            // mainPurpose3CheckBox
            // 
            this.mainPurpose3CheckBox.Location = new System.Drawing.Point(438, 166);
            this.mainPurpose3CheckBox.Size = new System.Drawing.Size(20, 20);
            this.mainPurpose3CheckBox.Visible = false;
            this.mainPurpose3CheckBox.Name = "mainPurpose3CheckBox";
            this.mainPurpose3CheckBox.TabIndex = 33;
            this.mainPurpose3CheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSharedUse3CheckBoxOnEnter);
            // 
            // mainPurpose3Label
            // 
            this.mainPurpose3Label.Location = new System.Drawing.Point(318, 169);
            this.mainPurpose3Label.Size = new System.Drawing.Size(120, 16);
            this.mainPurpose3Label.Text = "Mục đích chính";
            this.mainPurpose3Label.Visible = false;
            this.mainPurpose3Label.Name = "mainPurpose3Label";
            this.mainPurpose3Label.TabIndex = 32;
            // 
            // sharedUse3CheckBox
            // 
            this.sharedUse3CheckBox.Location = new System.Drawing.Point(748, 166);
            this.sharedUse3CheckBox.Size = new System.Drawing.Size(20, 20);
            this.sharedUse3CheckBox.Visible = false;
            this.sharedUse3CheckBox.Name = "sharedUse3CheckBox";
            this.sharedUse3CheckBox.TabIndex = 35;
            // 
            // sharedUse3Label
            // 
            this.sharedUse3Label.Location = new System.Drawing.Point(628, 169);
            this.sharedUse3Label.Size = new System.Drawing.Size(120, 16);
            this.sharedUse3Label.Text = "Sử dụng chung";
            this.sharedUse3Label.Visible = false;
            this.sharedUse3Label.Name = "sharedUse3Label";
            this.sharedUse3Label.TabIndex = 34;
            // 
            // xpButtonSavePurposes
            // 
            this.xpButtonSavePurposes.Location = new System.Drawing.Point(8, 194);
            this.xpButtonSavePurposes.Size = new System.Drawing.Size(180, 26);
            this.xpButtonSavePurposes.Text = "Lưu mục đích sử dụng";
            this.xpButtonSavePurposes.Visible = false;
            this.xpButtonSavePurposes.Name = "xpButtonSavePurposes";
            this.xpButtonSavePurposes.TabIndex = 36;
            this.xpButtonSavePurposes.Click += new System.EventHandler(this.SaveLandUseClick);
            // 
            // splitInfoLabel
            // 
            this.splitInfoLabel.Location = new System.Drawing.Point(8, 924);
            this.splitInfoLabel.Size = new System.Drawing.Size(300, 18);
            this.splitInfoLabel.Text = "Có thông tin tách thửa";
            this.splitInfoLabel.Visible = false;
            this.splitInfoLabel.Name = "splitInfoLabel";
            this.splitInfoLabel.TabIndex = 158;
            // 
            // xpButtonNewParcel
            // 
            this.xpButtonNewParcel.Location = new System.Drawing.Point(8, 946);
            this.xpButtonNewParcel.Size = new System.Drawing.Size(180, 26);
            this.xpButtonNewParcel.Text = "Thêm thửa mới";
            this.xpButtonNewParcel.Name = "xpButtonNewParcel";
            this.xpButtonNewParcel.TabIndex = 159;
            this.xpButtonNewParcel.Click += new System.EventHandler(this.ClearEntryClick);
            this.xpButtonNewParcel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusXpButtonSaveParcelOnEnter);
            // 
            // xpButtonSaveParcel
            // 
            this.xpButtonSaveParcel.Location = new System.Drawing.Point(194, 946);
            this.xpButtonSaveParcel.Size = new System.Drawing.Size(180, 26);
            this.xpButtonSaveParcel.Text = "Lưu thửa";
            this.xpButtonSaveParcel.Name = "xpButtonSaveParcel";
            this.xpButtonSaveParcel.TabIndex = 160;
            this.xpButtonSaveParcel.Click += new System.EventHandler(this.UpdateParcelClick);
            // 
            // xpButtonDeleteParcel
            // 
            this.xpButtonDeleteParcel.Location = new System.Drawing.Point(380, 946);
            this.xpButtonDeleteParcel.Size = new System.Drawing.Size(180, 26);
            this.xpButtonDeleteParcel.Text = "Xóa thửa";
            this.xpButtonDeleteParcel.Name = "xpButtonDeleteParcel";
            this.xpButtonDeleteParcel.TabIndex = 161;
            this.xpButtonDeleteParcel.Click += new System.EventHandler(this.DeleteParcel);
            // 
            // xpButtonSplitByPurpose
            // 
            this.xpButtonSplitByPurpose.Location = new System.Drawing.Point(566, 946);
            this.xpButtonSplitByPurpose.Size = new System.Drawing.Size(180, 26);
            this.xpButtonSplitByPurpose.Text = "Tách thửa (MĐSD)";
            this.xpButtonSplitByPurpose.Name = "xpButtonSplitByPurpose";
            this.xpButtonSplitByPurpose.TabIndex = 162;
            this.xpButtonSplitByPurpose.Click += new System.EventHandler(this.SplitParcel);
            // 
            // xpButtonSplitMerge
            // 
            this.xpButtonSplitMerge.Location = new System.Drawing.Point(752, 946);
            this.xpButtonSplitMerge.Size = new System.Drawing.Size(180, 26);
            this.xpButtonSplitMerge.Text = "Tách, hợp thửa";
            this.xpButtonSplitMerge.Name = "xpButtonSplitMerge";
            this.xpButtonSplitMerge.TabIndex = 163;
            this.xpButtonSplitMerge.Click += new System.EventHandler(this.OpenSplitMergeParcelClick);
            // 
            // xpButtonResidentOpinion
            // 
            this.xpButtonResidentOpinion.Location = new System.Drawing.Point(8, 978);
            this.xpButtonResidentOpinion.Size = new System.Drawing.Size(180, 26);
            this.xpButtonResidentOpinion.Text = "Ý kiến khu dân cư";
            this.xpButtonResidentOpinion.Name = "xpButtonResidentOpinion";
            this.xpButtonResidentOpinion.TabIndex = 164;
            this.xpButtonResidentOpinion.Click += new System.EventHandler(this.OnYKienButtonClick);
            // 
            // xpButtonParcelList
            // 
            this.xpButtonParcelList.Location = new System.Drawing.Point(194, 978);
            this.xpButtonParcelList.Size = new System.Drawing.Size(180, 26);
            this.xpButtonParcelList.Text = "DS nhiều thửa";
            this.xpButtonParcelList.Name = "xpButtonParcelList";
            this.xpButtonParcelList.TabIndex = 165;
            this.xpButtonParcelList.Click += new System.EventHandler(this.ShowMultiParcelList);
            // 
            // xpButtonUsers
            // 
            this.xpButtonUsers.Location = new System.Drawing.Point(380, 978);
            this.xpButtonUsers.Size = new System.Drawing.Size(180, 26);
            this.xpButtonUsers.Text = "Người dùng";
            this.xpButtonUsers.Name = "xpButtonUsers";
            this.xpButtonUsers.TabIndex = 166;
            this.xpButtonUsers.Click += new System.EventHandler(this.OpenUserForm);
            // 
            // xpButtonInspectors
            // 
            this.xpButtonInspectors.Location = new System.Drawing.Point(566, 978);
            this.xpButtonInspectors.Size = new System.Drawing.Size(180, 26);
            this.xpButtonInspectors.Text = "Cơ quan kiểm định";
            this.xpButtonInspectors.Name = "xpButtonInspectors";
            this.xpButtonInspectors.TabIndex = 167;
            this.xpButtonInspectors.Click += new System.EventHandler(this.OpenInspectionUnitForm);
            // 
            // xpButtonSurveyors
            // 
            this.xpButtonSurveyors.Location = new System.Drawing.Point(752, 978);
            this.xpButtonSurveyors.Size = new System.Drawing.Size(180, 26);
            this.xpButtonSurveyors.Text = "Đơn vị đo vẽ";
            this.xpButtonSurveyors.Name = "xpButtonSurveyors";
            this.xpButtonSurveyors.TabIndex = 168;
            this.xpButtonSurveyors.Click += new System.EventHandler(this.OpenSurveyUnitForm);
            // 
            // houseForestGroupBox
            // 
            this.houseForestGroupBox.Controls.Add(this.noHouseCheckBox);
            this.houseForestGroupBox.Controls.Add(this.forestGroupBox);
            this.houseForestGroupBox.Controls.Add(this.houseGroupBox);
            this.houseForestGroupBox.Controls.Add(this.oldHouseGroupBox);
            this.houseForestGroupBox.Location = new System.Drawing.Point(6, 6);
            this.houseForestGroupBox.Size = new System.Drawing.Size(950, 280);
            this.houseForestGroupBox.Text = "Nhà ở, rừng";
            this.houseForestGroupBox.Name = "houseForestGroupBox";
            this.houseForestGroupBox.TabIndex = 0;
            // 
            // noHouseCheckBox
            // 
            this.noHouseCheckBox.Location = new System.Drawing.Point(8, 8);
            this.noHouseCheckBox.Size = new System.Drawing.Size(300, 20);
            this.noHouseCheckBox.Text = "Không có nhà ở";
            this.noHouseCheckBox.Name = "noHouseCheckBox";
            this.noHouseCheckBox.TabIndex = 0;
            this.noHouseCheckBox.CheckedChanged += new System.EventHandler(this.OnNoHouseCheckedChanged);
            // 
            // forestGroupBox
            // 
            this.forestGroupBox.Controls.Add(this.forestChangeLabel);
            this.forestGroupBox.Controls.Add(this.forestChangeInfo);
            this.forestGroupBox.Controls.Add(this.forestCertOldLabel);
            this.forestGroupBox.Controls.Add(this.forestCertInfoOld);
            this.forestGroupBox.Controls.Add(this.forestFundSourceLabel);
            this.forestGroupBox.Controls.Add(this.forestFundSource);
            this.forestGroupBox.Controls.Add(this.forestAssignmentLabel);
            this.forestGroupBox.Controls.Add(this.forestAssignmentRecord);
            this.forestGroupBox.Controls.Add(this.forestStatusLabel);
            this.forestGroupBox.Controls.Add(this.forestStatusComboBox);
            this.forestGroupBox.Controls.Add(this.forestStatusCodeLabel);
            this.forestGroupBox.Controls.Add(this.forestStatusCode);
            this.forestGroupBox.Controls.Add(this.forestTransferredCheck);
            this.forestGroupBox.Controls.Add(this.stateAllocatedCheck);
            this.forestGroupBox.Controls.Add(this.forestSelfFundedCheck);
            this.forestGroupBox.Controls.Add(this.forestAreaLabel);
            this.forestGroupBox.Controls.Add(this.forestArea);
            this.forestGroupBox.Controls.Add(this.forestOwnershipTermLabel);
            this.forestGroupBox.Controls.Add(this.forestOwnershipTerm);
            this.forestGroupBox.Controls.Add(this.sharedForestAreaLabel);
            this.forestGroupBox.Controls.Add(this.sharedForestArea);
            this.forestGroupBox.Controls.Add(this.privateForestAreaLabel);
            this.forestGroupBox.Controls.Add(this.privateForestArea);
            this.forestGroupBox.Location = new System.Drawing.Point(8, 29);
            this.forestGroupBox.Size = new System.Drawing.Size(930, 90);
            this.forestGroupBox.Text = "Rừng";
            this.forestGroupBox.Name = "forestGroupBox";
            this.forestGroupBox.TabIndex = 1;
            // 
            // forestChangeInfo
            // 
            this.forestChangeInfo.Location = new System.Drawing.Point(90, 14);
            this.forestChangeInfo.Size = new System.Drawing.Size(92, 20);
            this.forestChangeInfo.Name = "forestChangeInfo";
            this.forestChangeInfo.TabIndex = 1;
            // 
            // forestChangeLabel
            // 
            this.forestChangeLabel.Location = new System.Drawing.Point(6, 17);
            this.forestChangeLabel.Size = new System.Drawing.Size(82, 16);
            this.forestChangeLabel.Text = "Rừng thay đổi";
            this.forestChangeLabel.Name = "forestChangeLabel";
            this.forestChangeLabel.TabIndex = 0;
            // 
            // forestCertInfoOld
            // 
            this.forestCertInfoOld.Location = new System.Drawing.Point(274, 14);
            this.forestCertInfoOld.Size = new System.Drawing.Size(92, 20);
            this.forestCertInfoOld.Name = "forestCertInfoOld";
            this.forestCertInfoOld.TabIndex = 3;
            // 
            // forestCertOldLabel
            // 
            this.forestCertOldLabel.Location = new System.Drawing.Point(190, 17);
            this.forestCertOldLabel.Size = new System.Drawing.Size(82, 16);
            this.forestCertOldLabel.Text = "Rừng GCN cũ";
            this.forestCertOldLabel.Name = "forestCertOldLabel";
            this.forestCertOldLabel.TabIndex = 2;
            // 
            // forestFundSource
            // 
            this.forestFundSource.Location = new System.Drawing.Point(458, 14);
            this.forestFundSource.Size = new System.Drawing.Size(92, 20);
            this.forestFundSource.Name = "forestFundSource";
            this.forestFundSource.TabIndex = 5;
            // 
            // forestFundSourceLabel
            // 
            this.forestFundSourceLabel.Location = new System.Drawing.Point(374, 17);
            this.forestFundSourceLabel.Size = new System.Drawing.Size(82, 16);
            this.forestFundSourceLabel.Text = "Nguồn vốn";
            this.forestFundSourceLabel.Name = "forestFundSourceLabel";
            this.forestFundSourceLabel.TabIndex = 4;
            // 
            // forestAssignmentRecord
            // 
            this.forestAssignmentRecord.Location = new System.Drawing.Point(642, 14);
            this.forestAssignmentRecord.Size = new System.Drawing.Size(92, 20);
            this.forestAssignmentRecord.Name = "forestAssignmentRecord";
            this.forestAssignmentRecord.TabIndex = 7;
            // 
            // forestAssignmentLabel
            // 
            this.forestAssignmentLabel.Location = new System.Drawing.Point(558, 17);
            this.forestAssignmentLabel.Size = new System.Drawing.Size(82, 16);
            this.forestAssignmentLabel.Text = "HS giao rừng";
            this.forestAssignmentLabel.Name = "forestAssignmentLabel";
            this.forestAssignmentLabel.TabIndex = 6;
            // 
            // forestStatusComboBox
            // 
            this.forestStatusComboBox.Location = new System.Drawing.Point(826, 14);
            this.forestStatusComboBox.Size = new System.Drawing.Size(92, 20);
            this.forestStatusComboBox.DisplayMember = "TenTrangThaiRung";
            this.forestStatusComboBox.ValueMember = "MSTrangThaiRung";
            this.forestStatusComboBox.Name = "forestStatusComboBox";
            this.forestStatusComboBox.TabIndex = 9;
            // 
            // forestStatusLabel
            // 
            this.forestStatusLabel.Location = new System.Drawing.Point(742, 17);
            this.forestStatusLabel.Size = new System.Drawing.Size(82, 16);
            this.forestStatusLabel.Text = "Trạng thái";
            this.forestStatusLabel.Name = "forestStatusLabel";
            this.forestStatusLabel.TabIndex = 8;
            // 
            // forestStatusCode
            // 
            this.forestStatusCode.Location = new System.Drawing.Point(90, 34);
            this.forestStatusCode.Size = new System.Drawing.Size(92, 20);
            this.forestStatusCode.Name = "forestStatusCode";
            this.forestStatusCode.TabIndex = 11;
            // 
            // forestStatusCodeLabel
            // 
            this.forestStatusCodeLabel.Location = new System.Drawing.Point(6, 37);
            this.forestStatusCodeLabel.Size = new System.Drawing.Size(82, 16);
            this.forestStatusCodeLabel.Text = "Mã TT rừng";
            this.forestStatusCodeLabel.Name = "forestStatusCodeLabel";
            this.forestStatusCodeLabel.TabIndex = 10;
            // 
            // forestTransferredCheck
            // 
            this.forestTransferredCheck.Location = new System.Drawing.Point(190, 34);
            this.forestTransferredCheck.Size = new System.Drawing.Size(176, 20);
            this.forestTransferredCheck.Text = "Nhận chuyển quyền";
            this.forestTransferredCheck.Name = "forestTransferredCheck";
            this.forestTransferredCheck.TabIndex = 12;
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
            this.forestArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInForestArea);
            // 
            // forestAreaLabel
            // 
            this.forestAreaLabel.Location = new System.Drawing.Point(742, 37);
            this.forestAreaLabel.Size = new System.Drawing.Size(82, 16);
            this.forestAreaLabel.Text = "DT có rừng";
            this.forestAreaLabel.Name = "forestAreaLabel";
            this.forestAreaLabel.TabIndex = 15;
            // 
            // forestOwnershipTerm
            // 
            this.forestOwnershipTerm.Location = new System.Drawing.Point(90, 54);
            this.forestOwnershipTerm.Size = new System.Drawing.Size(92, 20);
            this.forestOwnershipTerm.Name = "forestOwnershipTerm";
            this.forestOwnershipTerm.TabIndex = 18;
            // 
            // forestOwnershipTermLabel
            // 
            this.forestOwnershipTermLabel.Location = new System.Drawing.Point(6, 57);
            this.forestOwnershipTermLabel.Size = new System.Drawing.Size(82, 16);
            this.forestOwnershipTermLabel.Text = "Thời hạn SH";
            this.forestOwnershipTermLabel.Name = "forestOwnershipTermLabel";
            this.forestOwnershipTermLabel.TabIndex = 17;
            // 
            // sharedForestArea
            // 
            this.sharedForestArea.Location = new System.Drawing.Point(274, 54);
            this.sharedForestArea.Size = new System.Drawing.Size(92, 20);
            this.sharedForestArea.Name = "sharedForestArea";
            this.sharedForestArea.TabIndex = 20;
            this.sharedForestArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInSharedForestArea);
            this.sharedForestArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplyHouseTypeCodeOnEnter);
            // 
            // sharedForestAreaLabel
            // 
            this.sharedForestAreaLabel.Location = new System.Drawing.Point(190, 57);
            this.sharedForestAreaLabel.Size = new System.Drawing.Size(82, 16);
            this.sharedForestAreaLabel.Text = "DT rừng chung";
            this.sharedForestAreaLabel.Name = "sharedForestAreaLabel";
            this.sharedForestAreaLabel.TabIndex = 19;
            // 
            // privateForestArea
            // 
            this.privateForestArea.Location = new System.Drawing.Point(458, 54);
            this.privateForestArea.Size = new System.Drawing.Size(92, 20);
            this.privateForestArea.Name = "privateForestArea";
            this.privateForestArea.TabIndex = 22;
            this.privateForestArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInPrivateForestArea);
            this.privateForestArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusGradeBoxOnEnter);
            // 
            // privateForestAreaLabel
            // 
            this.privateForestAreaLabel.Location = new System.Drawing.Point(374, 57);
            this.privateForestAreaLabel.Size = new System.Drawing.Size(82, 16);
            this.privateForestAreaLabel.Text = "DT rừng riêng";
            this.privateForestAreaLabel.Name = "privateForestAreaLabel";
            this.privateForestAreaLabel.TabIndex = 21;
            // 
            // houseGroupBox
            // 
            this.houseGroupBox.Controls.Add(this.gradeLabel);
            this.houseGroupBox.Controls.Add(this.gradeBox);
            this.houseGroupBox.Controls.Add(this.ownershipTermLabel);
            this.houseGroupBox.Controls.Add(this.ownershipTerm);
            this.houseGroupBox.Controls.Add(this.completionYearLabel);
            this.houseGroupBox.Controls.Add(this.completionYear);
            this.houseGroupBox.Controls.Add(this.floorAreaLabel);
            this.houseGroupBox.Controls.Add(this.floorArea);
            this.houseGroupBox.Controls.Add(this.privateOwnershipFormLabel);
            this.houseGroupBox.Controls.Add(this.privateOwnershipForm);
            this.houseGroupBox.Controls.Add(this.sharedOwnershipFormLabel);
            this.houseGroupBox.Controls.Add(this.sharedOwnershipForm);
            this.houseGroupBox.Controls.Add(this.structureLabel);
            this.houseGroupBox.Controls.Add(this.structureCombo);
            this.houseGroupBox.Controls.Add(this.structureCodeLabel);
            this.houseGroupBox.Controls.Add(this.structureCode);
            this.houseGroupBox.Controls.Add(this.houseTypeLabel);
            this.houseGroupBox.Controls.Add(this.houseTypeCombo);
            this.houseGroupBox.Controls.Add(this.houseTypeCodeLabel);
            this.houseGroupBox.Controls.Add(this.houseTypeCode);
            this.houseGroupBox.Controls.Add(this.buildingAreaLabel);
            this.houseGroupBox.Controls.Add(this.buildingArea);
            this.houseGroupBox.Controls.Add(this.floorCountLabel);
            this.houseGroupBox.Controls.Add(this.floorCount);
            this.houseGroupBox.Controls.Add(this.houseAddressLabel);
            this.houseGroupBox.Controls.Add(this.houseAddress);
            this.houseGroupBox.Location = new System.Drawing.Point(8, 122);
            this.houseGroupBox.Size = new System.Drawing.Size(930, 75);
            this.houseGroupBox.Text = "Nhà ở";
            this.houseGroupBox.Name = "houseGroupBox";
            this.houseGroupBox.TabIndex = 2;
            // 
            // gradeBox
            // 
            this.gradeBox.Location = new System.Drawing.Point(90, 14);
            this.gradeBox.Size = new System.Drawing.Size(92, 20);
            this.gradeBox.Name = "gradeBox";
            this.gradeBox.TabIndex = 1;
            this.gradeBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOwnershipTermOnEnter);
            // 
            // gradeLabel
            // 
            this.gradeLabel.Location = new System.Drawing.Point(6, 17);
            this.gradeLabel.Size = new System.Drawing.Size(82, 16);
            this.gradeLabel.Text = "Cấp hạng";
            this.gradeLabel.Name = "gradeLabel";
            this.gradeLabel.TabIndex = 0;
            // 
            // ownershipTerm
            // 
            this.ownershipTerm.Location = new System.Drawing.Point(274, 14);
            this.ownershipTerm.Size = new System.Drawing.Size(92, 20);
            this.ownershipTerm.Name = "ownershipTerm";
            this.ownershipTerm.TabIndex = 3;
            this.ownershipTerm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCompletionYearOnEnter);
            // 
            // ownershipTermLabel
            // 
            this.ownershipTermLabel.Location = new System.Drawing.Point(190, 17);
            this.ownershipTermLabel.Size = new System.Drawing.Size(82, 16);
            this.ownershipTermLabel.Text = "Thời hạn SH";
            this.ownershipTermLabel.Name = "ownershipTermLabel";
            this.ownershipTermLabel.TabIndex = 2;
            // 
            // completionYear
            // 
            this.completionYear.Location = new System.Drawing.Point(458, 14);
            this.completionYear.Size = new System.Drawing.Size(92, 20);
            this.completionYear.Name = "completionYear";
            this.completionYear.TabIndex = 5;
            this.completionYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInCompletionYear);
            this.completionYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFloorAreaOnEnter);
            // 
            // completionYearLabel
            // 
            this.completionYearLabel.Location = new System.Drawing.Point(374, 17);
            this.completionYearLabel.Size = new System.Drawing.Size(82, 16);
            this.completionYearLabel.Text = "Năm h.thành";
            this.completionYearLabel.Name = "completionYearLabel";
            this.completionYearLabel.TabIndex = 4;
            // 
            // floorArea
            // 
            this.floorArea.Location = new System.Drawing.Point(642, 14);
            this.floorArea.Size = new System.Drawing.Size(92, 20);
            this.floorArea.Name = "floorArea";
            this.floorArea.TabIndex = 7;
            this.floorArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInFloorArea);
            this.floorArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusPrivateOwnershipFormOnEnter);
            // 
            // floorAreaLabel
            // 
            this.floorAreaLabel.Location = new System.Drawing.Point(558, 17);
            this.floorAreaLabel.Size = new System.Drawing.Size(82, 16);
            this.floorAreaLabel.Text = "DT sàn";
            this.floorAreaLabel.Name = "floorAreaLabel";
            this.floorAreaLabel.TabIndex = 6;
            // 
            // privateOwnershipForm
            // 
            this.privateOwnershipForm.Location = new System.Drawing.Point(826, 14);
            this.privateOwnershipForm.Size = new System.Drawing.Size(92, 20);
            this.privateOwnershipForm.Name = "privateOwnershipForm";
            this.privateOwnershipForm.TabIndex = 9;
            this.privateOwnershipForm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusSharedOwnershipFormOnEnter);
            // 
            // privateOwnershipFormLabel
            // 
            this.privateOwnershipFormLabel.Location = new System.Drawing.Point(742, 17);
            this.privateOwnershipFormLabel.Size = new System.Drawing.Size(82, 16);
            this.privateOwnershipFormLabel.Text = "Sở hữu riêng";
            this.privateOwnershipFormLabel.Name = "privateOwnershipFormLabel";
            this.privateOwnershipFormLabel.TabIndex = 8;
            // 
            // sharedOwnershipForm
            // 
            this.sharedOwnershipForm.Location = new System.Drawing.Point(90, 34);
            this.sharedOwnershipForm.Size = new System.Drawing.Size(92, 20);
            this.sharedOwnershipForm.Name = "sharedOwnershipForm";
            this.sharedOwnershipForm.TabIndex = 11;
            this.sharedOwnershipForm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusStructureCodeOnEnter);
            // 
            // sharedOwnershipFormLabel
            // 
            this.sharedOwnershipFormLabel.Location = new System.Drawing.Point(6, 37);
            this.sharedOwnershipFormLabel.Size = new System.Drawing.Size(82, 16);
            this.sharedOwnershipFormLabel.Text = "Sở hữu chung";
            this.sharedOwnershipFormLabel.Name = "sharedOwnershipFormLabel";
            this.sharedOwnershipFormLabel.TabIndex = 10;
            // 
            // structureCombo
            // 
            this.structureCombo.Location = new System.Drawing.Point(274, 34);
            this.structureCombo.Size = new System.Drawing.Size(92, 20);
            this.structureCombo.DisplayMember = "LoaiKetCau";
            this.structureCombo.ValueMember = "MSLoaiKetCau";
            this.structureCombo.Name = "structureCombo";
            this.structureCombo.TabIndex = 13;
            this.structureCombo.SelectionChangeCommitted += new System.EventHandler(this.CopyStructureCodeOnSelect);
            this.structureCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusBuildingAreaOnEnter);
            // 
            // structureLabel
            // 
            this.structureLabel.Location = new System.Drawing.Point(190, 37);
            this.structureLabel.Size = new System.Drawing.Size(82, 16);
            this.structureLabel.Text = "Kết cấu";
            this.structureLabel.Name = "structureLabel";
            this.structureLabel.TabIndex = 12;
            // 
            // structureCode
            // 
            this.structureCode.Location = new System.Drawing.Point(458, 34);
            this.structureCode.Size = new System.Drawing.Size(92, 20);
            this.structureCode.Name = "structureCode";
            this.structureCode.TabIndex = 15;
            this.structureCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplyStructureCodeOnEnter);
            // 
            // structureCodeLabel
            // 
            this.structureCodeLabel.Location = new System.Drawing.Point(374, 37);
            this.structureCodeLabel.Size = new System.Drawing.Size(82, 16);
            this.structureCodeLabel.Text = "Mã kết cấu";
            this.structureCodeLabel.Name = "structureCodeLabel";
            this.structureCodeLabel.TabIndex = 14;
            // 
            // houseTypeCombo
            // 
            this.houseTypeCombo.Location = new System.Drawing.Point(642, 34);
            this.houseTypeCombo.Size = new System.Drawing.Size(92, 20);
            this.houseTypeCombo.DisplayMember = "LoaiNha";
            this.houseTypeCombo.ValueMember = "MSLoaiNha";
            this.houseTypeCombo.Name = "houseTypeCombo";
            this.houseTypeCombo.TabIndex = 17;
            this.houseTypeCombo.SelectionChangeCommitted += new System.EventHandler(this.CopyHouseTypeCodeOnSelect);
            this.houseTypeCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusHouseTypeCodeOnEnter);
            // 
            // houseTypeLabel
            // 
            this.houseTypeLabel.Location = new System.Drawing.Point(558, 37);
            this.houseTypeLabel.Size = new System.Drawing.Size(82, 16);
            this.houseTypeLabel.Text = "Loại nhà";
            this.houseTypeLabel.Name = "houseTypeLabel";
            this.houseTypeLabel.TabIndex = 16;
            // 
            // houseTypeCode
            // 
            this.houseTypeCode.Location = new System.Drawing.Point(826, 34);
            this.houseTypeCode.Size = new System.Drawing.Size(92, 20);
            this.houseTypeCode.Name = "houseTypeCode";
            this.houseTypeCode.TabIndex = 19;
            this.houseTypeCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusFloorCountOnEnter);
            // 
            // houseTypeCodeLabel
            // 
            this.houseTypeCodeLabel.Location = new System.Drawing.Point(742, 37);
            this.houseTypeCodeLabel.Size = new System.Drawing.Size(82, 16);
            this.houseTypeCodeLabel.Text = "Mã loại nhà";
            this.houseTypeCodeLabel.Name = "houseTypeCodeLabel";
            this.houseTypeCodeLabel.TabIndex = 18;
            // 
            // buildingArea
            // 
            this.buildingArea.Location = new System.Drawing.Point(90, 54);
            this.buildingArea.Size = new System.Drawing.Size(92, 20);
            this.buildingArea.Name = "buildingArea";
            this.buildingArea.TabIndex = 21;
            this.buildingArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInBuildingArea);
            this.buildingArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusHouseAddressOnEnter);
            // 
            // buildingAreaLabel
            // 
            this.buildingAreaLabel.Location = new System.Drawing.Point(6, 57);
            this.buildingAreaLabel.Size = new System.Drawing.Size(82, 16);
            this.buildingAreaLabel.Text = "DT xây dựng";
            this.buildingAreaLabel.Name = "buildingAreaLabel";
            this.buildingAreaLabel.TabIndex = 20;
            // 
            // floorCount
            // 
            this.floorCount.Location = new System.Drawing.Point(274, 54);
            this.floorCount.Size = new System.Drawing.Size(92, 20);
            this.floorCount.Name = "floorCount";
            this.floorCount.TabIndex = 23;
            this.floorCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInFloorCount);
            this.floorCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldGradeBoxOnEnter);
            // 
            // floorCountLabel
            // 
            this.floorCountLabel.Location = new System.Drawing.Point(190, 57);
            this.floorCountLabel.Size = new System.Drawing.Size(82, 16);
            this.floorCountLabel.Text = "Số tầng";
            this.floorCountLabel.Name = "floorCountLabel";
            this.floorCountLabel.TabIndex = 22;
            // 
            // houseAddress
            // 
            this.houseAddress.Location = new System.Drawing.Point(458, 54);
            this.houseAddress.Size = new System.Drawing.Size(92, 20);
            this.houseAddress.Name = "houseAddress";
            this.houseAddress.TabIndex = 25;
            this.houseAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplyOldHouseTypeCodeOnEnter);
            // 
            // houseAddressLabel
            // 
            this.houseAddressLabel.Location = new System.Drawing.Point(374, 57);
            this.houseAddressLabel.Size = new System.Drawing.Size(82, 16);
            this.houseAddressLabel.Text = "Địa chỉ nhà";
            this.houseAddressLabel.Name = "houseAddressLabel";
            this.houseAddressLabel.TabIndex = 24;
            // 
            // oldHouseGroupBox
            // 
            this.oldHouseGroupBox.Controls.Add(this.oldGradeLabel);
            this.oldHouseGroupBox.Controls.Add(this.oldGradeBox);
            this.oldHouseGroupBox.Controls.Add(this.oldOwnershipTermLabel);
            this.oldHouseGroupBox.Controls.Add(this.oldOwnershipTerm);
            this.oldHouseGroupBox.Controls.Add(this.oldCompletionYearLabel);
            this.oldHouseGroupBox.Controls.Add(this.oldCompletionYear);
            this.oldHouseGroupBox.Controls.Add(this.oldFloorAreaLabel);
            this.oldHouseGroupBox.Controls.Add(this.oldFloorArea);
            this.oldHouseGroupBox.Controls.Add(this.oldPrivateOwnershipFormLabel);
            this.oldHouseGroupBox.Controls.Add(this.oldPrivateOwnershipForm);
            this.oldHouseGroupBox.Controls.Add(this.oldSharedOwnershipFormLabel);
            this.oldHouseGroupBox.Controls.Add(this.oldSharedOwnershipForm);
            this.oldHouseGroupBox.Controls.Add(this.oldStructureLabel);
            this.oldHouseGroupBox.Controls.Add(this.oldStructureCombo);
            this.oldHouseGroupBox.Controls.Add(this.oldStructureCodeLabel);
            this.oldHouseGroupBox.Controls.Add(this.oldStructureCode);
            this.oldHouseGroupBox.Controls.Add(this.oldHouseTypeLabel);
            this.oldHouseGroupBox.Controls.Add(this.oldHouseTypeCombo);
            this.oldHouseGroupBox.Controls.Add(this.oldHouseTypeCodeLabel);
            this.oldHouseGroupBox.Controls.Add(this.oldHouseTypeCode);
            this.oldHouseGroupBox.Controls.Add(this.oldBuildingAreaLabel);
            this.oldHouseGroupBox.Controls.Add(this.oldBuildingArea);
            this.oldHouseGroupBox.Controls.Add(this.oldHouseAddressLabel);
            this.oldHouseGroupBox.Controls.Add(this.oldHouseAddress);
            this.oldHouseGroupBox.Controls.Add(this.oldFloorCountLabel);
            this.oldHouseGroupBox.Controls.Add(this.oldFloorCount);
            this.oldHouseGroupBox.Location = new System.Drawing.Point(8, 199);
            this.oldHouseGroupBox.Size = new System.Drawing.Size(930, 75);
            this.oldHouseGroupBox.Text = "Nhà ở (cũ)";
            this.oldHouseGroupBox.Name = "oldHouseGroupBox";
            this.oldHouseGroupBox.TabIndex = 3;
            // 
            // oldGradeBox
            // 
            this.oldGradeBox.Location = new System.Drawing.Point(90, 14);
            this.oldGradeBox.Size = new System.Drawing.Size(92, 20);
            this.oldGradeBox.Name = "oldGradeBox";
            this.oldGradeBox.TabIndex = 1;
            this.oldGradeBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldOwnershipTermOnEnter);
            // 
            // oldGradeLabel
            // 
            this.oldGradeLabel.Location = new System.Drawing.Point(6, 17);
            this.oldGradeLabel.Size = new System.Drawing.Size(82, 16);
            this.oldGradeLabel.Text = "Cấp hạng cũ";
            this.oldGradeLabel.Name = "oldGradeLabel";
            this.oldGradeLabel.TabIndex = 0;
            // 
            // oldOwnershipTerm
            // 
            this.oldOwnershipTerm.Location = new System.Drawing.Point(274, 14);
            this.oldOwnershipTerm.Size = new System.Drawing.Size(92, 20);
            this.oldOwnershipTerm.Name = "oldOwnershipTerm";
            this.oldOwnershipTerm.TabIndex = 3;
            this.oldOwnershipTerm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldCompletionYearOnEnter);
            // 
            // oldOwnershipTermLabel
            // 
            this.oldOwnershipTermLabel.Location = new System.Drawing.Point(190, 17);
            this.oldOwnershipTermLabel.Size = new System.Drawing.Size(82, 16);
            this.oldOwnershipTermLabel.Text = "Thời hạn SH cũ";
            this.oldOwnershipTermLabel.Name = "oldOwnershipTermLabel";
            this.oldOwnershipTermLabel.TabIndex = 2;
            // 
            // oldCompletionYear
            // 
            this.oldCompletionYear.Location = new System.Drawing.Point(458, 14);
            this.oldCompletionYear.Size = new System.Drawing.Size(92, 20);
            this.oldCompletionYear.Name = "oldCompletionYear";
            this.oldCompletionYear.TabIndex = 5;
            this.oldCompletionYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInOldCompletionYear);
            this.oldCompletionYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldFloorAreaOnEnter);
            // 
            // oldCompletionYearLabel
            // 
            this.oldCompletionYearLabel.Location = new System.Drawing.Point(374, 17);
            this.oldCompletionYearLabel.Size = new System.Drawing.Size(82, 16);
            this.oldCompletionYearLabel.Text = "Năm HTXD cũ";
            this.oldCompletionYearLabel.Name = "oldCompletionYearLabel";
            this.oldCompletionYearLabel.TabIndex = 4;
            // 
            // oldFloorArea
            // 
            this.oldFloorArea.Location = new System.Drawing.Point(642, 14);
            this.oldFloorArea.Size = new System.Drawing.Size(92, 20);
            this.oldFloorArea.Name = "oldFloorArea";
            this.oldFloorArea.TabIndex = 7;
            this.oldFloorArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInOldFloorArea);
            this.oldFloorArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldPrivateOwnershipFormOnEnter);
            // 
            // oldFloorAreaLabel
            // 
            this.oldFloorAreaLabel.Location = new System.Drawing.Point(558, 17);
            this.oldFloorAreaLabel.Size = new System.Drawing.Size(82, 16);
            this.oldFloorAreaLabel.Text = "DT sàn cũ";
            this.oldFloorAreaLabel.Name = "oldFloorAreaLabel";
            this.oldFloorAreaLabel.TabIndex = 6;
            // 
            // oldPrivateOwnershipForm
            // 
            this.oldPrivateOwnershipForm.Location = new System.Drawing.Point(826, 14);
            this.oldPrivateOwnershipForm.Size = new System.Drawing.Size(92, 20);
            this.oldPrivateOwnershipForm.Name = "oldPrivateOwnershipForm";
            this.oldPrivateOwnershipForm.TabIndex = 9;
            this.oldPrivateOwnershipForm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldSharedOwnershipFormOnEnter);
            // 
            // oldPrivateOwnershipFormLabel
            // 
            this.oldPrivateOwnershipFormLabel.Location = new System.Drawing.Point(742, 17);
            this.oldPrivateOwnershipFormLabel.Size = new System.Drawing.Size(82, 16);
            this.oldPrivateOwnershipFormLabel.Text = "SH riêng cũ";
            this.oldPrivateOwnershipFormLabel.Name = "oldPrivateOwnershipFormLabel";
            this.oldPrivateOwnershipFormLabel.TabIndex = 8;
            // 
            // oldSharedOwnershipForm
            // 
            this.oldSharedOwnershipForm.Location = new System.Drawing.Point(90, 34);
            this.oldSharedOwnershipForm.Size = new System.Drawing.Size(92, 20);
            this.oldSharedOwnershipForm.Name = "oldSharedOwnershipForm";
            this.oldSharedOwnershipForm.TabIndex = 11;
            // 
            // oldSharedOwnershipFormLabel
            // 
            this.oldSharedOwnershipFormLabel.Location = new System.Drawing.Point(6, 37);
            this.oldSharedOwnershipFormLabel.Size = new System.Drawing.Size(82, 16);
            this.oldSharedOwnershipFormLabel.Text = "SH chung cũ";
            this.oldSharedOwnershipFormLabel.Name = "oldSharedOwnershipFormLabel";
            this.oldSharedOwnershipFormLabel.TabIndex = 10;
            // 
            // oldStructureCombo
            // 
            this.oldStructureCombo.Location = new System.Drawing.Point(274, 34);
            this.oldStructureCombo.Size = new System.Drawing.Size(92, 20);
            this.oldStructureCombo.DisplayMember = "LoaiKetCau";
            this.oldStructureCombo.ValueMember = "MSLoaiKetCau";
            this.oldStructureCombo.Name = "oldStructureCombo";
            this.oldStructureCombo.TabIndex = 13;
            this.oldStructureCombo.SelectionChangeCommitted += new System.EventHandler(this.CopyOldStructureCodeOnSelect);
            this.oldStructureCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldStructureCodeOnEnter);
            // 
            // oldStructureLabel
            // 
            this.oldStructureLabel.Location = new System.Drawing.Point(190, 37);
            this.oldStructureLabel.Size = new System.Drawing.Size(82, 16);
            this.oldStructureLabel.Text = "Kết cấu cũ";
            this.oldStructureLabel.Name = "oldStructureLabel";
            this.oldStructureLabel.TabIndex = 12;
            // 
            // oldStructureCode
            // 
            this.oldStructureCode.Location = new System.Drawing.Point(458, 34);
            this.oldStructureCode.Size = new System.Drawing.Size(92, 20);
            this.oldStructureCode.Name = "oldStructureCode";
            this.oldStructureCode.TabIndex = 15;
            this.oldStructureCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldHouseTypeCodeOnEnter);
            // 
            // oldStructureCodeLabel
            // 
            this.oldStructureCodeLabel.Location = new System.Drawing.Point(374, 37);
            this.oldStructureCodeLabel.Size = new System.Drawing.Size(82, 16);
            this.oldStructureCodeLabel.Text = "Mã kết cấu cũ";
            this.oldStructureCodeLabel.Name = "oldStructureCodeLabel";
            this.oldStructureCodeLabel.TabIndex = 14;
            // 
            // oldHouseTypeCombo
            // 
            this.oldHouseTypeCombo.Location = new System.Drawing.Point(642, 34);
            this.oldHouseTypeCombo.Size = new System.Drawing.Size(92, 20);
            this.oldHouseTypeCombo.DisplayMember = "LoaiNha";
            this.oldHouseTypeCombo.ValueMember = "MSLoaiNha";
            this.oldHouseTypeCombo.Name = "oldHouseTypeCombo";
            this.oldHouseTypeCombo.TabIndex = 17;
            this.oldHouseTypeCombo.SelectionChangeCommitted += new System.EventHandler(this.CopyOldHouseTypeCodeOnSelect);
            this.oldHouseTypeCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplyOldStructureCodeOnEnter);
            // 
            // oldHouseTypeLabel
            // 
            this.oldHouseTypeLabel.Location = new System.Drawing.Point(558, 37);
            this.oldHouseTypeLabel.Size = new System.Drawing.Size(82, 16);
            this.oldHouseTypeLabel.Text = "Loại nhà cũ";
            this.oldHouseTypeLabel.Name = "oldHouseTypeLabel";
            this.oldHouseTypeLabel.TabIndex = 16;
            // 
            // oldHouseTypeCode
            // 
            this.oldHouseTypeCode.Location = new System.Drawing.Point(826, 34);
            this.oldHouseTypeCode.Size = new System.Drawing.Size(92, 20);
            this.oldHouseTypeCode.Name = "oldHouseTypeCode";
            this.oldHouseTypeCode.TabIndex = 19;
            this.oldHouseTypeCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldBuildingAreaOnEnter);
            // 
            // oldHouseTypeCodeLabel
            // 
            this.oldHouseTypeCodeLabel.Location = new System.Drawing.Point(742, 37);
            this.oldHouseTypeCodeLabel.Size = new System.Drawing.Size(82, 16);
            this.oldHouseTypeCodeLabel.Text = "Mã loại nhà cũ";
            this.oldHouseTypeCodeLabel.Name = "oldHouseTypeCodeLabel";
            this.oldHouseTypeCodeLabel.TabIndex = 18;
            // 
            // oldBuildingArea
            // 
            this.oldBuildingArea.Location = new System.Drawing.Point(90, 54);
            this.oldBuildingArea.Size = new System.Drawing.Size(92, 20);
            this.oldBuildingArea.Name = "oldBuildingArea";
            this.oldBuildingArea.TabIndex = 21;
            this.oldBuildingArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInOldBuildingArea);
            this.oldBuildingArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldHouseAddressOnEnter);
            // 
            // oldBuildingAreaLabel
            // 
            this.oldBuildingAreaLabel.Location = new System.Drawing.Point(6, 57);
            this.oldBuildingAreaLabel.Size = new System.Drawing.Size(82, 16);
            this.oldBuildingAreaLabel.Text = "DT XD cũ";
            this.oldBuildingAreaLabel.Name = "oldBuildingAreaLabel";
            this.oldBuildingAreaLabel.TabIndex = 20;
            // 
            // oldHouseAddress
            // 
            this.oldHouseAddress.Location = new System.Drawing.Point(274, 54);
            this.oldHouseAddress.Size = new System.Drawing.Size(92, 20);
            this.oldHouseAddress.Name = "oldHouseAddress";
            this.oldHouseAddress.TabIndex = 23;
            this.oldHouseAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldFloorCountOnEnter);
            // 
            // oldHouseAddressLabel
            // 
            this.oldHouseAddressLabel.Location = new System.Drawing.Point(190, 57);
            this.oldHouseAddressLabel.Size = new System.Drawing.Size(82, 16);
            this.oldHouseAddressLabel.Text = "Địa chỉ nhà cũ";
            this.oldHouseAddressLabel.Name = "oldHouseAddressLabel";
            this.oldHouseAddressLabel.TabIndex = 22;
            // 
            // oldFloorCount
            // 
            this.oldFloorCount.Location = new System.Drawing.Point(458, 54);
            this.oldFloorCount.Size = new System.Drawing.Size(92, 20);
            this.oldFloorCount.Name = "oldFloorCount";
            this.oldFloorCount.TabIndex = 25;
            this.oldFloorCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalKeyPressInOldFloorCount);
            this.oldFloorCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTreeOriginTextBoxOnEnter);
            // 
            // oldFloorCountLabel
            // 
            this.oldFloorCountLabel.Location = new System.Drawing.Point(374, 57);
            this.oldFloorCountLabel.Size = new System.Drawing.Size(82, 16);
            this.oldFloorCountLabel.Text = "Số tầng cũ";
            this.oldFloorCountLabel.Name = "oldFloorCountLabel";
            this.oldFloorCountLabel.TabIndex = 24;
            // 
            // perennialTreeGroupBox
            // 
            this.perennialTreeGroupBox.Controls.Add(this.treeOriginLabel);
            this.perennialTreeGroupBox.Controls.Add(this.treeOriginTextBox);
            this.perennialTreeGroupBox.Controls.Add(this.treeTypeLabel);
            this.perennialTreeGroupBox.Controls.Add(this.treeTypeTextBox);
            this.perennialTreeGroupBox.Controls.Add(this.treeAreaLabel);
            this.perennialTreeGroupBox.Controls.Add(this.treeAreaTextBox);
            this.perennialTreeGroupBox.Controls.Add(this.oldCertTreeLabel);
            this.perennialTreeGroupBox.Controls.Add(this.oldCertTreeTextBox);
            this.perennialTreeGroupBox.Controls.Add(this.treeChangeLabel);
            this.perennialTreeGroupBox.Controls.Add(this.treeChangeTextBox);
            this.perennialTreeGroupBox.Location = new System.Drawing.Point(6, 292);
            this.perennialTreeGroupBox.Size = new System.Drawing.Size(950, 70);
            this.perennialTreeGroupBox.Text = "Cây lâu năm";
            this.perennialTreeGroupBox.Name = "perennialTreeGroupBox";
            this.perennialTreeGroupBox.TabIndex = 1;
            // 
            // treeOriginTextBox
            // 
            this.treeOriginTextBox.Location = new System.Drawing.Point(126, 16);
            this.treeOriginTextBox.Size = new System.Drawing.Size(182, 20);
            this.treeOriginTextBox.Name = "treeOriginTextBox";
            this.treeOriginTextBox.TabIndex = 1;
            this.treeOriginTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTreeTypeTextBoxOnEnter);
            // 
            // treeOriginLabel
            // 
            this.treeOriginLabel.Location = new System.Drawing.Point(6, 19);
            this.treeOriginLabel.Size = new System.Drawing.Size(118, 16);
            this.treeOriginLabel.Text = "Nguồn gốc cây";
            this.treeOriginLabel.Name = "treeOriginLabel";
            this.treeOriginLabel.TabIndex = 0;
            // 
            // treeTypeTextBox
            // 
            this.treeTypeTextBox.Location = new System.Drawing.Point(436, 16);
            this.treeTypeTextBox.Size = new System.Drawing.Size(182, 20);
            this.treeTypeTextBox.Name = "treeTypeTextBox";
            this.treeTypeTextBox.TabIndex = 3;
            this.treeTypeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTreeAreaTextBoxOnEnter);
            // 
            // treeTypeLabel
            // 
            this.treeTypeLabel.Location = new System.Drawing.Point(316, 19);
            this.treeTypeLabel.Size = new System.Drawing.Size(118, 16);
            this.treeTypeLabel.Text = "Loại cây";
            this.treeTypeLabel.Name = "treeTypeLabel";
            this.treeTypeLabel.TabIndex = 2;
            // 
            // treeAreaTextBox
            // 
            this.treeAreaTextBox.Location = new System.Drawing.Point(746, 16);
            this.treeAreaTextBox.Size = new System.Drawing.Size(182, 20);
            this.treeAreaTextBox.Name = "treeAreaTextBox";
            this.treeAreaTextBox.TabIndex = 5;
            this.treeAreaTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusOldCertTreeTextBoxOnEnter);
            // 
            // treeAreaLabel
            // 
            this.treeAreaLabel.Location = new System.Drawing.Point(626, 19);
            this.treeAreaLabel.Size = new System.Drawing.Size(118, 16);
            this.treeAreaLabel.Text = "DT có cây";
            this.treeAreaLabel.Name = "treeAreaLabel";
            this.treeAreaLabel.TabIndex = 4;
            // 
            // oldCertTreeTextBox
            // 
            this.oldCertTreeTextBox.Location = new System.Drawing.Point(126, 40);
            this.oldCertTreeTextBox.Size = new System.Drawing.Size(182, 20);
            this.oldCertTreeTextBox.Name = "oldCertTreeTextBox";
            this.oldCertTreeTextBox.TabIndex = 7;
            this.oldCertTreeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTreeChangeTextBoxOnEnter);
            // 
            // oldCertTreeLabel
            // 
            this.oldCertTreeLabel.Location = new System.Drawing.Point(6, 43);
            this.oldCertTreeLabel.Size = new System.Drawing.Size(118, 16);
            this.oldCertTreeLabel.Text = "Cây trên GCN cũ";
            this.oldCertTreeLabel.Name = "oldCertTreeLabel";
            this.oldCertTreeLabel.TabIndex = 6;
            // 
            // treeChangeTextBox
            // 
            this.treeChangeTextBox.Location = new System.Drawing.Point(436, 40);
            this.treeChangeTextBox.Size = new System.Drawing.Size(182, 20);
            this.treeChangeTextBox.Name = "treeChangeTextBox";
            this.treeChangeTextBox.TabIndex = 9;
            this.treeChangeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusXpButtonSaveHouseOnKeyDown);
            // 
            // treeChangeLabel
            // 
            this.treeChangeLabel.Location = new System.Drawing.Point(316, 43);
            this.treeChangeLabel.Size = new System.Drawing.Size(118, 16);
            this.treeChangeLabel.Text = "Cây có thay đổi";
            this.treeChangeLabel.Name = "treeChangeLabel";
            this.treeChangeLabel.TabIndex = 8;
            // 
            // houseTabParcelLabel
            // 
            this.houseTabParcelLabel.Location = new System.Drawing.Point(400, 374);
            this.houseTabParcelLabel.Size = new System.Drawing.Size(500, 20);
            this.houseTabParcelLabel.Text = "";
            this.houseTabParcelLabel.Name = "houseTabParcelLabel";
            this.houseTabParcelLabel.TabIndex = 2;
            // 
            // xpButtonSaveHouse
            // 
            this.xpButtonSaveHouse.Location = new System.Drawing.Point(6, 370);
            this.xpButtonSaveHouse.Size = new System.Drawing.Size(180, 26);
            this.xpButtonSaveHouse.Text = "Lưu nhà ở";
            this.xpButtonSaveHouse.Name = "xpButtonSaveHouse";
            this.xpButtonSaveHouse.TabIndex = 3;
            this.xpButtonSaveHouse.Click += new System.EventHandler(this.SaveHouseClick);
            this.xpButtonSaveHouse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusXpButtonSaveForestTreesOnEnter);
            // 
            // xpButtonSaveForestTrees
            // 
            this.xpButtonSaveForestTrees.Location = new System.Drawing.Point(192, 370);
            this.xpButtonSaveForestTrees.Size = new System.Drawing.Size(180, 26);
            this.xpButtonSaveForestTrees.Text = "Lưu rừng, cây";
            this.xpButtonSaveForestTrees.Name = "xpButtonSaveForestTrees";
            this.xpButtonSaveForestTrees.TabIndex = 4;
            this.xpButtonSaveForestTrees.Click += new System.EventHandler(this.SaveForestAndTreesClick);
            // 
            // xpButtonPrintNewApplication
            // 
            this.xpButtonPrintNewApplication.Location = new System.Drawing.Point(8, 8);
            this.xpButtonPrintNewApplication.Size = new System.Drawing.Size(220, 30);
            this.xpButtonPrintNewApplication.Text = "In đơn cấp mới";
            this.xpButtonPrintNewApplication.Name = "xpButtonPrintNewApplication";
            this.xpButtonPrintNewApplication.TabIndex = 0;
            this.xpButtonPrintNewApplication.Click += new System.EventHandler(this.ShowNewRegistrationReport);
            // 
            // xpButtonPrintReissueApplication
            // 
            this.xpButtonPrintReissueApplication.Location = new System.Drawing.Point(234, 8);
            this.xpButtonPrintReissueApplication.Size = new System.Drawing.Size(220, 30);
            this.xpButtonPrintReissueApplication.Text = "In đơn cấp đổi";
            this.xpButtonPrintReissueApplication.Name = "xpButtonPrintReissueApplication";
            this.xpButtonPrintReissueApplication.TabIndex = 1;
            this.xpButtonPrintReissueApplication.Click += new System.EventHandler(this.ShowChangeRegistrationReport);
            // 
            // xpButtonPrintChangeApplication
            // 
            this.xpButtonPrintChangeApplication.Location = new System.Drawing.Point(460, 8);
            this.xpButtonPrintChangeApplication.Size = new System.Drawing.Size(220, 30);
            this.xpButtonPrintChangeApplication.Text = "In đơn biến động";
            this.xpButtonPrintChangeApplication.Name = "xpButtonPrintChangeApplication";
            this.xpButtonPrintChangeApplication.TabIndex = 2;
            this.xpButtonPrintChangeApplication.Click += new System.EventHandler(this.PrintFluctuationReport);
            // 
            // xpButtonPrintApplicationAndDeclaration
            // 
            this.xpButtonPrintApplicationAndDeclaration.Location = new System.Drawing.Point(8, 44);
            this.xpButtonPrintApplicationAndDeclaration.Size = new System.Drawing.Size(220, 30);
            this.xpButtonPrintApplicationAndDeclaration.Text = "In đơn và phiếu";
            this.xpButtonPrintApplicationAndDeclaration.Name = "xpButtonPrintApplicationAndDeclaration";
            this.xpButtonPrintApplicationAndDeclaration.TabIndex = 3;
            this.xpButtonPrintApplicationAndDeclaration.Click += new System.EventHandler(this.PrintDeclarationReports);
            // 
            // xpButtonPrintAppraisalSlip
            // 
            this.xpButtonPrintAppraisalSlip.Location = new System.Drawing.Point(234, 44);
            this.xpButtonPrintAppraisalSlip.Size = new System.Drawing.Size(220, 30);
            this.xpButtonPrintAppraisalSlip.Text = "In phiếu thẩm định";
            this.xpButtonPrintAppraisalSlip.Name = "xpButtonPrintAppraisalSlip";
            this.xpButtonPrintAppraisalSlip.TabIndex = 4;
            this.xpButtonPrintAppraisalSlip.Click += new System.EventHandler(this.PrintAppraisalSlipClick);
            // 
            // xpButtonRegistrationNotice
            // 
            this.xpButtonRegistrationNotice.Location = new System.Drawing.Point(8, 92);
            this.xpButtonRegistrationNotice.Size = new System.Drawing.Size(220, 30);
            this.xpButtonRegistrationNotice.Text = "Thông báo đăng ký";
            this.xpButtonRegistrationNotice.Name = "xpButtonRegistrationNotice";
            this.xpButtonRegistrationNotice.TabIndex = 5;
            this.xpButtonRegistrationNotice.Click += new System.EventHandler(this.RegistrationNoticeClick);
            // 
            // xpButtonTransferNotice
            // 
            this.xpButtonTransferNotice.Location = new System.Drawing.Point(234, 92);
            this.xpButtonTransferNotice.Size = new System.Drawing.Size(220, 30);
            this.xpButtonTransferNotice.Text = "Thông báo chuyển quyền";
            this.xpButtonTransferNotice.Name = "xpButtonTransferNotice";
            this.xpButtonTransferNotice.TabIndex = 6;
            this.xpButtonTransferNotice.Click += new System.EventHandler(this.TransferNoticeClick);
            // 
            // xpButtonReissueNotice
            // 
            this.xpButtonReissueNotice.Location = new System.Drawing.Point(460, 92);
            this.xpButtonReissueNotice.Size = new System.Drawing.Size(220, 30);
            this.xpButtonReissueNotice.Text = "Thông báo cấp đổi";
            this.xpButtonReissueNotice.Name = "xpButtonReissueNotice";
            this.xpButtonReissueNotice.TabIndex = 7;
            this.xpButtonReissueNotice.Click += new System.EventHandler(this.ReissueNoticeClick);
            // 
            // xpButtonPurposeChangeNotice
            // 
            this.xpButtonPurposeChangeNotice.Location = new System.Drawing.Point(8, 128);
            this.xpButtonPurposeChangeNotice.Size = new System.Drawing.Size(220, 30);
            this.xpButtonPurposeChangeNotice.Text = "Thông báo chuyển mục đích";
            this.xpButtonPurposeChangeNotice.Name = "xpButtonPurposeChangeNotice";
            this.xpButtonPurposeChangeNotice.TabIndex = 8;
            this.xpButtonPurposeChangeNotice.Click += new System.EventHandler(this.PurposeChangeNoticeClick);
            // 
            // xpButtonSubmission
            // 
            this.xpButtonSubmission.Location = new System.Drawing.Point(234, 128);
            this.xpButtonSubmission.Size = new System.Drawing.Size(220, 30);
            this.xpButtonSubmission.Text = "Tờ trình";
            this.xpButtonSubmission.Name = "xpButtonSubmission";
            this.xpButtonSubmission.TabIndex = 9;
            this.xpButtonSubmission.Click += new System.EventHandler(this.SubmissionClick);
            // 
            // xpButtonDecision
            // 
            this.xpButtonDecision.Location = new System.Drawing.Point(460, 128);
            this.xpButtonDecision.Size = new System.Drawing.Size(220, 30);
            this.xpButtonDecision.Text = "Quyết định";
            this.xpButtonDecision.Name = "xpButtonDecision";
            this.xpButtonDecision.TabIndex = 10;
            this.xpButtonDecision.Click += new System.EventHandler(this.DecisionClick);
            // 
            // xpButtonTransferSlip
            // 
            this.xpButtonTransferSlip.Location = new System.Drawing.Point(8, 164);
            this.xpButtonTransferSlip.Size = new System.Drawing.Size(220, 30);
            this.xpButtonTransferSlip.Text = "Phiếu chuyển thông tin địa chính";
            this.xpButtonTransferSlip.Name = "xpButtonTransferSlip";
            this.xpButtonTransferSlip.TabIndex = 11;
            this.xpButtonTransferSlip.Click += new System.EventHandler(this.PrintTransferSlip);
            // 
            // xpButtonApprovalMinutes
            // 
            this.xpButtonApprovalMinutes.Location = new System.Drawing.Point(234, 164);
            this.xpButtonApprovalMinutes.Size = new System.Drawing.Size(220, 30);
            this.xpButtonApprovalMinutes.Text = "Biên bản xét duyệt";
            this.xpButtonApprovalMinutes.Name = "xpButtonApprovalMinutes";
            this.xpButtonApprovalMinutes.TabIndex = 12;
            this.xpButtonApprovalMinutes.Click += new System.EventHandler(this.PrintMinutesButtonClick);
            // 
            // xpButtonExportHandover
            // 
            this.xpButtonExportHandover.Location = new System.Drawing.Point(8, 224);
            this.xpButtonExportHandover.Size = new System.Drawing.Size(220, 30);
            this.xpButtonExportHandover.Text = "Xuất giao nhận diện tích (Excel)";
            this.xpButtonExportHandover.Name = "xpButtonExportHandover";
            this.xpButtonExportHandover.TabIndex = 13;
            this.xpButtonExportHandover.Click += new System.EventHandler(this.ExportHandoverClick);
            // 
            // xpButtonExportAreaByOwner
            // 
            this.xpButtonExportAreaByOwner.Location = new System.Drawing.Point(234, 224);
            this.xpButtonExportAreaByOwner.Size = new System.Drawing.Size(220, 30);
            this.xpButtonExportAreaByOwner.Text = "Xuất diện tích theo chủ (Excel)";
            this.xpButtonExportAreaByOwner.Name = "xpButtonExportAreaByOwner";
            this.xpButtonExportAreaByOwner.TabIndex = 14;
            this.xpButtonExportAreaByOwner.Click += new System.EventHandler(this.ExportAreaByOwnerClick);
            // 
            // xpButtonExportApprovalList
            // 
            this.xpButtonExportApprovalList.Location = new System.Drawing.Point(460, 224);
            this.xpButtonExportApprovalList.Size = new System.Drawing.Size(220, 30);
            this.xpButtonExportApprovalList.Text = "Xuất danh sách xét duyệt (Excel)";
            this.xpButtonExportApprovalList.Name = "xpButtonExportApprovalList";
            this.xpButtonExportApprovalList.TabIndex = 15;
            this.xpButtonExportApprovalList.Click += new System.EventHandler(this.ExportApprovalListClick);
            // 
            // scannedPapersGroupBox
            // 
            this.scannedPapersGroupBox.Controls.Add(this.paperGrid);
            this.scannedPapersGroupBox.Controls.Add(this.scanTabParcelLabel);
            this.scannedPapersGroupBox.Controls.Add(this.scanFolderLabel);
            this.scannedPapersGroupBox.Controls.Add(this.scanFolderTextBox);
            this.scannedPapersGroupBox.Controls.Add(this.xpButtonChooseScanFolder);
            this.scannedPapersGroupBox.Controls.Add(this.subFolderGroupBox);
            this.scannedPapersGroupBox.Controls.Add(this.serialInFileNameGroupBox);
            this.scannedPapersGroupBox.Controls.Add(this.xpButtonSaveScans);
            this.scannedPapersGroupBox.Location = new System.Drawing.Point(6, 6);
            this.scannedPapersGroupBox.Size = new System.Drawing.Size(950, 560);
            this.scannedPapersGroupBox.Text = "Hồ sơ quét";
            this.scannedPapersGroupBox.Name = "scannedPapersGroupBox";
            this.scannedPapersGroupBox.TabIndex = 0;
            // 
            // paperGrid
            // 
            this.paperGrid.Location = new System.Drawing.Point(8, 40);
            this.paperGrid.Size = new System.Drawing.Size(930, 380);
            this.paperGrid.Name = "paperGrid";
            this.paperGrid.TabIndex = 0;
            this.paperGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnPaperGridCellClick);
            // 
            // scanTabParcelLabel
            // 
            this.scanTabParcelLabel.Location = new System.Drawing.Point(8, 18);
            this.scanTabParcelLabel.Size = new System.Drawing.Size(500, 18);
            this.scanTabParcelLabel.Text = "";
            this.scanTabParcelLabel.Name = "scanTabParcelLabel";
            this.scanTabParcelLabel.TabIndex = 1;
            // 
            // scanFolderTextBox
            // 
            this.scanFolderTextBox.Location = new System.Drawing.Point(148, 430);
            this.scanFolderTextBox.Size = new System.Drawing.Size(472, 20);
            this.scanFolderTextBox.Name = "scanFolderTextBox";
            this.scanFolderTextBox.TabIndex = 3;
            // 
            // scanFolderLabel
            // 
            this.scanFolderLabel.Location = new System.Drawing.Point(8, 433);
            this.scanFolderLabel.Size = new System.Drawing.Size(138, 16);
            this.scanFolderLabel.Text = "Thư mục hồ sơ quét";
            this.scanFolderLabel.Name = "scanFolderLabel";
            this.scanFolderLabel.TabIndex = 2;
            // 
            // xpButtonChooseScanFolder
            // 
            this.xpButtonChooseScanFolder.Location = new System.Drawing.Point(640, 426);
            this.xpButtonChooseScanFolder.Size = new System.Drawing.Size(140, 26);
            this.xpButtonChooseScanFolder.Text = "Chọn thư mục";
            this.xpButtonChooseScanFolder.Name = "xpButtonChooseScanFolder";
            this.xpButtonChooseScanFolder.TabIndex = 4;
            this.xpButtonChooseScanFolder.Click += new System.EventHandler(this.ChooseStorageFolder);
            this.xpButtonChooseScanFolder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusAddressTextBoxOnEnter);
            // 
            // subFolderGroupBox
            // 
            this.subFolderGroupBox.Controls.Add(this.subFolderYesRadioButton);
            this.subFolderGroupBox.Controls.Add(this.subFolderNoRadioButton);
            this.subFolderGroupBox.Location = new System.Drawing.Point(8, 460);
            this.subFolderGroupBox.Size = new System.Drawing.Size(400, 50);
            this.subFolderGroupBox.Text = "Thư mục con theo thửa";
            this.subFolderGroupBox.Name = "subFolderGroupBox";
            this.subFolderGroupBox.TabIndex = 5;
            // 
            // subFolderYesRadioButton
            // 
            this.subFolderYesRadioButton.Location = new System.Drawing.Point(10, 20);
            this.subFolderYesRadioButton.Size = new System.Drawing.Size(120, 20);
            this.subFolderYesRadioButton.Text = "Có";
            this.subFolderYesRadioButton.Name = "subFolderYesRadioButton";
            this.subFolderYesRadioButton.TabIndex = 0;
            // 
            // subFolderNoRadioButton
            // 
            this.subFolderNoRadioButton.Location = new System.Drawing.Point(140, 20);
            this.subFolderNoRadioButton.Size = new System.Drawing.Size(120, 20);
            this.subFolderNoRadioButton.Text = "Không";
            this.subFolderNoRadioButton.Name = "subFolderNoRadioButton";
            this.subFolderNoRadioButton.TabIndex = 1;
            // 
            // serialInFileNameGroupBox
            // 
            this.serialInFileNameGroupBox.Controls.Add(this.serialInFileNameYesRadioButton);
            this.serialInFileNameGroupBox.Controls.Add(this.serialInFileNameNoRadioButton);
            this.serialInFileNameGroupBox.Location = new System.Drawing.Point(420, 460);
            this.serialInFileNameGroupBox.Size = new System.Drawing.Size(400, 50);
            this.serialInFileNameGroupBox.Text = "Tên file kèm số phát hành";
            this.serialInFileNameGroupBox.Name = "serialInFileNameGroupBox";
            this.serialInFileNameGroupBox.TabIndex = 6;
            // 
            // serialInFileNameYesRadioButton
            // 
            this.serialInFileNameYesRadioButton.Location = new System.Drawing.Point(10, 20);
            this.serialInFileNameYesRadioButton.Size = new System.Drawing.Size(120, 20);
            this.serialInFileNameYesRadioButton.Text = "Có";
            this.serialInFileNameYesRadioButton.Name = "serialInFileNameYesRadioButton";
            this.serialInFileNameYesRadioButton.TabIndex = 0;
            // 
            // serialInFileNameNoRadioButton
            // 
            this.serialInFileNameNoRadioButton.Location = new System.Drawing.Point(140, 20);
            this.serialInFileNameNoRadioButton.Size = new System.Drawing.Size(120, 20);
            this.serialInFileNameNoRadioButton.Text = "Không";
            this.serialInFileNameNoRadioButton.Checked = true;
            this.serialInFileNameNoRadioButton.Name = "serialInFileNameNoRadioButton";
            this.serialInFileNameNoRadioButton.TabIndex = 1;
            // 
            // xpButtonSaveScans
            // 
            this.xpButtonSaveScans.Location = new System.Drawing.Point(8, 520);
            this.xpButtonSaveScans.Size = new System.Drawing.Size(180, 26);
            this.xpButtonSaveScans.Text = "Lưu hồ sơ quét";
            this.xpButtonSaveScans.Name = "xpButtonSaveScans";
            this.xpButtonSaveScans.TabIndex = 7;
            this.xpButtonSaveScans.Click += new System.EventHandler(this.OnSaveAllButtonClick);
            this.xpButtonSaveScans.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusCodeTextBoxOnEnter);
            // 
            // codeTextBox
            // 
            this.codeTextBox.Location = new System.Drawing.Point(133, 8);
            this.codeTextBox.Size = new System.Drawing.Size(182, 20);
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.TabIndex = 0;
            this.codeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusReportNoteTextBoxOnEnter);
            // 
            // addressTextBox
            // 
            this.addressTextBox.Location = new System.Drawing.Point(448, 8);
            this.addressTextBox.Size = new System.Drawing.Size(182, 20);
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.TabIndex = 1;
            this.addressTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusReportDateTextBoxOnEnter);
            // 
            // reportNoteTextBox
            // 
            this.reportNoteTextBox.Location = new System.Drawing.Point(763, 8);
            this.reportNoteTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportNoteTextBox.Name = "reportNoteTextBox";
            this.reportNoteTextBox.TabIndex = 2;
            this.reportNoteTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusReportSignTextBoxOnEnter);
            // 
            // reportDateTextBox
            // 
            this.reportDateTextBox.Location = new System.Drawing.Point(133, 32);
            this.reportDateTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportDateTextBox.Name = "reportDateTextBox";
            this.reportDateTextBox.TabIndex = 3;
            this.reportDateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusReportFooterTextBoxOnEnter);
            // 
            // reportSignTextBox
            // 
            this.reportSignTextBox.Location = new System.Drawing.Point(448, 32);
            this.reportSignTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportSignTextBox.Name = "reportSignTextBox";
            this.reportSignTextBox.TabIndex = 4;
            this.reportSignTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusReportHeaderTextBoxOnEnter);
            // 
            // reportFooterTextBox
            // 
            this.reportFooterTextBox.Location = new System.Drawing.Point(763, 32);
            this.reportFooterTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportFooterTextBox.Name = "reportFooterTextBox";
            this.reportFooterTextBox.TabIndex = 5;
            this.reportFooterTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusReportBodyTextBoxOnEnter);
            // 
            // reportHeaderTextBox
            // 
            this.reportHeaderTextBox.Location = new System.Drawing.Point(133, 56);
            this.reportHeaderTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportHeaderTextBox.Name = "reportHeaderTextBox";
            this.reportHeaderTextBox.TabIndex = 6;
            this.reportHeaderTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusReportCopyTextBoxOnEnter);
            // 
            // reportBodyTextBox
            // 
            this.reportBodyTextBox.Location = new System.Drawing.Point(448, 56);
            this.reportBodyTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportBodyTextBox.Name = "reportBodyTextBox";
            this.reportBodyTextBox.TabIndex = 7;
            this.reportBodyTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusReportPrintTextBoxFromReportBodyTextBoxOnEnter);
            // 
            // reportCopyTextBox
            // 
            this.reportCopyTextBox.Location = new System.Drawing.Point(763, 56);
            this.reportCopyTextBox.Size = new System.Drawing.Size(182, 20);
            this.reportCopyTextBox.Name = "reportCopyTextBox";
            this.reportCopyTextBox.TabIndex = 8;
            this.reportCopyTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusReportPrintTextBoxFromReportCopyTextBoxOnEnter);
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
            this.reportExportTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusExportLogTextBoxOnEnter);
            // 
            // exportLogTextBox
            // 
            this.exportLogTextBox.Location = new System.Drawing.Point(763, 80);
            this.exportLogTextBox.Size = new System.Drawing.Size(182, 20);
            this.exportLogTextBox.Name = "exportLogTextBox";
            this.exportLogTextBox.TabIndex = 11;
            this.exportLogTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusLogTextBoxOnEnter);
            // 
            // logTextBox
            // 
            this.logTextBox.Location = new System.Drawing.Point(133, 104);
            this.logTextBox.Size = new System.Drawing.Size(182, 20);
            this.logTextBox.Name = "logTextBox";
            this.logTextBox.TabIndex = 12;
            this.logTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusLogMessageTextBoxOnEnter);
            // 
            // logMessageTextBox
            // 
            this.logMessageTextBox.Location = new System.Drawing.Point(448, 104);
            this.logMessageTextBox.Size = new System.Drawing.Size(182, 20);
            this.logMessageTextBox.Name = "logMessageTextBox";
            this.logMessageTextBox.TabIndex = 13;
            this.logMessageTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusLogSourceTextBoxOnEnter);
            // 
            // logSourceTextBox
            // 
            this.logSourceTextBox.Location = new System.Drawing.Point(763, 104);
            this.logSourceTextBox.Size = new System.Drawing.Size(182, 20);
            this.logSourceTextBox.Name = "logSourceTextBox";
            this.logSourceTextBox.TabIndex = 14;
            this.logSourceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusLogTargetTextBoxOnEnter);
            // 
            // logTargetTextBox
            // 
            this.logTargetTextBox.Location = new System.Drawing.Point(133, 128);
            this.logTargetTextBox.Size = new System.Drawing.Size(182, 20);
            this.logTargetTextBox.Name = "logTargetTextBox";
            this.logTargetTextBox.TabIndex = 15;
            this.logTargetTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusLogCodeTextBoxOnEnter);
            // 
            // logCodeTextBox
            // 
            this.logCodeTextBox.Location = new System.Drawing.Point(448, 128);
            this.logCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.logCodeTextBox.Name = "logCodeTextBox";
            this.logCodeTextBox.TabIndex = 16;
            this.logCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusLogDetailTextBoxOnEnter);
            // 
            // logDetailTextBox
            // 
            this.logDetailTextBox.Location = new System.Drawing.Point(763, 128);
            this.logDetailTextBox.Size = new System.Drawing.Size(182, 20);
            this.logDetailTextBox.Name = "logDetailTextBox";
            this.logDetailTextBox.TabIndex = 17;
            this.logDetailTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusLogExtraTextBoxOnEnter);
            // 
            // logExtraTextBox
            // 
            this.logExtraTextBox.Location = new System.Drawing.Point(133, 152);
            this.logExtraTextBox.Size = new System.Drawing.Size(182, 20);
            this.logExtraTextBox.Name = "logExtraTextBox";
            this.logExtraTextBox.TabIndex = 18;
            this.logExtraTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusLogInfoTextBoxOnEnter);
            // 
            // logInfoTextBox
            // 
            this.logInfoTextBox.Location = new System.Drawing.Point(448, 152);
            this.logInfoTextBox.Size = new System.Drawing.Size(182, 20);
            this.logInfoTextBox.Name = "logInfoTextBox";
            this.logInfoTextBox.TabIndex = 19;
            this.logInfoTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusLogWarnTextBoxOnEnter);
            // 
            // logWarnTextBox
            // 
            this.logWarnTextBox.Location = new System.Drawing.Point(763, 152);
            this.logWarnTextBox.Size = new System.Drawing.Size(182, 20);
            this.logWarnTextBox.Name = "logWarnTextBox";
            this.logWarnTextBox.TabIndex = 20;
            this.logWarnTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusLogErrorTextBoxOnEnter);
            // 
            // logErrorTextBox
            // 
            this.logErrorTextBox.Location = new System.Drawing.Point(133, 176);
            this.logErrorTextBox.Size = new System.Drawing.Size(182, 20);
            this.logErrorTextBox.Name = "logErrorTextBox";
            this.logErrorTextBox.TabIndex = 21;
            this.logErrorTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusLogFatalTextBoxOnEnter);
            // 
            // logFatalTextBox
            // 
            this.logFatalTextBox.Location = new System.Drawing.Point(448, 176);
            this.logFatalTextBox.Size = new System.Drawing.Size(182, 20);
            this.logFatalTextBox.Name = "logFatalTextBox";
            this.logFatalTextBox.TabIndex = 22;
            this.logFatalTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusTraceCheckBoxOnEnter);
            // 
            // traceCheckBox
            // 
            this.traceCheckBox.Location = new System.Drawing.Point(638, 176);
            this.traceCheckBox.Size = new System.Drawing.Size(307, 20);
            this.traceCheckBox.Text = "Ghi vết";
            this.traceCheckBox.Name = "traceCheckBox";
            this.traceCheckBox.TabIndex = 23;
            this.traceCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDebugCheckBoxOnEnter);
            // 
            // debugCheckBox
            // 
            this.debugCheckBox.Location = new System.Drawing.Point(8, 200);
            this.debugCheckBox.Size = new System.Drawing.Size(307, 20);
            this.debugCheckBox.Text = "Gỡ lỗi";
            this.debugCheckBox.Name = "debugCheckBox";
            this.debugCheckBox.TabIndex = 24;
            this.debugCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusMiscValueTextBoxOnEnter);
            // 
            // miscValueTextBox
            // 
            this.miscValueTextBox.Location = new System.Drawing.Point(448, 200);
            this.miscValueTextBox.Size = new System.Drawing.Size(182, 20);
            this.miscValueTextBox.Name = "miscValueTextBox";
            this.miscValueTextBox.TabIndex = 25;
            this.miscValueTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusMiscCodeTextBoxOnEnter);
            // 
            // miscCodeTextBox
            // 
            this.miscCodeTextBox.Location = new System.Drawing.Point(763, 200);
            this.miscCodeTextBox.Size = new System.Drawing.Size(182, 20);
            this.miscCodeTextBox.Name = "miscCodeTextBox";
            this.miscCodeTextBox.TabIndex = 26;
            this.miscCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusMiscNameTextBoxOnEnter);
            // 
            // miscNameTextBox
            // 
            this.miscNameTextBox.Location = new System.Drawing.Point(133, 224);
            this.miscNameTextBox.Size = new System.Drawing.Size(182, 20);
            this.miscNameTextBox.Name = "miscNameTextBox";
            this.miscNameTextBox.TabIndex = 27;
            this.miscNameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusStockNameTextBoxOnEnter);
            // 
            // stockNameTextBox
            // 
            this.stockNameTextBox.Location = new System.Drawing.Point(448, 224);
            this.stockNameTextBox.Size = new System.Drawing.Size(182, 20);
            this.stockNameTextBox.Name = "stockNameTextBox";
            this.stockNameTextBox.TabIndex = 28;
            this.stockNameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusBillingPaidTextBoxOnEnter);
            // 
            // billingPaidTextBox
            // 
            this.billingPaidTextBox.Location = new System.Drawing.Point(763, 224);
            this.billingPaidTextBox.Size = new System.Drawing.Size(182, 20);
            this.billingPaidTextBox.Name = "billingPaidTextBox";
            this.billingPaidTextBox.TabIndex = 29;
            this.billingPaidTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusBillingBalanceTextBoxOnEnter);
            // 
            // billingBalanceTextBox
            // 
            this.billingBalanceTextBox.Location = new System.Drawing.Point(133, 248);
            this.billingBalanceTextBox.Size = new System.Drawing.Size(182, 20);
            this.billingBalanceTextBox.Name = "billingBalanceTextBox";
            this.billingBalanceTextBox.TabIndex = 30;
            this.billingBalanceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusBillingRateTextBoxOnEnter);
            // 
            // billingRateTextBox
            // 
            this.billingRateTextBox.Location = new System.Drawing.Point(448, 248);
            this.billingRateTextBox.Size = new System.Drawing.Size(182, 20);
            this.billingRateTextBox.Name = "billingRateTextBox";
            this.billingRateTextBox.TabIndex = 31;
            this.billingRateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusBillingDiscountTextBoxOnEnter);
            // 
            // billingDiscountTextBox
            // 
            this.billingDiscountTextBox.Location = new System.Drawing.Point(763, 248);
            this.billingDiscountTextBox.Size = new System.Drawing.Size(182, 20);
            this.billingDiscountTextBox.Name = "billingDiscountTextBox";
            this.billingDiscountTextBox.TabIndex = 32;
            this.billingDiscountTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusRefundReasonTextBoxOnEnter);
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
            this.serialInFileNameGroupBox.ResumeLayout(false);
            this.subFolderGroupBox.ResumeLayout(false);
            this.scannedPapersGroupBox.ResumeLayout(false);
            this.perennialTreeGroupBox.ResumeLayout(false);
            this.oldHouseGroupBox.ResumeLayout(false);
            this.houseGroupBox.ResumeLayout(false);
            this.forestGroupBox.ResumeLayout(false);
            this.houseForestGroupBox.ResumeLayout(false);
            this.purpose2GroupBox.ResumeLayout(false);
            this.organisationTab.ResumeLayout(false);
            this.personTab.ResumeLayout(false);
            this.ownerKindTabControl.ResumeLayout(false);
            this.otherTab.ResumeLayout(false);
            this.scannedPapersTab.ResumeLayout(false);
            this.printExportTab.ResumeLayout(false);
            this.houseForestTreeTab.ResumeLayout(false);
            this.parcelTab.ResumeLayout(false);
            this.ownerTab.ResumeLayout(false);
            this.mainTabs.ResumeLayout(false);
            this.searchPanel.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
