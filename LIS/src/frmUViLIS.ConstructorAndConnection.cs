using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using LIS.Components;
using Data;

namespace LIS
{
    /// <summary>
    /// Fields, constructor and the ViLIS 2.0 (SQL Server) helpers of frmUViLIS: ConnectViLis fills
    /// oDataSetViLis and DoSQLViLis runs one statement, each on its own connection to strConnect
    /// (as frmgCadas does for its gCadas files); MELLAZA goes through prd.
    /// </summary>
    public partial class frmUViLIS : System.Windows.Forms.Form
    {
        private ProcessData prd;
        private SqlConnection oConnectViLis;
        private DataSet oDataSetViLis = new DataSet();
        private string strConnect = "";
        private string str = "";
        private DataTable t;
        private int ip = 0;
        private string strMaXaMoi = "0";
        private string strTenTinh = "";
        private string strTenHuyen = "";
        private DateTime dtTuNgay;
        private DateTime dtDenNgay;

        public frmUViLIS()
        {
            InitializeComponent();
            prd = new ProcessData();
            LandRecordQueries d = new LandRecordQueries();
            FontConverter fc = new FontConverter();
            prbar.Minimum = 0;
            prbar.Maximum = 1000;
            prbar.Step = 1;
            prbar.Visible = false;
            prd.OpenConnect();
            lblTieuDe.Text = fc.ConvertToUnicode(d.GetFullAddressWithTitles(prd.oConnect));
            strTenTinh = fc.ConvertToUnicode(d.GetProvinceName(prd.oConnect));
            strTenHuyen = fc.ConvertToUnicode(d.GetDistrictName(prd.oConnect));
            prd.oConnect.Close();
            txtMaXa.Text = GlobalDefining.strMaXa;
            txtServerName.Text = SystemInformation.ComputerName;
        }

        /// <summary>
        /// "Data Source=server\instance;Initial Catalog=database" with the SQL Server login.
        /// </summary>
        private string connectViLis()
        {
            string strSQL = "Data Source=" + txtServerName.Text.Trim() + "\\" + txtSQLServer.Text.Trim();
            strSQL += ";Initial Catalog=" + txtCSDL.Text.Trim();
            strSQL += ";UID=" + txtUsername.Text.Trim() + ";PWD=" + txtPassword.Text;
            strSQL += ";Persist Security Info=False";
            return strSQL;
        }

        private void ConnectViLis(string strSQL)
        {
            oDataSetViLis = new DataSet();
            try
            {
                SqlConnection oConnect = new SqlConnection(strConnect);
                SqlCommand oCommand = new SqlCommand(strSQL, oConnect);
                oCommand.CommandTimeout = 9999;
                SqlDataAdapter oDataAdapter = new SqlDataAdapter(oCommand);
                oDataAdapter.Fill(oDataSetViLis);
                oDataAdapter.Dispose();
                oCommand.Dispose();
                oConnect.Dispose();
            }
            catch (SqlException)
            {
            }
        }

        /// <summary>
        /// A failing statement (a column that is already there) gives false, as ProcessData.DoSQL
        /// does for MELLAZA.
        /// </summary>
        private bool DoSQLViLis(string sql)
        {
            bool boO = true;
            using (SqlConnection oConnect = new SqlConnection(strConnect))
            {
                try
                {
                    oConnect.Open();
                    SqlCommand myCommand = new SqlCommand(sql, oConnect);
                    myCommand.CommandTimeout = 9999;
                    myCommand.ExecuteNonQuery();
                }
                catch (SqlException)
                {
                    boO = false;
                }
            }
            return boO;
        }

        /// <summary>
        /// The first value of the first row of a ViLIS query, or "0" when there is none.
        /// </summary>
        private string getGiaTriViLis(string sql, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection oConnect = new SqlConnection(strConnect))
                {
                    oConnect.Open();
                    SqlCommand oCommand = new SqlCommand(sql, oConnect);
                    oCommand.Parameters.AddRange(parameters);
                    object value = oCommand.ExecuteScalar();
                    if (value != null && value.ToString() != "")
                    {
                        return value.ToString();
                    }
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
        private long soVaoSoGCN(string soVaoSo)
        {
            long so = 0;
            soVaoSo = (soVaoSo ?? "").Trim();
            if (!long.TryParse(soVaoSo, out so) && soVaoSo.Length > 1)
            {
                long.TryParse(soVaoSo.Substring(1), out so);
            }
            return so;
        }

        private bool daCoKyHieuNguonGoc(string strMaNguonGoc)
        {
            return getGiaTriViLis("SELECT LoaiNguonGocSuDungDatID from LoaiNguonGocSuDungDat Where maNguonGocSuDungDat = @ma", new SqlParameter("@ma", strMaNguonGoc.Trim())) != "0";
        }

        private string getSoHieuGiayChungNhanID(string strSoPhatHanh)
        {
            return getGiaTriViLis("SELECT SoHieuGiayChungNhanID from SoHieuGiayChungNhan Where SoHieuGiayChungNhan = @soHieu", new SqlParameter("@soHieu", strSoPhatHanh));
        }

        private bool daCoSoHieuGiayChungNhan(string strSoPhatHanh)
        {
            return getSoHieuGiayChungNhanID(strSoPhatHanh) != "0";
        }

        private bool daCoSoVaoSoGiayChungNhan(string strSoVaoSo)
        {
            return getGiaTriViLis("SELECT SoVaoSoGiayChungNhanID from SoVaoSoGiayChungNhan Where SoVaoSo = @soVaoSo and XaID = @xaId", new SqlParameter("@soVaoSo", soVaoSoGCN(strSoVaoSo)), new SqlParameter("@xaId", strMaXaMoi)) != "0";
        }

        /// <summary>
        /// A certificate with this issue number in the target commune.
        /// </summary>
        private bool daCoGiayChungNhan(string strSoPhatHanh)
        {
            return getGiaTriViLis("SELECT GiayChungNhanID from GiayChungNhan Where SoPhatHanh = @soPhatHanh and XaID = @xaId", new SqlParameter("@soPhatHanh", strSoPhatHanh.Trim()), new SqlParameter("@xaId", strMaXaMoi)) != "0";
        }

        /// <summary>
        /// The owner registered on the parcel (sheet, number) of the target commune, or "0".
        /// </summary>
        private string getNguoiID(string strTo, string strThua)
        {
            str = "SELECT DangKyThua.NguoiID from DangKyThua, ThuaDat Where DangKyThua.ThuaDatID = ThuaDat.ThuaDatID ";
            str += " and ThuaDat.SoHieuToBanDo = @to and ThuaDat.SoThuTuThua = @thua and ThuaDat.XaID = @xaId";
            return getGiaTriViLis(str, new SqlParameter("@to", strTo), new SqlParameter("@thua", strThua), new SqlParameter("@xaId", strMaXaMoi));
        }

        /// <summary>
        /// The new rows of the transfer: the origin codes ViLIS lacks, then the applications.
        /// </summary>
        private void addDataNew()
        {
            themKyHieuNguonGoc();
            addDonDangKy();
        }
    }
}
