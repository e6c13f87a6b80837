/*
 * Compares one commune's parcels held in the local database (through ParameterQuery) with those in
 * a SQL Server database whose connection string is built from the text boxes. btnSoSanh_Click
 * opens the shared sqlConnection, turns the commune code into the server's XaID and passes both to
 * SoSanh, which reads through FillViLis while that connection is still open. Key, Number and Area
 * bring values from both sides into one form before they are compared. SoSanh and Headers are
 * virtual, so a derived form can supply its own comparison and column titles and still reuse the
 * button handler and the grid setup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using LIS.Components;
using Data;

namespace LIS
{
    /// <summary>
    /// So sánh dữ liệu thuộc tính giữa MELLAZA và ViLIS 2.0: the parcels of the commune in
    /// MELLAZA (ThuaDat) and in the ViLIS database (ThuaDat of its XaID), matched on map sheet and
    /// parcel number; the grid lists each parcel found on one side only, or whose area or land use
    /// differs.
    /// </summary>
    public partial class frmKiemTraViLis : Form
    {
        private ProcessData prd;
        private FontConverter fc;
        /// <summary>
        /// Each button handler assigns a new connection here, and FillViLis reads it, so it must be
        /// open before SoSanh runs.
        /// </summary>
        protected SqlConnection sqlConnection;

        /// <summary>
        /// The local connection is opened only long enough to read the title text and is then
        /// closed. The commune box starts from the global code, and the server box starts from this
        /// computer's name.
        /// </summary>
        public frmKiemTraViLis()
        {
            InitializeComponent();
            prd = new ProcessData();
            fc = new FontConverter();
            LandRecordQueries d = new LandRecordQueries();
            prd.OpenConnect();
            lblTieuDe.Text = fc.ConvertToUnicode(d.GetFullAddressWithTitles(prd.oConnect));
            prd.oConnect.Close();
            txtMaXa.Text = GlobalDefining.strMaXa;
            txtServerName.Text = SystemInformation.ComputerName;
        }

        /// <summary>
        /// Gives a Data Source of server\instance, such as PC01\SQLEXPRESS. Every field is trimmed
        /// except the password, so spaces inside a password are kept.
        /// </summary>
        private string BuildConnectionString()
        {
            string strSQL = "Data Source=" + txtServerName.Text.Trim() + "\\" + txtSQLServer.Text.Trim();
            strSQL += ";Initial Catalog=" + txtCSDL.Text.Trim();
            strSQL += ";UID=" + txtUsername.Text.Trim() + ";PWD=" + txtPassword.Text;
            strSQL += ";Persist Security Info=False";
            return strSQL;
        }

        /// <summary>
        /// Runs the query on sqlConnection, which the caller must already have opened. The timeout
        /// is in seconds, and only the first result table is returned.
        /// </summary>
        protected DataTable FillViLis(string sql, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(sql, sqlConnection);
            command.CommandTimeout = 9999;
            command.Parameters.AddRange(parameters);
            DataSet ds = new DataSet();
            new SqlDataAdapter(command).Fill(ds);
            return ds.Tables[0];
        }

        /// <summary>
        /// The key of a parcel: sheet and parcel number as numbers when they are numbers
        /// ("05" and "5" are the same sheet).
        /// </summary>
        protected static string Key(object to, object thua)
        {
            // For example, sheet "05" and parcel " 012" give "5/12", while a sheet "5a" stays as
            // text and gives "5a/12".
            return Number(to) + "/" + Number(thua);
        }

        protected static string Number(object value)
        {
            // A DBNull value becomes "", so a missing sheet or parcel number still yields a key.
            string s = value.ToString().Trim();
            long n;
            // Text that parses as a long is rewritten without leading zeros or spaces, so "007"
            // becomes "7". Any other text is returned trimmed.
            return long.TryParse(s, out n) ? n.ToString() : s;
        }

        protected static double Area(object value)
        {
            double d;
            // A parse that fails leaves d at 0. Because no thousands separator is allowed, "1,5"
            // reads as 0 and not as 1.5.
            double.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            // Rounding to two places makes 120.004 and 120 compare as equal.
            return Math.Round(d, 2);
        }

        private void btnTestConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // A successful test leaves the connection closed. The comparison builds its own
                // connection again from the boxes.
                sqlConnection = new SqlConnection(BuildConnectionString());
                sqlConnection.Open();
                sqlConnection.Close();
                MessageBox.Show("Ket noi duoc voi co so du lieu ViLis", GlobalDefining.messCaption);
            }
            catch
            {
                MessageBox.Show("Khong ket noi duoc co so ViLis, vui long kiem tra lai", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens the ViLIS database, lets SoSanh fill the result rows, and shows them.
        /// </summary>
        private void btnSoSanh_Click(object sender, EventArgs e)
        {
            // An empty box falls back to the commune chosen in the program.
            string maXa = txtMaXa.Text.Trim() != "" ? txtMaXa.Text.Trim() : GlobalDefining.strMaXa;
            DataTable result = new DataTable("KetQua");
            result.Columns.Add("ToBanDo");
            result.Columns.Add("Thua");
            result.Columns.Add("Mellaza");
            result.Columns.Add("ViLis");
            result.Columns.Add("NoiDung");
            string summary;
            try
            {
                sqlConnection = new SqlConnection(BuildConnectionString());
                sqlConnection.Open();
                int iXa = 0;
                // A code that is not an integer leaves iXa at 0. Because the server casts MaXa to
                // INT, "0123" matches 123.
                int.TryParse(maXa, out iXa);
                DataTable xa = FillViLis("Select XaID From Xa Where CAST(MaXa AS INT) = @maXa", new SqlParameter("@maXa", iXa));
                // When no Xa row matches, XaID "0" is used and the comparison still runs.
                string xaId = xa.Rows.Count > 0 ? xa.Rows[0]["XaID"].ToString() : "0";
                summary = SoSanh(maXa, xaId, result);
                sqlConnection.Close();
            }
            catch (SqlException)
            {
                MessageBox.Show("Không kết nối được cơ sở dữ liệu, vui lòng kiểm tra lại", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            dgvKetQua.DataSource = result;
            string[] headers = Headers;
            ParameterQuery.SetColumns(dgvKetQua, "ToBanDo|" + headers[0] + "|70", "Thua|" + headers[1] + "|60", "Mellaza|" + headers[2] + "|120", "ViLis|" + headers[3] + "|120", "NoiDung|" + headers[4] + "|200");
            lbKetQua.Text = summary;
        }

        /// <summary>Titles of the result columns: sheet, parcel, the two sides, what differs.</summary>
        protected virtual string[] Headers
        {
            get { return new string[] { "Tờ bản đồ", "Thửa", "MELLAZA", "ViLIS", "Nội dung khác nhau" }; }
        }

        /// <summary>
        /// MELLAZA's parcels of the commune against ViLIS's (ThuaDat of its XaID): one row for a
        /// parcel on one side only, for a different area and for a different land use.
        /// </summary>
        protected virtual string SoSanh(string maXa, string xaId, DataTable result)
        {
            // Only ViLIS parcels whose TrangThai is 1 take part in the comparison.
            DataTable viLis = FillViLis("Select SoHieuToBanDo, SoThuTuThua, DienTich, MucDichSuDungGhep from ThuaDat Where XaID = @xaId and TrangThai = 1 order by SoHieuToBanDo, SoThuTuThua", new SqlParameter("@xaId", xaId));
            DataTable mellaza = ParameterQuery.Fill("Select SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD From ThuaDat Where Ma_Xa = ? order by SH_BD, Ma_Thua", maXa).Tables[0];
            Dictionary<string, DataRow> viLisRows = new Dictionary<string, DataRow>();
            foreach (DataRow r in viLis.Rows)
            {
                // When two rows share a key, the later one overwrites the earlier, so only the
                // last row is compared with the local parcel.
                viLisRows[Key(r["SoHieuToBanDo"], r["SoThuTuThua"])] = r;
            }
            // Records every local key so that the second loop can find parcels that exist only in
            // ViLIS.
            HashSet<string> seen = new HashSet<string>();
            foreach (DataRow m in mellaza.Rows)
            {
                string key = Key(m["SH_BD"], m["Ma_Thua"]);
                seen.Add(key);
                DataRow v;
                if (!viLisRows.TryGetValue(key, out v))
                {
                    result.Rows.Add(Number(m["SH_BD"]), Number(m["Ma_Thua"]), Area(m["Dien_Tich"]) + " m2", "", "Chỉ có trong MELLAZA");
                    continue;
                }
                // The area and land-use checks are independent, so one parcel can add two rows.
                if (Area(m["Dien_Tich"]) != Area(v["DienTich"]))
                {
                    result.Rows.Add(Number(m["SH_BD"]), Number(m["Ma_Thua"]), Area(m["Dien_Tich"]) + " m2", Area(v["DienTich"]) + " m2", "Khác diện tích");
                }
                if (m["Ma_MDSD"].ToString().Trim() != v["MucDichSuDungGhep"].ToString().Trim())
                {
                    result.Rows.Add(Number(m["SH_BD"]), Number(m["Ma_Thua"]), m["Ma_MDSD"].ToString().Trim(), v["MucDichSuDungGhep"].ToString().Trim(), "Khác mục đích sử dụng");
                }
            }
            // A ViLIS-only key that appears twice adds one row for each occurrence.
            foreach (DataRow v in viLis.Rows)
            {
                if (!seen.Contains(Key(v["SoHieuToBanDo"], v["SoThuTuThua"])))
                {
                    result.Rows.Add(Number(v["SoHieuToBanDo"]), Number(v["SoThuTuThua"]), "", Area(v["DienTich"]) + " m2", "Chỉ có trong ViLIS");
                }
            }
            // The number of differences is the number of result rows, so a parcel that differs in
            // both area and use counts as two.
            return "Số thửa MELLAZA: " + mellaza.Rows.Count + ", số thửa ViLIS: " + viLis.Rows.Count + ", số điểm khác nhau: " + result.Rows.Count;
        }
    }
}
