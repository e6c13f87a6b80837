/*
 * Holds the private state of a Windows Forms form: data-access objects, plain string fields for
 * address parts and query text, Word automation objects, and a large set of controls of standard
 * and LIS.Components types. On the data side, an OleDbCommand sits beside the OleDbDataReader it
 * can produce, and a DsDangKy dataset sits beside a DataTable and a DataRow; under ADO.NET rules
 * that row belongs to exactly one table. The Word fields pair an application with a document
 * opened inside it, plus object fields that can be passed by reference to interop methods. No
 * methods are declared here, and every field is private, so only code of this class can read or
 * replace them.
 */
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
        /// A reference field, so it is null until something assigns it. Every method of the class
        /// sees the same instance, so replacing it changes what all later calls work with.
        /// </summary>
        private ProcessData processData;
        /// <summary>
        /// query and sqlText are two independent strings. Assigning one leaves the other as it was,
        /// so text built into one is not seen by code that reads the other.
        /// </summary>
        private string query;
        /// <summary>
        /// Nothing among these fields ties userTypeCode to userTypeCodeTextBox or userTypeComboBox.
        /// Each holds its own value until code copies one into another.
        /// </summary>
        private string userTypeCode;
        private string sqlText;
        /// <summary>
        /// Like every string field here, address starts as null, not as an empty string.
        /// Concatenating a null string yields empty text, but calling a method such as Trim on it
        /// throws NullReferenceException.
        /// </summary>
        private string address;
        /// <summary>
        /// provinceName and provinceCode are separate strings; changing one does not update the
        /// other.
        /// </summary>
        private string provinceName;
        /// <summary>
        /// commune, communeName, communeFullName and addressCommune are four unrelated strings as
        /// far as the type system goes. Any agreement between them, such as a full name that
        /// contains the short name, holds only if every assignment keeps it.
        /// </summary>
        private string commune;
        private string communeName;
        private string communeFullName;
        /// <summary>
        /// districtFullName and districtName are kept apart in the same way as the commune strings,
        /// so each must be set on its own.
        /// </summary>
        private string districtFullName;
        private string districtName;
        private string addressCommune;
        private string provinceCode;
        /// <summary>
        /// An OleDbCommand is IDisposable. Keeping it in a field means one command object is shared
        /// by every method that uses it, so its CommandText and Parameters carry over between calls
        /// unless they are reset.
        /// </summary>
        private OleDbCommand command;
        /// <summary>
        /// While an OleDbDataReader is open, its connection stays busy serving it and cannot run
        /// another command on it. The reader must be closed before the next query goes through the
        /// same connection. Read() returns false once the rows are exhausted and also when there
        /// are none.
        /// </summary>
        private OleDbDataReader reader;
        /// <summary>
        /// The DataSet is the container that registrationTable and registrationRow are taken from. Replace
        /// or refill all three together, or they stop agreeing.
        /// </summary>
        private DsDangKy dataSet;
        /// <summary>
        /// On an empty table, Rows.Count is 0 and Rows[0] throws IndexOutOfRangeException, so any
        /// code that takes a first row has to check the count before indexing.
        /// </summary>
        private System.Data.DataTable registrationTable;
        /// <summary>
        /// A DataRow belongs to the DataTable it came from. This reference stays valid only while
        /// that row is still in registrationTable. After the table is cleared or refilled, the row is
        /// detached, and reading its values can throw.
        /// </summary>
        private DataRow registrationRow;
        /// <summary>
        /// The Data qualifier keeps this type apart from System.Drawing.FontConverter. Because of
        /// the using directive for System.Drawing, a bare FontConverter would otherwise resolve to
        /// that type.
        /// </summary>
        private Data.FontConverter textFormatter;
        /// <summary>
        /// An int field, so it is 0 until assigned. Code that treats 0 as a real tab state cannot
        /// tell "never set" from "set to 0".
        /// </summary>
        private int TabState;
        /// <summary>
        /// Word interop methods take many arguments as ref object, and C# cannot pass a literal by
        /// reference, so it needs object variables such as missing and optionalArg. Because they
        /// are passed by ref, a callee could write into them, and later calls would then receive
        /// the changed value.
        /// </summary>
        private object missing;
        private object optionalArg;
        /// <summary>
        /// Typed object so that it can be handed by reference to Word interop calls that expect ref
        /// object.
        /// </summary>
        private object saveOption;
        /// <summary>
        /// A COM reference to a running Word process. If Quit is never called, the process can keep
        /// running after the form closes, and a reference left over after Quit throws COMException
        /// when it is used.
        /// </summary>
        private Microsoft.Office.Interop.Word.Application wordApp;
        /// <summary>
        /// A document lives inside wordApp. After the application quits or the document is closed,
        /// this reference must not be used again.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDocument;
        /// <summary>
        /// Hiding or disabling a Panel hides or disables every control placed inside it, so its
        /// children follow the panel's state without code of their own.
        /// </summary>
        private Panel headerPanel;
        private Label titleLabel;
        /// <summary>
        /// SelectedIndex is -1 and SelectedTab is null when the control holds no pages. Changing
        /// SelectedIndex from code raises the same events as a click on a tab.
        /// </summary>
        private TabControl mainTabs;
        /// <summary>
        /// A TabPage shows only after it is added to a TabControl's TabPages collection. Declaring
        /// the field alone puts nothing on screen.
        /// </summary>
        private TabPage ownerTab;
        /// <summary>
        /// TextBox.Text is never null, even after null is assigned to it, so an empty box reads
        /// back as an empty string.
        /// </summary>
        private TextBox codeTextBox;
        private TextBox nameTextBox;
        private TextBox addressTextBox;
        private Label ownerCodeLabel;
        private Label surnameLabel;
        private Label givenNameLabel;
        private Label userTypeLabel;
        private TabPage parcelTab;
        private TabPage printExportTab;
        /// <summary>
        /// The order in which ColumnHeader objects sit in a ListView's Columns collection decides
        /// which SubItem index each one shows in Details view.
        /// </summary>
        private ColumnHeader codeColumn;
        private ColumnHeader surnameColumn;
        /// <summary>
        /// SelectedItems is empty when nothing is selected, and with MultiSelect on it can hold
        /// several items, so code that takes SelectedItems[0] must check Count first.
        /// </summary>
        private ListView ownerListView;
        /// <summary>
        /// A Button whose DialogResult is set to anything but None closes a form shown with
        /// ShowDialog when it is clicked. A plain Click handler does not close the form by itself.
        /// </summary>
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
        /// The xpButton fields are of the LIS.Components type MyXPButton rather than
        /// System.Windows.Forms.Button, so they are separate from the Button fields declared above.
        /// </summary>
        private MyXPButton xpButtonUpdateOwner;
        private MyXPButton xpButtonAddOwner;
        private MyXPButton xpButtonNewOwner;
        /// <summary>
        /// SelectedIndex is -1 and SelectedItem is null while nothing is chosen, which is also the
        /// state right after Items is cleared.
        /// </summary>
        private ComboBox hamletFilterComboBox;
        private ColumnHeader givenNameColumn;
        private ColumnHeader doctorColumn;
        private ColumnHeader statusColumn;
        private MyXPButton xpButtonSaveParcel;
        private Panel searchPanel;
        private MyXPButton xpButtonDeleteOwner;
        private MyXPButton xpButtonPrintApplicationAndDeclaration;
        /// <summary>
        /// C# names are case-sensitive, so ConfirmButton (a MyXPButton) and confirmButton (a
        /// Button) are two distinct fields. Mixing them up compiles whenever the member used exists
        /// on both types.
        /// </summary>
        private MyXPButton ConfirmButton;
        private TabPage houseForestTreeTab;
        private TabPage scannedPapersTab;
        private Label userTypeCodeLabel;
        /// <summary>
        /// CheckBox controls do not exclude each other the way radio buttons in one container do.
        /// coOwnerFemaleCheckBox and coOwnerCheckBox can both be checked, or both unchecked, at the
        /// same time.
        /// </summary>
        private CheckBox coOwnerFemaleCheckBox;
        private Label idTypeLabel;
        private MyXPButton xpButtonNewParcel;
        private Label idNumberLabel;
        private CheckBox coOwnerCheckBox;
        private MyXPButton xpButtonDeleteParcel;
        private Label idIssueDateLabel;
        /// <summary>
        /// personBusinessCheckBox and orgBusinessCheckBox are separate controls, and each keeps its
        /// own Checked state.
        /// </summary>
        private CheckBox personBusinessCheckBox;
        private Label idIssuePlaceLabel;
        private TextBox spouseAddressTextBox;
        /// <summary>
        /// The code box and placeNameComboBox are two controls, and nothing here keeps the code and
        /// the chosen name in step.
        /// </summary>
        private TextBox placeCodeTextBox;
        private ComboBox placeNameComboBox;
        private TextBox nationalityTextBox;
        private Label birthYearLabel;
        /// <summary>
        /// Dates here are kept as free text in a TextBox. DateTime.Parse throws FormatException on
        /// text that is not a date, while TryParse returns false, and both read the text through
        /// the current culture's date format.
        /// </summary>
        private TextBox idIssueDateTextBox;
        private TextBox ownerOccupationTextBox;
        private Label deathYearLabel;
        private TextBox householdBookDateTextBox;
        private TextBox idNumberTextBox;
        private Label ethnicityLabel;
        /// <summary>
        /// A ComboBox with DropDownStyle DropDown lets the user type text that matches no item, so
        /// Text can differ from SelectedItem.
        /// </summary>
        private ComboBox userTypeComboBox;
        private Label nationalityLabel;
        private Label occupationLabel;
        private TextBox occupationTextBox;
        private TextBox employerTextBox;
        private TextBox spouseBirthYearTextBox;
        private Label householdBookLabel;
        /// <summary>
        /// Years are typed as text. int.Parse throws on empty or non-numeric input, so an empty box
        /// has to be handled before conversion.
        /// </summary>
        private TextBox birthYearTextBox;
        private Label householdBookDateLabel;
        private TextBox ownerCodeTextBox;
        private Label placeNameLabel;
        private TextBox ownerAddressTextBox;
        private TextBox houseNumberTextBox;
        private TextBox givenNameBox;
        private Label placeCodeLabel;
        private Label ownerAddressLabel;
        private TextBox spouseIdNumberTextBox;
        private Label houseNumberLabel;
        private TextBox spouseNameTextBox;
        private Label telephoneLabel;
        private TextBox idIssuePlaceTextBox;
        private Label spouseNameLabel;
        /// <summary>
        /// CheckedChanged fires when Checked is set from code as well as on a user click, so
        /// loading values into householdCheck and maleCheck can trigger their handlers.
        /// </summary>
        private CheckBox householdCheck;
        private Label spouseBirthYearLabel;
        private CheckBox maleCheck;
        private Label spouseDeathYearLabel;
        private Label spouseIdTypeLabel;
        private TextBox surnameBox;
        private Label spouseIdNumberLabel;
        private Label spouseIdIssueDateLabel;
        /// <summary>
        /// hasSpouseCheckBox is a separate control from the spouse text boxes. Unchecking it leaves
        /// whatever text they hold in place.
        /// </summary>
        private CheckBox hasSpouseCheckBox;
        private GroupBox personalGroup;
        /// <summary>
        /// parcelListView holds its own items apart from ownerListView. Selecting in one does not
        /// change the selection in the other.
        /// </summary>
        private ListView parcelListView;
        private ColumnHeader mapSheetColumn;
        private ColumnHeader parcelColumn;
        private GroupBox contactGroup;
        private ComboBox parcelPlaceNameComboBox;
        private TextBox parcelPlaceCodeTextBox;
        private Label spouseIdIssuePlaceLabel;
        private TextBox mapSheetBox;
        private Label spouseAddressLabel;
        private Label spouseNationalityLabel;
        /// <summary>
        /// Parsing an area from text uses the current culture's decimal separator unless a culture
        /// is passed, so the same text can convert to different numbers on machines with different
        /// settings.
        /// </summary>
        private TextBox areaBox;
        private Label spouseEthnicityLabel;
        private Label organisationNameLabel;
        private TextBox parcelCodeTextBox;
        private Label orgUserTypeLabel;
        private TextBox parcelNumberTextBox;
        private Label orgUserTypeCodeLabel;
        private Label orgPaperTypeLabel;
        private TextBox referralNoTextBox;
        private Label foundingDecisionLabel;
        private Label orgIssueDateLabel;
        /// <summary>
        /// A GroupBox draws a caption and a border around its child controls, and disabling it
        /// disables them all.
        /// </summary>
        private GroupBox referralGroup;
        private Label orgIssuePlaceLabel;
        private Label orgPlaceNameLabel;
        private Label orgPlaceCodeLabel;
        private Label orgAddressLabel;
        private Label orgHouseNumberLabel;
        private GroupBox diagnosisGroup;
        private CheckBox eligibleCheckBox;
        private TextBox certificateNumberTextBox;
        private TextBox certificateDateTextBox;
        private TextBox originalFileNumberTextBox;
        private TextBox barcodeTextBox;
        private TextBox serialNumberTextBox;
        private Label orgTelephoneLabel;
        private Panel treatmentPanel;
        private MyXPButton xpButtonSplitByPurpose;
        private MyXPButton xpButtonSaveHouse;
        private MyXPButton xpButtonSplitMerge;
        private MyXPButton xpButtonPrintChangeApplication;
        private MyXPButton xpButtonPrintReissueApplication;
        private MyXPButton xpButtonPrintNewApplication;
        private TextBox changeHistoryTextBox;
        private TextBox attachedPapersTextBox;
        private TextBox parcelNoteTextBox;
        private Label mapSheetLabel;
        private Label parcelCodeLabel;
        private Label parcelAreaLabel;
        /// <summary>
        /// The old… text boxes are a second set beside the current parcel fields. No field links an
        /// old value to its current counterpart.
        /// </summary>
        private TextBox oldIssuerTextBox;
        private TextBox oldIssueDateTextBox;
        private TextBox oldUsePeriodTextBox;
        private TextBox oldPurposeTextBox;
        private TextBox oldResidentialAreaTextBox;
        private TextBox oldAreaTextBox;
        private TextBox oldRegisterNumberTextBox;
        private TextBox oldSerialNumberTextBox;
        private TextBox oldParcelTextBox;
        private Label applicationTypeLabel;
        private Label parcelPlaceNameLabel;
        private Label parcelPlaceCodeLabel;
        private Label parcelNumberLabel;
        private Label certificateNumberLabel;
        private TextBox oldOwnerTextBox;
        private TextBox oldMapSheetTextBox;
        private Label certificateDateLabel;
        private Label originalFileNumberLabel;
        private Label barcodeLabel;
        private Label serialNumberLabel;
        private Label changeHistoryLabel;
        private Label attachedPapersLabel;
        private Panel footerPanel;
        /// <summary>
        /// Checked is false until it is set, so any reader of the split/merge state sees false on a
        /// freshly built form.
        /// </summary>
        private CheckBox splitMergeCheckBox;
        private Button printPreviewButton;
        private GroupBox footerGroup;
        private Label parcelNoteLabel;
        private Label oldIssuerLabel;
        private Label oldIssueDateLabel;
        private Label oldUsePeriodLabel;
        private CheckBox showAllCheckBox;
        private Label oldPurposeLabel;
        /// <summary>
        /// verifierComboBox and verifierCodeTextBox are independent controls, and the same holds
        /// for approverComboBox and approverCodeTextBox. A chosen name does not fill the code box
        /// unless code copies it there.
        /// </summary>
        private ComboBox verifierComboBox;
        private Label oldResidentialAreaLabel;
        private ComboBox approverComboBox;
        private TextBox decisionTypeCodeTextBox;
        private TextBox filterValueTextBox;
        private TextBox searchTextBox;
        private Label oldAreaLabel;
        private Label oldRegisterNumberLabel;
        /// <summary>
        /// fromDateTextBox is plain text like the other date boxes, so any range check has to
        /// convert it first and handle text that is not a date.
        /// </summary>
        private TextBox fromDateTextBox;
        private TextBox surveyDocumentCodeTextBox;
        private ComboBox surveyDocumentComboBox;
        private Label oldSerialNumberLabel;
        private ComboBox surveyorComboBox;
        private Label oldParcelLabel;
        private TextBox surveyorCodeTextBox;
        /// <summary>
        /// A path held in a TextBox can be empty or point at a folder that does not exist. File and
        /// Directory calls on such a path throw, so it needs checking before use.
        /// </summary>
        private TextBox reportPathTextBox;
        private TextBox verifierCodeTextBox;
        private TextBox reportAuthorTextBox;
        private Label oldOwnerLabel;
        private TextBox reportNoteTextBox;
        private Label oldMapSheetLabel;
        private TextBox reportDateTextBox;
        private Label oldMapYearLabel;
        private TextBox reportSignTextBox;
        private Label legalBasisLabel;
        private TextBox reportFooterTextBox;
        private Label certificateTypeLabel;
        private TextBox reportHeaderTextBox;
        private Label useRightLimitLabel;
        private TextBox reportBodyTextBox;
        private Label notEligibleLabel;
        private TextBox reportCopyTextBox;
        private Label oldLandAddressLabel;
        private TextBox reportPrintTextBox;
        private TextBox reportExportTextBox;
        /// <summary>
        /// decisionTypeComboBox and decisionTypeCodeTextBox follow the same name/code split as the
        /// verifier and approver pairs.
        /// </summary>
        private ComboBox decisionTypeComboBox;
        private Label registeredLabel;
        private Label registerDateLabel;
        private Label certificateIssuerLabel;
        private Label originPapersLabel;
        private ComboBox inspectorComboBox;
        private Label firstRegistrationDateLabel;
        private TextBox inspectorCodeTextBox;
        private Label adjacentLimitLabel;
        private TextBox exportCountTextBox;
        private TextBox exportDateTextBox;
        private Label ownershipFormLabel;
        private Label detailedPurposeLabel;
        private TextBox exportTimeTextBox;
        private Label certUseLabelOne;
        private Label usePeriodLabel;
        private Label plannedPurposeLabel;
        private Label changeTypeLabel;
        private TextBox exportErrorTextBox;
        private TextBox exportLogTextBox;
        private Label changeSymbolLabel;
        private Label changeDateLabel;
        private Label changeReasonLabel;
        /// <summary>
        /// Assigning Text += on a TextBox rebuilds the whole string each time, while AppendText
        /// adds to the end and scrolls to it. For a growing log the difference shows in speed.
        /// </summary>
        private TextBox logTextBox;
        private Label landUseOriginLabel;
        private Panel logPanel;
        private GroupBox forestGroupBox;
        private TextBox logUserTextBox;
        private Label partAreaTransferLabel;
        private TextBox logMessageTextBox;
        private TextBox logSourceTextBox;
        private TextBox logTargetTextBox;
        private TextBox logStatusTextBox;
        private Label splitFromParcelLabel;
        private Label oldBarcodeLabel;
        private TextBox logLevelTextBox;
        private TextBox logCodeTextBox;
        private Label useStartDateLabel;
        private TextBox logDetailTextBox;
        private Label originLabel;
        private TextBox logExtraTextBox;
        private Label originCodeLabel;
        private TextBox logInfoTextBox;
        private TextBox logWarnTextBox;
        private Label purposeLabel;
        private Label purposeCodeLabel;
        private TextBox logErrorTextBox;
        private Label purposeNumber1Label;
        private TextBox logFatalTextBox;
        private Label purposeNumber2Label;
        /// <summary>
        /// traceCheckBox and debugCheckBox are independent. Both can be checked at once.
        /// </summary>
        private CheckBox traceCheckBox;
        private Label purposeNumber3Label;
        private CheckBox debugCheckBox;
        private Label oldOwnerAddressLabel;
        private TextBox verboseTextBox;
        private Label financialDutyLabel;
        private Label legalAreaLabel;
        private Label verifierLabel;
        private GroupBox verboseGroup;
        private GroupBox summaryGroup;
        private Label verifierCodeLabel;
        /// <summary>
        /// When AllowUserToAddRows is true, a DataGridView keeps an empty new-row placeholder that
        /// is counted in Rows.Count. Loops over Rows must skip the row whose IsNewRow is true.
        /// </summary>
        private DataGridView summaryGrid;
        private Label approverLabel;
        private TextBox summaryTotalTextBox;
        private TextBox forestChangeInfo;
        private TextBox forestCertInfoOld;
        private TextBox forestFundSource;
        private TextBox forestAssignmentRecord;
        private TextBox forestStatusCode;
        private ComboBox forestStatusComboBox;
        /// <summary>
        /// forestTransferredCheck, stateAllocatedCheck and forestSelfFundedCheck are separate
        /// CheckBoxes, so nothing stops more than one from being checked.
        /// </summary>
        private CheckBox forestTransferredCheck;
        private CheckBox stateAllocatedCheck;
        private CheckBox forestSelfFundedCheck;
        private TextBox forestArea;
        private Label approverCodeLabel;
        private Label surveyDocumentLabel;
        private Label surveyDocumentCodeLabel;
        private Label surveyorLabel;
        private Label surveyorCodeLabel;
        private Label inspectorLabel;
        private Label inspectorCodeLabel;
        private Label decisionTypeLabel;
        private Label decisionTypeCodeLabel;
        private Label purpose2Label;
        private Label purpose2AreaLabel;
        private Label parcelCodeHeaderLabel;
        private Label ownerNameHeaderLabel;
        private GroupBox houseForestGroupBox;
        private Label infoLabel;
        private Label certUse2Label;
        private ComboBox applicationTypeComboBox;
        private Label plannedPurpose2Label;
        private TextBox oldMapYearTextBox;
        private Label detailedPurpose2Label;
        private TextBox miscValueTextBox;
        private TextBox miscCodeTextBox;
        private TextBox miscNameTextBox;
        private Label usePeriod2Label;
        private Label origin2Label;
        private MyXPButton xpButtonResidentOpinion;
        private TextBox legalBasisTextBox;
        private Label forestChangeLabel;
        private TextBox spouseDeathYearTextBox;
        private TextBox deathYearTextBox;
        private TextBox spouseNationalityTextBox;
        private Label forestCertOldLabel;
        private Label forestFundSourceLabel;
        private ComboBox certificateTypeComboBox;
        private Label forestAssignmentLabel;
        private CheckBox noHouseCheckBox;
        private Label forestStatusLabel;
        private GroupBox houseGroupBox;
        /// <summary>
        /// gradeBox and oldGradeBox are distinct text boxes for the current and old house values.
        /// </summary>
        private TextBox gradeBox;
        private Label forestStatusCodeLabel;
        private TextBox ownershipTerm;
        private TextBox completionYear;
        private TextBox floorArea;
        private TextBox privateOwnershipForm;
        private TextBox sharedOwnershipForm;
        private Label forestAreaLabel;
        private Label forestOwnershipTermLabel;
        private Label sharedForestAreaLabel;
        private Label privateForestAreaLabel;
        private Label gradeLabel;
        private TextBox houseTypeCode;
        /// <summary>
        /// structureCombo pairs with structureCode and houseTypeCombo with houseTypeCode, in the
        /// same name/code pattern as the other combo boxes, with no built-in link between them.
        /// </summary>
        private ComboBox structureCombo;
        private ComboBox houseTypeCombo;
        private Label ownershipTermLabel;
        private TextBox buildingArea;
        private TextBox floorCount;
        private TextBox houseAddress;
        private Label completionYearLabel;
        private Label floorAreaLabel;
        private Label privateOwnershipFormLabel;
        private Label sharedOwnershipFormLabel;
        private Panel miscFooterPanel;
        /// <summary>
        /// oldHouseGroupBox groups the old house controls. Disabling the group disables every child
        /// inside it.
        /// </summary>
        private GroupBox oldHouseGroupBox;
        private TextBox oldGradeBox;
        private Label structureLabel;
        private Label structureCodeLabel;
        private TextBox stockNameTextBox;
        private TextBox oldOwnershipTerm;
        private TextBox oldCompletionYear;
        private TextBox oldFloorArea;
        private TextBox oldPrivateOwnershipForm;
        private TextBox oldSharedOwnershipForm;
        private Label houseTypeLabel;
        private Label houseTypeCodeLabel;
        private Label buildingAreaLabel;
        private Label floorCountLabel;
        private Label houseAddressLabel;
        private TextBox oldHouseTypeCode;
        private ComboBox oldStructureCombo;
        private ComboBox oldHouseTypeCombo;
        private Label oldGradeLabel;
        private TextBox oldBuildingArea;
        private TextBox oldHouseAddress;
        private Label oldOwnershipTermLabel;
        private Label oldCompletionYearLabel;
        private Label oldFloorAreaLabel;
        private Label oldPrivateOwnershipFormLabel;
        private GroupBox perennialTreeGroupBox;
        private TextBox treeOriginTextBox;
        private TextBox treeTypeTextBox;
        private TextBox treeAreaTextBox;
        private TextBox oldCertTreeTextBox;
        private TextBox treeChangeTextBox;
        private Label oldSharedOwnershipFormLabel;
        private Label oldStructureLabel;
        private Label oldStructureCodeLabel;
        private Label oldHouseTypeLabel;
        private Label oldHouseTypeCodeLabel;
        /// <summary>
        /// Controls inside billingPanel are hidden and disabled along with the panel.
        /// </summary>
        private Panel billingPanel;
        private MyXPButton xpButtonSaveForestTrees;
        private TextBox oldStructureCode;
        private TextBox structureCode;
        private TextBox oldFloorCount;
        private TextBox billingPaidTextBox;
        private TextBox billingBalanceTextBox;
        private Label oldBuildingAreaLabel;
        private TextBox billingCurrencyTextBox;
        private TextBox billingRateTextBox;
        private Label oldHouseAddressLabel;
        private TextBox billingDiscountTextBox;
        private Label oldFloorCountLabel;
        /// <summary>
        /// billingPaidCheckBox and billingCancelCheckBox are plain CheckBoxes, so paid and
        /// cancelled can both be checked. Only RadioButtons in one container exclude each other.
        /// </summary>
        private CheckBox billingPrintCheckBox;
        private CheckBox billingSendCheckBox;
        private CheckBox billingPaidCheckBox;
        private CheckBox billingCancelCheckBox;
        private TextBox billingRemarkTextBox;
        private Label houseTabParcelLabel;
        private TextBox approverCodeTextBox;
        private Label scanTabParcelLabel;
        private Button billingSaveButton;
        private Button billingPrintButton;
        private Button billingCloseButton;
        private Label treeOriginLabel;
        private TextBox useRightLimitTextBox;
        private MyXPButton xpButtonPrintAppraisalSlip;
        private MyXPButton xpButtonUsers;
        private TextBox notEligibleTextBox;
        private Label treeTypeLabel;
        private MyXPButton xpButtonInspectors;
        private TextBox oldLandAddressTextBox;
        private Label treeAreaLabel;
        private MyXPButton xpButtonSurveyors;
        private Label oldCertTreeLabel;
        private Label treeChangeLabel;
        /// <summary>
        /// refundPanel works like the other panels: its visibility and Enabled state pass down to
        /// its children.
        /// </summary>
        private Panel refundPanel;
        private MyXPButton xpButtonRegistrationNotice;
        private MyXPButton xpButtonTransferNotice;
        private MyXPButton xpButtonReissueNotice;
        private MyXPButton xpButtonPurposeChangeNotice;
        private Label scanFolderLabel;
        private TextBox telephoneTextBox;
        private Label refundReasonLabel;
        private TextBox refundReasonTextBox;
        private Label refundCodeLabel;
        private MyXPButton xpButtonSubmission;
        private MyXPButton xpButtonDecision;
        private Button refundCloseButton;
        private MyXPButton xpButtonTransferSlip;
        private MyXPButton xpButtonApprovalMinutes;
        private Label refundTotalLabel;
        private TextBox forestOwnershipTerm;
        private TextBox sharedForestArea;
        private TextBox privateForestArea;
        private Label refundPaidLabel;
        private Label refundBalanceLabel;
        private Label refundDiscountLabel;
        private GroupBox reportGroup;
        /// <summary>
        /// spouseIdTypeComboBox and idTypeComboBox are separate lists. Filling one's Items does not
        /// fill the other.
        /// </summary>
        private ComboBox spouseIdTypeComboBox;
        private ComboBox idTypeComboBox;
        private Label reportLayoutLabel;
        private Label reportFormatLabel;
        private TextBox organisationNameTextBox;
        private TextBox spouseIdIssuePlaceTextBox;
        private TextBox spouseIdIssueDateTextBox;
        private TextBox householdBookTextBox;
        private Panel reportPanel;
        private CheckBox registeredCheckBox;
        private Label reportSendLabel;
        private TextBox registerDateTextBox;
        private Label reportSendToLabel;
        private MyXPButton xpButtonReportSend;
        private ComboBox certificateIssuerComboBox;
        private TextBox originPapersTextBox;
        private TextBox firstRegistrationDateTextBox;
        private Label reportSizeLabel;
        private Label reportMarginLabel;
        private Label reportOrientationLabel;
        private Label reportPageLabel;
        private TextBox adjacentLimitTextBox;
        private TextBox userTypeCodeTextBox;
        private GroupBox reportOptionsGroup;
        /// <summary>
        /// otherTab appears only once it is added to the TabPages of mainTabs or
        /// ownerKindTabControl.
        /// </summary>
        private TabPage otherTab;
        private Panel reportOptionsPanel;
        private Label reportOptionsLabel;
        private Label reportCaptionLabel;
        private Label reportFooterCaptionLabel;
        private GroupBox scannedPapersGroupBox;
        /// <summary>
        /// paperGrid has the same new-row placeholder rule as summaryGrid whenever
        /// AllowUserToAddRows is on.
        /// </summary>
        private DataGridView paperGrid;
        private GroupBox resultDetailGroup;
        private GroupBox resultSummaryGroup;
        private GroupBox resultNoteGroup;
        private Label resultNoteLabel;
        private Label resultTitleLabel;
        private MyXPButton xpButtonParcelList;
        private TextBox scanFolderTextBox;
        private Label resultValueLabel;
        /// <summary>
        /// FolderBrowserDialog is a Component, not a Control, so it is never in the form's Controls
        /// collection and is not disposed through it. SelectedPath holds a choice only after
        /// ShowDialog returns DialogResult.OK.
        /// </summary>
        private FolderBrowserDialog exportFolderDialog;
        private GroupBox exportGroup;
        private MyXPButton xpButtonChooseScanFolder;
        private Panel exportPanel;
        private MyXPButton xpButtonExportHandover;
        private Panel exportOptionsPanel;
        private Button exportBrowseButton;
        private Label exportBrowseLabel;
        /// <summary>
        /// Its Checked state is false by default, so anything gated on it stays off until the box
        /// is ticked or set from code.
        /// </summary>
        private CheckBox autoFillOriginCheckBox;
        private MyXPButton xpButtonExportAreaByOwner;
        private MyXPButton xpButtonExportApprovalList;
        private MyXPButton xpButtonSaveScans;
        private ComboBox ownershipFormComboBox;
        private Label exportEncodingLabel;
        private CheckBox residentialAreaCheckBox;
        private Label exportHeaderLabel;
        private GroupBox exportHeaderGroup;
        private TextBox originCodeTextBox;
        private CheckBox sharedUseCheckBox;
        private Label exportFooterLabel;
        private TextBox purposeCodeTextBox;
        private TextBox detailedPurposeTextBox;
        private TextBox purpose1AreaTextBox;
        private TextBox certUseBoxOne;
        private TextBox usePeriodTextBox;
        private Label exportPrefixLabel;
        private TextBox plannedPurposeTextBox;
        private Label exportTemplateLabel;
        private Label purpose1AreaLabel;
        private Label exportQuoteLabel;
        private Label exportDelimiterLabel;
        private Label exportSuffixLabel;
        private Label exportCaptionLabel;
        private TextBox changeSymbolTextBox;
        private ComboBox changeTypeComboBox;
        private Label exportColumnLabel;
        private TextBox changeDateTextBox;
        private Label exportRowLabel;
        private TextBox changeReasonTextBox;
        private Label exportCellLabel;
        private TextBox landUseOriginTextBox;
        private Label exportNumberLabel;
        /// <summary>
        /// multiplePurposesCheckBox is independent of hasPurpose3CheckBox, so both, either or
        /// neither can be checked.
        /// </summary>
        private CheckBox multiplePurposesCheckBox;
        private Label splitInfoLabel;
        private GroupBox purpose2GroupBox;
        private CheckBox sharedUse2CheckBox;
        /// <summary>
        /// origin2ComboBox and origin3ComboBox use the LIS.Components MultiColumnComboBox type,
        /// while originComboBox is a standard ComboBox.
        /// </summary>
        private MultiColumnComboBox origin2ComboBox;
        private Label patientLookupLabel;
        private TextBox purpose2AreaTextBox;
        private TextBox usePeriod2TextBox;
        private Label patientLookupHintLabel;
        private Label patientLookupCountLabel;
        private Label patientLookupStatusLabel;
        private TextBox detailedPurpose2TextBox;
        private TextBox certUse2TextBox;
        private TextBox plannedPurpose2TextBox;
        private Label patientLookupPhoneLabel;
        private Label patientLookupAddressLabel;
        private Label patientLookupDateLabel;
        private Label patientLookupTimeLabel;
        private MultiColumnComboBox origin3ComboBox;
        private Label detailedPurpose3Label;
        private TextBox purpose3AreaTextBox;
        private TextBox usePeriod3TextBox;
        private Label usePeriod3Label;
        private Label origin3Label;
        private CheckBox sharedUse3CheckBox;
        private Label sharedUse3Label;
        private TextBox detailedPurpose3TextBox;
        private TextBox certUse3TextBox;
        private TextBox plannedPurpose3TextBox;
        private Label purpose3Label;
        private Label purpose3AreaLabel;
        private Label certUse3Label;
        private Label plannedPurpose3Label;
        private Label doctorLookupTitleLabel;
        private TextBox partAreaTransferTextBox;
        private TextBox splitFromParcelTextBox;
        private TextBox oldBarcodeTextBox;
        private Label doctorLookupSortLabel;
        private TextBox useStartDateTextBox;
        /// <summary>
        /// purpose2ComboBox and purpose3ComboBox are MultiColumnComboBox, but purposeComboBox is a
        /// standard ComboBox. Code written against one type cannot be reused unchanged for the
        /// others.
        /// </summary>
        private MultiColumnComboBox purpose3ComboBox;
        private MultiColumnComboBox purpose2ComboBox;
        private ComboBox originComboBox;
        private ComboBox purposeComboBox;
        /// <summary>
        /// purposeNumber1TextBox, purposeNumber2TextBox and purposeNumber3TextBox hold numbers as
        /// text, so each one needs its own conversion and its own empty check.
        /// </summary>
        private TextBox purposeNumber1TextBox;
        private TextBox purposeNumber2TextBox;
        private TextBox purposeNumber3TextBox;
        /// <summary>
        /// ownerKindTabControl and mainTabs are two separate TabControl fields. A tab page sits in only
        /// one of them at a time.
        /// </summary>
        private TabControl ownerKindTabControl;
        /// <summary>
        /// personTab and organisationTab are distinct TabPage objects. Which one is showing is
        /// decided by the SelectedTab of the control that holds them.
        /// </summary>
        private TabPage personTab;
        private TabPage organisationTab;
        private GroupBox prescriptionGroup;
        private ComboBox orgPaperTypeComboBox;
        private Label prescriptionLabel;
        private TextBox orgIssuePlaceTextBox;
        private TextBox foundingDecisionTextBox;
        private TextBox orgIssueDateTextBox;
        private Label prescriptionDoseLabel;
        private Label prescriptionUnitLabel;
        private Label prescriptionDateLabel;
        private CheckBox orgBusinessCheckBox;
        private TextBox orgTelephoneTextBox;
        private Label prescriptionSignLabel;
        private Label prescriptionTimeLabel;
        private Label prescriptionFooterLabel;
        private MyXPButton xpButtonPrescription;
        private Label prescriptionCountLabel;
        private TextBox orgAddressTextBox;
        private TextBox orgPlaceCodeTextBox;
        private ComboBox orgPlaceNameComboBox;
        private TextBox orgHouseNumberTextBox;
        private TextBox orgUserTypeCodeTextBox;
        private ComboBox orgUserTypeComboBox;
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
        /// <summary>
        /// hasPurpose3CheckBox is a separate control from the third-purpose fields, so unchecking
        /// it does not clear or disable them.
        /// </summary>
        private CheckBox hasPurpose3CheckBox;
        private Label purpose3NoteLabel;
        private Label prescriptionRemarkLabel;
        private Label prescriptionFlagLabel;
        private ComboBox spouseEthnicityComboBox;
        private ComboBox ethnicityComboBox;
        private TextBox oldOwnerAddressTextBox;
        private Label prescriptionTypeLabel;
        private MyXPButton xpButtonSavePurposes;
        private MyXPButton xpButtonPrescriptionRemove;
        private TextBox financialDutyTextBox;
        private Label prescriptionFilterLabel;
        /// <summary>
        /// mainPurposeCheckBox, mainPurpose2CheckBox and mainPurpose3CheckBox are CheckBoxes, not
        /// RadioButtons, so several of them can be checked at once.
        /// </summary>
        private CheckBox mainPurposeCheckBox;
        private Label prescriptionFilterNoteLabel;
        private CheckBox mainPurpose3CheckBox;
        private Label mainPurpose3Label;
        private CheckBox mainPurpose2CheckBox;
        private Label prescriptionFilterPrintLabel;
        private Label parcelCountLabel;
        private GroupBox serialInFileNameGroupBox;
        /// <summary>
        /// Radio buttons inside the same GroupBox exclude each other automatically. Checking
        /// serialInFileNameYesRadioButton clears serialInFileNameNoRadioButton without any code.
        /// </summary>
        private RadioButton serialInFileNameYesRadioButton;
        /// <summary>
        /// Before either button is checked, both serialInFileName radio buttons can read false, so
        /// code must not assume that one of the pair is always set.
        /// </summary>
        private RadioButton serialInFileNameNoRadioButton;
        private GroupBox subFolderGroupBox;
        /// <summary>
        /// subFolderYesRadioButton and subFolderNoRadioButton form their own group inside subFolderGroupBox, so
        /// they do not interact with the gender buttons.
        /// </summary>
        private RadioButton subFolderYesRadioButton;
        /// <summary>
        /// The same holds for the subFolder pair: both can be unchecked until one is chosen.
        /// </summary>
        private RadioButton subFolderNoRadioButton;
        /// <summary>
        /// legalAreaTextBox holds an area as text, and converting it follows the same
        /// culture-dependent parsing as areaBox.
        /// </summary>
        private TextBox legalAreaTextBox;
        private Label statusLabel;
        /// <summary>
        /// xpButtonStatus is a MyXPButton like the other xpButton fields, and statusLabel is a
        /// separate Label.
        /// </summary>
        private MyXPButton xpButtonStatus;
    }
}
