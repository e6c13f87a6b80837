/*
 * Declares the instance state of the partial Windows Forms class FrmDangKy. A ProcessData helper
 * and a DsDangKy dataset are created with each form instance. OleDb command and reader references
 * start as null, alongside working strings for query text and address parts and Word interop
 * application and document references. The rest are fields for the form's many controls. No
 * methods appear here, so every field is only declared or given a starting value, and because the
 * class is partial these private fields are shared by every part of FrmDangKy.
 */
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using LIS.Components;
using Data;


namespace LIS
{
	public partial class FrmDangKy : Form
	{
		/// <summary>
		/// Field initializers run before any constructor body, so this ProcessData instance exists
		/// from the start and the same object serves every member of the form for its whole life.
		/// </summary>
		private ProcessData dataProcessor = new ProcessData();
		/// <summary>
		/// Kept as a field rather than a local, so text set in one method is still there when
		/// another runs; like the other string fields here it starts as null, and C# string
		/// concatenation treats a null operand as empty.
		/// </summary>
		private string sqlQuery2;
		/// <summary>
		/// Starts as null; code that reads it before it is set must allow for that, since calling a
		/// string method through a null reference throws NullReferenceException.
		/// </summary>
		private string landUseCode;
		/// <summary>
		/// A separate field from sqlQuery2, so two query strings can be held at once without one
		/// overwriting the other.
		/// </summary>
		private string sqlQuery;
		/// <summary>
		/// The address strings from here to provinceCode have no initializers and each keeps its
		/// last assigned value between calls, so a value left over from an earlier use persists
		/// until it is overwritten.
		/// </summary>
		private string address;
		private string provinceName;
		private string communeName;
		private string wardName;
		private string communeFullName;
		private string districtFullName;
		private string districtName;
		private string formattedAddress;
		private string provinceCode;
		/// <summary>
		/// Both data-access references start as null explicitly, which matches the default; code
		/// that closes or disposes them must check for null first, since a call through a null
		/// reference throws.
		/// </summary>
		private OleDbCommand command = null;
		/// <summary>
		/// An OleDbDataReader reads forward only and stays open until Close or Dispose is called on
		/// it; holding it in a field lets it outlive the method that opened it.
		/// </summary>
		private OleDbDataReader reader = null;

		/// <summary>
		/// Created with the form, so this DsDangKy instance and whatever it contains exist before
		/// any other member runs and are shared by all of them for the form's lifetime.
		/// </summary>
		private DsDangKy dataSet = new DsDangKy();
		/// <summary>
		/// The fully qualified name binds this field to the ADO.NET DataTable regardless of what
		/// the imported namespaces bring into scope; it and dataRow start as null.
		/// </summary>
		private System.Data.DataTable dataTable;
		private DataRow dataRow;
		/// <summary>
		/// The global:: prefix resolves from the root namespace, so this is Data.FontConverter and
		/// not System.Drawing.FontConverter, which the using System.Drawing directive also brings
		/// into scope; the field starts as null.
		/// </summary>
		private global::Data.FontConverter textFormatter;
		/// <summary>
		/// An int field with no initializer, so it starts at 0 until assigned.
		/// </summary>
		private int tabState;
		/// <summary>
		/// These three are typed object and start as null; a field can be passed by ref where a
		/// literal cannot, which is the form Word interop methods use for their optional arguments.
		/// </summary>
		private object missingValue = null;
		private object optionValue = null;
		private object saveChanges = null;
		/// <summary>
		/// COM references into Word: Word runs as its own process and wordDocument belongs to that
		/// application, so the document reference is usable only while wordApp is open; both start
		/// as null.
		/// </summary>
		private Microsoft.Office.Interop.Word.Application wordApp;
		private Microsoft.Office.Interop.Word.Document wordDocument;

		#region Windows Form khai bao tham so

