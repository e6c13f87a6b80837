using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using LIS.Components;

namespace LIS
{
    public partial class FrmChuaDangKy : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by the form's handlers, so it must be set before any of them runs a query.
        /// </summary>
        private ProcessData processData;
        /// <summary>
        /// Holds the SQL text of the most recent query. Each new query overwrites it, so read it
        /// before building the next one.
        /// </summary>
        private string query;
        private string patientName;
        private string birthYear;
        private string address;
        private string provinceName;
        private string commune;
        private string communeName;
        private string communeFullName;
        private string districtFullName;
        private string districtName;
        private string remarks;
        private string statusText;
        /// <summary>
        /// An OleDbCommand and an OleDbDataReader kept as fields share one connection. OleDb allows
        /// only one open reader per connection, so close this reader before executing another
        /// command on the same connection.
        /// </summary>
        private OleDbCommand command;
        /// <summary>
        /// Close this reader once it has been read. While it stays open it keeps its connection
        /// busy.
        /// </summary>
        private OleDbDataReader reader;
        /// <summary>
        /// The DataSet is the container that patientTable and selectedRow are taken from. Replace
        /// or refill all three together, or they stop agreeing.
        /// </summary>
        private DsDangKy dataSet;
        private System.Data.DataTable patientTable;
        /// <summary>
        /// A DataRow belongs to the DataTable it came from. This reference stays valid only while
        /// that row is still in patientTable. After the table is cleared or refilled, the row is
        /// detached, and reading its values can throw.
        /// </summary>
        private DataRow selectedRow;
        private Data.FontConverter textFormatter;
        /// <summary>
        /// An int rather than a bool, so it can hold more than two states. Code that compares
        /// against it must use the same numbers that are assigned to it.
        /// </summary>
        private int TabState;
        /// <summary>
        /// Word interop methods take many optional parameters as ref object. Passing Type.Missing
        /// through a variable like this one is how an argument is left at Word's default, and a ref
        /// argument has to be a variable, not a literal.
        /// </summary>
        private object missing;
        /// <summary>
        /// Also passed by ref to Word interop calls, for the same reason as missing.
        /// </summary>
        private object optionalArg;
        /// <summary>
        /// Holds the save choice passed by ref when the Word document or application is closed. It
        /// has to be an object variable because the interop signature takes ref object.
        /// </summary>
        private object saveOption;
        /// <summary>
        /// A COM reference to a Word process outside this application. The process keeps running
        /// until Quit is called on it, even after this form is closed, so every path that starts
        /// Word must also end it.
        /// </summary>
        private Microsoft.Office.Interop.Word.Application wordApp;
        /// <summary>
        /// Close this document before wordApp quits. Quitting Word with an open, unsaved document
        /// can bring up a save prompt that blocks the process.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDocument;
        private Panel headerPanel;
        private Label titleLabel;
        private TabControl mainTabs;
        private TabPage infoTab;
        private TextBox codeTextBox;
        private TextBox nameTextBox;
        private TextBox addressTextBox;
        private Label codeLabel;
        private Label nameLabel;
        private Label phoneLabel;
        private Label addressLabel;
        private TabPage historyTab;
        private TabPage reportTab;
        private ColumnHeader codeColumn;
        private ColumnHeader nameColumn;
        private ListView patientListView;
        private Panel buttonPanel;
        private Button printButton;
        private Button saveButton;
        private Button cancelButton;
        private Button deleteButton;
        private Button editButton;
        private Button searchButton;
        private Button clearButton;
        private Button exportButton;
        private Button closeButton;
        private Button refreshButton;
        private Button nextButton;
        private Button previousButton;
        private Button firstButton;
        private Button lastButton;
        private Button addButton;
        private Button browseButton;
        private Button confirmButton;
        private Button resetButton;
        private Button sendButton;
        private Button undoButton;
        private Button copyButton;
        private Button pasteButton;
        private Button helpButton;
        private Button printAllButton;
        private Button submitButton;
        private Panel actionPanel;
        /// <summary>
        /// MyXPButton and MultiColumnComboBox come from LIS.Components, not from Windows Forms
        /// itself.
        /// </summary>
        private MyXPButton xpButtonOk;
        private MyXPButton xpButtonCancel;
        private MyXPButton xpButtonApply;
        private ComboBox sexComboBox;
        private ColumnHeader dateColumn;
        private ColumnHeader doctorColumn;
        private ColumnHeader statusColumn;
        private MyXPButton xpButtonNew;
        private Panel searchPanel;
        private MyXPButton xpButtonFind;
        private MyXPButton xpButtonPrint;
        /// <summary>
        /// C# names are case-sensitive. ConfirmButton (a MyXPButton) and confirmButton (a Button)
        /// are separate controls, so check which one a handler refers to.
        /// </summary>
        private MyXPButton ConfirmButton;
        private TabPage summaryTab;
        private TabPage attachmentTab;
        private Label ageLabel;
        private CheckBox agreeCheckBox;
        private Label emailLabel;
        private MyXPButton xpButtonSend;
        private Label faxLabel;
        private CheckBox urgentCheckBox;
        private MyXPButton xpButtonClear;
        private Label dateLabel;
        private CheckBox fastingCheckBox;
        private Label weightLabel;
        private TextBox weightTextBox;
        private TextBox heightTextBox;
        private ComboBox bloodTypeComboBox;
        private TextBox commentTextBox;
        private Label commentLabel;
        private TextBox zipTextBox;
        private TextBox cityTextBox;
        private Label cityLabel;
        private TextBox districtTextBox;
        /// <summary>
        /// CodeTextBox and codeTextBox are two different text boxes because the names differ only
        /// in case. Reading the wrong one gives a different value without any error.
        /// </summary>
        private TextBox CodeTextBox;
        private Label wardLabel;
        private ComboBox TypeComboBox;
        private Label provinceLabel;
        private Label occupationLabel;
        private TextBox occupationTextBox;
        private TextBox employerTextBox;
        private TextBox jobTitleTextBox;
        private Label jobTitleLabel;
        private TextBox emergencyTextBox;
        private Label emergencyLabel;
        private TextBox emergencyPhoneTextBox;
        private Label emergencyPhoneLabel;
        private TextBox relativeTextBox;
        private TextBox relativeNameTextBox;
        private TextBox givenNameBox;
        private Label relativeLabel;
        private Label relativeAddressLabel;
        private TextBox ItemTextBox;
        private Label insuranceLabel;
        private TextBox insuranceTextBox;
        private Label insuranceNoLabel;
        private TextBox insuranceNoTextBox;
        private Label expiryLabel;
        private CheckBox householdCheck;
        private Label issuedLabel;
        private CheckBox maleCheck;
        private Label placeLabel;
        private Label placeTitleLabel;
        private TextBox surnameBox;
        private Label cardLabel;
        private Label cardNoLabel;
        private CheckBox cardCheckBox;
        private GroupBox personalGroup;
        private ListView contactListView;
        private ColumnHeader contactNameColumn;
        private ColumnHeader contactPhoneColumn;
        private GroupBox contactGroup;
        private ComboBox contactTypeComboBox;
        private TextBox contactTextBox;
        private Label contactLabel;
        private TextBox mapSheetBox;
        private Label contactEmailLabel;
        private Label contactPhoneLabel;
        private TextBox areaBox;
        private Label contactFaxLabel;
        private Label contactNoteLabel;
        private TextBox contactNoteTextBox;
        private Label referralLabel;
        private TextBox referralTextBox;
        private Label referralDateLabel;
        private Label referralNoLabel;
        private TextBox referralNoTextBox;
        private Label referralDoctorLabel;
        private Label referralSpecLabel;
        private GroupBox referralGroup;
        private Label diagnosisLabel;
        private Label diagnosisCodeLabel;
        private Label diagnosisNameLabel;
        private Label icdLabel;
        private Label icdNameLabel;
        private GroupBox diagnosisGroup;
        private CheckBox chronicCheckBox;
        private TextBox symptomTextBox;
        private TextBox onsetTextBox;
        private TextBox durationTextBox;
        private TextBox remarkBox;
        /// <summary>
        /// RemarkTextBox and remarkBox are separate controls, and remarks is a third value held as
        /// a string. Updating one does not update the others.
        /// </summary>
        private TextBox RemarkTextBox;
        private Label treatmentLabel;
        private Panel treatmentPanel;
        private MyXPButton xpButtonAddTreatment;
        private MyXPButton xpButtonRemoveTreatment;
        private MyXPButton xpButtonEditTreatment;
        private MyXPButton xpButtonMoveUp;
        private MyXPButton xpButtonMoveDown;
        private MyXPButton xpButtonReview;
        private TextBox medicineTextBox;
        private TextBox dosageTextBox;
        private TextBox frequencyTextBox;
        private Label dosageLabel;
        private Label frequencyLabel;
        private Label durationLabel;
        private TextBox routeTextBox;
        private TextBox instructionTextBox;
        private TextBox quantityTextBox;
        private TextBox unitTextBox;
        private TextBox priceTextBox;
        private TextBox discountTextBox;
        private TextBox totalTextBox;
        private TextBox paidTextBox;
        private TextBox balanceTextBox;
        private Label paidLabel;
        private Label balanceLabel;
        private Label discountLabel;
        private Label priceLabel;
        private Label quantityLabel;
        private TextBox noteTextBox;
        private TextBox notesTextBox;
        private Label notesLabel;
        private Label signatureLabel;
        private Label dateTitleLabel;
        private Label timeLabel;
        private Label stampLabel;
        private Label footerLabel;
        private Panel footerPanel;
        private CheckBox printCheckBox;
        private Button printPreviewButton;
        private GroupBox footerGroup;
        private Label pageLabel;
        private Label pageCountLabel;
        private Label totalPagesLabel;
        private Label currentPageLabel;
        private CheckBox showAllCheckBox;
        private Label sortLabel;
        private ComboBox sortComboBox;
        private Label filterLabel;
        private ComboBox filterComboBox;
        private TextBox filterTextBox;
        private TextBox filterValueTextBox;
        private TextBox searchTextBox;
        private Label searchLabel;
        private Label searchHintLabel;
        private TextBox fromDateTextBox;
        private TextBox toDateTextBox;
        private ComboBox dateModeComboBox;
        private Label dateModeLabel;
        private ComboBox reportTypeComboBox;
        private Label reportTypeLabel;
        private TextBox reportNameTextBox;
        private TextBox reportPathTextBox;
        private TextBox reportTitleTextBox;
        private TextBox reportAuthorTextBox;
        private Label reportAuthorLabel;
        private TextBox reportNoteTextBox;
        private Label reportNoteLabel;
        private TextBox reportDateTextBox;
        private Label reportDateLabel;
        private TextBox reportSignTextBox;
        private Label reportSignLabel;
        private TextBox reportFooterTextBox;
        private Label reportFooterLabel;
        private TextBox reportHeaderTextBox;
        private Label reportHeaderLabel;
        private TextBox reportBodyTextBox;
        private Label reportBodyLabel;
        private TextBox reportCopyTextBox;
        private Label reportCopyLabel;
        private TextBox reportPrintTextBox;
        private TextBox reportExportTextBox;
        private ComboBox exportFormatComboBox;
        private Label exportFormatLabel;
        private Label exportPathLabel;
        private Label exportNameLabel;
        private Label exportTypeLabel;
        private ComboBox exportTypeComboBox;
        private Label exportSizeLabel;
        private TextBox exportSizeTextBox;
        private Label exportCountLabel;
        private TextBox exportCountTextBox;
        private TextBox exportDateTextBox;
        private Label exportDateLabel;
        private Label exportTimeLabel;
        private TextBox exportTimeTextBox;
        private Label exportUserLabel;
        private Label exportStatusLabel;
        private Label exportNoteLabel;
        private Label exportErrorLabel;
        private TextBox exportErrorTextBox;
        private TextBox exportLogTextBox;
        private Label logLabel;
        private Label logTitleLabel;
        private Label logDateLabel;
        private TextBox logTextBox;
        private Label logNoteLabel;
        private Panel logPanel;
        private GroupBox OptionsGroupBox;
        private TextBox logUserTextBox;
        private Label logUserLabel;
        private TextBox logMessageTextBox;
        private TextBox logSourceTextBox;
        private TextBox logTargetTextBox;
        private TextBox logStatusTextBox;
        private Label logStatusLabel;
        private Label logTimeLabel;
        private TextBox logLevelTextBox;
        private TextBox logCodeTextBox;
        private Label logCodeLabel;
        private TextBox logDetailTextBox;
        private Label logDetailLabel;
        private TextBox logExtraTextBox;
        private Label logExtraLabel;
        private TextBox logInfoTextBox;
        private TextBox logWarnTextBox;
        private Label logWarnLabel;
        private Label logErrorLabel;
        private TextBox logErrorTextBox;
        private Label logFatalLabel;
        private TextBox logFatalTextBox;
        private Label logTraceLabel;
        private CheckBox traceCheckBox;
        private Label debugLabel;
        private CheckBox debugCheckBox;
        private Label verboseLabel;
        private TextBox verboseTextBox;
        private Label verboseNoteLabel;
        private Label verboseCountLabel;
        private Label verboseSizeLabel;
        private GroupBox verboseGroup;
        private GroupBox summaryGroup;
        private Label summaryLabel;
        private DataGridView summaryGrid;
        private Label summaryTotalLabel;
        private TextBox summaryTotalTextBox;
        private TextBox forestChangeInfo;
        private TextBox forestCertInfoOld;
        private TextBox forestFundSource;
        private TextBox forestAssignmentRecord;
        private TextBox forestStatusCode;
        private ComboBox summaryTypeComboBox;
        private CheckBox summaryCheckBox;
        private CheckBox stateAllocatedCheck;
        private CheckBox forestSelfFundedCheck;
        private TextBox forestArea;
        private Label summaryAmountLabel;
        private Label summaryDiscountLabel;
        private Label summaryTaxLabel;
        private Label summaryNetLabel;
        private Label summaryGrossLabel;
        private Label summaryPaidLabel;
        private Label summaryDueLabel;
        private Label summaryRefundLabel;
        private Label summaryChangeLabel;
        private Label summaryRoundLabel;
        private Label summaryFeeLabel;
        private Label summaryExtraLabel;
        private Label summaryMiscLabel;
        private GroupBox miscGroup;
        private Label infoLabel;
        private Label miscTitleLabel;
        private ComboBox miscComboBox;
        private Label miscNoteLabel;
        private TextBox miscTextBox;
        private Label miscValueLabel;
        private TextBox miscValueTextBox;
        private TextBox miscCodeTextBox;
        private TextBox miscNameTextBox;
        private Label miscNameLabel;
        private Label miscCodeLabel;
        private MyXPButton xpButtonMisc;
        private TextBox miscExtraTextBox;
        private Label miscExtraLabel;
        private TextBox miscFlagTextBox;
        private TextBox miscOtherTextBox;
        private TextBox miscResultTextBox;
        private Label miscResultLabel;
        private Label miscStatusLabel;
        private ComboBox miscStatusComboBox;
        private Label miscTypeLabel;
        private CheckBox ExemptCheckBox;
        private Label miscFooterLabel;
        private GroupBox FirstGroupBox;
        private TextBox gradeBox;
        private Label miscFooterNoteLabel;
        private TextBox miscFooterCodeTextBox;
        private TextBox completionYear;
        private TextBox floorArea;
        private TextBox miscFooterExtraTextBox;
        private TextBox miscFooterOtherTextBox;
        private Label miscFooterOtherLabel;
        private Label miscFooterDateLabel;
        private Label miscFooterTimeLabel;
        private Label miscFooterUserLabel;
        private Label miscFooterStatusLabel;
        private TextBox miscFooterStatusTextBox;
        private ComboBox miscFooterComboBox;
        private ComboBox houseTypeCombo;
        private Label miscFooterTypeLabel;
        private TextBox buildingArea;
        private TextBox floorCount;
        private TextBox houseAddress;
        private Label miscFooterSignLabel;
        private Label miscFooterCountLabel;
        private Label miscFooterSizeLabel;
        private Label miscFooterPathLabel;
        private Panel miscFooterPanel;
        private GroupBox SecondGroupBox;
        private TextBox oldGradeBox;
        private Label stockCodeLabel;
        private Label stockNameLabel;
        private TextBox stockNameTextBox;
        private TextBox oldOwnershipTerm;
        private TextBox oldCompletionYear;
        private TextBox oldFloorArea;
        private TextBox oldPrivateOwnershipForm;
        private TextBox oldSharedOwnershipForm;
        private Label stockLocationLabel;
        private Label stockQtyLabel;
        private Label stockUnitLabel;
        private Label stockLotLabel;
        private Label stockExpiryLabel;
        private TextBox stockNoteTextBox;
        private ComboBox oldStructureCombo;
        private ComboBox oldHouseTypeCombo;
        private Label stockSupplierLabel;
        private TextBox oldBuildingArea;
        private TextBox oldHouseAddress;
        private Label stockCostLabel;
        private Label stockPriceLabel;
        private Label stockTaxLabel;
        private Label stockDiscountLabel;
        private GroupBox billingGroup;
        private TextBox billingNameTextBox;
        private TextBox billingAddressTextBox;
        private TextBox billingPhoneTextBox;
        private TextBox billingEmailTextBox;
        private TextBox billingNoteTextBox;
        private Label billingNameLabel;
        private Label billingAddressLabel;
        private Label billingPhoneLabel;
        private Label billingEmailLabel;
        private Label billingNoteLabel;
        private Panel billingPanel;
        private MyXPButton xpButtonBilling;
        private TextBox billingCodeTextBox;
        private TextBox billingTaxTextBox;
        private TextBox billingTotalTextBox;
        private TextBox billingPaidTextBox;
        private TextBox billingBalanceTextBox;
        private Label billingBalanceLabel;
        private TextBox billingCurrencyTextBox;
        private TextBox billingRateTextBox;
        private Label billingRateLabel;
        private TextBox billingDiscountTextBox;
        private Label billingDiscountLabel;
        private CheckBox billingPrintCheckBox;
        private CheckBox billingSendCheckBox;
        private CheckBox billingPaidCheckBox;
        private CheckBox billingCancelCheckBox;
        private TextBox billingRemarkTextBox;
        private Label billingRemarkLabel;
        private TextBox billingRefTextBox;
        private Label billingRefLabel;
        private Button billingSaveButton;
        private Button billingPrintButton;
        private Button billingCloseButton;
        private Label billingDateLabel;
        private TextBox billingDateTextBox;
        private MyXPButton xpButtonPay;
        private MyXPButton xpButtonRefund;
        private TextBox refundTextBox;
        private Label refundLabel;
        private MyXPButton xpButtonRefundAll;
        private TextBox refundAmountTextBox;
        private Label refundAmountLabel;
        private MyXPButton xpButtonRefundOne;
        private Label refundNoteLabel;
        private Label refundDateLabel;
        private Panel refundPanel;
        private MyXPButton xpButtonRefundApprove;
        private MyXPButton xpButtonRefundReject;
        private MyXPButton xpButtonRefundReview;
        private MyXPButton xpButtonRefundCancel;
        private Label refundStatusLabel;
        private TextBox refundStatusTextBox;
        private Label refundReasonLabel;
        private TextBox refundReasonTextBox;
        private Label refundCodeLabel;
        private MyXPButton xpButtonRefundSave;
        private MyXPButton xpButtonRefundPrint;
        private Button refundCloseButton;
        private MyXPButton xpButtonRefundNext;
        private MyXPButton xpButtonRefundPrevious;
        private Label refundTotalLabel;
        private TextBox forestOwnershipTerm;
        private TextBox refundBalanceTextBox;
        private TextBox privateForestArea;
        private Label refundPaidLabel;
        private Label refundBalanceLabel;
        private Label refundDiscountLabel;
        private GroupBox reportGroup;
        private ComboBox reportFormatComboBox;
        private ComboBox reportLayoutComboBox;
        private Label reportLayoutLabel;
        private Label reportFormatLabel;
        private TextBox reportSubjectTextBox;
        private TextBox reportSubtitleTextBox;
        private TextBox reportCommentTextBox;
        private TextBox reportRecipientTextBox;
        private Panel reportPanel;
        private CheckBox AutoCheckBox;
        private Label reportSendLabel;
        private TextBox reportSendToTextBox;
        private Label reportSendToLabel;
        private MyXPButton xpButtonReportSend;
        private ComboBox reportStyleComboBox;
        private TextBox reportStyleTextBox;
        private TextBox reportSizeTextBox;
        private Label reportSizeLabel;
        private Label reportMarginLabel;
        private Label reportOrientationLabel;
        private Label reportPageLabel;
        private TextBox reportPageTextBox;
        private TextBox TypeValueTextBox;
        private GroupBox reportOptionsGroup;
        private TabPage reportOptionsTab;
        private Panel reportOptionsPanel;
        private Label reportOptionsLabel;
        private Label reportCaptionLabel;
        private Label reportFooterCaptionLabel;
        private GroupBox resultGroup;
        private DataGridView paperGrid;
        private GroupBox resultDetailGroup;
        private GroupBox resultSummaryGroup;
        private GroupBox resultNoteGroup;
        private Label resultNoteLabel;
        private Label resultTitleLabel;
        private MyXPButton xpButtonResult;
        private TextBox resultTextBox;
        private Label resultValueLabel;
        /// <summary>
        /// The chosen folder is in SelectedPath only after ShowDialog returns DialogResult.OK. On
        /// Cancel, SelectedPath keeps its earlier value.
        /// </summary>
        private FolderBrowserDialog exportFolderDialog;
        private GroupBox exportGroup;
        private MyXPButton xpButtonExportFolder;
        private Panel exportPanel;
        private MyXPButton xpButtonExportAll;
        private Panel exportOptionsPanel;
        private Button exportBrowseButton;
        private Label exportBrowseLabel;
        private CheckBox exportOverwriteCheckBox;
        private MyXPButton xpButtonExportStart;
        private MyXPButton xpButtonExportStop;
        private MyXPButton xpButtonExportDone;
        private ComboBox exportEncodingComboBox;
        private Label exportEncodingLabel;
        private CheckBox exportHeaderCheckBox;
        private Label exportHeaderLabel;
        private GroupBox exportHeaderGroup;
        private TextBox exportHeaderTextBox;
        private CheckBox exportFooterCheckBox;
        private Label exportFooterLabel;
        private TextBox exportDelimiterTextBox;
        private TextBox detailedPurposeTextBox;
        /// <summary>
        /// PaidTextBox is a different control from paidTextBox and billingPaidTextBox. Each has to
        /// be read or cleared on its own.
        /// </summary>
        private TextBox PaidTextBox;
        private TextBox certUseBoxOne;
        private TextBox exportSuffixTextBox;
        private Label exportPrefixLabel;
        private TextBox exportTemplateTextBox;
        private Label exportTemplateLabel;
        private Label areaLabel;
        private Label exportQuoteLabel;
        private Label exportDelimiterLabel;
        private Label exportSuffixLabel;
        private Label exportCaptionLabel;
        private TextBox exportCaptionTextBox;
        private ComboBox exportCaptionComboBox;
        private Label exportColumnLabel;
        private TextBox exportColumnTextBox;
        private Label exportRowLabel;
        private TextBox exportRowTextBox;
        private Label exportCellLabel;
        private TextBox exportCellTextBox;
        private Label exportNumberLabel;
        private CheckBox exportNumberCheckBox;
        private Label exportDateTagLabel;
        private GroupBox DeductionGroupBox;
        private CheckBox areaVisibleCheck;
        private MultiColumnComboBox origin2ComboBox;
        private Label patientLookupLabel;
        /// <summary>
        /// BalanceTextBox, balanceTextBox, billingBalanceTextBox and refundBalanceTextBox are four
        /// separate controls, and none of them follows the others.
        /// </summary>
        private TextBox BalanceTextBox;
        private TextBox patientLookupFilterTextBox;
        private Label patientLookupHintLabel;
        private Label patientLookupCountLabel;
        private Label patientLookupStatusLabel;
        private TextBox detailBox;
        private TextBox FirstResultTextBox;
        private TextBox patientLookupPhoneTextBox;
        private Label patientLookupPhoneLabel;
        private Label patientLookupAddressLabel;
        private Label patientLookupDateLabel;
        private Label patientLookupTimeLabel;
        private MultiColumnComboBox doctorLookupCombo;
        private Label captionFive;
        /// <summary>
        /// DiscountTextBox and discountTextBox differ only in case, so they are two distinct
        /// fields.
        /// </summary>
        private TextBox DiscountTextBox;
        private TextBox doctorLookupCodeTextBox;
        private Label doctorLookupNameLabel;
        private Label doctorLookupActiveCheckBox;
        private CheckBox doctorLookupFlagCheckBox;
        private Label doctorLookupFlagLabel;
        private TextBox detailedPurpose3TextBox;
        private TextBox SecondResultTextBox;
        private TextBox doctorLookupPhoneTextBox;
        private Label captionOne;
        private Label captionTwo;
        private Label captionThree;
        private Label captionFour;
        private Label doctorLookupTitleLabel;
        private TextBox doctorLookupSearchTextBox;
        private TextBox doctorLookupFilterTextBox;
        private TextBox doctorLookupSortTextBox;
        private Label doctorLookupSortLabel;
        private TextBox doctorLookupExtraTextBox;
        private MultiColumnComboBox SecondLookupComboBox;
        private MultiColumnComboBox FirstLookupComboBox;
        private ComboBox genderComboBox;
        private ComboBox ethnicComboBox;
        private TextBox ethnicTextBox;
        private TextBox jobTextBox;
        private TextBox jobNoteTextBox;
        /// <summary>
        /// MainTabControl and mainTabs are two separate TabControl fields. A tab page sits in only
        /// one of them at a time.
        /// </summary>
        private TabControl MainTabControl;
        private TabPage visitTab;
        private TabPage prescriptionTab;
        private GroupBox prescriptionGroup;
        private ComboBox DepartmentComboBox;
        private Label prescriptionLabel;
        private TextBox prescriptionTextBox;
        private TextBox NextTextBox;
        private TextBox prescriptionDoseTextBox;
        private Label prescriptionDoseLabel;
        private Label prescriptionUnitLabel;
        private Label prescriptionDateLabel;
        private CheckBox prescriptionSignCheckBox;
        private TextBox prescriptionSignTextBox;
        private Label prescriptionSignLabel;
        private Label prescriptionTimeLabel;
        private Label prescriptionFooterLabel;
        private MyXPButton xpButtonPrescription;
        private Label prescriptionCountLabel;
        private TextBox prescriptionCountTextBox;
        private TextBox prescriptionRemarkTextBox;
        private ComboBox prescriptionRouteComboBox;
        private TextBox prescriptionRouteTextBox;
        private TextBox CodeValueTextBox;
        private ComboBox CodeComboBox;
        private Label prescriptionStatusLabel;
        private Panel prescriptionPanel;
        private Button prescriptionSaveButton;
        private Panel prescriptionListPanel;
        private Panel prescriptionTogglePanel;
        private Button prescriptionPrintButton;
        private Button prescriptionDeleteButton;
        private Button prescriptionAddButton;
        private Button prescriptionEditButton;
        private Button prescriptionCopyButton;
        private Button prescriptionResetButton;
        private Button prescriptionSendButton;
        private Button prescriptionCloseButton;
        private CheckBox prescriptionCheckBox;
        private Label prescriptionNoteLabel;
        private Label prescriptionRemarkLabel;
        private Label prescriptionFlagLabel;
        private ComboBox prescriptionFlagComboBox;
        private ComboBox prescriptionTypeComboBox;
        private TextBox prescriptionTypeTextBox;
        private Label prescriptionTypeLabel;
        private MyXPButton actionButton;
        private MyXPButton xpButtonPrescriptionRemove;
        private TextBox prescriptionFilterTextBox;
        private Label prescriptionFilterLabel;
        private CheckBox mainPurposeCheckBox;
        private Label prescriptionFilterNoteLabel;
        private CheckBox gcnSharedCheck;
        private Label mainPurposeLabel;
        private CheckBox mainPurpose2CheckBox;
        private Label prescriptionFilterPrintLabel;
        private Label parcelCountLabel;
        private GroupBox genderGroup;
        /// <summary>
        /// Radio buttons inside the same GroupBox exclude each other automatically. Checking
        /// maleRadioButton clears femaleRadioButton without any code.
        /// </summary>
        private RadioButton maleRadioButton;
        private RadioButton femaleRadioButton;
        private GroupBox statusGroup;
        /// <summary>
        /// activeRadioButton and inactiveRadioButton form their own group inside statusGroup, so
        /// they do not interact with the gender buttons.
        /// </summary>
        private RadioButton activeRadioButton;
        private RadioButton inactiveRadioButton;
        private TextBox statusTextBox;
        private Label statusLabel;
        private MyXPButton xpButtonStatus;
    }
}
