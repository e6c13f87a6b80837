using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using LIS.Components;
using Data;

namespace LIS
{
    /// <summary>
    /// Fields, constructor and the ViLIS 2.0 (SQL Server) helpers of frmViLis: every ViLIS
    /// statement runs on sqlConnection, which the transfer handlers open; MELLAZA is read and
    /// written through processData.
    /// </summary>
    public partial class frmViLis : Form
    {
        private ProcessData processData;
        private LandRecordQueries lookupService;
        private FontConverter textConverter;
        private SqlConnection sqlConnection;
        private string connectionString;
        private DataSet dataSet = new DataSet();
        private DataTable dataTable;
        private string sqlText = "";
        private string communeId = "0";
        private int batchCounter = 0;
        private string provinceName = "";
        private string districtName = "";
        private string _parcelAddress = "";
        private string _matTo = "";
        private string _areaType = "";

        public frmViLis()
        {
            InitializeComponent();
            processData = new ProcessData();
            lookupService = new LandRecordQueries();
            textConverter = new FontConverter();
            progressBar.Minimum = 0;
            progressBar.Maximum = 1000;
            progressBar.Step = 1;
            progressBar.Visible = false;
            processData.OpenConnect();
            titleLabel.Text = textConverter.ConvertToUnicode(lookupService.GetFullAddressWithTitles(processData.oConnect));
            provinceName = textConverter.ConvertToUnicode(lookupService.GetProvinceName(processData.oConnect));
            districtName = textConverter.ConvertToUnicode(lookupService.GetDistrictName(processData.oConnect));
            _matTo = lookupService.GetFormattedAddress(processData.oConnect);
            _parcelAddress = textConverter.ConvertToUnicode(_matTo);
            _areaType = lookupService.GetAdminLevelId(processData.oConnect);
            processData.oConnect.Close();
            communeTextBox.Text = GlobalDefining.strMaXa;
            serverTextBox.Text = SystemInformation.ComputerName;
        }

        /// <summary>
        /// "Data Source=server\instance;Initial Catalog=database" with the SQL Server login.
        /// </summary>
        private string GetConnectionString()
        {
            string strConnect = "Data Source=" + serverTextBox.Text.Trim() + "\\" + instanceTextBox.Text.Trim();
            strConnect += ";Initial Catalog=" + databaseTextBox.Text.Trim();
            strConnect += ";UID=" + userTextBox.Text.Trim() + ";PWD=" + passwordTextBox.Text;
            strConnect += ";Persist Security Info=False";
            return strConnect;
        }

        private string GetConnection()
        {
            return GetConnectionString();
        }

        /// <summary>
        /// Runs one statement on the open ViLIS connection. A failing statement (a table that is
        /// already there or not there) gives false, as ProcessData.DoSQL does for MELLAZA.
        /// </summary>
        private bool ExecuteSql(string sql)
        {
            try
            {
                SqlCommand command = new SqlCommand(sql, sqlConnection);
                command.CommandTimeout = 9999;
                command.ExecuteNonQuery();
                command.Dispose();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }

        private bool Execute(string sql) { return ExecuteSql(sql); }
        private bool ExecuteNonQuery(string sql) { return ExecuteSql(sql); }
        private bool ExecuteNonQueryNoGetIDSQL(string sql) { return ExecuteSql(sql); }
        private bool DelItem(string sql) { return ExecuteSql(sql); }

        /// <summary>
        /// Fills dataSet with the result of a query on the ViLIS connection; after an error it is
        /// empty, as ProcessData.ConnectDB leaves it.
        /// </summary>
        private void LoadDataSet(string sql)
        {
            dataSet = new DataSet();
            try
            {
                SqlCommand command = new SqlCommand(sql, sqlConnection);
                command.CommandTimeout = 9999;
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dataSet);
                adapter.Dispose();
                command.Dispose();
            }
            catch (SqlException)
            {
            }
        }

        private void FillDataset(string sql) { LoadDataSet(sql); }
        private void createNewDataSet(string sql) { LoadDataSet(sql); }
        private void ReadData(string sql) { LoadDataSet(sql); }

        /// <summary>
        /// The first value of the first row of a ViLIS query, or "0" when there is none.
        /// </summary>
        private string GetFirstValue(string sql, params SqlParameter[] parameters)
        {
            try
            {
                SqlCommand command = new SqlCommand(sql, sqlConnection);
                command.Parameters.AddRange(parameters);
                object value = command.ExecuteScalar();
                command.Dispose();
                if (value != null && value.ToString() != "")
                {
                    return value.ToString();
                }
            }
            catch (SqlException)
            {
            }
            return "0";
        }

        /// <summary>
        /// The number in a register number: "123" gives 123, "A123" gives 123, anything else 0.
        /// </summary>
        private long ExtractNumber(string value)
        {
            long number = 0;
            value = (value ?? "").Trim();
            if (!long.TryParse(value, out number) && value.Length > 1)
            {
                long.TryParse(value.Substring(1), out number);
            }
            return number;
        }

        private long IsNum(string value) { return ExtractNumber(value); }
        private long ToInteger(string value) { return ExtractNumber(value); }

        /// <summary>
        /// Matches a certificate on its issue number alone, in the current commune.
        /// </summary>
        private bool CertificateExists(string strSoPhatHanh)
        {
            return GetFirstValue("SELECT GiayChungNhanID from GiayChungNhan Where soPhatHanh = @soPhatHanh and XaID = @xaId", new SqlParameter("@soPhatHanh", strSoPhatHanh.Trim()), new SqlParameter("@xaId", communeId)) != "0";
        }

        private string GetSerialNumberId(string serialNumber)
        {
            return GetFirstValue("SELECT SoHieuGiayChungNhanID from SoHieuGiayChungNhan Where SoHieuGiayChungNhan = @soHieu", new SqlParameter("@soHieu", serialNumber));
        }

        private string getSoHieuGCN(string serialNumber) { return GetSerialNumberId(serialNumber); }
        private bool SerialNumberExists(string serialNumber) { return GetSerialNumberId(serialNumber) != "0"; }
        private bool DaInSVS(string serialNumber) { return SerialNumberExists(serialNumber); }

        private string GetMaxPersonId()
        {
            return GetFirstValue("SELECT Max(NguoiID) as maxNguoi from Nguoi");
        }

        private string GetMaxAddressId()
        {
            return GetFirstValue("SELECT Max(DiaChiID) as maxDiaChi from DiaChi");
        }

        /// <summary>
        /// The hamlet (ToDanPho) of the current commune with this name, or "0".
        /// </summary>
        private string GetNeighborhoodId(string placeName)
        {
            return GetFirstValue("SELECT ToDanPhoID from ToDanPho Where TenToDanPho = @ten and XaID = @xaId", new SqlParameter("@ten", placeName.Trim()), new SqlParameter("@xaId", communeId));
        }

        /// <summary>
        /// The owner registered on the parcel (sheet, number) of the current commune, or "0".
        /// </summary>
        private string GetPersonId(string strToBanDo, string strThuaDat)
        {
            string sql = "SELECT DangKyThua.NguoiID from DangKyThua, ThuaDat Where DangKyThua.ThuaDatID = ThuaDat.ThuaDatID ";
            sql += " and ThuaDat.SoHieuToBanDo = @to and ThuaDat.SoThuTuThua = @thua and ThuaDat.XaID = @xaId";
            return GetFirstValue(sql, new SqlParameter("@to", strToBanDo), new SqlParameter("@thua", strThuaDat), new SqlParameter("@xaId", communeId));
        }
    }
}
