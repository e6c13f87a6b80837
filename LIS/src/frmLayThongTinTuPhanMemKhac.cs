/*
 * Runs a Windows form that copies data from a user-chosen Access (.mdb) file into this program's
 * own codes. On construction it reads the local commune, district and province names and the
 * administrative-level id through one open main-database connection, converts the names to Unicode
 * and closes that connection. The browse button builds a Jet OLE DB connection string in
 * pFile_Path, and DoSQLMDB and ConnectMDB both depend on it, so a file must be chosen before
 * either is called. The remaining helpers are pure string and code mappings that do not touch
 * either database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LIS.Components;
using Microsoft.Win32;
using System.Data.OleDb;
using System.Linq;
using Data;

namespace LIS
{
    public partial class frmLayThongTinTuPhanMemKhac : Form
    {
        /// <summary>
        /// Main-database helper; its oConnect is opened and closed only inside the constructor, so
        /// later use must open it again.
        /// </summary>
        ProcessData DatabaseHelper;
        string strSql;

        OleDbCommand PCommand;
        OleDbDataReader PReader;

        /// <summary>
        /// Commune name in the escaped form the lookup returns for SQL text, kept unconverted,
        /// unlike the three Unicode display names below it.
        /// </summary>
        string pTenXa_Sql;
        string pTenXa;
        string pTenHuyen;
        string pTenTinh;
        /// <summary>
        /// Administrative-level id, stored as returned and not passed through the Unicode
        /// converter.
        /// </summary>
        string pMa_CapHanhChinh;

        private LandRecordQueries CodeLookup;
        int pIndex;
        DataTable dtData;
        private Data.FontConverter TextConverter;
        DataTable dtResult;

        int pPage = 0;

        private Panel panel1;
        private MyXPButton btnBrowse;
        private TextBox txtPath;
        private Label lblPath;
        private ProgressBar progressBar1;
        private Panel panel2;
        private Panel panel3;
        private Label label33;
        private MyXPButton myXPButton1;
        private Button button1;
        private MyXPButton myXPButton2;
        private TextBox textBox1;
        private Label label1;
        private MyXPButton myXPButton3;
        private DataGridView dataGridView1;
        private Label label2;
        private CheckBox checkBox1;
        private Button button2;
        private Button button3;
        private TextBox textBox2;
        private Label label3;
        private Panel panel4;
        private Button button4;
        private Button button5;
        private Button button6;
        private TextBox textBox3;
        private Button button7;
        private CheckBox checkBox2;
        private Panel panel5;
        private Button button8;
        private Button button9;
        private Panel panel6;
        private Button button10;
        private Button button11;
        private Button button12;
        private Button button13;
        private Label label4;
        private Button button14;
        private Button button15;
        private Button button16;
        private Panel panel7;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private Button button17;
        private Button button18;
        private Panel panel8;
        private Button button19;
        private Panel panel9;
        private Button button20;
        private Button button21;
        private CheckBox checkBox5;

        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because the following lines configure controls it
        /// creates.
        /// </summary>
        public frmLayThongTinTuPhanMemKhac()
        {
            InitializeComponent();
            DatabaseHelper = new  LIS.Components.ProcessData();
            processData = DatabaseHelper;
            PCommand = new OleDbCommand ();
            CodeLookup = new LandRecordQueries();
            TextConverter = new Data.FontConverter();
            certificateFormatter = TextConverter;
            // Progress bar runs 0 to 100 in steps of 1 and stays hidden until a long operation
            // shows it.
            prbar.Minimum = 0;
            prbar.Maximum = 100;
            prbar.Step = 1;
            prbar.Visible = false;
            // The connection is opened once so that every lookup below reads through the same
            // oConnect, then closed straight after the last one.
            DatabaseHelper.OpenConnect();
            lblTieuDe.Text = CodeLookup.GetFullAddressAlt(DatabaseHelper.oConnect);
            pTenXa_Sql = CodeLookup.GetCommuneNameEscaped(DatabaseHelper.oConnect);
            // Names come back in the legacy font encoding and are converted to Unicode for
            // display.
            pTenXa = TextConverter.ConvertToUnicode(CodeLookup.GetCommuneName(DatabaseHelper.oConnect));
            pTenHuyen = TextConverter.ConvertToUnicode(CodeLookup.GetDistrictName(DatabaseHelper.oConnect));
            pTenTinh = TextConverter.ConvertToUnicode(CodeLookup.GetProvinceName(DatabaseHelper.oConnect));
            pMa_CapHanhChinh = CodeLookup.GetAdminLevelId(DatabaseHelper.oConnect);
            DatabaseHelper.oConnect.Close();
            pFile_Path="";
        }
        /// <summary>
        /// Static, so its value is shared by every instance of this form and survives after one is
        /// closed.
        /// </summary>
        public static string SelectedTable = string.Empty;
        /// <summary>
        /// Lets the user pick an .mdb file and turns its path into the connection string used by
        /// DoSQLMDB and ConnectMDB.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog open_file = new OpenFileDialog();
             open_file.Filter = "Aceess files | *.mdb";

            open_file.InitialDirectory = Application.ExecutablePath;
            // Cancelling the dialog leaves the previously chosen pFile_Path unchanged.
            if (open_file.ShowDialog() == DialogResult.OK)
            {
                if (open_file.FileName != null && open_file.CheckFileExists)
                {
                    txtFileName.Text = open_file.FileName;
                    // Builds a Jet 4.0 string, for example "Provider=Microsoft.Jet.OLEDB.4.0; Data
                    // Source=C:\x.mdb; ", which OleDbConnection accepts as is.
                    pFile_Path = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + open_file.FileName + "; ";
                }
                else
                {
                    pFile_Path ="";
                }
            }
        }

        /// <summary>
        /// Connection string for the chosen Access file, empty until btnBrowse_Click sets it.
        /// </summary>
        string pFile_Path = "";

        /// <summary>
        /// Runs one non-query statement on the chosen Access file through a connection opened just
        /// for this call; returns true once ExecuteNonQuery completes, whatever the affected row
        /// count, and false on any exception.
        /// </summary>
        public bool DoSQLMDB(string sql)
        {
            try
            {
                        OleDbConnection myConnectMDB = new OleDbConnection(pFile_Path);
                        myConnectMDB.Open();

                        OleDbCommand myCommand = new OleDbCommand(sql, myConnectMDB);
                        myCommand.ExecuteNonQuery();

                        myConnectMDB.Close();
                        myConnectMDB.Dispose();

                    return true;
                
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Public results of the last ConnectMDB call; each call replaces all four, so callers read
        /// oDataSetMDB right after calling it.
        /// </summary>
        public OleDbConnection oConnectMDB;
        public OleDbCommand oCommandMDB;
        public OleDbDataAdapter oDataAdapterMDB;
        public DataSet oDataSetMDB;
        /// <summary>
        /// Loads the result of strSQL from the chosen Access file into oDataSetMDB without opening
        /// the connection itself, because OleDbDataAdapter.Fill opens a closed connection and
        /// closes it again afterwards.
        /// </summary>
        public void ConnectMDB(string strSQL)
        {
            try
            {
                oConnectMDB = new OleDbConnection(pFile_Path);
                
                oCommandMDB = new OleDbCommand(strSQL, oConnectMDB);
                oDataAdapterMDB = new OleDbDataAdapter(oCommandMDB);

                // The DataSet is created before Fill, so if Fill fails oDataSetMDB is a fresh
                // empty DataSet rather than the previous result.
                oDataSetMDB = new DataSet();

                
                int i = oDataAdapterMDB.Fill(oDataSetMDB);

            }
            catch (OleDbException OleDbMyException)
            {
                DialogResult Result;
                Result = MessageBox.Show(String.Format("Database Error: {0}", OleDbMyException.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception MyException)
            {
                DialogResult Result;
                Result = MessageBox.Show(String.Format("Error: {0}", MyException.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Only strings containing "T" are rewritten: they are split on '+' and the two parts are
        /// swapped into star-terminated form, so "12T+ONT" becomes "ONT*12T*"; such input must
        /// contain a '+' or indexing the second part throws, and parts after the second are
        /// dropped.
        /// </summary>
        private string ConvertRefRangeForMachine(string DataFromUsers)
        {
            string DataConverted = DataFromUsers;
            if (DataFromUsers.Contains("T"))
            {               
                string[] NumberSeperated = DataFromUsers.Split('+');
                DataConverted = NumberSeperated[1] + "*" + NumberSeperated[0] + "*";
            }
            return DataConverted;
        }

        /// <summary>
        /// Any string containing '+' keeps part order and gets star terminators, so "A+B" becomes
        /// "A*B*"; parts after the second are ignored and strings without '+' pass through
        /// unchanged.
        /// </summary>
        private string ConvertRefRangeFromMachine(string DataFromUsers)
        {
            string DataConverted = DataFromUsers;
            if (DataFromUsers.Contains("+"))
            {
                string[] NumberSeperated = DataFromUsers.Split('+');
                DataConverted = NumberSeperated[0] + "*" + NumberSeperated[1] + "*";
            }
            return DataConverted;
        }

        #region "Methods will use in migrate"
        /// <summary>
        /// Maps a numeric group kind from the source data to this program's code string; for
        /// example 2 gives "4" and 5 gives "2", and any value not listed, including 0 or negatives,
        /// falls back to "3".
        /// </summary>
        private string convert_KieuNhom(int pKieu_Nhom_Dich)
        {
            string txtKieu_Nhom = "3";
            switch (pKieu_Nhom_Dich)
            {
                case 1:
                    txtKieu_Nhom = "1";
                    break;
                case 2:
                    txtKieu_Nhom = "4";
                    break;
                case 3:
                    txtKieu_Nhom = "3";
                    break;
                case 4:
                    txtKieu_Nhom = "5";
                    break;
                case 5:
                    txtKieu_Nhom = "2";
                    break;
                case 6:
                    txtKieu_Nhom = "6";
                    break;
                case 7:
                    txtKieu_Nhom = "7";
                    break;
                case 8:
                    txtKieu_Nhom = "9";
                    break;
                case 9:
                    txtKieu_Nhom = "8";
                    break;
                case 21:
                    txtKieu_Nhom = "10";
                    break;
                case 22:
                    txtKieu_Nhom = "11";
                    break;
                case 51:
                    txtKieu_Nhom = "13";
                    break;
                case 81:
                    txtKieu_Nhom = "12";
                    break;
            }
            return txtKieu_Nhom;
        }


        /// <summary>
        /// Maps a source code string to this program's code by exact, case-sensitive match; any
        /// unlisted code, including an empty string, falls back to "BCS", the same result as "101".
        /// </summary>
        private string convert_MaXetNghiem(string pMaXetNghiem_Dich)
        {
            string txtMa_XetNghiem = "BCS";
            switch (pMaXetNghiem_Dich)
            {
                case "05":
                    txtMa_XetNghiem = "LUC";
                    break;
                case "06":
                    txtMa_XetNghiem = "LUK";
                    break;
                case "07":
                    txtMa_XetNghiem = "LUN";
                    break;
                case "09":
                    txtMa_XetNghiem = "COT";
                    break;
                case "10":
                    txtMa_XetNghiem = "CON";
                    break;
                case "12":
                    txtMa_XetNghiem = "BHK";
                    break;
                // Source codes ending in "T" map to a compound "ONT*xxx*" value, the same
                // star-terminated shape ConvertRefRangeForMachine produces.
                case "12T":
                    txtMa_XetNghiem = "ONT*BHK*";
                    break;
                case "14":
                    txtMa_XetNghiem = "NHK";
                    break;
                case "16":
                    txtMa_XetNghiem = "LNC";
                    break;
                case "17":
                    txtMa_XetNghiem = "LNQ";
                    break;
                case "17T":
                    txtMa_XetNghiem = "ONT*LNQ*";
                    break;
                case "19":
                    txtMa_XetNghiem = "LNK";
                    break;
                case "19T":
                    txtMa_XetNghiem = "ONT*LNK*";
                    break;
                case "23":
                    txtMa_XetNghiem = "RSN";
                    break;
                case "24":
                    txtMa_XetNghiem = "RST";
                    break;
                case "25":
                    txtMa_XetNghiem = "RSK";
                    break;
                case "26":
                    txtMa_XetNghiem = "RSM";
                    break;
                case "28":
                    txtMa_XetNghiem = "RPN";
                    break;
                case "29":
                    txtMa_XetNghiem = "RPT";
                    break;
                case "30":
                    txtMa_XetNghiem = "RPK";
                    break;
                case "31":
                    txtMa_XetNghiem = "RPM";
                    break;
                case "33":
                    txtMa_XetNghiem = "RDN";
                    break;
                case "34":
                    txtMa_XetNghiem = "RDT";
                    break;
                case "35":
                    txtMa_XetNghiem = "RDK";
                    break;
                case "36":
                    txtMa_XetNghiem = "RDM";
                    break;
                case "38":
                    txtMa_XetNghiem = "TSL";
                    break;
                case "39":
                    txtMa_XetNghiem = "TSN";
                    break;
                case "40":
                    txtMa_XetNghiem = "LMU";
                    break;
                case "41":
                    txtMa_XetNghiem = "NKH";
                    break;
                case "44":
                    txtMa_XetNghiem = "ONT";
                    break;
                case "45":
                    txtMa_XetNghiem = "ODT";
                    break;
                case "48":
                    txtMa_XetNghiem = "TSC";
                    break;
                case "51":
                    txtMa_XetNghiem = "TSK";
                    break;
                case "55":
                    txtMa_XetNghiem = "CQP";
                    break;
                case "56":
                    txtMa_XetNghiem = "CAN";
                    break;
                case "58":
                    txtMa_XetNghiem = "SKK";
                    break;
                case "59":
                    txtMa_XetNghiem = "SKC";
                    break;
                case "60":
                    txtMa_XetNghiem = "SKS";
                    break;
                case "61":
                    txtMa_XetNghiem = "SKX";
                    break;
                case "63":
                    txtMa_XetNghiem = "DGT";
                    break;
                case "66":
                    txtMa_XetNghiem = "DTL";
                    break;
                case "69":
                    txtMa_XetNghiem = "DNL";
                    break;
                case "70":
                    txtMa_XetNghiem = "DBV";
                    break;
                case "72":
                    txtMa_XetNghiem = "DVH";
                    break;
                case "75":
                    txtMa_XetNghiem = "DYT";
                    break;
                case "78":
                    txtMa_XetNghiem = "DGD";
                    break;
                case "81":
                    txtMa_XetNghiem = "DTT";
                    break;
                case "82":
                    txtMa_XetNghiem = "DKH";
                    break;
                case "83":
                    txtMa_XetNghiem = "DXH";
                    break;
                case "84":
                    txtMa_XetNghiem = "DCH";
                    break;
                case "87":
                    txtMa_XetNghiem = "DDT";
                    break;
                case "88":
                    txtMa_XetNghiem = "DRA";
                    break;
                case "90":
                    txtMa_XetNghiem = "TON";
                    break;
                case "91":
                    txtMa_XetNghiem = "TIN";
                    break;
                case "92":
                    txtMa_XetNghiem = "NTD";
                    break;
                case "94":
                    txtMa_XetNghiem = "SON";
                    break;
                case "95":
                    txtMa_XetNghiem = "MNC";
                    break;
                case "96":
                    txtMa_XetNghiem = "PNK";
                    break;
                case "101":
                    txtMa_XetNghiem = "BCS";
                    break;
                case "102":
                    txtMa_XetNghiem = "DCS";
                    break;
                case "103":
                    txtMa_XetNghiem = "NCS";
                    break;
            }
            return txtMa_XetNghiem;
        }
        #endregion
    }
}
