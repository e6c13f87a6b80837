/*
 * Looks up codes, names, counts and area totals in an OLE DB land-records database, and turns
 * commune, district and province data and loosely typed dates into display strings. Almost every
 * query method follows one pattern. It opens the passed connection if it is closed, binds
 * positional "?" parameters through AddParameter, reads with a data reader and returns the value
 * as a string, or a default when no row comes back. Many queries are scoped to the commune code in
 * LIS.Components.GlobalDefining.strMaXa, so that value must be set before they run. The address
 * and title builders call GetAdminLevelId, GetCommuneName, GetDistrictName and GetProvinceName on
 * one connection and choose literal prefixes from the numeric level id. The date helpers work on
 * strings alone, using IsInteger and IsValidDate to swap bad parts for fixed defaults.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
namespace Data
{
	/// <summary>
	/// Holds no fields, so every result depends only on the arguments, the database and
	/// GlobalDefining.strMaXa.
	/// </summary>
	internal class LandRecordQueries
	{
		public LandRecordQueries()
		{
		}
		/// <summary>
		/// OleDbCommand ignores parameter names for text commands and binds by position, so the
		/// order of AddParameter calls must match the order of "?" markers. A null value is sent as
		/// an empty string, not DBNull, so it matches empty text rather than NULL columns.
		/// </summary>
		private static void AddParameter(OleDbCommand command, string value)
		{
			command.Parameters.AddWithValue("?", value ?? "");
		}
		public string GetMaxOwnerCode(OleDbConnection connection)
		{
			string result = "";
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			// Val turns each text code into a number before Max, so "10" ranks above "9" where a
			// text Max would pick "9". On an empty table Max yields NULL, which reads back as an
			// empty string.
			cmdText = "Select Max(Val(Ma_CSD)) As a from ChuSD ";
			oleDbCommand.CommandText = cmdText;
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["a"].ToString();
			}
			oleDbDataReader.Close();
			// Closes the connection before returning, even when the caller had it open already;
			// callers that keep working on it must reopen it.
			connection.Close();
			return result;
		}
		public string GetHouseTypeCode(OleDbConnection connection, string typeName)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// Looks up the code for a house type name; every other method here with the same shape
			// maps one column of a lookup table to another.
			cmdText = "Select MSLoaiNha   From LoaiNha  Where LoaiNha = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, typeName);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			// Each row overwrites result, so when several rows match, the last one read wins; with
			// no match the initial empty string is returned. The same rule holds for every lookup
			// below that loops with while.
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["MSLoaiNha"].ToString();
			}
			oleDbDataReader.Close();
			// Only the command is disposed; the connection stays open for the next call.
			oleDbCommand.Dispose();
			return result;
		}
		/// <summary>
		/// Never opens the connection itself, so the caller must pass an open one or ExecuteReader
		/// throws.
		/// </summary>
		public string GetStructureTypeCode(OleDbConnection connection, string typeName)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			cmdText = "Select MSLoaiKetCau   From LoaiKetCau  Where LoaiKetCau = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, typeName);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["MSLoaiKetCau"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetPlaceNameId(OleDbConnection connection, string typeName)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// strMaXa is bound first because its marker comes first, so a place name is only
			// matched inside the current commune.
			cmdText = "Select DD_ID   From Dia_Danh  Where Ma_Xa = ? and TEN_DD = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			AddParameter(oleDbCommand, typeName);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["DD_ID"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetChangeTypeCode(OleDbConnection connection, string changeSymbol)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// Maps a change symbol to its change-type code in LoaiBienDong.
			cmdText = "Select MSLoaiBienDong   From LoaiBienDong  Where  KyHieuBienDong = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, changeSymbol);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["MSLoaiBienDong"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetPaperPath(OleDbConnection connection)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// Reads the commune's PaperPath row; GetSubFolder reads the same row but takes the
			// SubFolder column.
			cmdText = "Select  * From PaperPath  Where  MSXa = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["PaperPath"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetSubFolder(OleDbConnection connection)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// Any exception from opening, querying or reading the column is swallowed, and
			// whatever result held at that moment is returned, usually the empty string.
			try
			{
				cmdText = "Select  * From PaperPath  Where  MSXa = ?";
				oleDbCommand.CommandText = cmdText;
				AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
				oleDbCommand.Connection = connection;
				OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
				while (oleDbDataReader.Read())
				{
					result = oleDbDataReader["SubFolder"].ToString();
				}
				oleDbDataReader.Close();
				oleDbCommand.Dispose();
			}
			catch
			{
			}
			return result;
		}
		public string GetLandTypeCode(OleDbConnection connection, string landUse)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// Maps a use purpose to its land type code; GetLandUsePurpose runs the same mapping
			// the other way, from Ma_LD to MDSuDung.
			cmdText = "Select Ma_LD   From LoaiDat  Where  MDSuDung = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, landUse);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["Ma_LD"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetPlaceNameByOwnerUse(OleDbConnection connection, string landUse)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// The landUse argument is compared with a.Ma_CSD, not with a use purpose. The join
			// yields one row per parcel of that owner, and the loop keeps the Dia_Danh of the last
			// parcel read.
			cmdText="SELECT Dia_Danh FROM CHUSD AS a, ThuaDat AS b WHERE a.Ma_CSD=b.Ma_CSD and a.Ma_CSD= ? and a.Ma_Xa = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, landUse);
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["Dia_Danh"].ToString();
			}
			oleDbDataReader.Dispose();
			return result;
		}
		public string GetLandTypeName(OleDbConnection connection, string landUse)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			cmdText = "Select Ten_LD   From LoaiDat  Where  MDSuDung = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, landUse);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			// Uses if, not while, so the first matching row wins here, unlike the neighbouring
			// lookups, which keep the last.
			if (oleDbDataReader.Read())
			{
				result = oleDbDataReader["Ten_LD"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetLandUsePurpose(OleDbConnection connection, string landTypeCode)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			cmdText = "Select MDSuDung   From LoaiDat  Where  Ma_LD = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, landTypeCode);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["MDSuDung"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetCertificateUsePurpose(OleDbConnection connection, string landTypeCode)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// Reads the certificate use purpose by land type code; GetCertificateUsePurposeByUse
			// reads the same column by MDSuDung instead.
			cmdText = "Select MDSuDungGCN   From LoaiDat  Where  Ma_LD = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, landTypeCode);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["MDSuDungGCN"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetCertificateUsePurposeByUse(OleDbConnection connection, string landUse)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			cmdText = "Select MDSuDungGCN   From LoaiDat  Where  MDSuDung = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, landUse);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["MDSuDungGCN"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetLandTermLimit(OleDbConnection connection, string landUse)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// Returns the TH_Han value stored for the given use purpose, as text.
			cmdText = "Select TH_Han   From LoaiDat  Where  MDSuDung = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, landUse);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["TH_Han"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetUsePurposeAbbreviation(OleDbConnection connection, string code)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			cmdText = "Select * From DTSD Where Ma_DTSD = ?";
			oleDbCommand.CommandText = cmdText;
			// The code is trimmed so padded values such as "ABC " still match; a null code throws
			// at Trim before any query runs.
			AddParameter(oleDbCommand, code.Trim());
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["VietTat"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetOriginFromDataSet(string code, LIS.Components.ProcessData DatabaseHelper)
		{
			string result = "";
			// Builds the SQL by concatenation rather than parameters. Single quotes are doubled so
			// the value stays inside the literal: O'K becomes 'O''K'.
			string sql = "Select NguonGoc From NguonGoc Where NguonGocTat = '" + code.Trim().Replace("'", "''") + "'";
			// The answer is read from DatabaseHelper.oDataSet once ConnectDB has run. Only its
			// first table and first row are consulted, and an empty NguonGoc value leaves result
			// as "".
			DatabaseHelper.ConnectDB(sql);
			if (DatabaseHelper.oDataSet.Tables.Count > 0)
			{
				DataTable dataTable = DatabaseHelper.oDataSet.Tables[0];
				if (dataTable.Rows.Count > 0)
				{
					if (dataTable.Rows[0]["NguonGoc"].ToString() != "")
					{
						result = dataTable.Rows[0]["NguonGoc"].ToString();
					}
				}
				dataTable.Dispose();
			}
			return result;
		}
		public string GetOriginName(OleDbConnection connection, string landUse)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// Runs the same lookup as GetOriginFromDataSet, but through a parameter on the passed
			// connection; the trimmed input is bound directly.
			cmdText = "Select NguonGoc From NguonGoc Where NguonGocTat = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, landUse.Trim());
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["NguonGoc"].ToString();
			}
			oleDbDataReader.Dispose();
			return result;
		}
		public string GetOwnerCodeByIssueDates(OleDbConnection connection, string year, string yearVc)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// All three filters are bound as text, in the order commune, NamMat, NamMatVC.
			cmdText = "Select Ma_CSD from CHUSD  Where Ma_Xa = ?  and NamMat = ? and NamMatVC = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			AddParameter(oleDbCommand, year);
			AddParameter(oleDbCommand, yearVc);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["Ma_CSD"].ToString();
			}
			oleDbDataReader.Dispose();
			return result;
		}
		public string GetOwnerCodeByParcel(OleDbConnection connection, string mapSheet, string parcelNumber)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// Val converts the text arguments to numbers inside the query, so "07" and "7" select
			// the same map sheet and parcel.
			cmdText = "Select Ma_CSD from ThuaDat  Where Ma_Xa = ?  and SH_BD = Val(?) and Ma_Thua = Val(?)";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			AddParameter(oleDbCommand, mapSheet);
			AddParameter(oleDbCommand, parcelNumber);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["Ma_CSD"].ToString();
			}
			oleDbDataReader.Dispose();
			return result;
		}
		public string CountOwnersDnOne(OleDbConnection connection)
		{
			// Count always returns exactly one row, so "0" survives only if the reader yields
			// nothing at all.
			string result = "0";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// ABS(DN) = 1 matches stored DN values of 1 and -1 alike; CountOwnersDnZero counts the
			// rows where DN is 0.
			cmdText = "Select count(Ma_CSD) as chu from CHUSD Where ABS(DN) = 1 and Ma_Xa = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["chu"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string CountOwnersDnZero(OleDbConnection connection)
		{
			string result = "0";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			cmdText = "Select count(Ma_CSD) as chu from CHUSD Where ABS(DN) = 0 and Ma_Xa = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["chu"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetParcelNumber(OleDbConnection connection)
		{
			string result = "0";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// Only owners whose ABS(DN) is 1 are joined to their parcels in the current commune.
			cmdText = "SELECT  SH_BD, Ma_Thua from CHUSD a, THUADAT b  ";
			cmdText += " Where a.Ma_CSD = b.Ma_CSD  And Abs(DN) = 1  and b.Ma_Xa = ? ";
			// Rows are sorted by sheet and then parcel, and the loop keeps the last, so the result
			// is the highest parcel on the highest sheet. Rows (1,5), (2,3) and (2,8) give "8"; no
			// rows leave "0".
			cmdText+=" order by SH_BD, Ma_Thua ";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["Ma_Thua"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string SumAreaDnOne(OleDbConnection connection, int eligibleOnly)
		{
			string result = "0";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// Sums parcel area for owners with ABS(DN) = 1 in the commune.
			cmdText = "Select Sum(DIEN_TICH) As d  from CHUSD a, THUADAT b";
			cmdText = cmdText + " Where a.Ma_CSD = b.Ma_CSD  And Abs(DN) = 1  and a.Ma_Xa = ? ";
			// An eligibleOnly of 1 also requires ABS(DuDieuKienCapGiay) = 1; any other value sums
			// without that filter.
			if (eligibleOnly == 1)
				cmdText += " and abs(DuDieuKienCapGiay) = 1 ";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				// Sum returns one row even when nothing matches, and its NULL value reads back as
				// "", so the "0" default appears only if no row is returned.
				result = oleDbDataReader["d"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string SumAreaDnZero(OleDbConnection connection)
		{
			string result = "0";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// Same total as SumAreaDnOne with eligibleOnly not 1, but for owners whose DN is 0.
			cmdText = "Select Sum(DIEN_TICH) As d  from CHUSD a, THUADAT b";
			cmdText = cmdText + " Where a.Ma_CSD = b.Ma_CSD  And Abs(DN) = 0  and a.Ma_Xa = ? ";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["d"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetAreaByOwnerCode(OleDbConnection connection, string ownerCode)
		{
			string result = "0";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// Totals the area of one owner's parcels in the current commune; an owner with no
			// parcels gives "" from the NULL sum.
			cmdText = "Select Sum(DIEN_TICH) As d  from THUADAT ";
			cmdText = cmdText + " Where   Ma_Xa = ? ";
			cmdText = cmdText + " and Ma_CSD = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			AddParameter(oleDbCommand, ownerCode);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["d"].ToString();
			}
			oleDbDataReader.Close();
			// Closes the connection before returning, as GetMaxOwnerCode and
			// CountParcelsByOwnerCode also do.
			connection.Close();
			return result;
		}
		public string CountParcelsByOwnerCode(OleDbConnection connection, string ownerCode)
		{
			string result = "0";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// Counts one owner's parcels in the current commune; "0" when there are none.
			cmdText = "Select count(Ma_CSD) As d  from THUADAT ";
			cmdText = cmdText + " Where   Ma_Xa = ? ";
			cmdText = cmdText + " and Ma_CSD = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			AddParameter(oleDbCommand, ownerCode);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["d"].ToString();
			}
			oleDbDataReader.Close();
			connection.Close();
			return result;
		}
		public string BuildRecordCode(string number, string suffix)
		{
			string result = "";
			// int.Parse throws FormatException for text that is not a whole number. Single digits
			// get a leading zero, so "7" with suffix "A" gives strMaXa + ".07.A", while "12" stays
			// as it is.
			if (int.Parse(number) < 10)
			{
				number = "0" + number;
			}
			result = LIS.Components.GlobalDefining.strMaXa + "." + number + "." + suffix;
			return result;
		}
		public string GetCommuneName(OleDbConnection connection)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// Returns the commune name for strMaXa; the address builders below all call it.
			cmdText = "Select Ten_Xa From Xa  Where Ma_Xa = ? ";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["Ten_Xa"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetFirstCommuneCode(OleDbConnection connection)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// Has no WHERE or ORDER BY, so it returns Ma_Xa from whichever ThuaDat row the
			// provider reads first, or "" when the table is empty.
			cmdText = "Select Ma_Xa From ThuaDat ";
			oleDbCommand.CommandText = cmdText;
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			if (oleDbDataReader.Read())
			{
				result = oleDbDataReader["Ma_Xa"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetCommuneNameEscaped(OleDbConnection connection)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			cmdText = "Select Ten_Xa From Xa  Where Ma_Xa =  ? ";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				// Single quotes in the name are doubled so the result can be pasted inside a SQL
				// string literal.
				result = oleDbDataReader["Ten_Xa"].ToString().Replace("'", "''");
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetProvinceName(OleDbConnection connection)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			// Climbs from commune to district to province through nested subqueries, each keyed by
			// the code found one level down.
			cmdText = "Select Ten_Tinh   From Tinh  ";
			cmdText += " Where Ma_Tinh = (Select a.Ma_Tinh From Huyen a Where ";
			cmdText = cmdText + " Ma_huyen = (Select b.Ma_huyen From Xa b Where Ma_Xa = ?))";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["Ten_Tinh"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetProvinceCode(OleDbConnection connection)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			cmdText = "Select  Ma_Tinh From Huyen  ";
			// Stops one level below GetProvinceName: reads the province code from the district
			// that owns the current commune.
			cmdText = cmdText + " Where Ma_huyen = (Select b.Ma_huyen From Xa b Where Ma_Xa = ?)";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["Ma_Tinh"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetDistrictName(OleDbConnection connection)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			cmdText = "Select  Ten_Huyen From Huyen  ";
			cmdText = cmdText + " Where Ma_huyen = (Select b.Ma_huyen From Xa b Where Ma_Xa = ?)";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["Ten_Huyen"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetDistrictCode(OleDbConnection connection)
		{
			string result = "";
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			// The district code is read directly from the commune row, with no join.
			cmdText = " Select Ma_Huyen From Xa  Where Ma_Xa = ?";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				result = oleDbDataReader["Ma_Huyen"].ToString();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetAdminLevelId(OleDbConnection connection)
		{
			string result = "";
			string cmdText;
			OleDbCommand oleDbCommand= new OleDbCommand();
			if (connection.State == ConnectionState.Closed)
			{
				connection.Open();
			}
			cmdText = "Select CapHanhChinhID From Xa  Where Ma_Xa = ? ";
			oleDbCommand.CommandText = cmdText;
			AddParameter(oleDbCommand, LIS.Components.GlobalDefining.strMaXa);
			oleDbCommand.Connection = connection;
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				// Trimmed before return. Callers feed it to int.Parse, which throws
				// FormatException when no Xa row matched and the result is still empty.
				result = oleDbDataReader["CapHanhChinhID"].ToString().Trim();
			}
			oleDbDataReader.Close();
			oleDbCommand.Dispose();
			return result;
		}
		public string GetFullAddress(OleDbConnection connection)
		{
			// Three separate queries joined with ", " and no type prefixes, giving commune,
			// district, province.
			string address = GetCommuneName(connection);
			address += ", " + GetDistrictName(connection);
			return address + ", " + GetProvinceName(connection);
		}
		public string GetFullAddressWithTitles(OleDbConnection connection)
		{
			// The commune part comes from GetAdminUnitTitle; GetFullAddressAlt below differs only
			// in using GetAdminUnitTitleShort for that part.
			string address = GetAdminUnitTitle(connection);
			address += ", " + GetDistrictTitle(connection);
			return address + ", " + GetProvinceTitle(connection);
		}
		public string GetFullAddressAlt(OleDbConnection connection)
		{
			string address = GetAdminUnitTitleShort(connection);
			address += ", " + GetDistrictTitle(connection);
			return address + ", " + GetProvinceTitle(connection);
		}
		public string GetFormattedAddress(OleDbConnection connection)
		{
			string address;
			// The level id drives three independent choices: the commune literal, the district
			// literal and the province literal. Id 8 takes the first branch of all three. Id 3
			// takes the commune else, the third district branch and the province else. Id 4 falls
			// to every else.
			int adminLevelId = int.Parse(this.GetAdminLevelId(connection));
			if (adminLevelId == 1 || adminLevelId == 6 || adminLevelId == 7 || adminLevelId == 8 || adminLevelId == 10)
			{
				address = "x· ";
			}
			else if (adminLevelId == 5 || adminLevelId == 9)
			{
				address = "thÞ trÊn ";
			}
			else
			{
				address = "ph\u00ADêng ";
			}
			// The commune name follows the prefix chosen from the groups {1,6,7,8,10}, {5,9} and
			// all other ids.
			address += this.GetCommuneName(connection);
			if (adminLevelId == 1 || adminLevelId == 5 || adminLevelId == 8 || adminLevelId == 9)
			{
				address += ", huyÖn ";
			}
			else if (adminLevelId == 2 || adminLevelId == 6)
			{
				address += ", quËn ";
			}
			else if (adminLevelId == 3 || adminLevelId == 7)
			{
				address += ", thµnh phè ";
			}
			else
			{
				address += ", thÞ x· ";
			}
			// The district name follows the literal chosen from {1,5,8,9}, {2,6}, {3,7} and all
			// other ids.
			address += this.GetDistrictName(connection);
			if (adminLevelId == 2 || adminLevelId == 6 || adminLevelId == 8 || adminLevelId == 9)
			{
				address += ", thµnh phè ";
			}
			else
			{
				address += ", tØnh ";
			}
			// Province literal groups are {2,6,8,9} and all other ids, and the province name comes
			// last.
			return address + this.GetProvinceName(connection);
		}
		public string GetFormattedAddressSpaced(OleDbConnection connection)
		{
			string address;
			// Uses the same level-id groupings as GetFormattedAddress; its commune literals begin
			// with a space.
			int adminLevelId = int.Parse(this.GetAdminLevelId(connection));
			if (adminLevelId == 1 || adminLevelId == 6 || adminLevelId == 7 || adminLevelId == 8 || adminLevelId == 10)
			{
				address = " X· ";
			}
			else if (adminLevelId == 5 || adminLevelId == 9)
			{
				address = " ThÞ trÊn ";
			}
			else
			{
				address = " Ph\u00ADêng ";
			}
			address += this.GetCommuneName(connection);
			address = this.GetAdminUnitTitle(connection);
			// District and province literals use the same id groups as GetFormattedAddress.
			if (adminLevelId == 1 || adminLevelId == 5 || adminLevelId == 8 || adminLevelId == 9)
			{
				address += ", huyÖn ";
			}
			else if (adminLevelId == 2 || adminLevelId == 6)
			{
				address += ", quËn ";
			}
			else if (adminLevelId == 3 || adminLevelId == 7)
			{
				address += ", thµnh phè ";
			}
			else
			{
				address += ", thÞ x·  ";
			}
			address += this.GetDistrictName(connection);
			if (adminLevelId == 2 || adminLevelId == 6 || adminLevelId == 8 || adminLevelId == 9)
			{
				address += ", thµnh phè ";
			}
			else
			{
				address += ", tØnh ";
			}
			return address + this.GetProvinceName(connection);
		}
		public string GetAdminUnitPrefix(OleDbConnection connection)
		{
			string result;
			// Returns only the commune prefix chosen by the groups {1,6,7,8,10}, {5,9} and all
			// others, with no name appended.
			int adminLevelId = int.Parse(this.GetAdminLevelId(connection));
			if (adminLevelId == 1 || adminLevelId == 6 || adminLevelId == 7 || adminLevelId == 8 || adminLevelId == 10)
			{
				result = "xã ";
			}
			else if (adminLevelId == 5 || adminLevelId == 9)
			{
				result = "thị trấn ";
			}
			else
			{
				result = "phường ";
			}
			return result;
		}
		public string GetAdminUnitTitle(OleDbConnection connection)
		{
			string title;
			// Same commune grouping as GetAdminUnitPrefix, with the commune name appended;
			// GetAdminUnitTitleShort differs only in the literals it prepends.
			int adminLevelId = int.Parse(this.GetAdminLevelId(connection));
			if (adminLevelId == 1 || adminLevelId == 6 || adminLevelId == 7 || adminLevelId == 8 || adminLevelId == 10)
			{
				title = "X· ";
			}
			else if (adminLevelId == 5 || adminLevelId == 9)
			{
				title = "ThÞ trÊn ";
			}
			else
			{
				title = "Ph\u00ADêng ";
			}
			return title + this.GetCommuneName(connection);
		}
		public string GetAdminUnitTitleShort(OleDbConnection connection)
		{
			string title;
			// Same grouping and name as GetAdminUnitTitle, with different literals.
			int adminLevelId = int.Parse(this.GetAdminLevelId(connection));
			if (adminLevelId == 1 || adminLevelId == 6 || adminLevelId == 7 || adminLevelId == 8 || adminLevelId == 10)
			{
				title = "x· ";
			}
			else if (adminLevelId == 5 || adminLevelId == 9)
			{
				title = "thÞ trÊn ";
			}
			else
			{
				title = "ph\u00ADêng ";
			}
			return title + this.GetCommuneName(connection);
		}
		/// <summary>
		/// The final branch assigns rather than appends. This is equivalent here, because title is
		/// still empty at that point.
		/// </summary>
		public string GetDistrictTitle(OleDbConnection connection)
		{
			string title = "";
			// Groups are {1,5,8,9}, {2,6}, {3,7} and all other ids; id 10, for example, reaches
			// the last branch.
			int adminLevelId = int.Parse(this.GetAdminLevelId(connection));
			if (adminLevelId == 1 || adminLevelId == 5 || adminLevelId == 8 || adminLevelId == 9)
			{
				title += "huyÖn ";
			}
			else if (adminLevelId == 2 || adminLevelId == 6)
			{
				title += "quËn ";
			}
			else if (adminLevelId == 3 || adminLevelId == 7)
			{
				title += "thµnh phè ";
			}
			else
			{
				title = "thÞ x· ";
			}
			return title + this.GetDistrictName(connection);
		}
		public string GetProvinceTitle(OleDbConnection connection)
		{
			string title = "";
			// Groups are {2,6,8,9} and all other ids, followed by the province name.
			int adminLevelId = int.Parse(this.GetAdminLevelId(connection));
			if (adminLevelId == 2 || adminLevelId == 6 || adminLevelId == 8 || adminLevelId == 9)
			{
				title += "thµnh phè ";
			}
			else
			{
				title += "tØnh ";
			}
			return title + this.GetProvinceName(connection);
		}
		public string GetProvinceTypeTitle(OleDbConnection connection)
		{
			string title = "";
			// Same grouping as GetProvinceTitle but returns the prefix alone and never queries the
			// province name.
			int adminLevelId = int.Parse(this.GetAdminLevelId(connection));
			if (adminLevelId == 2 || adminLevelId == 6 || adminLevelId == 8 || adminLevelId == 9)
			{
				title += "thành phố ";
			}
			else
			{
				title += "tỉnh ";
			}
			return title;
		}
		public string GetFormattedAddressAlt(OleDbConnection connection)
		{
			string address = "";
			// Same three groupings as GetFormattedAddress; only the commune literals differ, each
			// starting with a space.
			int adminLevelId = int.Parse(this.GetAdminLevelId(connection));
			if (adminLevelId == 1 || adminLevelId == 6 || adminLevelId == 7 || adminLevelId == 8 || adminLevelId == 10)
			{
				address = " X· ";
			}
			else if (adminLevelId == 5 || adminLevelId == 9)
			{
				address = " ThÞ trÊn ";
			}
			else
			{
				address = " Ph\u00ADêng ";
			}
			address += this.GetCommuneName(connection);
			if (adminLevelId == 1 || adminLevelId == 5 || adminLevelId == 8 || adminLevelId == 9)
			{
				address += ", huyÖn ";
			}
			else if (adminLevelId == 2 || adminLevelId == 6)
			{
				address += ", quËn ";
			}
			else if (adminLevelId == 3 || adminLevelId == 7)
			{
				address += ", thµnh phè ";
			}
			else
			{
				address += ", thÞ x· ";
			}
			address += this.GetDistrictName(connection);
			if (adminLevelId == 2 || adminLevelId == 6 || adminLevelId == 8 || adminLevelId == 9)
			{
				address += ", thµnh phè ";
			}
			else
			{
				address += ", tØnh ";
			}
			return address + this.GetProvinceName(connection);
		}
		public string GetExcludedPurposeFilter()
		{
			// Builds a WHERE fragment with no leading WHERE or AND that excludes a fixed list of
			// codes from MucDichSuDung. Callers must join it with AND after their own conditions.
			// Under SQL NULL rules a NULL MucDichSuDung fails every <> test, so those rows are
			// dropped as well.
			string filter = " MucDichSuDung <> 'LUC' and MucDichSuDung <> 'LUK' and MucDichSuDung <> 'LUN'";
			filter += " and MucDichSuDung <> 'BHK' and MucDichSuDung <> 'NHK' ";
			filter += " and MucDichSuDung <> 'CLN'  ";
			filter += " and MucDichSuDung <> 'RSX' and MucDichSuDung <> 'RPH' ";
			filter += " and MucDichSuDung <> 'RDD'  ";
			filter += " and MucDichSuDung <> 'NTS'  ";
			filter += " and MucDichSuDung <> 'LMU' and MucDichSuDung <> 'NKH' ";
			filter += " and MucDichSuDung <> 'ONT' ";
			filter += " and MucDichSuDung <> 'ODT' ";
			filter += " and MucDichSuDung <> 'TSC' and MucDichSuDung <> 'DTS' ";
			filter += " and MucDichSuDung <> 'CQP' and MucDichSuDung <> 'CAN' ";
			filter += " and MucDichSuDung <> 'DVH' and MucDichSuDung <> 'DYT' ";
			filter += " and MucDichSuDung <> 'DGD' and MucDichSuDung <> 'DTT' ";
			filter += " and MucDichSuDung <> 'DKH' and MucDichSuDung <> 'DXH' ";
			filter += " and MucDichSuDung <> 'DNG' and MucDichSuDung <> 'DSK' ";
			filter += " and MucDichSuDung <> 'SKK' and MucDichSuDung <> 'SKT' ";
			filter += " and MucDichSuDung <> 'SKN' and MucDichSuDung <> 'SKC' ";
			filter += " and MucDichSuDung <> 'TMD' and MucDichSuDung <> 'SKS' ";
			filter += " and MucDichSuDung <> 'SKX' and MucDichSuDung <> 'DGT' ";
			filter += " and MucDichSuDung <> 'DTL' and MucDichSuDung <> 'DNL' ";
			filter += " and MucDichSuDung <> 'DBV' and MucDichSuDung <> 'DSH' ";
			filter += " and MucDichSuDung <> 'DKV' and MucDichSuDung <> 'DCH' ";
			filter += " and MucDichSuDung <> 'DDT' and MucDichSuDung <> 'DDL' ";
			filter += " and MucDichSuDung <> 'DRA' and MucDichSuDung <> 'DCK' ";
			filter += " and MucDichSuDung <> 'TON' and MucDichSuDung <> 'TIN' ";
			filter += " and MucDichSuDung <> 'NTD' ";
			filter += "  and MucDichSuDung <> 'SON' and MucDichSuDung <> 'MNC' ";
			filter += " and MucDichSuDung <> 'PNK' ";
			filter += " and MucDichSuDung <> 'BCS' and MucDichSuDung <> 'DCS' ";
			filter += " and MucDichSuDung <> 'NCS' and MucDichSuDung <> 'MVT' ";
			filter += " and MucDichSuDung <> 'MVR' and MucDichSuDung <> 'MVK' ";
			return filter;
		}
		public string GetExcludedMaPurposeFilter()
		{
			// Holds the same code list as GetExcludedPurposeFilter, tested against Ma_MDSD
			// instead; a code added to or removed from one list must be changed in both.
			string filter = " Ma_MDSD <> 'LUC' and Ma_MDSD <> 'LUK' and Ma_MDSD <> 'LUN'";
			filter += " and Ma_MDSD <> 'BHK' and Ma_MDSD <> 'NHK' ";
			filter += " and Ma_MDSD <> 'CLN'  ";
			filter += " and Ma_MDSD <> 'RSX' and Ma_MDSD <> 'RPH' ";
			filter += " and Ma_MDSD <> 'RDD'  ";
			filter += " and Ma_MDSD <> 'NTS'  ";
			filter += " and Ma_MDSD <> 'LMU' and Ma_MDSD <> 'NKH' ";
			filter += " and Ma_MDSD <> 'ONT' ";
			filter += " and Ma_MDSD <> 'ODT' ";
			filter += " and Ma_MDSD <> 'TSC' and Ma_MDSD <> 'DTS' ";
			filter += " and Ma_MDSD <> 'CQP' and Ma_MDSD <> 'CAN' ";
			filter += " and Ma_MDSD <> 'DVH' and Ma_MDSD <> 'DYT' ";
			filter += " and Ma_MDSD <> 'DGD' and Ma_MDSD <> 'DTT' ";
			filter += " and Ma_MDSD <> 'DKH' and Ma_MDSD <> 'DXH' ";
			filter += " and Ma_MDSD <> 'DNG' and Ma_MDSD <> 'DSK' ";
			filter += " and Ma_MDSD <> 'SKK' and Ma_MDSD <> 'SKT' ";
			filter += " and Ma_MDSD <> 'SKN' and Ma_MDSD <> 'SKC' ";
			filter += " and Ma_MDSD <> 'TMD' and Ma_MDSD <> 'SKS' ";
			filter += " and Ma_MDSD <> 'SKX' and Ma_MDSD <> 'DGT' ";
			filter += " and Ma_MDSD <> 'DTL' and Ma_MDSD <> 'DNL' ";
			filter += " and Ma_MDSD <> 'DBV' and Ma_MDSD <> 'DSH' ";
			filter += " and Ma_MDSD <> 'DKV' and Ma_MDSD <> 'DCH' ";
			filter += " and Ma_MDSD <> 'DDT' and Ma_MDSD <> 'DDL' ";
			filter += " and Ma_MDSD <> 'DRA' and Ma_MDSD <> 'DCK' ";
			filter += " and Ma_MDSD <> 'TON' and Ma_MDSD <> 'TIN' ";
			filter += " and Ma_MDSD <> 'NTD' ";
			filter += "  and Ma_MDSD <> 'SON' and Ma_MDSD <> 'MNC' ";
			filter += " and Ma_MDSD <> 'PNK' ";
			filter += " and Ma_MDSD <> 'BCS' and Ma_MDSD <> 'DCS' ";
			filter += " and Ma_MDSD <> 'NCS' and Ma_MDSD <> 'MVT' ";
			filter += " and Ma_MDSD <> 'MVR' and Ma_MDSD <> 'MVK' ";
			return filter;
		}
		public string NormalizeDate(string date)
		{
			// Returns month/day/year text. Empty input gives "01/01/1990", and bad parts are
			// replaced by defaults rather than reported.
			string normalizedDate = "";
			if (date != "")
			{
				if (date.Contains("//"))
				{
					// A doubled slash is collapsed, so "5//2010" is treated as "5/2010".
					date = date.Replace("//", "/");
				}
				string day;
				string month;
				string year;
				if (date.Contains("/"))
				{
					string[] parts = date.Split(new char[]
					{
						'/'
					});
					// With three or more parts, the first three are read as day, month and year,
					// and any further parts are ignored.
					if (parts.Length > 2)
					{
						day = parts[0].Trim();
						month = parts[1].Trim();
						year = parts[2].Trim();
						// A day that is not an integer, or lies outside 1 to 31, becomes 1. The
						// month is not consulted, so "31/2/2005" passes here and is caught by
						// IsValidDate later.
						if (IsInteger(day))
						{
							if (int.Parse(day) < 1 || int.Parse(day) > 31)
							{
								day = "1";
							}
						}
						else
						{
							day = "1";
						}
						if (IsInteger(month))
						{
							if (int.Parse(month) < 1 || int.Parse(month) > 12)
							{
								month = "1";
							}
						}
						else
						{
							month = "1";
						}
						// Any year not exactly four characters long becomes 1990, so "05" and
						// "2005 x" both end up as 1990.
						if (year.Length != 4)
						{
							year = "1990";
						}
						if (year.Length == 2)
						{
							year = "20" + year;
						}
						// A four-character year that is not a number, or is below 1900, also
						// becomes 1990; "1850" gives 1990.
						if (IsInteger(year))
						{
							if (int.Parse(year) < 1900)
							{
								year = "1990";
							}
						}
						else
						{
							year = "1990";
						}
						// Day and month swap places: "25/12/2005" becomes "12/25/2005".
						normalizedDate = month + "/" + day + "/" + year;
					}
					else if (parts.Length == 2)
					{
						// Two parts are read as month and year with the day fixed at 01, so
						// "3/2004" gives "3/01/2004". The year is only length-checked here, and
						// IsValidDate catches what is left.
						month = parts[0].Trim();
						year = parts[1].Trim();
						if (IsInteger(month))
						{
							if (int.Parse(month) < 1 || int.Parse(month) > 12)
							{
								month = "1";
							}
						}
						else
						{
							month = "1";
						}
						if (year.Length != 4)
						{
							year = "1990";
						}
						if (year.Length == 2)
						{
							year = "20" + year;
						}
						normalizedDate = month + "/01/" + year;
					}
					// DateTime.Parse uses the current culture, so whether the month-first text
					// passes depends on it. Failures such as "2/31/2005" become "01/01/1990".
					if (!this.IsValidDate(normalizedDate))
					{
						normalizedDate = "01/01/1990";
					}
				}
				else
				{
					// Input with no slash is taken as a bare year, so "2004" gives "01/01/2004".
					// This branch does no numeric check or IsValidDate, so four letters pass
					// straight through into the result.
					year = date;
					if (year.Length != 4)
					{
						year = "1990";
					}
					if (year.Length == 2)
					{
						year = "20" + year;
					}
					normalizedDate = "01/01/" + year;
				}
			}
			else
			{
				normalizedDate = "01/01/1990";
			}
			return normalizedDate;
		}
		public string GetYearFromDate(string date)
		{
			string result = "";
			// Returns only the year text; empty input returns "".
			if (date != "")
			{
				if (date.Contains("//"))
				{
					date = date.Replace("//", "/");
				}
				string year;
				if (date.Contains("/"))
				{
					string[] parts = date.Split(new char[]
					{
						'/'
					});
					if (parts.Length > 2)
					{
						// The year is not trimmed here, unlike in NormalizeDate, so a part of "
						// 2005" fails the length test and gives 1990.
						year = parts[2];
						if (year.Length != 4)
						{
							year = "1990";
						}
						if (year.Length == 2)
						{
							year = "20" + year;
						}
						if (IsInteger(year))
						{
							if (int.Parse(year) < 1900)
							{
								year = "1990";
							}
						}
						else
						{
							year = "1990";
						}
						result = year;
					}
					else if (parts.Length == 2)
					{
						// Two parts take the year from the second one and apply only the length
						// rule.
						year = parts[1];
						if (year.Length != 4)
						{
							year = "1990";
						}
						if (year.Length == 2)
						{
							year = "20" + year;
						}
						result = year;
					}
				}
				else
				{
					// Without a slash, a value that is not four characters gives "" here, where
					// the slash branches give 1990.
					year = date;
					if (year.Length != 4)
					{
						year = "";
					}
					if (year.Length == 2)
					{
						year = "20" + year;
					}
					result = year;
				}
			}
			else
			{
				result = "";
			}
			return result;
		}
		private static bool IsInteger(string value)
		{
			bool result;
			try
			{
				// Convert.ToInt32 throws FormatException for empty or non-numeric text and
				// OverflowException beyond the int range, and both give false; "3000000000" is
				// rejected. A sign and surrounding spaces are accepted, so "-5" counts as an
				// integer and is then rejected by the range checks.
				Convert.ToInt32(value);
				result = true;
			}
			catch
			{
				result = false;
			}
			return result;
		}
		public string NormalizeDateWithFallback(string date, string fallbackCode)
		{
			string normalizedDate = "";
			string day;
			string month;
			string year;
			// A null or empty date falls through to the fallback code, where NormalizeDate would
			// return its fixed default.
			if (date != "" && date != null)
			{
				if (date.Contains("//"))
				{
					date = date.Replace("//", "/");
				}
				if (date.Contains("/"))
				{
					string[] parts = date.Split(new char[]
					{
						'/'
					});
					if (parts.Length > 2)
					{
						day = parts[0].Trim();
						month = parts[1].Trim();
						year = parts[2].Trim();
						if (IsInteger(day))
						{
							if (int.Parse(day) < 1 || int.Parse(day) > 31)
							{
								day = "1";
							}
						}
						else
						{
							day = "1";
						}
						if (IsInteger(month))
						{
							if (int.Parse(month) < 1 || int.Parse(month) > 12)
							{
								month = "1";
							}
						}
						else
						{
							month = "1";
						}
						if (year.Length != 4)
						{
							year = "1990";
						}
						if (year.Length == 2)
						{
							year = "20" + year;
						}
						if (IsInteger(year))
						{
							if (int.Parse(year) < 1900)
							{
								year = "1990";
							}
						}
						else
						{
							year = "1990";
						}
						normalizedDate = month + "/" + day + "/" + year;
					}
					else if (parts.Length == 2)
					{
						month = parts[0].Trim();
						year = parts[1].Trim();
						if (IsInteger(month))
						{
							if (int.Parse(month) < 1 || int.Parse(month) > 12)
							{
								month = "1";
							}
						}
						else
						{
							month = "1";
						}
						if (year.Length != 4)
						{
							year = "1990";
						}
						if (year.Length == 2)
						{
							year = "20" + year;
						}
						normalizedDate = month + "/01/" + year;
					}
					if (!this.IsValidDate(normalizedDate))
					{
						normalizedDate = "01/01/1990";
					}
				}
				else
				{
					// Unlike NormalizeDate, bare-year input is trimmed here, so " 2004" still
					// yields "01/01/2004".
					year = date.Trim();
					if (year.Length != 4)
					{
						year = "1990";
					}
					if (year.Length == 2)
					{
						year = "20" + year;
					}
					normalizedDate = "01/01/" + year;
				}
			}
			else if (fallbackCode != "")
			{
				// With more than six characters, the two characters at index 5 and 6 are read as a
				// year under "20": "12345678" gives "67" and then "01/01/2067". Non-digits there
				// fail IsValidDate and give "01/01/1990".
				if (fallbackCode.Length > 6)
				{
					year = fallbackCode.Substring(5, 2);
					year = "20" + year;
					normalizedDate = "01/01/" + year;
					if (!this.IsValidDate(normalizedDate))
					{
						normalizedDate = "01/01/1990";
					}
				}
				else
				{
					normalizedDate = "01/01/1990";
				}
			}
			else
			{
				// When both inputs are empty, the result is "", so callers must handle an empty
				// return.
				normalizedDate = "";
			}
			return normalizedDate;
		}
		public bool IsValidDate(string date)
		{
			bool result = false;
			try
			{
				// Any exception from DateTime.Parse, including one for null input, is caught and
				// turned into false. The culture-dependent parse decides the outcome.
				DateTime dateTime= DateTime.Parse(date);
				result = true;
			}
			catch
			{
			}
			return result;
		}
		public void ShowNoCommuneWarning(Form form)
		{
			// Both comparisons test for the same empty value; a null strMaXa passes neither, so no
			// warning appears.
			if (LIS.Components.GlobalDefining.strMaXa == string.Empty || LIS.Components.GlobalDefining.strMaXa == "")
			{
				MessageBox.Show("Vui lòng chọn xã (phường, thị trấn) làm việc !", LIS.Components.GlobalDefining.messCaption);
				// MessageBox.Show blocks until it is dismissed, and then the passed form is
				// disposed. The method returns nothing, so the caller's later statements still
				// run.
				form.Dispose();
			}
		}
	}
}