		/// <summary>
		/// Control fields from here to the end of the region have no initializers, so each is null
		/// until the class creates and assigns it, and touching one before then throws
		/// NullReferenceException.
		/// </summary>
		private Panel headerPanel;
		private Label statusLabel;
		private TabControl mainTabControl;
		private TabPage detailsTabPage;
		private TextBox txtThua;
		private TextBox txtTo;
		private TextBox txtTen;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ListView recordList;
		private Panel buttonPanel;
		private Button saveButton;
		private Button deleteButton;
		private Button printButton;
		private Button searchButton;
		private Button clearButton;
		private Button button1;
		private Button button2;
		private Button button3;
		private Button button4;
		private Button button5;
		private Button button6;
		private Button button7;
		private Button button8;
		private Button button9;
		private Button button10;
		private Button button11;
		private Button button12;
		private Button button13;
		private Button button14;
		private Button button15;
		private Button button16;
		private Button button17;
		private Button button18;
		private Button button19;
		private Button button20;
		private Panel footerPanel;
		/// <summary>
		/// MyXPButton is not a Windows Forms type; it comes from the imported LIS.Components
		/// namespace and is declared alongside the standard Button fields.
		/// </summary>
		private MyXPButton btnSave;
		private MyXPButton btnNew;
		private MyXPButton xpButton1;
		private ComboBox hamletComboBox;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private MyXPButton xpButton2;
		private Panel filterPanel;
		private MyXPButton btnDelete;
		private MyXPButton xpButton3;
		private MyXPButton btnConfirm;
		private TabPage tabPage3;
		private TabPage tabPage4;
		private Label dateLabel;
		private CheckBox chkCoOwnerIsFemale;
		private Label label5;
		private MyXPButton xpButton4;
		private Label label6;
		private CheckBox chkIsLandOwner;
		private MyXPButton xpButton5;
		private Label label7;
		private CheckBox chkIsEnterprise;
		private Label label8;
		private TextBox txtSpouseAddress;
		private TextBox txtLocationCode;
		private ComboBox cboLocation;
		private TextBox txtNationality;
		private Label label9;
		private TextBox txtIdIssueDate;
		private TextBox txtOccupation;
		private Label label10;
		private TextBox txtHouseholdIssueDate;
		private TextBox txtIdNumber;
		private Label label11;
		private ComboBox cboLandUseType;
		private Label label12;
		private Label label13;
		private TextBox textBox1;
		private TextBox textBox2;
		private TextBox txtSpouseBirthYear;
		private Label label14;
		private TextBox txtBirthYear;
		private Label label15;
		private TextBox txtOwnerCode;
		private Label label16;
		private TextBox txtAddress;
		private TextBox txtHouseNumber2;
		private TextBox givenNameBox;
		private Label label17;
		private Label label18;
		private TextBox txtSpouseIdNumber;
		private Label label19;
		private TextBox txtSpouseName;
		private Label label20;
		private TextBox txtIdIssuePlace;
		private Label label21;
		private CheckBox chkIsHouseholdHead;
		private Label label22;
		private CheckBox maleCheckBox;
		private Label label23;
		private Label label24;
		private TextBox familyNameBox;
		private Label label25;
		private Label label26;
		private CheckBox chkIsMarried;
		private GroupBox personGroupBox;
		private ListView parcelListView;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader7;
		private GroupBox addressGroupBox;
		private ComboBox districtCombo;
		private TextBox textBox3;
		private Label label27;
		private TextBox mapSheetNumberBox;
		private Label label28;
		private Label label29;
		private TextBox areaBox;
		private Label label30;
		private Label label31;
		private TextBox parcelNumberBox;
		private Label label32;
		private TextBox textBox4;
		private Label label33;
		private Label label34;
		private TextBox textBox5;
		private Label label35;
		private Label label36;
		private GroupBox contactGroupBox;
		private Label label37;
		private Label label38;
		private Label label39;
		private Label label40;
		private Label label41;
		private GroupBox groupBox1;
		private CheckBox checkBox1;
		private TextBox textBox6;
		private TextBox textBox7;
		private TextBox textBox8;
		private TextBox textBox9;
		private TextBox certificateSerialBox;
		private Label label42;
		private Panel toolbarPanel;
		private MyXPButton firstRecordButton;
		private MyXPButton previousRecordButton;
		private MyXPButton nextRecordButton;
		private MyXPButton btnTypeTwo;
		private MyXPButton btnTypeOne;
		private MyXPButton btnTypeZero;
		private TextBox textBox10;
		private TextBox textBox11;
		private TextBox textBox12;
		private Label label43;
		private Label label44;
		private Label label45;
		private TextBox textBox13;
		private TextBox textBox14;
		private TextBox textBox15;
		private TextBox textBox16;
		private TextBox textBox17;
		private TextBox textBox18;
		private TextBox textBox19;
		private TextBox textBox20;
		private TextBox textBox21;
		private Label label46;
		private Label label47;
		private Label label48;
		private Label label49;
		private Label label50;
		private TextBox textBox22;
		private TextBox textBox23;
		private Label label51;
		private Label label52;
		private Label label53;
		private Label label54;
		private Label label55;
		private Label label56;
		private Panel reportPanel;
		private CheckBox checkBox2;
		private Button reportButton;
		private GroupBox reportGroupBox;
		private Label label57;
		private Label label58;
		private Label label59;
		private Label label60;
		private CheckBox firstCheckBox;
		private Label label61;
		private ComboBox unitComboBox;
		private Label label62;
		private ComboBox agencyComboBox;
		private TextBox registrationTypeCodeTextBox;
		private TextBox textBox24;
		private TextBox beforeHandlerTextBox;
		private Label label63;
		private Label label64;
		private TextBox beforeReviewerTextBox;
		private TextBox reviewerTextBox;
		private ComboBox reviewerComboBox;
		private Label label65;
		private ComboBox handlerComboBox;
		private Label label66;
		private TextBox handlerTextBox;
		private TextBox beforeAgencyTextBox;
		private TextBox unitTextBox;
		private TextBox afterDecisionTypeTextBox;
		private Label label67;
		private TextBox afterUnitTextBox;
		private Label label68;
		private TextBox afterRegistrationNoTextBox;
		private Label label69;
		private TextBox textBox25;
		private Label label70;
		private TextBox textBox26;
		private Label label71;
		private TextBox textBox27;
		private Label label72;
		private TextBox textBox28;
		private Label label73;
		private TextBox textBox29;
		private Label label74;
		private TextBox textBox30;
		private TextBox textBox31;
		private ComboBox comboBox1;
		private Label label75;
		private Label label76;
		private Label label77;
		private Label label78;
		private ComboBox surveyDocumentComboBox;
		private Label label79;
		private TextBox surveyDocumentCodeTextBox;
		private Label label80;
		private TextBox textBox32;
		private TextBox textBox33;
		private Label label81;
		private Label label82;
		private TextBox textBox34;
		private Label label83;
		private Label label84;
		private Label label85;
		private Label label86;
		private TextBox afterUnitFieldTextBox;
		private TextBox beforeAgencyFieldTextBox;
		private Label label87;
		private Label label88;
		private Label label89;
		private TextBox afterRegistrationFieldTextBox;
		private Label label90;
		private Panel panel1;
		private GroupBox grpOwnerInfo;
		private TextBox textBox35;
		private Label label91;
		private TextBox textBox36;
		private TextBox textBox37;
		private TextBox textBox38;
		private TextBox textBox39;
		private Label label92;
		private Label label93;
		private TextBox textBox40;
		private TextBox textBox41;
		private Label label94;
		private TextBox textBox42;
		private Label label95;
		private TextBox textBox43;
		private Label label96;
		private TextBox textBox44;
		private TextBox textBox45;
		private Label label97;
		private Label label98;
		private TextBox textBox46;
		private Label label99;
		private TextBox textBox47;
		private Label label100;
		private CheckBox checkBox3;
		private Label label101;
		private CheckBox checkBox4;
		private Label label102;
		private TextBox textBox48;
		private Label label103;
		private Label label104;
		private Label label105;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private Label label106;
		private DataGridView dataGridView1;
		private Label label107;
		private TextBox textBox49;
		/// <summary>
		/// forestStatusCode and forestStatusComboBox are declared as a text box and combo box pair,
		/// next to the other forest text boxes and the three forest check boxes.
		/// </summary>
		private TextBox forestChangeInfo;
		private TextBox forestNoteTextBox;
		private TextBox forestCapitalSource;
		private TextBox forestAssignmentFile;
		private TextBox forestStatusCode;
		private ComboBox forestStatusComboBox;
		private CheckBox receivesTransfer;
		private CheckBox stateAssignedKtt;
		private CheckBox selfPlantedForestCheckBox;
		private TextBox forestArea;
		private Label label108;
		private Label label109;
		private Label label110;
		private Label label111;
		private Label label112;
		private Label label113;
		private Label label114;
		private Label label115;
		private Label label116;
		private Label label117;
		private Label label118;
		private Label lblOwnerName;
		private Label lblFullName;
		private GroupBox groupBox4;
		private Label label119;
		private Label label120;
		private ComboBox cmbRegistrationType;
		private Label label121;
		private TextBox textBox50;
		private Label label122;
		private TextBox textBox51;
		private TextBox textBox52;
		private TextBox textBox53;
		private Label label123;
		private Label label124;
		private MyXPButton xpButton6;
		private TextBox textBox54;
		private Label label125;
		private TextBox txtSpouseDeathYear;
		private TextBox txtDeathYear;
		private TextBox txtSpouseNationality;
		private Label label126;
		private Label label127;
		private ComboBox comboBox2;
		private Label label128;
		private CheckBox chkCompactLayout;
		private Label label129;
		private GroupBox grpFirstSection;
		/// <summary>
		/// Each of the eleven house fields in this set, houseGrade through houseAddress, has a
		/// counterpart with an old prefix: ten are declared in the grpSecondSection block below and
		/// oldFloorCount further down, so the two sets line up field for field.
		/// </summary>
		private TextBox houseGrade;
		private Label label130;
		private TextBox ownershipTerm;
		private TextBox completionYear;
		private TextBox floorArea;
		private TextBox privateOwnershipForm;
		private TextBox sharedOwnershipForm;
		private Label label131;
		private Label label132;
		private Label label133;
		private Label label134;
		private Label label135;
		private TextBox textBox55;
		private ComboBox structure;
		private ComboBox houseType;
		private Label label136;
		private TextBox buildingArea;
		private TextBox floorCount;
		private TextBox houseAddress;
		private Label label137;
		private Label label138;
		private Label label139;
		private Label label140;
		private Panel panel2;
		private GroupBox grpSecondSection;
		private TextBox oldHouseGrade;
		private Label label141;
		private Label label142;
		private TextBox textBox56;
		private TextBox oldOwnershipTerm;
		private TextBox oldCompletionYear;
		private TextBox oldFloorArea;
		private TextBox oldPrivateOwnershipForm;
		private TextBox oldSharedOwnershipForm;
		private Label label143;
		private Label label144;
		private Label label145;
		private Label label146;
		private Label label147;
		private TextBox textBox57;
		private ComboBox oldStructure;
		private ComboBox oldHouseType;
		private Label label148;
		private TextBox oldBuildingArea;
		private TextBox oldHouseAddress;
		private Label label149;
		private Label label150;
		private Label label151;
		private Label label152;
		private GroupBox groupBox5;
		private TextBox treeOrigin;
		private TextBox treeType;
		private TextBox treeArea;
		private TextBox treeOldCertInfo;
		private TextBox treeChangeInfo;
		private Label label153;
		private Label label154;
		private Label label155;
		private Label label156;
		private Label label157;
		private Panel summaryPanel;
		private MyXPButton refreshButton;
		private TextBox oldStructureCodeTextBox;
		private TextBox textBox58;
		private TextBox oldFloorCount;
		private TextBox textBox59;
		private TextBox textBox60;
		private Label label158;
		private TextBox textBox61;
		private TextBox textBox62;
		private Label label159;
		private TextBox textBox63;
		private Label label160;
		private CheckBox secondCheckBox;
		private CheckBox checkBox5;
		private CheckBox checkBox6;
		private CheckBox thirdCheckBox;
		private TextBox beforeCheckBoxTextBox;
		private Label label161;
		private TextBox agencyTextBox;
		private Label label162;
		private Button button21;
		private Button button22;
		private Button button23;
		private Label label163;
		private TextBox textBox64;
		private MyXPButton xpButton7;
		private MyXPButton xpButton8;
		private TextBox textBox65;
		private Label label164;
		private MyXPButton xpButton9;
		private TextBox textBox66;
		private Label label165;
		private MyXPButton xpButton10;
		private Label label166;
		private Label label167;
		private Panel panel3;
		private MyXPButton xpButton11;
		private MyXPButton xpButton12;
		private MyXPButton xpButton13;
		private MyXPButton xpButton14;
		private Label label168;
		private TextBox txtPhone;
		private Label label169;
		private TextBox textBox67;
		private Label label170;
		private MyXPButton xpButton15;
		private MyXPButton xpButton16;
		private Button button24;
		private MyXPButton xpButton17;
		private MyXPButton xpButton18;
		private Label label171;
		private TextBox forestOwnershipTerm;
		private TextBox forestSharedAreaTextBox;
		private TextBox forestPrivateAreaTextBox;
		private Label label172;
		private Label label173;
		private Label label174;
		private GroupBox groupBox6;
		private ComboBox cboIdType2;
		private ComboBox cboIdType1;
		private Label label175;
		private Label label176;
		private TextBox txtEnterpriseName;
		private TextBox txtSpouseIssuePlace;
		private TextBox txtSpouseIssueDate;
		private TextBox txtHouseholdNumber;
		private Panel panel4;
		private CheckBox chkConfirmed;
		private Label label177;
		private TextBox textBox68;
		private Label label178;
		private MyXPButton xpButton19;
		private ComboBox certificateIssuerCombo;
		private TextBox textBox69;
		private TextBox textBox70;
		private Label label179;
		private Label label180;
		private Label label181;
		private Label label182;
		private TextBox textBox71;
		private TextBox txtKindCode;
		private GroupBox groupBox7;
		private TabPage tabPage5;
		private Panel panel5;
		private Label label183;
		private Label label184;
		private Label label185;
		private GroupBox groupBox8;
		private DataGridView documentGrid;
		private GroupBox groupBox9;
		private GroupBox groupBox10;
		private GroupBox groupBox11;
		private Label label186;
		private Label label187;
		private MyXPButton xpButton20;
		private TextBox textBox72;
		private Label label188;
		/// <summary>
		/// FolderBrowserDialog gives the chosen folder through SelectedPath after ShowDialog
		/// returns DialogResult.OK; as a field, the same dialog and its last path can be reused
		/// across calls.
		/// </summary>
		private FolderBrowserDialog folderDialog;
		private GroupBox groupBox12;
		private MyXPButton xpButton21;
		private Panel panel6;
		private MyXPButton submitButton2;
		private Panel panel7;
		private Button button25;
		private Label label189;
		private CheckBox chkTypeSelected;
		private MyXPButton xpButton22;
		private MyXPButton xpButton23;
		private MyXPButton xpButton24;
		private ComboBox comboBox3;
		private Label label190;
		private CheckBox checkBox7;
		private Label label191;
		private GroupBox groupBox13;
		/// <summary>
		/// This is the first of three parallel purpose sets, and the sets suffixed 2 and 3 below
		/// repeat it. In sets 2 and 3 the origin source and purpose code are MultiColumnComboBox
		/// controls instead of the TextBox fields used here, and set 3's term field is named
		/// thirdUsageTermTextBox.
		/// </summary>
		private TextBox originSourceBox;
		private CheckBox sharedUseCheckBox;
		private Label label192;
		private TextBox purposeCodeBox;
		private TextBox detailedPurposeBox;
		private TextBox purposeAreaBox;
		private TextBox certificatePurposeBox;
		private TextBox usageTermBox1;
		private Label label193;
		private TextBox plannedPurposeBox;
		private Label label194;
		private Label multiRecordLabel;
		private Label label195;
		private Label label196;
		private Label label197;
		private Label label198;
		private TextBox textBox73;
		private ComboBox comboBox4;
		private Label label199;
		private TextBox textBox74;
		private Label label200;
		private TextBox textBox75;
		private Label label201;
		private TextBox textBox76;
		private Label label202;
		private GroupBox grpAreaDetails;
		private CheckBox sharedUseCheckBox2;
		/// <summary>
		/// MultiColumnComboBox is not a standard Windows Forms control; it comes from one of the
		/// imported project namespaces, which define its members.
		/// </summary>
		private MultiColumnComboBox originSourceCombo2;
		private Label label203;
		private TextBox purposeAreaBox2;
		private TextBox usageTermBox2;
		private Label label204;
		private Label label205;
		private Label label206;
		private TextBox detailedPurposeBox2;
		private TextBox certificatePurposeBox2;
		private TextBox plannedPurposeBox2;
		private Label label207;
		private Label label208;
		private Label label209;
		private Label label210;
		private MultiColumnComboBox originSourceCombo3;
		private Label districtLabel;
		private TextBox purposeAreaBox3;
		private TextBox thirdUsageTermTextBox;
		private Label wardLabel;
		private Label villageLabel;
		private CheckBox sharedUseCheckBox3;
		private Label landNoLabel;
		private TextBox detailedPurposeBox3;
		private TextBox certificatePurposeBox3;
		private TextBox plannedPurposeBox3;
		private Label applicantIdLabel;
		private Label applicantNameLabel;
		private Label areaLabel;
		private Label ownerLabel;
		private Label label211;
		private TextBox textBox77;
		private TextBox textBox78;
		private TextBox textBox79;
		private Label label212;
		private TextBox textBox80;
		private MultiColumnComboBox purposeCombo3;
		private MultiColumnComboBox purposeCombo2;
		private ComboBox sourceComboBox;
		private ComboBox purposeNameComboBox;
		/// <summary>
		/// The three msCodeBox fields are numbered 1 to 3 like the purpose sets and are declared
		/// here in descending order.
		/// </summary>
		private TextBox msCodeBox3;
		private TextBox msCodeBox2;
		private TextBox msCodeBox1;
		/// <summary>
		/// A second TabControl, separate from mainTabControl; a TabPage has only one parent at a
		/// time, so each page field can sit in only one of the two controls.
		/// </summary>
		private TabControl tabMain;
		private TabPage tabPage6;
		private TabPage tabPage7;
		private GroupBox groupBox14;
		private ComboBox cboEnterpriseIdType;
		private Label label213;
		private TextBox txtDecisionIssuer;
		private TextBox txtDecisionNo;
		private TextBox txtDocumentDate;
		private Label label214;
		private Label label215;
		private Label label216;
		/// <summary>
		/// chkIsEnterprise2, txtAddress2, txtLocationCode2, cboLocation2 and cboLandUseType2
		/// repeat, under a 2 suffix, the enterprise check box, address, location and land-use combo
		/// fields declared earlier, giving two independent sets of the same inputs.
		/// </summary>
		private CheckBox chkIsEnterprise2;
		private TextBox txtEnterprisePhone;
		private Label label217;
		private Label label218;
		private Label label219;
		private MyXPButton xpButton25;
		private Label label220;
		private TextBox txtAddress2;
		private TextBox txtLocationCode2;
		private ComboBox cboLocation2;
		private TextBox txtEnterpriseHouseNumber;
		private TextBox txtLandUseCode2;
		private ComboBox cboLandUseType2;
		private Label label221;
		private Panel panel8;
		private Button browseButton;
		private Panel searchPanel;
		private Panel panel9;
		private Button button26;
		private Button button27;
		private Button button28;
		private Button button29;
		private Button button30;
		private Button button31;
		private Button button32;
		private Button button33;
		/// <summary>
		/// houseModeCheck and forestModeCheck are check boxes, not radio buttons, so nothing in
		/// Windows Forms stops both from being checked at the same time.
		/// </summary>
		private CheckBox houseModeCheck;
		private Label houseModeLabel;
		private CheckBox forestModeCheck;
		private Label forestModeLabel;
		private ComboBox cboEthnicity2;
		private ComboBox cboEthnicity1;
		private Label label222;
		private Label label223;
		private TextBox textBox81;
		private Label label224;
		private MyXPButton submitButton;
		private MyXPButton xpButton26;
		private TextBox textBox82;
		private Label label225;
		private CheckBox mainPurposeCheckBox;
		private Label label226;
		private CheckBox mainPurposeCheckBox3;
		private Label secondaryLabel;
		private CheckBox mainPurposeCheckBox2;
		private Label label227;
		private Label label228;
		private GroupBox folderModeGroupBox;
		/// <summary>
		/// Within folderModeGroupBox these two radio buttons are mutually exclusive.
		/// </summary>
		private RadioButton folderPerParcelRadioButton;
		/// <summary>
		/// The exclusivity comes from Windows Forms itself: a radio button with AutoCheck on, the
		/// default, clears the other radio buttons in the same parent when it is checked, so moving
		/// either one into another container breaks the pairing.
		/// </summary>
		private RadioButton singleFolderRadioButton;
		private GroupBox groupBox15;
		/// <summary>
		/// radioButton1 and radioButton2 likewise exclude each other only while they share one
		/// parent container.
		/// </summary>
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private TextBox textBox83;
		private Label noteLabel;
		private MyXPButton closeButton;

		#endregion
	}
}
