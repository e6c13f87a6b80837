/*
 * Copies one commune's land records from a SQL Server source database, reached through the
 * connection settings typed into this form, into the database behind DatabaseHelper; it can also
 * copy every district and commune code and name. Source reads go through FillDataSet, which opens
 * a new SqlConnection for each query and leaves the result in the shared sqlDataSet field for the
 * caller to read right away. Target statements are SQL text built by concatenation, with SqlText
 * and SqlNumber, and run through DatabaseHelper.DoSQL. TransferData runs its passes in a fixed
 * order: owners, parcels and registrations, identity documents, addresses, purposes, origins,
 * place names, certificates, then clean-up updates. Later passes find earlier rows by keys the
 * earlier passes wrote, such as Ma_CSD holding the source NguoiID and NghiaVuTaiChinh or GhiChu
 * holding the source ThuaDatID. Fields such as strSQL, dataTable, sqlDataSet and xaId are shared
 * state that each step overwrites.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Data;
using LIS.Components;

namespace LIS
{
	/// <summary>
	/// A WinForms dialog with three groups: source server settings, login settings, and the two
	/// transfer buttons. The progress bar under them is hidden at construction and made visible by
	/// each transfer button while it runs.
	/// </summary>
	public class frmLayThongTinTuViLis : Form
	{
		/// <summary>
		/// All target-side statements and lookups (DoSQL, ConnectDB, oConnect) go through this one
		/// helper instance.
		/// </summary>
		private ProcessData DatabaseHelper;
		/// <summary>
		/// Scratch text shared by nearly every method, including BuildConnectionString, so after
		/// any FillDataSet call it holds the connection string rather than the last query; each
		/// step rebuilds it before use.
		/// </summary>
		private string strSQL;
		private string communeNameEscaped;
		private string communeName;
		private string districtName;
		private string provinceName;
		private string adminLevelId;
		private string fullAddress;
		private string connectionString;
		/// <summary>
		/// These four are replaced on every FillDataSet call; sqlDataSet is what the lookup helpers
		/// and the transfer loops read right after that call.
		/// </summary>
		private SqlCommand sqlCommand;
		private SqlConnection sqlConnection;
		private SqlDataAdapter sqlAdapter;
		private DataSet sqlDataSet;
		/// <summary>
		/// Used only in the constructor, to read the commune names, address texts and highest owner
		/// code over the helper's connection.
		/// </summary>
		private LandRecordQueries CodeLookup;
		private string xaId;
		/// <summary>
		/// Shared by every loop in turn; each pass reassigns it from sqlDataSet before iterating.
		/// </summary>
		private DataTable dataTable;
		private FontConverter TextConverter;
		private ProgressBar prbar;
		private Panel panel3;
		private GroupBox groupBox3;
		private TextBox txtCSDL;
		private TextBox txtSQLServer;
		private TextBox txtServerName;
		private Label label2;
		private Label label1;
		private Label label72;
		private GroupBox groupBox2;
		private Label lbMSHuyenTinh;
		private Label label5;
		private TextBox txtMaXa;
		private MyXPButton btnVilLis2MellaZa;
		private MyXPButton btnUpdateAdminUnits;
		private GroupBox groupBox1;
		private MyXPButton btnTestConnect;
		private TextBox txtPassword;
		private TextBox txtUsername;
		private RadioButton rbSQL;
		private RadioButton rbWindows;
		private Label label4;
		private Label label3;
		private Label lblTieuDe;
		private Panel panel1;
		private string maxOwnerCode = "0";
		private int ownerCounter = 0;
		private int parcelCounter = 0;
		/// <summary>
		/// ConvertToUnicode of the title label's text; the parcel insert removes it from source
		/// land addresses before storing them.
		/// </summary>
		private string titleUnicode = "";
		/// <summary>
		/// Either empty or ", " followed by the commune's formatted address after ConvertToUnicode;
		/// the owner and parcel inserts remove it from source addresses before storing them.
		/// </summary>
		private string addressSuffix = "";
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Sets up the helpers and the progress bar, reads the commune's names and address texts
		/// over the helper's connection, then fills the form: the commune code box from
		/// GlobalDefining.strMaXa, the server box with this machine's name, and a label with the
		/// district and province codes.
		/// </summary>
		public frmLayThongTinTuViLis()
		{
			InitializeComponent();
			DatabaseHelper = new ProcessData();
			TextConverter = new FontConverter();
			CodeLookup = new LandRecordQueries();
			// The bar runs from 0 to 100 in steps of 1; the transfer loops bump it by one per row
			// and wrap it to 0 at 100, so it shows activity rather than a percentage.
			prbar.Minimum = 0;
			prbar.Maximum = 100;
			prbar.Step = 1;
			prbar.Visible = false;
			// The local connection is opened only to read the commune's names and codes, and is
			// closed before the form is shown. With no commune picked (the job that takes every
			// administrative unit) there is no commune title to build.
			DatabaseHelper.OpenConnect();
			communeNameEscaped = CodeLookup.GetCommuneNameEscaped(DatabaseHelper.oConnect);
			communeName = CodeLookup.GetCommuneName(DatabaseHelper.oConnect);
			districtName = CodeLookup.GetDistrictName(DatabaseHelper.oConnect);
			provinceName = CodeLookup.GetProvinceName(DatabaseHelper.oConnect);
			adminLevelId = CodeLookup.GetAdminLevelId(DatabaseHelper.oConnect);
			if (GlobalDefining.strMaXa != string.Empty)
			{
				lblTieuDe.Text = CodeLookup.GetFullAddressWithTitles(DatabaseHelper.oConnect);
				fullAddress = CodeLookup.GetFullAddressWithTitles(DatabaseHelper.oConnect);
				addressSuffix = ", " + TextConverter.ConvertToUnicode(CodeLookup.GetFormattedAddress(DatabaseHelper.oConnect));
			}
			maxOwnerCode = CodeLookup.GetMaxOwnerCode(DatabaseHelper.oConnect);
			if (maxOwnerCode == "") maxOwnerCode = "0";
			// The helper's connection is closed here and reopened by each transfer button handler
			// before it writes.
			DatabaseHelper.oConnect.Close();
			txtMaXa.Text = GlobalDefining.strMaXa;
			// Defaults the server name to this computer, so a local server needs only its instance
			// name, which the designer presets to SQL2005.
			txtServerName.Text = SystemInformation.ComputerName;
			lbMSHuyenTinh.Text = "Mã số " + TextConverter.ConvertToUnicode(districtName) + " là: " + GlobalDefining.strMaHuyen;
			lbMSHuyenTinh.Text = lbMSHuyenTinh.Text + ",   " + TextConverter.ConvertToUnicode(provinceName) + " là: " + GlobalDefining.strMaTinh;
			titleUnicode = TextConverter.ConvertToUnicode(lblTieuDe.Text);
			// Only for province codes 72, 95 and 96 is the transfer button tied to
			// GlobalDefining.VISA; for any other province code it keeps the designer's enabled
			// state.
			if (GlobalDefining.strMaTinh == "72" || GlobalDefining.strMaTinh == "95" || GlobalDefining.strMaTinh == "96")
			{
				btnVilLis2MellaZa.Enabled = GlobalDefining.VISA;
			}
		}

		/// <summary>
		/// Builds "Data Source=server\instance" with the Windows login or the SQL Server login
		/// fields. The text of the database name is used as typed, without trimming.
		/// </summary>
		private string BuildConnectionString()
		{
			// With server PC1, instance SQL2005, database LIS and Windows login the result is
			// "Data Source= PC1\SQL2005;Initial Catalog=LIS;Integrated Security=SSPI;Persist
			// Security Info=False"; with SQL login the SSPI part is replaced by ";
			// UID=...;PWD=..." taken from the trimmed login boxes.
			strSQL = "Data Source= " + txtServerName.Text.Trim() + "\\" + txtSQLServer.Text.Trim();
			strSQL = strSQL + ";Initial Catalog=" + txtCSDL.Text;
			if (rbWindows.Checked)
			{
				strSQL += ";Integrated Security=SSPI";
			}
			else
			{
				strSQL = strSQL + "; UID=" + txtUsername.Text.Trim() + ";PWD=" + txtPassword.Text.Trim();
			}
			strSQL += ";Persist Security Info=False";
			return strSQL;
		}

		/// <summary>
		/// Parses a code that may carry up to two leading non-digit characters: it tries the whole
		/// trimmed text, then the text without its first character, then without its first two, and
		/// returns 0 when none parses. "A123" gives 123, "AB12" gives 12 and "ABC1" gives 0. Each
		/// attempt must also fit Int32, because IsInteger tests with Convert.ToInt32.
		/// </summary>
		private long ParseLongCode(string code)
		{
			long result = 0L;
			code = code.Trim();
			if (IsInteger(code))
			{
				long.TryParse(code, out result);
			}
			else if (code.Length > 1)
			{
				code = code.Substring(1);
				if (IsInteger(code))
				{
					long.TryParse(code, out result);
				}
				else if (code.Length > 1)
				{
					code = code.Substring(1);
					if (IsInteger(code))
					{
						long.TryParse(code, out result);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Runs one source query on a new SqlConnection built from the current form fields;
		/// SqlDataAdapter.Fill opens and closes that connection itself. Parameters are bound rather
		/// than concatenated, the command timeout is 9999 seconds for long reads, and the result is
		/// left in the sqlDataSet field instead of being returned.
		/// </summary>
		private void FillDataSet(string sql, params SqlParameter[] parameters)
		{
			try
			{
				sqlConnection = new SqlConnection(BuildConnectionString());
				sqlCommand = new SqlCommand(sql, sqlConnection);
				sqlCommand.CommandTimeout = 9999;
				sqlCommand.Parameters.AddRange(parameters);
				sqlAdapter = new SqlDataAdapter(sqlCommand);
				// Created before Fill, so when Fill itself throws, the message box is shown and
				// callers see an empty DataSet whose Tables.Count is 0, which sends their lookups
				// to their defaults and skips their loops.
				sqlDataSet = new DataSet();
				sqlAdapter.Fill(sqlDataSet);
			}
			catch (OleDbException ex)
			{
				MessageBox.Show(string.Format("Database Error: {0}", ex.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("Error: {0}", ex.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Executes one statement on the source database and swallows every failure, both from
		/// opening the connection and from the statement itself; nothing reports back to the
		/// caller.
		/// </summary>
		private void RunNonQuery(string sql)
		{
			try
			{
				SqlConnection connection = new SqlConnection(BuildConnectionString());
				connection.Open();
				SqlCommand command = new SqlCommand(sql, connection);
				command.CommandTimeout = 9999;
				try
				{
					command.ExecuteNonQuery();
				}
				catch
				{
				}
				connection.Close();
				connection.Dispose();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns the highest source NguoiID as text, or "0" when the table is empty (MAX yields
		/// NULL, which reads as "") or the query fails; the GetMax helpers below follow the same
		/// pattern for their own tables.
		/// </summary>
		private string GetMaxNguoiId()
		{
			string result = "0";
			strSQL = "SELECT Max(NguoiID) as maxNguoi from Nguoi";
			FillDataSet(strSQL);
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["maxNguoi"].ToString() != "")
				{
					result = dataTable.Rows[0]["maxNguoi"].ToString();
				}
				dataTable.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Same pattern as GetMaxNguoiId, over GiayChungNhanID.
		/// </summary>
		private string GetMaxGiayChungNhanId()
		{
			string result = "0";
			strSQL = "SELECT Max(GiayChungNhanID) as maxNguoi from GiayChungNhan";
			FillDataSet(strSQL);
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["maxNguoi"].ToString() != "")
				{
					result = dataTable.Rows[0]["maxNguoi"].ToString();
				}
				dataTable.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Same pattern as GetMaxNguoiId, over SoHieuGiayChungNhanID.
		/// </summary>
		private string GetMaxSoHieuGiayChungNhanId()
		{
			string result = "0";
			strSQL = "SELECT Max(SoHieuGiayChungNhanID) as maxNguoi from SoHieuGiayChungNhan";
			FillDataSet(strSQL);
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["maxNguoi"].ToString() != "")
				{
					result = dataTable.Rows[0]["maxNguoi"].ToString();
				}
				dataTable.Dispose();
			}
			return result;
		}

		/// <summary>
		/// True when the source has at least one ThuaDat row with that XaID, false when it has none
		/// or the query fails; the transfer button uses it to choose between running TransferData
		/// and reporting that the commune has no data.
		/// </summary>
		private bool HasParcels(string communeId)
		{
			bool result = false;
			strSQL = "SELECT * from ThuaDat Where XaID = @xaId";
			FillDataSet(strSQL, new SqlParameter("@xaId", communeId));
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				if (dataTable.Rows.Count > 0)
				{
					result = true;
				}
				dataTable.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Same pattern as GetMaxNguoiId, over ThuaDatID.
		/// </summary>
		private string GetMaxThuaDatId()
		{
			string result = "0";
			strSQL = "SELECT Max(ThuaDatID) as maxThua from ThuaDat";
			FillDataSet(strSQL);
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["maxThua"].ToString() != "")
				{
					result = dataTable.Rows[0]["maxThua"].ToString();
				}
				dataTable.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Same pattern as GetMaxNguoiId, over SoVaoSoGiayChungNhanID.
		/// </summary>
		private string GetMaxSoVaoSoId()
		{
			string result = "0";
			strSQL = "SELECT Max(SoVaoSoGiayChungNhanID) as maxNguoi from SoVaoSoGiayChungNhan";
			FillDataSet(strSQL);
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["maxNguoi"].ToString() != "")
				{
					result = dataTable.Rows[0]["maxNguoi"].ToString();
				}
				dataTable.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Turns "A+B" into "B*A*" by swapping the first two parts and marking each with a star;
		/// text without '+' comes back unchanged, and parts after the second are dropped, so
		/// "ONT+LUC+CLN" gives "LUC*ONT*".
		/// </summary>
		private string FormatCombinedPurpose(string purpose)
		{
			string result = purpose;
			if (purpose.IndexOf('+') >= 0)
			{
				string[] parts = purpose.Split('+');
				result = parts[1] + "*" + parts[0] + "*";
			}
			return result;
		}

		/// <summary>
		/// Looks up the origin type ID for an origin code; the descending order makes the highest
		/// ID win when several rows share a code, and "32" is returned when nothing matches.
		/// </summary>
		private string GetOriginTypeId(string code)
		{
			string result = "32";
			strSQL = "Select LoaiNguonGocSuDungDatID From LoaiNguonGocSuDungDat Where MaNguonGocSuDungDat = @code";
			strSQL += " order by LoaiNguonGocSuDungDatID desc ";
			FillDataSet(strSQL, new SqlParameter("@code", code));
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["LoaiNguonGocSuDungDatID"].ToString() != "")
				{
					result = dataTable.Rows[0]["LoaiNguonGocSuDungDatID"].ToString();
				}
				dataTable.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Reverse lookup from an origin type ID to its code, returning "" when nothing matches.
		/// </summary>
		private string GetOriginCode(string originTypeId)
		{
			string result = "";
			strSQL = "Select MaNguonGocSuDungDat From LoaiNguonGocSuDungDat Where LoaiNguonGocSuDungDatID = @id";
			strSQL += " order by LoaiNguonGocSuDungDatID desc ";
			FillDataSet(strSQL, new SqlParameter("@id", originTypeId));
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["MaNguonGocSuDungDat"].ToString() != "")
				{
					result = dataTable.Rows[0]["MaNguonGocSuDungDat"].ToString();
				}
				dataTable.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Same lookup as GetOriginCode, returning the origin name instead, with "" when nothing
		/// matches.
		/// </summary>
		private string GetOriginName(string originTypeId)
		{
			string result = "";
			strSQL = "Select tenNguonGocSuDungDat From LoaiNguonGocSuDungDat Where LoaiNguonGocSuDungDatID = @id";
			strSQL += " order by LoaiNguonGocSuDungDatID desc ";
			FillDataSet(strSQL, new SqlParameter("@id", originTypeId));
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["tenNguonGocSuDungDat"].ToString() != "")
				{
					result = dataTable.Rows[0]["tenNguonGocSuDungDat"].ToString();
				}
				dataTable.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Maps a purpose symbol to its LoaiMucDichSuDungID, with "273" as the fallback;
		/// GetPurposeSymbol below does the reverse with "BCS" as its fallback, the same symbol the
		/// parcel insert uses for a missing purpose.
		/// </summary>
		private string GetPurposeTypeId(string symbol)
		{
			string result = "273";
			strSQL = "Select LoaiMucDichSuDungID From LoaiMucDichSuDung Where KyHieuMucDich = @symbol";
			FillDataSet(strSQL, new SqlParameter("@symbol", symbol));
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["LoaiMucDichSuDungID"].ToString() != "")
				{
					result = dataTable.Rows[0]["LoaiMucDichSuDungID"].ToString();
				}
				dataTable.Dispose();
			}
			return result;
		}

		private string GetPurposeSymbol(string purposeTypeId)
		{
			string result = "BCS";
			strSQL = "Select KyHieuMucDich From LoaiMucDichSuDung Where LoaiMucDichSuDungID = @id";
			FillDataSet(strSQL, new SqlParameter("@id", purposeTypeId));
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["KyHieuMucDich"].ToString() != "")
				{
					result = dataTable.Rows[0]["KyHieuMucDich"].ToString();
				}
				dataTable.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Same pattern as GetMaxNguoiId, over DaMucDichSuDungID.
		/// </summary>
		private string GetMaxPurposeId()
		{
			string result = "0";
			strSQL = "SELECT Max(DaMucDichSuDungID) as maxNguoi from DaMucDichSuDung";
			FillDataSet(strSQL);
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["maxNguoi"].ToString() != "")
				{
					result = dataTable.Rows[0]["maxNguoi"].ToString();
				}
				dataTable.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Finds the source XaID for a commune code; "0" means no match or a failed query, and the
		/// transfer button passes whatever comes back straight to HasParcels.
		/// </summary>
		private string GetXaId(string maXa)
		{
			string result = "0";
			strSQL = "Select XaID From Xa Where MaXa = @maXa";
			FillDataSet(strSQL, new SqlParameter("@maXa", maXa));
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["XaID"].ToString() != "")
				{
					result = dataTable.Rows[0]["XaID"].ToString();
				}
				dataTable.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Same lookup as GetXaId, returning TenXa, with "0" as the fallback.
		/// </summary>
		private string GetXaName(string maXa)
		{
			string result = "0";
			strSQL = "Select TenXa From Xa Where MaXa = @maXa";
			FillDataSet(strSQL, new SqlParameter("@maXa", maXa));
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["TenXa"].ToString() != "")
				{
					result = dataTable.Rows[0]["TenXa"].ToString();
				}
			}
			return result;
		}

		/// <summary>
		/// Reformats any date text that DateTime.TryParse accepts under the current culture as
		/// day/month/year without zero padding, so a value for 7 March 2015 becomes "7/3/2015".
		/// When parsing fails, date keeps DateTime.MinValue and the result is "1/1/1".
		/// </summary>
		private string FormatDate(string value)
		{
			DateTime date;
			DateTime.TryParse(value, out date);
			return date.Day + "/" + date.Month + "/" + date.Year;
		}

		/// <summary>
		/// Rewrites day/month/year text as year/month/day, repairing bad parts instead of failing:
		/// "//" collapses to "/", a day outside 1-31 or a month outside 1-12 becomes 1, and a year
		/// not of four digits or before 1900 becomes 2010. "5//12/2008" gives "2008/12/5" and
		/// "13/2009" gives "2009/1/01". Text that fails to parse, has a single part, or is not a
		/// real date yields "2010/02/01", while "" stays "".
		/// </summary>
		private string NormalizeDate(string value)
		{
			string day, month, year;
			string result = "";
			try
			{
				if (value != "")
				{
					if (value.Contains("//"))
					{
						value = value.Replace("//", "/");
					}
					string[] parts = value.Split('/');
					if (parts.Length > 2)
					{
						day = parts[0];
						month = parts[1];
						year = parts[2];
						if (int.Parse(day) < 1 || int.Parse(day) > 31) day = "1";
						if (int.Parse(month) < 1 || int.Parse(month) > 12) month = "1";
						if (year.Length != 4) year = "2010";
						if (int.Parse(year) < 1900) year = "2010";
						result = year + "/" + month + "/" + day;
					}
					else if (parts.Length == 2)
					{
						month = parts[0];
						year = parts[1];
						if (int.Parse(month) < 1 || int.Parse(month) > 12) month = "1";
						if (year.Length != 4) year = "2010";
						if (int.Parse(year) < 1900) year = "2010";
						result = year + "/" + month + "/01";
					}
					else
					{
						result = "2010/02/01";
					}
					if (!IsValidDate(result))
					{
						result = "2010/02/01";
					}
				}
				else
				{
					result = "";
				}
			}
			catch
			{
				result = "2010/02/01";
			}
			return result;
		}

		/// <summary>
		/// Translates the source owner type ID into the target's MA_DTSD value: "4" and "5" both
		/// give 5, "6" and "7" give 6, "10" and "13" give 12, "2" and "14" give 3, and any unlisted
		/// code, including "", gives 2.
		/// </summary>
		private int MapOwnerType(string ownerTypeId)
		{
			switch (ownerTypeId)
			{
				case "1": return 1;
				case "2": return 3;
				case "3": return 2;
				case "4": return 5;
				case "5": return 5;
				case "6": return 6;
				case "7": return 6;
				case "8": return 8;
				case "9": return 9;
				case "10": return 12;
				case "11": return 10;
				case "12": return 11;
				case "13": return 12;
				case "14": return 3;
				default: return 2;
			}
		}

		/// <summary>
		/// True when Convert.ToInt32 accepts the text, so a leading sign or surrounding spaces
		/// pass, but values outside the Int32 range fail.
		/// </summary>
		private static bool IsInteger(string value)
		{
			try
			{
				Convert.ToInt32(value);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// True when DateTime.Parse accepts the text under the current culture; NormalizeDate
		/// applies it to its year/month/day output, so a day past the end of its month, such as
		/// "2009/2/31", fails and is replaced.
		/// </summary>
		private bool IsValidDate(string value)
		{
			bool result = false;
			try
			{
				DateTime.Parse(value);
				result = true;
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Capitalises each space-separated word with CapitalizeWord and rejoins the words with
		/// single spaces, so "TRAN thi HOA" becomes "Tran Thi Hoa". A run of spaces yields empty
		/// words that keep those spaces inside the result; only the ends are trimmed.
		/// </summary>
		private string ToProperName(string text)
		{
			string result = "";
			if (text.IndexOf(' ') >= 0)
			{
				string[] words = text.Split(' ');
				for (int i = 0; i < words.Length; i++)
				{
					result = result + " " + CapitalizeWord(words[i]);
				}
			}
			else
			{
				result = CapitalizeWord(text);
			}
			return result.Trim();
		}

		/// <summary>
		/// Prepares text for a single-quoted SQL literal by doubling each quote, so "O'Neil"
		/// becomes "O''Neil", and turns null into ""; the caller still writes the surrounding
		/// quotes.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// Returns the text unchanged when it parses as a decimal under the current culture, for
		/// use as an unquoted SQL number, and the literal NULL otherwise: "12" stays "12", while
		/// "12a" and "" give NULL. In a WHERE clause a NULL comparison matches no row.
		/// </summary>
		private static string SqlNumber(string value)
		{
			decimal number;
			return decimal.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out number) ? value : "NULL";
		}

		/// <summary>
		/// Lowercases the whole word, then uppercases its first character, so "hOA" becomes "Hoa";
		/// an empty word stays empty.
		/// </summary>
		private string CapitalizeWord(string word)
		{
			string result = word.ToLower();
			if (result.Length > 0)
			{
				result = result.Substring(0, 1).ToUpper() + result.Substring(1);
			}
			return result;
		}

		/// <summary>
		/// Opens and at once closes a connection built from the current fields, and reports in a
		/// message box whether that worked.
		/// </summary>
		private void btnTestConnect_Click(object sender, EventArgs e)
		{
			connectionString = BuildConnectionString();
			try
			{
				sqlConnection = new SqlConnection(connectionString);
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
		/// Opens the helper's connection and a connection to the source, resolves the commune's
		/// source XaID, and runs TransferData only when the source holds parcels for it. Any
		/// exception inside the try, including one thrown partway through the transfer, closes the
		/// helper's connection and shows the connection-failure message, while the rows already
		/// written stay in the target.
		/// </summary>
		private void btnVilLis2MellaZa_Click(object sender, EventArgs e)
		{
			prbar.Visible = true;
			DatabaseHelper.oConnect.Open();
			connectionString = BuildConnectionString();
			try
			{
				sqlConnection = new SqlConnection(connectionString);
				sqlConnection.Open();
				// A commune code typed into the box takes precedence over the one the program was
				// started with.
				if (txtMaXa.Text != "")
				{
					xaId = GetXaId(txtMaXa.Text);
				}
				else
				{
					xaId = GetXaId(GlobalDefining.strMaXa);
				}
				if (HasParcels(xaId))
				{
					TransferData();
					MessageBox.Show("Đã chuyển xong dữ liệu từ ViLIS sang MELLAZA. \n Cảm ơn bạn đã sử dụng phần mềm MELLAZA. ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					MessageBox.Show("Không có dữ liệu xã (phường, thị trấn) " + TextConverter.ConvertToUnicode(communeName) + " trong ViLIS !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				sqlConnection.Close();
				DatabaseHelper.oConnect.Close();
			}
			catch
			{
				DatabaseHelper.oConnect.Close();
				MessageBox.Show("Không kết nối được cơ sở dữ liệu, vui lòng kiểm tra lại", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			prbar.Visible = false;
		}

		/// <summary>
		/// Copies street addresses from the source address tables onto the owners and parcels that
		/// TransferData has already inserted. Owner rows are matched by Ma_CSD, which holds the
		/// source NguoiID; parcel rows by sheet number, parcel number and the program's own commune
		/// code.
		/// </summary>
		private void TransferAddresses()
		{
			strSQL = " select a.NguoiID, a.duongId, SoNha,  ngoPho,  tenDuong, tenToDanPho from ";
			strSQL += " (select n.NguoiID, d.duongId, SoNha,  ngoPho,   tenToDanPho ";
			strSQL += " from DiaChi d, LienKetDiaChi l, ToDanPho t, Nguoi n ";
			strSQL += " Where d.DiaChiID = l.DiaChiID and t.toDanPhoId = d.toDanPhoId ";
			strSQL += " and n.NguoiID = l.nguoiId and n.XaId = @xaId";
			strSQL += " Group by n.NguoiID, d.duongId,SoNha,  ngoPho,  tenToDanPho ) as a ";
			strSQL += " left join Duong on Duong.duongId = a.duongId ";
			strSQL += "  order by a.NguoiID ";
			FillDataSet(strSQL, new SqlParameter("@xaId", xaId));
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				foreach (DataRow row in dataTable.Rows)
				{
					// Dia_DanhO takes the neighbourhood name; SoNha gets house number, alley and
					// street joined with spaces and is set only when that text is not empty. When
					// a person has several address rows, each update runs in NguoiID order and the
					// last one wins.
					strSQL = "Update ChuSD set Dia_DanhO =  '" + TextConverter.ConvertToLegacy(row["TenToDanPho"].ToString().Replace("'", "''")) + "'";
					string address = row["SoNha"].ToString() + " " + row["ngoPho"].ToString() + " " + row["tenDuong"].ToString();
					address = TextConverter.ConvertToLegacy(address.Trim());
					if (address != "")
					{
						strSQL = strSQL + ", SoNha = '" + SqlText(address) + "'";
					}
					strSQL = strSQL + " Where Ma_CSD = '" + SqlText(row["NguoiID"].ToString()) + "'";
					DatabaseHelper.DoSQL(strSQL);
					if (prbar.Value < 100) prbar.Value++; else prbar.Value = 0;
				}
			}
			// Clears Dia_Danh on every ThuaDat row, so the address text stored by the parcel
			// insert is dropped and only parcels with linked address rows get a Dia_Danh again
			// below.
			strSQL = "update ThuaDat set Dia_Danh = null";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = " select a.ThuaDatID, SoHieuToBanDo, SoThuTuThua,a.duongId, SoNha,  ngoPho,  tenDuong, tenToDanPho from ";
			strSQL += " (select n.ThuaDatID, SoHieuToBanDo, SoThuTuThua, d.duongId, SoNha,  ngoPho,   tenToDanPho ";
			strSQL += "from DiaChi d, LienKetDiaChi l, ToDanPho t, ThuaDat n ";
			strSQL += "Where d.DiaChiID = l.DiaChiID and t.toDanPhoId = d.toDanPhoId ";
			strSQL += "and n.ThuaDatID = l.ThuaDatId and n.XaId = @xaId ";
			strSQL += "Group by n.ThuaDatID, SoHieuToBanDo, SoThuTuThua, d.duongId,SoNha,  ngoPho,  tenToDanPho ) as a ";
			strSQL += "left join Duong on Duong.duongId = a.duongId ";
			FillDataSet(strSQL, new SqlParameter("@xaId", xaId));
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				foreach (DataRow row in dataTable.Rows)
				{
					// SoNha "12", an empty ngoPho, tenDuong "Le Loi" and neighbourhood "To 3" give
					// "12  Le Loi, To 3", with a double space left by the empty middle part. With
					// no house, alley or street text, the neighbourhood name is not used either.
					string address = row["SoNha"].ToString() + " " + row["ngoPho"].ToString() + " " + row["tenDuong"].ToString();
					address = address.Trim();
					if (address != "")
					{
						address = address + ", " + row["TenToDanPho"].ToString();
					}
					strSQL = "Update ThuaDat set Dia_Danh =  '" + TextConverter.ConvertToLegacy(address.Replace("'", "''")) + "'";
					strSQL = strSQL + " Where SH_BD = " + SqlNumber(row["SoHieuToBanDo"].ToString()) + "  and  Ma_Thua = " + SqlNumber(row["SoThuTuThua"].ToString());
					strSQL = strSQL + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
					DatabaseHelper.DoSQL(strSQL);
					if (prbar.Value < 100) prbar.Value++; else prbar.Value = 0;
				}
			}
		}

		/// <summary>
		/// Runs the whole commune copy as a fixed sequence of passes, each reading from the source
		/// with FillDataSet and writing with DoSQL. Owners must exist before TransferAddresses and
		/// the identity-document pass update them, and parcels must exist before the purpose,
		/// origin and certificate passes find them by sheet and parcel number or by the temporary
		/// ThuaDatID key.
		/// </summary>
		private void TransferData()
		{
			// Adds voChongDongSuDung to the source Nguoi table so that both owner selects below
			// can name the column; when the column already exists the ALTER fails and RunNonQuery
			// drops the error.
			strSQL = "ALTER TABLE Nguoi add  voChongDongSuDung bit Null";
			RunNonQuery(strSQL);
			// One row per active owner with an active registration on an active parcel of the
			// commune; the GROUP BY collapses an owner with several parcels into a single row.
			strSQL = " select loaiDoiTuongID,hoten, hoDem, ten, namSinh, namMat, a.DiaChi, GioiTinh,  ";
			strSQL += " hoten2, namSinh2, DiaChi2, voChongDongSuDung, hoGiaDinh, a.NguoiID ";
			strSQL += " from Nguoi a, DangKyThua b, ThuaDat c, Xa x ";
			strSQL += " Where a.NguoiID =  b.NguoiID ";
			strSQL += "  and b.ThuadatID = c.ThuaDatID ";
			strSQL += " and c.XaID = @xaId";
			strSQL += " and c.XaID = x.XaID and a.trangThai = 1 and c.trangThai = 1  and b.trangThai = 1  ";
			strSQL += " Group by  loaiDoiTuongID, hoten, hoDem, ten, namSinh, namMat, a.DiaChi, GioiTinh,  ";
			strSQL += " hoten2, namSinh2, DiaChi2, voChongDongSuDung, hoGiaDinh, a.NguoiID ";
			strSQL += " order by NguoiID ";
			FillDataSet(strSQL, new SqlParameter("@xaId", xaId));
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				foreach (DataRow row in dataTable.Rows)
				{
					// The value list built below must stay in step with these twenty columns:
					// every branch appends exactly the values for its own columns. Ma_CSD and
					// codeten89 both receive the source NguoiID, which later passes use to find
					// the owner.
					strSQL = " INSERT INTO CHUSD(Ma_CSD, Ma_Xa,   HO_CSD, TEN_CSD, MA_DTSD, TENTC, NAM_SINH, NamMat,Gioi_Tinh,";
					strSQL += " Dia_Chi, Dia_DanhO,  [HO_TEN(V/C)],HoTenVoChong, NamSinhVC,  DiaChiVC, DN, ChuHo, VoChong,";
					strSQL += " codeten89,  QuocTich )";
					strSQL = strSQL + " Values( '" + SqlText(row["NguoiID"].ToString()) + "', '" + GlobalDefining.strMaXa + "'  ";
					string fullName = ToProperName(row["hoTen"].ToString().Trim());
					// The name is split at its last space: "NGUYEN VAN AN" becomes "Nguyen Van
					// An", with "Nguyen Van" as family name and "An" as given name. A one-word
					// name keeps the whole word as family name and "." as given name.
					int lastSpace = fullName.LastIndexOf(' ');
					string familyName;
					string givenName;
					if (lastSpace > 0)
					{
						familyName = fullName.Substring(0, lastSpace).Trim();
						givenName = fullName.Substring(lastSpace).Trim();
					}
					else
					{
						familyName = fullName;
						givenName = ".";
					}
					strSQL = strSQL + ",'" + SqlText(TextConverter.ConvertToLegacy(familyName)) + "' ";
					strSQL = strSQL + ",'" + SqlText(TextConverter.ConvertToLegacy(givenName)) + "' ";
					// Fills MA_DTSD and TENTC together: the mapped owner type, plus the full name
					// as TENTC for every type other than 1; with no source type the two default to
					// '1' and null.
					if (row["loaiDoiTuongID"].ToString() != "")
					{
						int ownerType = MapOwnerType(row["loaiDoiTuongID"].ToString());
						strSQL = strSQL + ", '" + ownerType + "' ";
						if (ownerType != 1)
						{
							strSQL = strSQL + ",'" + SqlText(TextConverter.ConvertToLegacy(fullName)) + "' ";
						}
						else
						{
							strSQL += ", null ";
						}
					}
					else
					{
						strSQL += ", '1', null ";
					}
					if (row["namSinh"].ToString() != "")
					{
						strSQL = strSQL + ",'" + SqlText(row["namSinh"].ToString()) + "' ";
					}
					else
					{
						strSQL += ", null ";
					}
					if (row["namMat"].ToString() != "")
					{
						strSQL = strSQL + ",'" + SqlText(row["namMat"].ToString()) + "' ";
					}
					else
					{
						strSQL += ", null ";
					}
					// Flags read "1" from integer columns and "True" from bit columns, so both
					// count as true; any other value, including null, writes False.
					if (row["gioiTinh"].ToString() == "1" || row["gioiTinh"].ToString() == "True")
					{
						strSQL += ", True ";
					}
					else
					{
						strSQL += ", False ";
					}
					// Fills Dia_Chi and Dia_DanhO together. When the address contains
					// addressSuffix, that part is removed and the rest goes to Dia_DanhO with
					// Dia_Chi null; otherwise the whole address goes to Dia_Chi, and Dia_DanhO
					// gets the fixed text that the place-name pass also stores under DD_ID 10.
					if (row["diaChi"].ToString() != "")
					{
						string address = row["diaChi"].ToString();
						if (address.Contains(addressSuffix))
						{
							address = address.Replace(addressSuffix, "");
							strSQL = strSQL + ", null,  '" + SqlText(TextConverter.ConvertToLegacy(address)) + "' ";
						}
						else
						{
							strSQL = strSQL + ",'" + SqlText(TextConverter.ConvertToLegacy(address)) + "', 'X©m canh' ";
						}
					}
					else
					{
						strSQL += ", null, null ";
					}
					// The spouse name is written twice, into [HO_TEN(V/C)] and HoTenVoChong;
					// SqlText is applied once here, so the two appends below add no further
					// quoting.
					string spouseName = SqlText(TextConverter.ConvertToLegacy(ToProperName(row["hoTen2"].ToString())));
					if (spouseName != "")
					{
						strSQL = strSQL + ",'" + spouseName + "' ";
					}
					else
					{
						strSQL += ", null ";
					}
					if (spouseName != "")
					{
						strSQL = strSQL + ",'" + spouseName + "' ";
					}
					else
					{
						strSQL += ", null ";
					}
					if (row["namSinh2"].ToString() != "")
					{
						strSQL = strSQL + ",'" + SqlText(row["namSinh2"].ToString()) + "' ";
					}
					else
					{
						strSQL += ", null ";
					}
					if (row["DiaChi2"].ToString() != "")
					{
						strSQL = strSQL + ",'" + SqlText(TextConverter.ConvertToLegacy(row["DiaChi2"].ToString())) + "' ";
					}
					else
					{
						strSQL += ", null ";
					}
					// DN is always True for every imported owner, and ChuHo follows hoGiaDinh.
					strSQL += ", True ";
					if (row["hoGiaDinh"].ToString() == "1" || row["hoGiaDinh"].ToString() == "True")
					{
						strSQL += ", True ";
					}
					else
					{
						strSQL += ", False ";
					}
					if (row["voChongDongSuDung"].ToString() == "1" || row["voChongDongSuDung"].ToString() == "True")
					{
						strSQL += ", True ";
					}
					else
					{
						strSQL += ", False ";
					}
					// codeten89 gets NguoiID again, or '-1' when it is empty; the
					// identity-document pass matches owners on this column.
					if (row["NguoiID"].ToString() != "")
					{
						strSQL = strSQL + ", '" + SqlText(row["NguoiID"].ToString()) + "'";
					}
					else
					{
						strSQL += ", '-1' ";
					}
					strSQL += ", 'ViÖt Nam')";
					DatabaseHelper.DoSQL(strSQL);
				}
			}

			// One row per owner-parcel pair, so a parcel registered to two owners is inserted
			// twice, once under each Ma_CSD.
			strSQL = " select MaXa, loaiDoiTuongID,hoten, hoDem, ten, namSinh, namMat, a.DiaChi, GioiTinh,  ";
			strSQL += " hoten2, namSinh2, DiaChi2, voChongDongSuDung, hoGiaDinh, a.NguoiID, c.ThuaDatID, ";
			strSQL += " soHieuToBanDo, soThuTuThua, DienTich, DienTichPhapLy, c.DiaChi as DiaChiDat, b.ngayDangKy ";
			strSQL += " , soHieuToBanDoCu, soThuTuThuaCu,mucDichSuDungGhep,nguonGocHinhThanh, thoiDiemHinhThanh, DaDangKy,DuDieuKien  ";
			strSQL += " from Nguoi a, DangKyThua b, ThuaDat c, Xa x ";
			strSQL += " Where a.NguoiID =  b.NguoiID ";
			strSQL += "  and b.ThuadatID = c.ThuaDatID ";
			strSQL += " and c.XaID = @xaId";
			strSQL += " and c.XaID = x.XaID and a.trangThai = 1 and c.trangThai = 1  and b.trangThai = 1  ";
			strSQL += " Group by MaXa, loaiDoiTuongID, hoten, hoDem, ten, namSinh, namMat, a.DiaChi, GioiTinh,  ";
			strSQL += " hoten2, namSinh2, DiaChi2, voChongDongSuDung, hoGiaDinh, a.NguoiID, c.ThuaDatID, ";
			strSQL += " soHieuToBanDo, soThuTuThua, DienTich, DienTichPhapLy, c.DiaChi, b.ngayDangKy  ";
			strSQL += " , soHieuToBanDoCu, soThuTuThuaCu,mucDichSuDungGhep,nguonGocHinhThanh, thoiDiemHinhThanh, DaDangKy,DuDieuKien  ";
			FillDataSet(strSQL, new SqlParameter("@xaId", xaId));
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				foreach (DataRow row in dataTable.Rows)
				{
					// The twenty-one columns pair one to one with the values appended below.
					// NghiaVuTaiChinh receives the source ThuaDatID as a temporary key so the
					// certificate pass can find the row; it is cleared on every row after that
					// pass.
					string parcelSql = "Insert into ThuaDat(Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dia_Danh,Dien_Tich, ";
					parcelSql += " HinhThucSoHuu, ToCu, ThuaCu, DienTichPhapLy, Ma_MDSD, ";
					parcelSql += " NguonGocTat, NguonGoc, ThoiDiemSuDungDat,NghiaVuTaiChinh,  ";
					parcelSql += " LoaiDon, DaDangKy, MucDichChinh, SuDungChung, NgayDangKyLanDau, DuDieuKienCapGiay )";
					parcelSql = parcelSql + " Values( '" + SqlText(row["MaXa"].ToString()) + "', '" + SqlText(row["NguoiID"].ToString()) + "'";
					// SH_BD goes in unquoted through SqlNumber, so a non-numeric sheet number
					// becomes NULL and an empty one becomes 0; Ma_Thua is quoted.
					if (row["soHieuToBanDo"].ToString() != "")
					{
						parcelSql = parcelSql + ", " + SqlNumber(row["soHieuToBanDo"].ToString());
					}
					else
					{
						parcelSql += ", 0 ";
					}
					if (row["soThuTuThua"].ToString() != "")
					{
						parcelSql = parcelSql + ",'" + SqlText(row["soThuTuThua"].ToString()) + "' ";
					}
					else
					{
						parcelSql += ", 0 ";
					}
					// The land address loses addressSuffix and the title text, then is cut to its
					// first 248 characters when it is 248 or longer, so a 300-character address
					// keeps characters 0 to 247.
					if (row["DiaChiDat"].ToString() != "")
					{
						string landAddress = row["DiaChiDat"].ToString();
						landAddress = landAddress.Replace(addressSuffix, "");
						landAddress = landAddress.Replace(titleUnicode, "");
						if (landAddress.Length < 248)
						{
							if (landAddress != "")
							{
								parcelSql = parcelSql + ",'" + SqlText(TextConverter.ConvertToLegacy(landAddress)) + "' ";
							}
							else
							{
								parcelSql += ", null ";
							}
						}
						else
						{
							parcelSql = parcelSql + ",'" + SqlText(TextConverter.ConvertToLegacy(landAddress.Substring(0, 248))) + "' ";
						}
					}
					else
					{
						parcelSql += ", null ";
					}
					if (row["dienTich"].ToString() != "")
					{
						parcelSql = parcelSql + ",'" + SqlText(row["dienTich"].ToString()) + "' ";
					}
					else
					{
						parcelSql += ", 0 ";
					}
					// HinhThucSoHuu is a fixed 5 for every imported parcel.
					parcelSql += ", 5 ";
					if (row["soHieuToBanDoCu"].ToString() != "")
					{
						parcelSql = parcelSql + ", '" + SqlText(row["soHieuToBanDoCu"].ToString()) + "'";
					}
					else
					{
						parcelSql += ", null ";
					}
					if (row["soThuTuThuaCu"].ToString() != "")
					{
						parcelSql = parcelSql + ",'" + SqlText(row["soThuTuThuaCu"].ToString()) + "' ";
					}
					else
					{
						parcelSql += ", null ";
					}
					if (row["dienTichPhapLy"].ToString() != "")
					{
						parcelSql = parcelSql + ",'" + SqlText(row["dienTichPhapLy"].ToString()) + "' ";
					}
					else
					{
						parcelSql += ", 0 ";
					}
					// MapPurposeCode only folds exact single codes, so a combined value is stored
					// as given; the purpose pass later rewrites Ma_MDSD for parcels that have
					// DaMucDichSuDung rows.
					if (row["mucDichSuDungGhep"].ToString() != "")
					{
						string purpose = MapPurposeCode(row["mucDichSuDungGhep"].ToString());
						parcelSql = parcelSql + ",'" + SqlText(purpose) + "' ";
					}
					else
					{
						parcelSql += ", 'BCS'";
					}
					// Every parcel starts with origin code CNQ-KTT and a fixed description;
					// TransferOrigins later overwrites both from the source origin rows.
					parcelSql += ", 'CNQ-KTT' ";
					parcelSql += ", 'C«ng nhËn QSD§ nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt' ";
					if (row["thoiDiemHinhThanh"].ToString() != "")
					{
						parcelSql = parcelSql + ",'" + SqlText(TextConverter.ConvertToLegacy(row["thoiDiemHinhThanh"].ToString())) + "' ";
					}
					else
					{
						parcelSql += ", null ";
					}
					if (row["ThuaDatID"].ToString() != "")
					{
						parcelSql = parcelSql + ", '" + SqlText(row["ThuaDatID"].ToString()) + "'";
					}
					else
					{
						parcelSql += ", '-1' ";
					}
					// LoaiDon is a fixed 1, DaDangKy comes from the source, and MucDichChinh and
					// SuDungChung are fixed at True and False.
					parcelSql += ", 1 ";
					// A null DaDangKy or DuDieuKien is taken as False.
					if (row["DaDangKy"].ToString() == "" || !Convert.ToBoolean(row["DaDangKy"].ToString()))
					{
						parcelSql += ", False ";
					}
					else
					{
						parcelSql += ", True ";
					}
					parcelSql += ", True, False ";
					// NgayDangKyLanDau is stored as the day/month/year text produced by
					// FormatDate.
					if (row["NgayDangKy"].ToString() != "")
					{
						parcelSql = parcelSql + ",'" + FormatDate(row["NgayDangKy"].ToString()) + "' ";
					}
					else
					{
						parcelSql += ", null ";
					}
					if (row["DuDieuKien"].ToString() == "" || !Convert.ToBoolean(row["DuDieuKien"].ToString()))
					{
						parcelSql += ", False )";
					}
					else
					{
						parcelSql += ", True ) ";
					}
					DatabaseHelper.DoSQL(parcelSql);

					// One DangKy row per owner-parcel pair, keyed like the ThuaDat insert above by
					// commune code, owner ID, sheet and parcel number.
					string registrationSql = "Insert into DangKy(MSXa, MSChu, SoHieuToBanDo, SoThuTuThua, DangKy, GhiChu ) ";
					registrationSql = registrationSql + " Values( '" + SqlText(row["MaXa"].ToString()) + "', '" + SqlText(row["NguoiID"].ToString()) + "'";
					if (row["soHieuToBanDo"].ToString() != "")
					{
						registrationSql = registrationSql + ", " + SqlNumber(row["soHieuToBanDo"].ToString());
					}
					else
					{
						registrationSql += ", 0 ";
					}
					if (row["soThuTuThua"].ToString() != "")
					{
						registrationSql = registrationSql + ",'" + SqlText(row["soThuTuThua"].ToString()) + "' ";
					}
					else
					{
						registrationSql += ", 0 ";
					}
					if (row["DaDangKy"].ToString() == "" || !Convert.ToBoolean(row["DaDangKy"].ToString()))
					{
						registrationSql += ", False ";
					}
					else
					{
						registrationSql += ", True ";
					}
					// GhiChu keeps the source ThuaDatID until the certificate pass has found the row.
					registrationSql = registrationSql + ", '" + SqlText(row["ThuaDatID"].ToString()) + "' ) ";
					DatabaseHelper.DoSQL(registrationSql);
					if (prbar.Value < 100) prbar.Value++; else prbar.Value = 0;
				}
			}

			// Identity documents for every active person in the source, not only this commune's;
			// each update matches CHUSD on codeten89, so it only changes owners whose codeten89
			// equals that NguoiID.
			strSQL = " select b.*  ";
			strSQL += " from Nguoi a, ThongTinBoSung b Where a.NguoiID = b.NguoiID and a.trangThai = 1  order by b.NguoiID  ";
			FillDataSet(strSQL);
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				foreach (DataRow row in dataTable.Rows)
				{
					// Rows without a document number are skipped apart from the progress step.
					if (row["soGiayTo"].ToString() != "")
					{
						strSQL = "Update ChuSD set ";
						// A document that belongs to the owner fills the owner's own ID fields;
						// any other document fills the spouse fields CMNDVC, NgayCapVC, CapTaiVC
						// and LoaiGiayTo2.
						if (row["laThongTinCuaChuThe"].ToString() == "1" || row["laThongTinCuaChuThe"].ToString() == "True")
						{
							strSQL = strSQL + " SO_CMND = '" + SqlText(row["soGiayTo"].ToString()) + "'";
							if (row["NgayCap"].ToString() != "")
							{
								strSQL = strSQL + ", NGAY_CAP = '" + FormatDate(row["NgayCap"].ToString()) + "'";
							}
							if (row["noiCap"].ToString() != "")
							{
								strSQL = strSQL + ", CAP_TAI = '" + SqlText(TextConverter.ConvertToLegacy(row["noiCap"].ToString())) + "'";
							}
							if (row["LoaiGiayTo"].ToString() != "")
							{
								strSQL = strSQL + ", LoaiGiayTo1 = '" + SqlText(TextConverter.ConvertToLegacy(row["LoaiGiayTo"].ToString())) + "'";
								string documentType = row["LoaiGiayTo"].ToString().Trim();
								// For a GPKD document the number, date and issuer are copied a
								// second time into the GiayPhepDKKD group, and for a QĐTL document
								// into So_QDTL and NGAY_QD; both put the issuer in CoQuanQDTL.
								if (documentType == "GPKD")
								{
									strSQL = strSQL + ", GiayPhepDKKD = '" + SqlText(TextConverter.ConvertToLegacy(row["soGiayTo"].ToString())) + "'";
									if (row["NgayCap"].ToString() != "")
									{
										strSQL = strSQL + ", NgayCapDKKD = '" + FormatDate(row["NgayCap"].ToString()) + "'";
									}
									if (row["noiCap"].ToString() != "")
									{
										strSQL = strSQL + ", CoQuanQDTL = '" + SqlText(TextConverter.ConvertToLegacy(row["noiCap"].ToString())) + "'";
									}
								}
								else if (documentType == "QĐTL")
								{
									strSQL = strSQL + ", So_QDTL = '" + SqlText(TextConverter.ConvertToLegacy(row["soGiayTo"].ToString())) + "'";
									if (row["NgayCap"].ToString() != "")
									{
										strSQL = strSQL + ", NGAY_QD = '" + FormatDate(row["NgayCap"].ToString()) + "'";
									}
									if (row["noiCap"].ToString() != "")
									{
										strSQL = strSQL + ", CoQuanQDTL = '" + SqlText(TextConverter.ConvertToLegacy(row["noiCap"].ToString())) + "'";
									}
								}
							}
						}
						else
						{
							strSQL = strSQL + " CMNDVC = '" + SqlText(row["soGiayTo"].ToString()) + "'";
							if (row["NgayCap"].ToString() != "")
							{
								strSQL = strSQL + ", NgayCapVC = '" + FormatDate(row["NgayCap"].ToString()) + "'";
							}
							if (row["noiCap"].ToString() != "")
							{
								strSQL = strSQL + ", CapTaiVC = '" + SqlText(TextConverter.ConvertToLegacy(row["noiCap"].ToString())) + "'";
							}
							if (row["LoaiGiayTo"].ToString() != "")
							{
								strSQL = strSQL + ", LoaiGiayTo2 = '" + SqlText(TextConverter.ConvertToLegacy(row["LoaiGiayTo"].ToString())) + "'";
							}
						}
						// SqlNumber leaves a numeric NguoiID unquoted; a non-numeric one becomes
						// NULL and matches no owner.
						strSQL = strSQL + " Where codeten89 = " + SqlNumber(row["NguoiID"].ToString());
						DatabaseHelper.DoSQL(strSQL);
					}
					if (prbar.Value < 100) prbar.Value++; else prbar.Value = 0;
				}
			}

			// Runs after the owner and parcel inserts because it updates those rows by Ma_CSD and
			// by sheet and parcel number.
			TransferAddresses();

			// The rows come ordered by sheet, parcel and ThuaDatID, so all purposes of one parcel
			// are adjacent. The loop is a control break: a parcel's gathered values are written
			// only when the next parcel starts, and an empty row added after the last one ends
			// the last parcel.
			strSQL = "select  d.DaMucDichSuDungId, d.ThuaDatID , d.dienTich,kyHieuMucDich, x.MaXa, t.SoHieuToBanDo, t.SoThuTuThua, ";
			strSQL += "   thoiHanSuDung, mucDichSuDungChiTiet,   suDungChung,  d.loaiMucDichSuDungId ";
			strSQL += "   from DaMucDichSuDung d, Xa x ";
			strSQL += "   , loaiMucDichSuDung md, ThuaDat t ";
			strSQL += "    Where d.XaID = x.XaID and d.trangThai = 1 and t.trangThai = 1 ";
			strSQL += " and d.XaID = @xaId";
			strSQL += "   and md.loaiMucDichSuDungId = d.loaiMucDichSuDungId and t.ThuaDatID = d.ThuaDatID ";
			strSQL += "   order by SoHieuToBanDo, SoThuTuThua, ThuaDatID";
			FillDataSet(strSQL, new SqlParameter("@xaId", xaId));
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				dataTable.Rows.Add(dataTable.NewRow());
				string prevSheet = "";
				string prevParcel = "";
				// Up to five purposes per parcel are kept in these slot arrays; purposeCount is
				// the current row's slot within its parcel, and rows after the fifth are read but
				// not stored.
				string[] areas = new string[5];
				string[] purposes = new string[5];
				string[] purposeDetails = new string[5];
				string[] shared = new string[5];
				int purposeCount = 0;
				int rowCount = 0;
				string updateSql = "";
				foreach (DataRow row in dataTable.Rows)
				{
					if (rowCount == 0)
					{
						areas[0] = row["DienTich"].ToString();
						purposes[0] = MapPurposeCode(row["kyHieuMucDich"].ToString());
						purposeDetails[0] = TextConverter.ConvertToLegacy(row["mucDichSuDungChiTiet"].ToString());
					}
					// A parcel ends when the sheet or parcel number changes; the values collected
					// so far belong to prevSheet and prevParcel, not to the current row.
					if (prevSheet != row["SoHieuToBanDo"].ToString() || prevParcel != row["SoThuTuThua"].ToString())
					{
						// purposeCount 0 means the finished parcel had a single purpose: Ma_MDSD,
						// Ma_LD, MDSDKiemKe, MDSDChiTiet and SuDungChung come straight from slot
						// 0, and an empty purpose falls back to BCS with land type 55.
						if (purposeCount == 0)
						{
							updateSql = "Update ThuaDat set ";
							if (purposes[0] != "")
							{
								purposes[0] = TextConverter.ConvertToLegacy(purposes[0]);
								updateSql = updateSql + "  Ma_MDSD = '" + SqlText(purposes[0]) + "', Ma_LD = '" + GetLandTypeCode(purposes[0]) + "' ";
								updateSql = updateSql + ", MDSDKiemKe = '" + GetCertificateUsePurposeByUse(purposes[0]) + "'";
							}
							else
							{
								updateSql += "  Ma_MDSD = 'BCS', Ma_LD = '55' ";
								updateSql += ", MDSDKiemKe = 'BCS'";
							}
							if (purposeDetails[0] != "")
							{
								updateSql = updateSql + ", MDSDChiTiet = '" + SqlText(purposeDetails[0]) + "'";
							}
							else
							{
								updateSql += ", MDSDChiTiet = null ";
							}
							updateSql = updateSql + ", SuDungChung = '" + shared[0] + "'";
							// All rows belong to one commune, so the first row's MaXa serves as
							// Ma_Xa for every update; prevSheet and prevParcel go in unquoted
							// through SqlNumber.
							updateSql = updateSql + " Where SH_BD = " + SqlNumber(prevSheet) + " and Ma_Thua = " + SqlNumber(prevParcel) + " and Ma_Xa = '" + SqlText(dataTable.Rows[0]["MaXa"].ToString()) + "'";
						}
						else
						{
							// With several purposes the codes are joined with '+', using at most
							// the first three slots, so ONT and LUC give "ONT+LUC". DienTichTho
							// takes slot 0's area and, with three or more purposes, DienTich2
							// takes slot 2's.
							string combined = purposes[0] + "+" + purposes[1];
							if (purposeCount > 1) combined = combined + "+" + purposes[2];
							updateSql = "Update ThuaDat set ";
							updateSql = updateSql + " DienTichTho = " + SqlNumber(areas[0]);
							if (purposeCount > 1) updateSql = updateSql + ", DienTich2 = " + SqlNumber(areas[2]);
							combined = TextConverter.ConvertToLegacy(combined);
							updateSql = updateSql + " , Ma_MDSD = '" + SqlText(combined) + "', Ma_LD = '" + GetLandTypeCode(combined) + "' ";
							updateSql = updateSql + ", MDSDKiemKe = '" + GetCertificateUsePurposeByUse(combined) + "'";
							if (purposeDetails[0] != "")
							{
								updateSql = updateSql + ", MDSDDatO = '" + SqlText(purposeDetails[0]) + "'";
							}
							else
							{
								updateSql += ", MDSDDatO = null ";
							}
							// The shared flags are joined the same way, as "1-0" for two purposes;
							// a third flag is added only when slot 2 holds one, as in "1-0-1".
							string sharedFlags = shared[0] + "-" + shared[1];
							if (shared[2] != "")
							{
								sharedFlags = sharedFlags + "-" + shared[2];
							}
							updateSql = updateSql + ", SuDungChung = '" + sharedFlags + "' ";
							updateSql = updateSql + " Where SH_BD = " + SqlNumber(prevSheet) + " and Ma_Thua = " + SqlNumber(prevParcel) + " and Ma_Xa = '" + SqlText(dataTable.Rows[0]["MaXa"].ToString()) + "'";
						}
						// The first row always triggers a break because prevSheet starts empty;
						// rowCount 0 keeps that update, whose key is empty, from running.
						if (rowCount > 0)
						{
							DatabaseHelper.DoSQL(updateSql);
						}
						// Areas, purposes and shared flags are cleared for the next parcel, and
						// the current row is then stored in slot 0.
						for (int i = 0; i < 5; i++)
						{
							areas[i] = "";
							purposes[i] = "";
							shared[i] = "";
						}
						purposeCount = 0;
					}
					else
					{
						purposeCount++;
					}
					rowCount++;
					// Rows after the fifth of a parcel only advance prevSheet, prevParcel and the
					// bar.
					if (purposeCount < 5)
					{
						areas[purposeCount] = row["DienTich"].ToString();
						purposes[purposeCount] = MapPurposeCode(row["kyHieuMucDich"].ToString().Trim());
						purposeDetails[purposeCount] = TextConverter.ConvertToLegacy(row["mucDichSuDungChiTiet"].ToString());
						if (row["suDungChung"].ToString() == "1" || row["suDungChung"].ToString() == "True")
						{
							shared[purposeCount] = "1";
						}
						else
						{
							shared[purposeCount] = "0";
						}
						// A residential purpose (ONT or ODT) found in a later slot is swapped into
						// slot 0, so it leads the combined code and its area goes to DienTichTho.
						// For rows LUC 100 then ONT 200, slot 0 ends as ONT 200 and slot 1 as LUC
						// 100, giving "ONT+LUC" with DienTichTho 200.
						if (row["kyHieuMucDich"].ToString() == "ONT" || row["kyHieuMucDich"].ToString() == "ODT")
						{
							if (purposeCount > 0)
							{
								areas[purposeCount] = areas[0];
								purposes[purposeCount] = purposes[0];
								purposeDetails[purposeCount] = purposeDetails[0];
								areas[0] = row["DienTich"].ToString();
								purposes[0] = MapPurposeCode(row["kyHieuMucDich"].ToString());
								purposeDetails[0] = TextConverter.ConvertToLegacy(row["mucDichSuDungChiTiet"].ToString());
								string swap = shared[purposeCount];
								shared[purposeCount] = shared[0];
								shared[0] = swap;
							}
						}
					}
					prevSheet = row["SoHieuToBanDo"].ToString();
					prevParcel = row["SoThuTuThua"].ToString();
					if (prbar.Value < 100) prbar.Value++; else prbar.Value = 0;
				}
			}

			TransferOrigins();

			// The commune's distinct TenToDanPho values become place-name rows in Dia_Danh.
			strSQL = " select Distinct TenToDanPho, MaXa from ToDanPho t , Xa x Where t.XaID = x.XaID and t.XaID = @xaId";
			strSQL += "  order by MaXa ";
			FillDataSet(strSQL, new SqlParameter("@xaId", xaId));
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				int placeId = 0;
				string prevMaXa = "";
				foreach (DataRow row in dataTable.Rows)
				{
					// DD_ID counts from 1 and skips 10, which is kept for the fixed place-name row
					// inserted below, so names get 1 to 9, then 11, 12 and so on.
					placeId++;
					if (placeId == 10) placeId++;
					strSQL = "Insert into Dia_Danh(Ma_Xa, TEN_DD, DD_ID) values('" + GlobalDefining.strMaXa + "', ";
					if (row["TenToDanPho"].ToString() != "")
					{
						strSQL = strSQL + " '" + TextConverter.ConvertToLegacy(row["TenToDanPho"].ToString().Replace("'", "''")) + "', '" + placeId + "')";
					}
					DatabaseHelper.DoSQL(strSQL);
					// The first row of each MaXa also adds the DD_ID 10 place name and an owner
					// row with Ma_CSD '-1'; the owner clean-up deletes in this class keep the '-1'
					// row even though it has no parcels.
					if (prevMaXa != row["MaXa"].ToString())
					{
						strSQL = "Insert into Dia_Danh(Ma_Xa, TEN_DD, DD_ID) values('" + SqlText(row["MaXa"].ToString()) + "', ";
						strSQL += " 'X©m canh', '10')";
						DatabaseHelper.DoSQL(strSQL);
						strSQL = "Insert into CHUSD(Ma_Xa,MSCSDSH, HO_CSD, Ten_CSD, Ma_CSD, Ma_DTSD) Values ('" + SqlText(row["MaXa"].ToString()) + "','SD', '..Thïng r¸c','..','-1','1') ";
						DatabaseHelper.DoSQL(strSQL);
					}
					prevMaXa = row["MaXa"].ToString();
					if (prbar.Value < 100) prbar.Value++; else prbar.Value = 0;
				}
			}

			// Registrations that carry a certificate; each one updates the parcel row whose
			// NghiaVuTaiChinh holds its source ThuaDatID and the DangKy row whose GhiChu holds the
			// same ID.
			strSQL = " select  a.ThuaDatID, loaiGiayChungNhanID,soPhatHanh, maVach, canCuPhapLy , ngayVaoSo,thoiHan, ghiChuTrang2,   ";
			strSQL += " thoiHanSuDung, duDieuKien, b.soHieuGiayChungNhan, SoVaoSo, a.XaID, x.MaXa , b.DonViCap, a.NguoiID  ";
			strSQL += " from DangKyThua a, GiayChungNhan b, Xa x ";
			strSQL += " Where a.GiayChungNhanId = b.GiayChungNhanId ";
			strSQL += " and a.XaId = @xaId";
			strSQL += " and a.XaId = x.XaID and a.trangThai = 1 and b.trangThai = 1   ";
			FillDataSet(strSQL, new SqlParameter("@xaId", xaId));
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				foreach (DataRow row in dataTable.Rows)
				{
					strSQL = "Update ThuaDat set ";
					// MSLoaiGCN defaults to '11' when the source gives no certificate type.
					if (row["loaiGiayChungNhanID"].ToString() != "")
					{
						strSQL = strSQL + " MSLoaiGCN = '" + SqlText(row["loaiGiayChungNhanID"].ToString()) + "'";
					}
					else
					{
						strSQL += " MSLoaiGCN = '11' ";
					}
					if (row["soHieuGiayChungNhan"].ToString() != "")
					{
						strSQL = strSQL + ", SoPhatHanhGCN = '" + SqlText(TextConverter.ConvertToLegacy(row["soHieuGiayChungNhan"].ToString())) + "'";
					}
					if (row["maVach"].ToString() != "")
					{
						strSQL = strSQL + ", MaVach = '" + SqlText(row["maVach"].ToString()) + "'";
					}
					if (row["canCuPhapLy"].ToString() != "")
					{
						strSQL = strSQL + ", CanCuPhapLy = '" + SqlText(TextConverter.ConvertToLegacy(row["canCuPhapLy"].ToString())) + "'";
					}
					if (row["soVaoSo"].ToString() != "")
					{
						strSQL = strSQL + ", SoGCN = '" + SqlText(row["soVaoSo"].ToString()) + "'";
					}
					if (row["ngayVaoSo"].ToString() != "")
					{
						strSQL = strSQL + ", NgayCapGCN = '" + FormatDate(row["ngayVaoSo"].ToString()) + "'";
					}
					// HanSuDung prefers thoiHan and falls back to thoiHanSuDung when thoiHan is
					// empty.
					if (row["thoiHan"].ToString() != "")
					{
						strSQL = strSQL + ", HanSuDung = '" + SqlText(TextConverter.ConvertToLegacy(row["thoiHan"].ToString())) + "'";
					}
					else if (row["thoiHanSuDung"].ToString() != "")
					{
						strSQL = strSQL + ", HanSuDung = '" + SqlText(TextConverter.ConvertToLegacy(row["thoiHanSuDung"].ToString())) + "'";
					}
					if (row["ghiChuTrang2"].ToString() != "")
					{
						strSQL = strSQL + ", GhiChu = '" + SqlText(TextConverter.ConvertToLegacy(row["ghiChuTrang2"].ToString())) + "'";
					}
					if (row["duDieuKien"].ToString() == "1" || row["duDieuKien"].ToString() == "True")
					{
						strSQL += ", DuDieuKienCapGiay = True ";
					}
					else
					{
						strSQL += ", DuDieuKienCapGiay = False ";
					}
					// A non-empty DonViCap sets NoiCapGCN to 'CT' for "1", 'CS' for "2" and 'CH'
					// for any other value, and is also stored as a number in DonViCap.
					string issuingUnit = row["donViCap"].ToString().Trim();
					if (issuingUnit != "")
					{
						if (issuingUnit == "1")
						{
							strSQL += ", NoiCapGCN = 'CT' ";
						}
						else if (issuingUnit == "2")
						{
							strSQL += ", NoiCapGCN = 'CS' ";
						}
						else
						{
							strSQL += ", NoiCapGCN = 'CH' ";
						}
						strSQL = strSQL + ", DonViCap =  " + SqlNumber(issuingUnit);
					}
					strSQL = strSQL + "  Where NghiaVuTaiChinh = '" + SqlText(row["thuaDatID"].ToString()) + "'";
					strSQL = strSQL + " and Ma_Xa = '" + SqlText(row["MaXa"].ToString()) + "'";
					DatabaseHelper.DoSQL(strSQL);
					strSQL = "Update DangKy set ";
					if (row["soHieuGiayChungNhan"].ToString() != "")
					{
						strSQL = strSQL + " SoPhatHanh = '" + SqlText(row["soHieuGiayChungNhan"].ToString()) + "'";
					}
					else
					{
						strSQL += " SoPhatHanh = null ";
					}
					if (row["maVach"].ToString() != "")
					{
						strSQL = strSQL + ", MaVach = '" + SqlText(row["maVach"].ToString()) + "'";
					}
					else
					{
						strSQL += ", MaVach = null ";
					}
					// MSChu is set to the NguoiID on the certificate's registration.
					strSQL = strSQL + ", MSChu = '" + SqlText(row["NguoiID"].ToString()) + "'";
					strSQL = strSQL + "  Where GhiChu = '" + SqlText(row["thuaDatID"].ToString()) + "'";
					strSQL = strSQL + " and MSXa = '" + SqlText(row["MaXa"].ToString()) + "'";
					DatabaseHelper.DoSQL(strSQL);
					if (prbar.Value < 100) prbar.Value++; else prbar.Value = 0;
				}
			}
			// Both temporary ThuaDatID keys are cleared on every row once the certificate pass is
			// done with them.
			strSQL = "Update ThuaDat set NghiaVuTaiChinh = null";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update DangKy set GhiChu = null";
			DatabaseHelper.DoSQL(strSQL);
			// Relies on Ma_MDSD from the purpose pass and NguonGocDatO from TransferOrigins: a
			// parcel with a lone code such as ONT (length 3) loses DienTichTho and NguonGocDatO,
			// while a combined one such as ONT+LUC (length 7) keeps them.
			strSQL = "Update ThuaDat set DienTichTho = null, NguonGocDatO = null Where len(Ma_MDSD) < 5 ";
			DatabaseHelper.DoSQL(strSQL);
			// Combined codes longer than three characters get a fixed HanSuDungDatO, and single
			// ONT or ODT parcels get the same fixed text as HanSuDung.
			strSQL = "Update ThuaDat set HanSuDungDatO = 'L©u dµi' Where len(Ma_MDSD) > 3 ";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update ThuaDat set HanSuDung = 'L©u dµi' Where Ma_MDSD = 'ONT' or Ma_MDSD = 'ODT' ";
			DatabaseHelper.DoSQL(strSQL);
			// Adds an owner row with Ma_CSD '-1' under the program's commune code, of the same
			// shape as the one the place-name pass adds.
			strSQL = "Insert into CHUSD(Ma_Xa,MSCSDSH, HO_CSD, Ten_CSD, Ma_CSD, Ma_DTSD) Values ('" + GlobalDefining.strMaXa + "','SD', '..Thïng r¸c','..','-1','1') ";
			DatabaseHelper.DoSQL(strSQL);
			prbar.Value = 0;
		}

		/// <summary>
		/// Rewrites origin codes in ThuaDat into a smaller set, setting NguonGocTat together with a
		/// fixed NguonGoc text for each source code or code-and-text pair, then maps NguonGocTat2
		/// codes without texts and deletes owners that hold no parcel, apart from the '-1' row. The
		/// updates run in order, so later ones see earlier results: the CNQ-CTT and CNQ-KTT
		/// statements near the end reset the text of every row already carrying those codes,
		/// including rows rewritten above.
		/// </summary>
		private void NormalizeOrigins()
		{
			strSQL = "Update thuadat ";
			strSQL += " set DuDieuKienCapGiay = 0 ";
			strSQL += " Where thuadat.Ma_CSD = chusd.Ma_CSD And DuDieuKienCapGiay = True And dn = False ";
			strSQL += " order by thuadat.Ma_CSD,SH_BD,Ma_thua";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat = 'CNQ-CTT', NguonGoc = 'C«ng nhËn quyÒn nh\u00AD giao ®Êt cã thu tiÒn sö dông ®Êt', QuaTrinhThayDoi = NguonGoc ";
			strSQL += " Where NguonGocTat = 'Z-CMD' ";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat = 'NCN-CNQ-CTT', NguonGoc = 'NhËn chuyÓn nh\u00ADîng ®Êt ®\u00ADîc c«ng nhËn quyÒn nh\u00AD giao ®Êt cã thu tiÒn sö dông ®Êt'";
			strSQL += " Where (NguonGocTat = 'NCQ' and NguonGoc = 'NhËn chuyÓn nh\u00ADîng') or ( NguonGocTat = '-NCN') or ( NguonGocTat = '*NCN') ";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat = 'NGV-CNQ-KTT', NguonGoc = 'NhËn gãp vèn ®Êt ®\u00ADîc c«ng nhËn quyÒn nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt'";
			strSQL += " Where NguonGocTat = 'NCQ' and NguonGoc = 'NhËn gãp vèn' ";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat = 'NTA-CNQ-KTT', NguonGoc = 'NhËn quyÒn theo b¶n ¸n ®\u00ADîc c«ng nhËn quyÒn nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt'";
			strSQL += " Where NguonGocTat = 'NCQ' and  NguonGoc = 'Thùc hiÖn quyÕt ®Þnh thi hµnh ¸n'  ";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat = 'NCA-CNQ-KTT', NguonGoc = 'NhËn quyÒn theo quyÕt ®Þnh thi hµnh ¸n ®\u00ADîc c«ng nhËn quyÒn nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt'";
			strSQL += " Where NguonGocTat = 'NCQ' and  NguonGoc = 'Thùc hiÖn quyÕt ®Þnh thi hµnh ¸n'  ";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat = 'NTB-CNQ-KTT', NguonGoc = 'NhËn quyÒn theo hîp ®ång thÕ chÊp, b¶o l·nh xö lý nî ®\u00ADîc c«ng nhËn quyÒn nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt'";
			strSQL += " Where NguonGocTat = 'NCQ' and  NguonGoc =  'Xö lý nî thÕ chÊp' ";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat = 'CNQ-CTT', NguonGoc = 'C«ng nhËn quyÒn nh\u00AD giao ®Êt cã thu tiÒn sö dông ®Êt'";
			strSQL += " Where NguonGocTat = 'NCQ' and  (NguonGoc =  'C«ng nhËn QSD§ nh\u00AD giao ®Êt cã thu tiÒn sö dông ®Êt' or NguonGoc = 'Nhµ n\u00ADíc giao ®Êt cã thu tiÒn sö dông ®Êt' )";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat = 'CNQ-KTT', NguonGoc = 'C«ng nhËn quyÒn nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt'";
			strSQL += " Where NguonGocTat = 'NCQ' and  ( NguonGoc =  'Nhµ n\u00ADíc c«ng nhËn quyÒn sö dông ®Êt' or NguonGoc = 'Nhµ n\u00ADíc c«ng nhËn quyÒn sö dông ®Êt nh\u00AD Nhµ n\u00ADíc giao ®Êt kh«ng thu tiÒn sö dông ®Êt') ";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat = 'CNQ-KTT', NguonGoc = 'C«ng nhËn quyÒn nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt'";
			strSQL += " Where NguonGocTat = 'NCQ' and  NguonGoc =  'Tróng ®Êu gi'";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat = 'CNQ-KTT', NguonGoc = 'C«ng nhËn quyÒn nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt'";
			strSQL += " Where NguonGocTat = 'CN' or NguonGocTat = 'CN-KTT' ";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat = 'CNQ-KTT', NguonGoc = 'C«ng nhËn quyÒn nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt'";
			strSQL += " Where NguonGocTat = 'CN-KTT'";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat = 'CNQ-CTT', NguonGoc = 'C«ng nhËn quyÒn nh\u00AD giao ®Êt cã thu tiÒn sö dông ®Êt'";
			strSQL += " Where NguonGocTat = 'CN-CTT'";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat = 'DT-KCN', NguonGoc = 'Thuª ®Êt cña doanh nghiÖp ®Çu t\u00AD h¹ tÇng khu c«ng nghiÖp'";
			strSQL += " Where NguonGocTat = '*DT-KCN'";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat = 'DT-THN', NguonGoc = 'Nhµ n\u00ADíc cho thuª ®Êt tr¶ tiÒn thuª ®Êt hµng n¨m',  QuaTrinhThayDoi = NguonGoc ";
			strSQL += " Where NguonGocTat = 'MIEN1' or NguonGocTat = 'MIEN2' or NguonGocTat = 'MIEN3' ";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat = 'CNQ-CTT', NguonGoc = 'C«ng nhËn quyÒn nh\u00AD giao ®Êt cã thu tiÒn sö dông ®Êt'";
			strSQL += " Where NguonGocTat = 'CNQ-CTT'";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat = 'CNQ-KTT', NguonGoc = 'C«ng nhËn quyÒn nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt'";
			strSQL += " Where NguonGocTat = 'CNQ-KTT'";
			DatabaseHelper.DoSQL(strSQL);
			// A null or zero MSLoaiGCN becomes 11, the same default the certificate pass uses.
			strSQL = "Update ThuaDat set MSLoaiGCN = 11 Where MSLoaiGCN is null or MSLoaiGCN = 0 ";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat2 = 'CNQ-CTT'";
			strSQL += " Where NguonGocTat2 = 'Z-CMD'";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat2 = 'CNQ-KTT'";
			strSQL += " Where NguonGocTat2 = 'CN' or NguonGocTat2 = 'NCQ' or  NguonGocTat2 = 'CN-KTT' ";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Update thuadat ";
			strSQL += " set NguonGocTat2 = 'CNQ-CTT'";
			strSQL += " Where  NguonGocTat2 = 'CN-CTT' ";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Delete from CHUSD Where  Ma_CSD <> '-1' and  MA_CSD not in ";
			strSQL += " ( Select MA_CSD From  THUADAT   ";
			strSQL += "   Group by MA_CSD)";
			DatabaseHelper.DoSQL(strSQL);
		}

		/// <summary>
		/// Returns the NguonGoc text stored in the target NguonGoc table for a code, after mapping
		/// CN-KTT to CNQ-KTT and CN-CTT to CNQ-CTT. A null code, a failed lookup or an empty result
		/// keeps the fixed default text, because reading Rows[0] of an empty table throws inside
		/// the try.
		/// </summary>
		private string GetOriginFromDataSet(string originCode)
		{
			string result = "C«ng nhËn QSD§ nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt";
			if (originCode != null)
			{
				if (originCode == "CN-KTT") originCode = "CNQ-KTT";
				if (originCode == "CN-CTT") originCode = "CNQ-CTT";
				strSQL = "select NguonGoc From NguonGoc Where NguonGocTat = '" + originCode.Trim().Replace("'", "''") + "'";
				DatabaseHelper.ConnectDB(strSQL);
				if (DatabaseHelper.oDataSet.Tables.Count > 0)
				{
					DataTable table = DatabaseHelper.oDataSet.Tables[0];
					try
					{
						if (table.Rows[0]["NguonGoc"].ToString() != "") result = table.Rows[0]["NguonGoc"].ToString();
					}
					catch
					{
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Writes each parcel's origin codes and texts from the source origin rows, using the same
		/// control-break loop as the purpose pass but keyed on sheet, parcel and purpose symbol.
		/// Within one group the mapped codes are joined with '-' and the names with ', '. When a
		/// group ends, a residential group (ONT or ODT) is written to NguonGocDatO and
		/// NguonGocTat2, any other group to NguonGocTat and nguonGoc.
		/// </summary>
		private void TransferOrigins()
		{
			// The left joins keep purposes that have no origin row; for them the origin code and
			// name read as empty.
			strSQL = " select  b.DaMucDichSuDungId, b.ThuaDatID , b.dienTich, b.kyHieuMucDich, b.MaXa, b.SoHieuToBanDo, b.SoThuTuThua,  ";
			strSQL += "  b.thoiHanSuDung, b.mucDichSuDungChiTiet,   b.suDungChung,  b.loaiMucDichSuDungId ,b.loaiNguonGocSuDungDatId,  ";
			strSQL += "  maNguonGocSuDungDat, tenNguonGocSuDungDat from ( ";
			strSQL += "  select a.*, loaiNguonGocSuDungDatId from ";
			strSQL += "  ( select  d.DaMucDichSuDungId, d.ThuaDatID , d.dienTich,kyHieuMucDich, x.MaXa, t.SoHieuToBanDo, t.SoThuTuThua,  ";
			strSQL += "  thoiHanSuDung, mucDichSuDungChiTiet,   suDungChung,  d.loaiMucDichSuDungId ";
			strSQL += "  from DaMucDichSuDung d, Xa x ";
			strSQL += "  , loaiMucDichSuDung md, ThuaDat t  ";
			strSQL += "   Where d.XaID = x.XaID and d.trangThai = 1 and d.XaID = @xaId";
			strSQL += "  and md.loaiMucDichSuDungId = d.loaiMucDichSuDungId and t.ThuaDatID = d.ThuaDatID ) ";
			strSQL += "  as a ";
			strSQL += "  left join  NguonGocGiaoDat on a.DaMucDichSuDungId = NguonGocGiaoDat.DaMucDichSuDungID ";
			strSQL += "  ) ";
			strSQL += "  as b left join  LoaiNguonGocSuDungDat on b.loaiNguonGocSuDungDatId = LoaiNguonGocSuDungDat.loaiNguonGocSuDungDatId ";
			strSQL += " Group by b.DaMucDichSuDungId, b.ThuaDatID , b.dienTich, b.kyHieuMucDich, b.MaXa, b.SoHieuToBanDo, b.SoThuTuThua,  ";
			strSQL += "   b.thoiHanSuDung, b.mucDichSuDungChiTiet,   b.suDungChung,  b.loaiMucDichSuDungId ,b.loaiNguonGocSuDungDatId,   ";
			strSQL += "   maNguonGocSuDungDat, tenNguonGocSuDungDat ";
			// Sorting by purpose type and origin code, both descending, fixes the order in which
			// codes and names are joined within a group.
			strSQL += "  order by SoHieuToBanDo, SoThuTuThua, ThuaDatID , loaiMucDichSuDungId desc,  maNguonGocSuDungDat desc ";
			FillDataSet(strSQL, new SqlParameter("@xaId", xaId));
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				// An empty row after the last one ends the last group, so that it is written too.
				dataTable.Rows.Add(dataTable.NewRow());
				string prevSheet = "";
				string prevParcel = "";
				string prevPurpose = "";
				string originName = "";
				string originCode = "";
				int rowCount = 0;
				string updateSql = "";
				foreach (DataRow row in dataTable.Rows)
				{
					bool changed = prevSheet != row["SoHieuToBanDo"].ToString()
						|| prevParcel != row["SoThuTuThua"].ToString()
						|| prevPurpose != row["KyHieuMucDich"].ToString();
					// On a change the finished group is written under the previous keys and a new
					// group starts from the current row. A parcel with two non-residential
					// purposes is written twice under the same sheet and parcel, so the later
					// group in sort order is what remains.
					if (changed)
					{
						updateSql = "Update ThuaDat set ";
						if (prevPurpose == "ONT" || prevPurpose == "ODT")
						{
							updateSql = updateSql + " NguonGocDatO = '" + SqlText(originCode) + "'";
							updateSql = updateSql + ", NguonGocTat2 = '" + SqlText(TextConverter.ConvertToLegacy(originName)) + "'";
						}
						else
						{
							updateSql = updateSql + " NguonGocTat = '" + SqlText(originCode) + "'";
							updateSql = updateSql + ", nguonGoc = '" + SqlText(TextConverter.ConvertToLegacy(originName)) + "' ";
						}
						updateSql = updateSql + " Where SH_BD = " + SqlNumber(prevSheet) + " and Ma_Thua = " + SqlNumber(prevParcel) + " and Ma_Xa = '" + SqlText(dataTable.Rows[0]["MaXa"].ToString()) + "'";
						if (rowCount > 0)
						{
							DatabaseHelper.DoSQL(updateSql);
						}
						originCode = MapOriginCode(row["maNguonGocSuDungDat"].ToString().Trim());
						originName = row["tenNguonGocSuDungDat"].ToString().Trim();
					}
					else
					{
						// Two rows with codes *B1 and *A1 and names N1 and N2 give originCode
						// "NTC-CNQ-KTT-CNQ-KTT" and originName "N1, N2".
						if (originName != "")
						{
							originName += ", ";
						}
						if (originCode != "")
						{
							originCode += "-";
						}
						originName += row["tenNguonGocSuDungDat"].ToString();
						originCode += MapOriginCode(row["maNguonGocSuDungDat"].ToString());
					}
					rowCount++;
					prevSheet = row["SoHieuToBanDo"].ToString();
					prevParcel = row["SoThuTuThua"].ToString();
					prevPurpose = row["KyHieuMucDich"].ToString();
					if (prbar.Value < 100) prbar.Value++; else prbar.Value = 0;
				}
			}
			// Afterwards every parcel with a residential origin text in NguonGocTat2 gets that
			// text placed in front of NguonGoc, joined by ", ".
			strSQL = "Update ThuaDat set NguonGoc = NguonGocTat2  & ', ' & NguonGoc Where NguonGocTat2 is not null  ";
			DatabaseHelper.DoSQL(strSQL);
		}

		/// <summary>
		/// Translates star-prefixed origin codes into hyphenated ones. The one- and three-digit
		/// forms of a number map alike while the two-digit forms differ, so "*2" and "*002" give
		/// NCN-CNQ-CTT but "*02" gives NCN-CNQ-KTT; any other code, including "", is returned
		/// unchanged.
		/// </summary>
		private string MapOriginCode(string code)
		{
			switch (code)
			{
				case "*1": return "NTC-CNQ-CTT";
				case "*2": return "NCN-CNQ-CTT";
				case "*3": return "NTK-CNQ-CTT";
				case "*01": return "NTC-CNQ-KTT";
				case "*02": return "NCN-CNQ-KTT";
				case "*03": return "NTK-CNQ-KTT";
				case "*001": return "NTC-CNQ-CTT";
				case "*002": return "NCN-CNQ-CTT";
				case "*003": return "NTK-CNQ-CTT";
				case "*A1": return "CNQ-KTT";
				case "*A2": return "CNQ-CTT";
				case "*A3": return "CNQ-KTT";
				case "*B1": return "NTC-CNQ-KTT";
				case "*B2": return "NCN-CNQ-CTT";
				case "*B3": return "NTK-CNQ-KTT";
				default: return code;
			}
		}

		/// <summary>
		/// Looks up MDSuDungGCN for a purpose code in the target LoaiDat table and returns "" when
		/// no row matches; the purpose pass stores the result in MDSDKiemKe.
		/// </summary>
		private string GetCertificateUsePurposeByUse(string purpose)
		{
			string result = "";
			strSQL = "Select MDSuDungGCN   From LoaiDat  Where  MDSuDung = '" + purpose.Replace("'", "''") + "'";
			DatabaseHelper.ConnectDB(strSQL);
			if (DatabaseHelper.oDataSet.Tables.Count > 0)
			{
				DataTable table = DatabaseHelper.oDataSet.Tables[0];
				if (table.Rows.Count > 0)
				{
					result = table.Rows[0]["MDSuDungGCN"].ToString();
				}
			}
			return result;
		}

		/// <summary>
		/// Folds detailed purpose codes into a parent code: RDN, RDT, RDK and RDM into RDD, the RP
		/// and RS groups into RPH and RSX, LNC, LNK and LNQ into CLN, and COC into BHK. Matching is
		/// exact and case-sensitive, and any other code is returned as given.
		/// </summary>
		private string MapPurposeCode(string purpose)
		{
			switch (purpose)
			{
				case "RDN":
				case "RDT":
				case "RDK":
				case "RDM":
					return "RDD";
				case "RPN":
				case "RPT":
				case "RPK":
				case "RPM":
					return "RPH";
				case "RSN":
				case "RST":
				case "RSK":
				case "RSM":
					return "RSX";
				case "LNC":
				case "LNK":
				case "LNQ":
					return "CLN";
				case "COC":
					return "BHK";
				default:
					return purpose;
			}
		}

		/// <summary>
		/// Reads Ma_LD for a purpose code from the target LoaiDat table, or "55" when no row
		/// matches, then calls CloseDB. The purpose pass also passes combined codes such as
		/// "ONT+LUC", which get "55" unless LoaiDat has a row for that exact text.
		/// </summary>
		private string GetLandTypeCode(string purpose)
		{
			string result = "55";
			strSQL = "Select Ma_LD   From LoaiDat  Where  MDSuDung = '" + purpose.Replace("'", "''") + "'";
			DatabaseHelper.ConnectDB(strSQL);
			if (DatabaseHelper.oDataSet.Tables.Count > 0)
			{
				DataTable table = DatabaseHelper.oDataSet.Tables[0];
				if (table.Rows.Count > 0)
				{
					result = table.Rows[0][0].ToString();
				}
			}
			DatabaseHelper.CloseDB();
			return result;
		}

		/// <summary>
		/// Same connection handling as the transfer button, but it runs TransferAdminUnits, which
		/// reads no commune code.
		/// </summary>
		private void UpdateAdminUnits_Click(object sender, EventArgs e)
		{
			prbar.Visible = true;
			DatabaseHelper.oConnect.Open();
			connectionString = BuildConnectionString();
			try
			{
				sqlConnection = new SqlConnection(connectionString);
				sqlConnection.Open();
				TransferAdminUnits();
				sqlConnection.Close();
				DatabaseHelper.oConnect.Close();
			}
			catch
			{
				MessageBox.Show("Không kết nối được cơ sở dữ liệu, vui lòng kiểm tra lại", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			prbar.Visible = false;
		}

		/// <summary>
		/// Copies every source district and commune into the target Huyen and Xa tables, padding
		/// codes to fixed widths and stripping unit-type words from the names. For each unit, an
		/// update first points an existing row with that code at its parent, and then an insert
		/// adds the row; a message box reports completion at the end.
		/// </summary>
		private void TransferAdminUnits()
		{
			// Province and district rows with Ma_Tinh '28' are deleted before the districts are
			// written.
			strSQL = "Delete from Tinh Where Ma_Tinh = '28'";
			DatabaseHelper.DoSQL(strSQL);
			strSQL = "Delete from Huyen Where Ma_Tinh = '28'";
			DatabaseHelper.DoSQL(strSQL);
			string provinceCode = "";
			string districtCode = "";
			string unitName = "";
			strSQL = " select MaTinh, tenTinh, MaHuyen, TenHuyen  ";
			strSQL += " from Tinh a, Huyen b Where a.TinhID = b.TinhID  order by a.TinhID, maHuyen ";
			FillDataSet(strSQL);
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				foreach (DataRow row in dataTable.Rows)
				{
					provinceCode = row["MaTinh"].ToString().Trim();
					districtCode = row["maHuyen"].ToString().Trim();
					// The listed unit-type words are removed wherever they occur in the name, not
					// only at its start, in both capitalisations the code lists.
					unitName = row["tenHuyen"].ToString().Trim().Replace("Huyện", "").Replace("Thị xã", "").Replace("Thành phố", "").Replace("huyện", "").Replace("thị xã", "").Replace("thành phố", "");
					unitName = unitName.Replace("Quận", "").Replace("quận", "");
					// Codes are left-padded with zeros: province "1" becomes "01", district "7"
					// becomes "007" and "42" becomes "042"; longer codes are kept as they are.
					if (provinceCode.Length < 2) provinceCode = "0" + provinceCode;
					if (districtCode.Length < 3)
					{
						if (districtCode.Length < 2)
						{
							districtCode = "00" + districtCode;
						}
						else
						{
							districtCode = "0" + districtCode;
						}
					}
					// Quotes are doubled here, so the insert below adds the name without SqlText.
					unitName = TextConverter.ConvertToLegacy(unitName.Trim()).Replace("'", "''");
					strSQL = "Update Huyen set Ma_Tinh = '" + SqlText(provinceCode) + "' Where Ma_Huyen = '" + SqlText(districtCode) + "'";
					DatabaseHelper.DoSQL(strSQL);
					strSQL = "Insert into Huyen(Ma_Tinh, Ma_Huyen, Ten_Huyen) ";
					strSQL = strSQL + " Values('" + SqlText(provinceCode) + "','" + SqlText(districtCode) + "','" + unitName + "')";
					DatabaseHelper.DoSQL(strSQL);
					if (prbar.Value < 100) prbar.Value++; else prbar.Value = 0;
				}
			}
			string communeCode = "";
			strSQL = " select MaHuyen, tenHuyen, MaXa, TenXa  ";
			strSQL += " from Xa a, Huyen b, Tinh c Where a.HuyenId = b.HuyenID and c.TinhID = b.TinhID ";
			// Communes are read for every district of every province, sorted by province, district
			// name and commune name descending.
			strSQL += " order by c.TinhID,TenHuyen, TenXa  desc ";
			FillDataSet(strSQL);
			if (sqlDataSet.Tables.Count > 0)
			{
				dataTable = sqlDataSet.Tables[0];
				foreach (DataRow row in dataTable.Rows)
				{
					districtCode = row["maHuyen"].ToString().Trim();
					communeCode = row["MaXa"].ToString().Trim();
					unitName = row["tenXa"].ToString().Trim().Replace("Xã", "").Replace("xã", "").Replace("Thị trấn", "").Replace("thị trấn", "");
					unitName = unitName.Replace("Thị Trấn", "");
					unitName = unitName.Replace("Phường", "").Replace("phường", "");
					if (districtCode.Length < 3)
					{
						if (districtCode.Length < 2)
						{
							districtCode = "00" + districtCode;
						}
						else
						{
							districtCode = "0" + districtCode;
						}
					}
					// Commune codes are padded to five digits, so "4" becomes "00004" and "123"
					// becomes "00123".
					if (communeCode.Length < 5)
					{
						if (communeCode.Length < 4)
						{
							if (communeCode.Length < 3)
							{
								if (communeCode.Length < 2)
								{
									communeCode = "0000" + communeCode;
								}
								else
								{
									communeCode = "000" + communeCode;
								}
							}
							else
							{
								communeCode = "00" + communeCode;
							}
						}
						else
						{
							communeCode = "0" + communeCode;
						}
					}
					unitName = TextConverter.ConvertToLegacy(unitName.Trim()).Replace("'", "''");
					strSQL = "Update Xa set Ma_Huyen = '" + SqlText(districtCode) + "' Where Ma_Xa = '" + SqlText(communeCode) + "'";
					DatabaseHelper.DoSQL(strSQL);
					strSQL = "Insert into Xa(Ma_Huyen, Ma_Xa, CAP_HC,CapHanhChinhID,Ten_Xa) ";
					strSQL = strSQL + " Values('" + SqlText(districtCode) + "','" + SqlText(communeCode) + "'";
					// Each commune gets the same fixed CAP_HC text and CapHanhChinhID 1.
					strSQL += ", 'X·', 1 ";
					strSQL = strSQL + " ,'" + unitName + "')";
					DatabaseHelper.DoSQL(strSQL);
					if (prbar.Value < 100) prbar.Value++; else prbar.Value = 0;
				}
			}
			MessageBox.Show("Đã cập nhật xong các xã", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Merges owners of the program's commune that share a given name, organisation flag, ID
		/// number and ChuHo by moving their parcels onto one owner row, then deletes owners left
		/// without parcels.
		/// </summary>
		private void MergeDuplicateOwners()
		{
			string sql;
			int progressCount = 0;
			// Only owners with an ID number are loaded, in the same order the inner query uses;
			// their fields are copied into arrays so the DataSet can be released before the helper
			// is reused for the inner queries.
			sql = " SELECT MA_CSD,TEN_CSD,HO_CSD,SO_CMND, ChuHo, DN  From CHUSD  Where So_CMND <> \" \" and So_CMND is not null ";
			sql += " ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, MA_CSD ;";
			DatabaseHelper.ConnectDB(sql);
			if (DatabaseHelper.oDataSet.Tables.Count > 0)
			{
				DataTable owners = DatabaseHelper.oDataSet.Tables[0];
				int count = owners.Rows.Count;
				string[] ownerCodes = new string[count];
				string[] idNumbers = new string[count];
				string[] givenNames = new string[count];
				string[] familyNames = new string[count];
				string[] householdHeads = new string[count];
				int[] isOrganization = new int[count];
				for (int s = 0; s < count; s++)
				{
					DataRow row = owners.Rows[s];
					ownerCodes[s] = row["MA_CSD"].ToString().Trim();
					givenNames[s] = row["TEN_CSD"].ToString().Trim();
					familyNames[s] = row["HO_CSD"].ToString().Trim();
					householdHeads[s] = row["ChuHo"].ToString().Trim();
					if (row["SO_CMND"].ToString() != "")
					{
						idNumbers[s] = row["SO_CMND"].ToString().Trim();
					}
					else
					{
						idNumbers[s] = "0";
					}
					if (!Convert.ToBoolean(row["DN"].ToString()))
					{
						isOrganization[s] = 0;
					}
					else
					{
						isOrganization[s] = 1;
					}
				}
				owners.Dispose();
				DatabaseHelper.oDataSet.Dispose();
				for (int s = 0; s < count; s++)
				{
					if (idNumbers[s] != "0")
					{
						// Finds owners in the commune with parcels and the same given name,
						// organisation flag, ID number and ChuHo; family name is not compared. The
						// join yields one row per parcel, so one owner can be repointed several
						// times with the same result.
						sql = "SELECT a.MA_CSD From CHUSD a, THUADAT b ";
						sql = sql + " Where  a.Ma_CSD = b.MA_CSD  and  Trim(Ten_CSD) = '" + givenNames[s].Replace("'", "''") + "'";
						// ABS(DN) turns a stored true of -1 or 1 into 1 so it compares with the 0
						// or 1 flag built above.
						sql = sql + "   and ABS(DN) =  " + isOrganization[s];
						sql = sql + " and a.Ma_Xa = '" + GlobalDefining.strMaXa + "'   ";
						sql = sql + " and Trim(SO_CMND) = '" + idNumbers[s].Replace("'", "''") + "'";
						sql = sql + " and ChuHo = " + householdHeads[s];
						sql += " ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, a.MA_CSD ";
						DatabaseHelper.ConnectDB(sql);
						if (DatabaseHelper.oDataSet.Tables.Count > 0)
						{
							DataTable duplicates = DatabaseHelper.oDataSet.Tables[0];
							for (int t = 0; t < duplicates.Rows.Count; t++)
							{
								DataRow row = duplicates.Rows[t];
								// Every matching owner's parcels are moved to owner s, s's own
								// included, which leaves them as they are. A later owner with the
								// same key repeats the search, finds those parcels and takes them
								// over, so they end with the last matching owner in sort order.
								sql = " Update THUADAT Set ";
								sql = sql + " MA_CSD = '" + ownerCodes[s].Replace("'", "''") + "'";
								sql = sql + "   Where MA_CSD = '" + row["MA_CSD"].ToString().Replace("'", "''") + "' and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
								DatabaseHelper.DoSQL(sql);
								// The bar is reset every 1000 moves; between resets PerformStep
								// stops at the maximum of 100.
								progressCount++;
								if (progressCount > 1000)
								{
									progressCount = 0;
									prbar.Value = 0;
								}
								prbar.PerformStep();
							}
						}
					}
				}
			}
			// Owners left without a parcel are deleted, apart from the '-1' row.
			sql = "Delete from CHUSD Where  Ma_CSD <> '-1' and  MA_CSD not in ";
			sql += " ( Select MA_CSD From  THUADAT   ";
			sql += "   Group by MA_CSD)";
			DatabaseHelper.DoSQL(sql);
			DatabaseHelper.CloseDB();
			prbar.Value = 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls. The presets for instance (SQL2005), database (LIS) and login name
		/// feed BuildConnectionString, and SQL Server login is the preselected mode.
		/// </summary>
		private void InitializeComponent()
		{
			prbar = new ProgressBar();
			panel3 = new Panel();
			groupBox3 = new GroupBox();
			txtCSDL = new TextBox();
			txtSQLServer = new TextBox();
			txtServerName = new TextBox();
			label2 = new Label();
			label1 = new Label();
			label72 = new Label();
			groupBox2 = new GroupBox();
			lbMSHuyenTinh = new Label();
			label5 = new Label();
			txtMaXa = new TextBox();
			btnVilLis2MellaZa = new MyXPButton();
			btnUpdateAdminUnits = new MyXPButton();
			groupBox1 = new GroupBox();
			btnTestConnect = new MyXPButton();
			txtPassword = new TextBox();
			txtUsername = new TextBox();
			rbSQL = new RadioButton();
			rbWindows = new RadioButton();
			label4 = new Label();
			label3 = new Label();
			lblTieuDe = new Label();
			panel1 = new Panel();
			groupBox3.SuspendLayout();
			groupBox2.SuspendLayout();
			groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// prbar
			// 
			prbar.Location = new System.Drawing.Point(1, 361);
			prbar.Name = "prbar";
			prbar.Size = new System.Drawing.Size(502, 18);
			prbar.Step = 1;
			prbar.TabIndex = 543;
			// 
			// panel3
			// 
			panel3.BackColor = System.Drawing.Color.SteelBlue;
			panel3.Location = new System.Drawing.Point(1, 379);
			panel3.Name = "panel3";
			panel3.Size = new System.Drawing.Size(502, 8);
			panel3.TabIndex = 542;
			// 
			// groupBox3
			// 
			groupBox3.Controls.Add(txtCSDL);
			groupBox3.Controls.Add(txtSQLServer);
			groupBox3.Controls.Add(txtServerName);
			groupBox3.Controls.Add(label2);
			groupBox3.Controls.Add(label1);
			groupBox3.Controls.Add(label72);
			groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			groupBox3.ForeColor = System.Drawing.Color.SteelBlue;
			groupBox3.Location = new System.Drawing.Point(7, 55);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new System.Drawing.Size(241, 161);
			groupBox3.TabIndex = 539;
			groupBox3.TabStop = false;
			groupBox3.Text = "Máy chủ SQL Sever";
			// 
			// txtCSDL
			// 
			txtCSDL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtCSDL.Location = new System.Drawing.Point(106, 95);
			txtCSDL.Name = "txtCSDL";
			txtCSDL.Size = new System.Drawing.Size(126, 21);
			txtCSDL.TabIndex = 508;
			txtCSDL.Text = "LIS";
			// 
			// txtSQLServer
			// 
			txtSQLServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtSQLServer.Location = new System.Drawing.Point(106, 61);
			txtSQLServer.Name = "txtSQLServer";
			txtSQLServer.Size = new System.Drawing.Size(126, 21);
			txtSQLServer.TabIndex = 507;
			txtSQLServer.Text = "SQL2005";
			// 
			// txtServerName
			// 
			txtServerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtServerName.Location = new System.Drawing.Point(106, 25);
			txtServerName.Name = "txtServerName";
			txtServerName.Size = new System.Drawing.Size(126, 21);
			txtServerName.TabIndex = 506;
			// 
			// label2
			// 
			label2.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label2.ForeColor = System.Drawing.Color.Black;
			label2.Location = new System.Drawing.Point(6, 95);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(105, 23);
			label2.TabIndex = 473;
			label2.Text = "Cơ sở dữ liệu";
			// 
			// label1
			// 
			label1.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label1.ForeColor = System.Drawing.Color.Black;
			label1.Location = new System.Drawing.Point(6, 60);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(105, 23);
			label1.TabIndex = 472;
			label1.Text = "Hệ quản trị CSDL";
			// 
			// label72
			// 
			label72.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label72.ForeColor = System.Drawing.Color.Black;
			label72.Location = new System.Drawing.Point(6, 27);
			label72.Name = "label72";
			label72.Size = new System.Drawing.Size(64, 23);
			label72.TabIndex = 471;
			label72.Text = "Máy chủ";
			// 
			// groupBox2
			// 
			groupBox2.Controls.Add(lbMSHuyenTinh);
			groupBox2.Controls.Add(label5);
			groupBox2.Controls.Add(txtMaXa);
			groupBox2.Controls.Add(btnVilLis2MellaZa);
			groupBox2.Controls.Add(btnUpdateAdminUnits);
			groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
			groupBox2.Location = new System.Drawing.Point(7, 228);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(486, 126);
			groupBox2.TabIndex = 538;
			groupBox2.TabStop = false;
			groupBox2.Text = "Chuyển dữ liệu";
			// 
			// lbMSHuyenTinh
			// 
			lbMSHuyenTinh.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lbMSHuyenTinh.ForeColor = System.Drawing.Color.Black;
			lbMSHuyenTinh.Location = new System.Drawing.Point(5, 66);
			lbMSHuyenTinh.Name = "lbMSHuyenTinh";
			lbMSHuyenTinh.Size = new System.Drawing.Size(475, 23);
			lbMSHuyenTinh.TabIndex = 520;
			lbMSHuyenTinh.Text = "Mã số";
			// 
			// label5
			// 
			label5.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label5.ForeColor = System.Drawing.Color.Black;
			label5.Location = new System.Drawing.Point(5, 40);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(66, 23);
			label5.TabIndex = 518;
			label5.Text = "Mã số xã";
			// 
			// txtMaXa
			// 
			txtMaXa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtMaXa.Location = new System.Drawing.Point(75, 38);
			txtMaXa.Name = "txtMaXa";
			txtMaXa.Size = new System.Drawing.Size(98, 21);
			txtMaXa.TabIndex = 517;
			// 
			// btnVilLis2MellaZa
			// 
			btnVilLis2MellaZa.AdjustImageLocation = new System.Drawing.Point(0, 0);
			btnVilLis2MellaZa.BtnShape = emunType.BtnShape.Rectangle;
			btnVilLis2MellaZa.BtnStyle = emunType.XPStyle.Default;
			btnVilLis2MellaZa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			btnVilLis2MellaZa.ForeColor = System.Drawing.Color.Black;
			btnVilLis2MellaZa.Location = new System.Drawing.Point(231, 34);
			btnVilLis2MellaZa.Name = "btnVilLis2MellaZa";
			btnVilLis2MellaZa.Size = new System.Drawing.Size(249, 26);
			btnVilLis2MellaZa.TabIndex = 516;
			btnVilLis2MellaZa.Text = "Chuyển dữ liệu từ ViLIS vào  MELLAZA";
			btnVilLis2MellaZa.UseVisualStyleBackColor = true;
			btnVilLis2MellaZa.Click += new EventHandler(btnVilLis2MellaZa_Click);
			// 
			// btnUpdateAdminUnits
			// 
			btnUpdateAdminUnits.AdjustImageLocation = new System.Drawing.Point(0, 0);
			btnUpdateAdminUnits.BtnShape = emunType.BtnShape.Rectangle;
			btnUpdateAdminUnits.BtnStyle = emunType.XPStyle.Default;
			btnUpdateAdminUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			btnUpdateAdminUnits.ForeColor = System.Drawing.Color.Black;
			btnUpdateAdminUnits.Location = new System.Drawing.Point(231, 92);
			btnUpdateAdminUnits.Name = "btnUpdateAdminUnits";
			btnUpdateAdminUnits.Size = new System.Drawing.Size(249, 26);
			btnUpdateAdminUnits.TabIndex = 521;
			btnUpdateAdminUnits.Text = "Lấy tất cả các đơn vị hành chính từ ViLIS";
			btnUpdateAdminUnits.UseVisualStyleBackColor = true;
			btnUpdateAdminUnits.Click += new EventHandler(UpdateAdminUnits_Click);
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(btnTestConnect);
			groupBox1.Controls.Add(txtPassword);
			groupBox1.Controls.Add(txtUsername);
			groupBox1.Controls.Add(rbSQL);
			groupBox1.Controls.Add(rbWindows);
			groupBox1.Controls.Add(label4);
			groupBox1.Controls.Add(label3);
			groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
			groupBox1.Location = new System.Drawing.Point(256, 56);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(237, 160);
			groupBox1.TabIndex = 537;
			groupBox1.TabStop = false;
			groupBox1.Text = "Thông tin để đăng nhập vào máy chủ";
			// 
			// btnTestConnect
			// 
			btnTestConnect.AdjustImageLocation = new System.Drawing.Point(0, 0);
			btnTestConnect.BtnShape = emunType.BtnShape.Rectangle;
			btnTestConnect.BtnStyle = emunType.XPStyle.Default;
			btnTestConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			btnTestConnect.ForeColor = System.Drawing.Color.Black;
			btnTestConnect.Location = new System.Drawing.Point(106, 126);
			btnTestConnect.Name = "btnTestConnect";
			btnTestConnect.Size = new System.Drawing.Size(125, 26);
			btnTestConnect.TabIndex = 515;
			btnTestConnect.Text = "Thử kết nối ViLIS";
			btnTestConnect.UseVisualStyleBackColor = true;
			btnTestConnect.Click += new EventHandler(btnTestConnect_Click);
			// 
			// txtPassword
			// 
			txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtPassword.Location = new System.Drawing.Point(108, 96);
			txtPassword.Name = "txtPassword";
			txtPassword.PasswordChar = '*';
			txtPassword.Size = new System.Drawing.Size(106, 21);
			txtPassword.TabIndex = 506;
			// 
			// txtUsername
			// 
			txtUsername.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtUsername.Location = new System.Drawing.Point(108, 67);
			txtUsername.Name = "txtUsername";
			txtUsername.Size = new System.Drawing.Size(106, 21);
			txtUsername.TabIndex = 505;
			txtUsername.Text = "sa";
			// 
			// rbSQL
			// 
			rbSQL.AutoSize = true;
			rbSQL.Checked = true;
			rbSQL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			rbSQL.ForeColor = System.Drawing.Color.Black;
			rbSQL.Location = new System.Drawing.Point(17, 42);
			rbSQL.Name = "rbSQL";
			rbSQL.Size = new System.Drawing.Size(197, 17);
			rbSQL.TabIndex = 504;
			rbSQL.TabStop = true;
			rbSQL.Text = "Đăng nhập với tài khoản SQL Sever";
			rbSQL.UseVisualStyleBackColor = true;
			// 
			// rbWindows
			// 
			rbWindows.AutoSize = true;
			rbWindows.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			rbWindows.ForeColor = System.Drawing.Color.Black;
			rbWindows.Location = new System.Drawing.Point(17, 19);
			rbWindows.Name = "rbWindows";
			rbWindows.Size = new System.Drawing.Size(189, 17);
			rbWindows.TabIndex = 503;
			rbWindows.Text = "Đăng nhập với tài khoản Windows";
			rbWindows.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			label4.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label4.ForeColor = System.Drawing.Color.Black;
			label4.Location = new System.Drawing.Point(14, 97);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(109, 23);
			label4.TabIndex = 473;
			label4.Text = "Mật khẩu";
			// 
			// label3
			// 
			label3.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label3.ForeColor = System.Drawing.Color.Black;
			label3.Location = new System.Drawing.Point(14, 71);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(109, 23);
			label3.TabIndex = 472;
			label3.Text = "Tên đăng nhập";
			// 
			// lblTieuDe
			// 
			lblTieuDe.Font = new System.Drawing.Font(".VnTime", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
			lblTieuDe.Location = new System.Drawing.Point(0, 2);
			lblTieuDe.Name = "lblTieuDe";
			lblTieuDe.Size = new System.Drawing.Size(503, 34);
			lblTieuDe.TabIndex = 535;
			lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel1
			// 
			panel1.BackColor = System.Drawing.Color.SteelBlue;
			panel1.Location = new System.Drawing.Point(-1, 40);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(504, 8);
			panel1.TabIndex = 536;
			// 
			// frmLayThongTinTuViLis
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(499, 387);
			this.Controls.Add(prbar);
			this.Controls.Add(panel3);
			this.Controls.Add(groupBox3);
			this.Controls.Add(groupBox2);
			this.Controls.Add(groupBox1);
			this.Controls.Add(lblTieuDe);
			this.Controls.Add(panel1);
			this.Name = "frmLayThongTinTuViLis";
			this.Text = "Chuyển dữ liệu từ ViLIS vào MELLAZA";
			groupBox3.ResumeLayout(false);
			groupBox3.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
