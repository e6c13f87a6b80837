/*
 * Reads values from an OLE DB database for the Ma_XA value held in GlobalDefining.strMaXa, builds
 * comma-separated name strings with Vietnamese level prefixes such as "xã ", "huyện " and "tỉnh ",
 * and normalizes free-form date text. The methods that take a connection open it if it is closed,
 * run one SQL statement built by string concatenation, and return one column as text, with a
 * default when no row is read. Most of them leave the connection open and a few close it. The name
 * builders call getCapHC for the level code, pick prefixes in switch statements, and then call
 * getTenXa, getTenHuyen and getTenTinh, so one result costs several queries.
 * GlobalDefining.strMaXa must be set before any of this runs, and checkWard disposes a form when
 * it is empty.
 */
namespace LIS.Components 
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Windows.Forms;

	/// <summary>
	/// Has no fields, so every call depends only on its arguments, the database and GlobalDefining.
	/// </summary>
	internal class Library
	{
		/// <summary>
		/// LAY MA CSD MAX
		/// </summary>
		public string getMaxMSCSD(OleDbConnection Cnn)
		{
			// Stays empty when the reader returns no row.
			string strMaxMSCSD = "";
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			// Val turns the text code into a number, so the maximum is numeric: codes "9" and "10"
			// give 10, where a text maximum would give "9". On an empty table Max yields NULL, and
			// DBNull's ToString returns an empty string.
			strSQL = "Select Max(Val(Ma_CSD)) As a from ChuSD ";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strMaxMSCSD = rdr["a"].ToString();
			}
            rdr.Close();
			// This lookup closes the connection, even one the caller had opened. Later calls
			// reopen it through their own State check.
			Cnn.Close();
			return strMaxMSCSD;
		}
		/// <summary>
		/// LAY MA LOAI NHA
		/// </summary>
		public string getMaLoaiNha(OleDbConnection Cnn,string strDiaDanh)
		{
			string strMSLoaiNha = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// QuoteSql doubles single quotes, so a type name that contains an apostrophe stays
			// inside the SQL literal.
			strSQL = "Select MSLoaiNha  " + 
				" From LoaiNha " +" Where LoaiNha = '" + QuoteSql(strDiaDanh) + "'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			// If several rows match, the loop keeps the last one read. With no match the empty
			// default is returned.
			while (rdr.Read())
			{
				strMSLoaiNha = rdr["MSLoaiNha"].ToString();
			}
            rdr.Close();
			// Only the command is disposed; the connection stays open for the caller.
			cmd.Dispose();
			return strMSLoaiNha;
		}

		/// <summary>
		/// LAY MA LOAI KET CAU
		/// </summary>
		public string getMaLoaiKetCau(OleDbConnection Cnn,string strDiaDanh)
		{
			string strMSLoaiKC = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// Same lookup pattern as getMaLoaiNha, applied to the LoaiKetCau table and its
			// MSLoaiKetCau column.
			strSQL = "Select MSLoaiKetCau  " + 
				" From LoaiKetCau " +" Where LoaiKetCau = '" + QuoteSql(strDiaDanh) + "'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strMSLoaiKC = rdr["MSLoaiKetCau"].ToString();
			}
			// Only the reader is closed; the connection stays open for later calls.
			rdr.Close();
			return strMSLoaiKC;
		}

		/// <summary>
		/// LAY MA DIA DANH
		/// </summary>
		public string getMaDiaDanh(OleDbConnection Cnn,string strDiaDanh)
		{
			string strMaDiaDanh = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// Filters on the selected Ma_Xa and the name. The name is escaped with an inline
			// Replace rather than QuoteSql, so a null strDiaDanh throws NullReferenceException
			// instead of matching an empty string.
			strSQL = "Select DD_ID  " + 
				" From Dia_Danh " +
				" Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and TEN_DD = '" + strDiaDanh.Replace("'","''") + "'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strMaDiaDanh = rdr["DD_ID"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strMaDiaDanh;
		}

		/// <summary>
		/// LAY MA BIEN DONG
		/// </summary>
		public string getLoaiBienDong(OleDbConnection Cnn,String strKyHieuBienDong)
		{
			string strMaBD = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// Matches on KyHieuBienDong with the same inline quote doubling. An unknown symbol
			// returns an empty string.
			strSQL = "Select MSLoaiBienDong  " + 
				" From LoaiBienDong " +
				" Where  KyHieuBienDong = '" + strKyHieuBienDong.Replace("'","''") + "'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strMaBD = rdr["MSLoaiBienDong"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strMaBD;
		}

		/// <summary>
		/// LAY DUONG DAN PAPERPATH CUA XA
		/// </summary>
		public string getPaperPath(OleDbConnection Cnn)
		{
			string strPaperPath="";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// Selects every column of the PaperPath row for the selected Ma_Xa but reads only
			// PaperPath. getSubFolder runs the same query and reads SubFolder.
			strSQL = "Select  * From PaperPath " +
				" Where  MSXa = '" + GlobalDefining.strMaXa + "'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strPaperPath = rdr["PaperPath"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strPaperPath;
		}

		/// <summary>
		/// SUB - Folder
		/// </summary>
		public string getSubFolder(OleDbConnection Cnn)
		{
			string strPaperPath="";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// Declared outside the try so the catch block can close a reader that was opened
			// before the failure.
			OleDbDataReader rdr = null;
			try
			{
				strSQL = "Select  * From PaperPath " +
					" Where  MSXa = '" + GlobalDefining.strMaXa + "'";
				cmd.CommandText = strSQL;
				cmd.Connection = Cnn;
				rdr = cmd.ExecuteReader();
				while (rdr.Read())
				{
					strPaperPath = rdr["SubFolder"].ToString();
				}
                rdr.Close();
				cmd.Dispose();
	
			}
			catch 
			{
				// Any exception is swallowed, and the value read so far is returned, normally the
				// empty default.
				if (rdr != null) rdr.Close();
			}
			return strPaperPath;
		}

		/// <summary>
		/// LAY MA LOAI DAT
		/// </summary>
		public string getMaLoaiDat(OleDbConnection Cnn,string strMDSD)
		{
			string strLoaiDat = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// Looks up Ma_LD by MDSuDung. getMaMucDichSuDung does the reverse lookup in the same
			// LoaiDat table.
			strSQL = "Select Ma_LD  " + 
				" From LoaiDat " +
				" Where  MDSuDung = '" + QuoteSql(strMDSD) + "'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strLoaiDat = rdr["Ma_LD"].ToString();
			}
			rdr.Close();
			return strLoaiDat;
		}
		/// <summary>
		/// Lay ten DIA DANH DAT
		/// </summary>
		public string getTenDiaDanhDat(OleDbConnection Cnn,string strMDSD)
		{
			string strDiaDanhDat = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// Joins CHUSD and ThuaDat on Ma_CSD. The argument named strMDSD is compared with
			// Ma_CSD. When one Ma_CSD has several ThuaDat rows, the Dia_Danh of the last row read
			// is returned.
			strSQL = "SELECT Dia_Danh FROM CHUSD AS a, ThuaDat AS b" +
				" WHERE a.Ma_CSD=b.Ma_CSD and a.Ma_CSD= '" + QuoteSql(strMDSD) +"' and a.Ma_Xa = '" + GlobalDefining.strMaXa + "'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strDiaDanhDat = rdr["Dia_Danh"].ToString();
			}
            rdr.Close();
			return strDiaDanhDat;
		}

		/// <summary>
		/// LAY MUC DICH SU DUNG
		/// </summary>
		public string getMucDichSuDung(OleDbConnection Cnn,string strMDSD)
		{
			string strDiaDanh = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			strSQL = "Select Ten_LD  " + 
				" From LoaiDat " +
				" Where  MDSuDung = '" + QuoteSql(strMDSD) + "'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			// Uses if rather than while, so the first matching row wins, while most neighbouring
			// lookups keep the last one.
			if (rdr.Read())
			{
				strDiaDanh = rdr["Ten_LD"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strDiaDanh;
		}

		/// <summary>
		/// LAY MA MUC DICH SU DUNG
		/// </summary>
		public string getMaMucDichSuDung(OleDbConnection Cnn,string strMaLoaiDat)
		{
			string strDiaDanh = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			strSQL = "Select MDSuDung  " + 
				" From LoaiDat " +
				" Where  Ma_LD = '" + QuoteSql(strMaLoaiDat) + "'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strDiaDanh = rdr["MDSuDung"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strDiaDanh;
		}

		/// <summary>
		/// LAY MA MDSD GCN
		/// </summary>
		public string getMaMucDichSuDungGCN(OleDbConnection Cnn,string strMaLoaiDat)
		{
			string strDiaDanh = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// Keyed by Ma_LD. getMaMucDichSuDungGCN2 reads the same MDSuDungGCN column keyed by
			// MDSuDung.
			strSQL = "Select MDSuDungGCN  " + 
				" From LoaiDat " +
				" Where  Ma_LD = '" + QuoteSql(strMaLoaiDat) + "'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strDiaDanh = rdr["MDSuDungGCN"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strDiaDanh;
		}

		/// <summary>
		/// LAY MA MDSD GCN TU MDSD
		/// </summary>
		public string getMaMucDichSuDungGCN2(OleDbConnection Cnn,string strMDSD)
		{
			string strDiaDanh = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// Keyed by MDSuDung, so this gives the same result as calling getMaLoaiDat and then
			// getMaMucDichSuDungGCN, but with one query.
			strSQL = "Select MDSuDungGCN  " + 
				" From LoaiDat " +
				" Where  MDSuDung = '" + QuoteSql(strMDSD) + "'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strDiaDanh = rdr["MDSuDungGCN"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strDiaDanh;
		}


		/// <summary>
		/// LAY Loai Hạn Sử Dung
		/// </summary>
		public string getHanSuDung(OleDbConnection Cnn,string strMDSD)
		{
			string strTH_Han = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// Reads TH_Han from the LoaiDat row with this MDSuDung, or returns an empty string
			// when no row matches.
			strSQL = "Select TH_Han  " + 
				" From LoaiDat " +
				" Where  MDSuDung = '" + QuoteSql(strMDSD) + "'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strTH_Han = rdr["TH_Han"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strTH_Han;
		}
        
		/// <summary>
		/// LAY LOAI DOI TUONG
		/// </summary>
		public string getLoaiDoiTuong(OleDbConnection Cnn,string strMaDT)
		{
			string strLoaiDT = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// The code is trimmed before escaping, so " A1 " and "A1" match the same row. The
			// query selects every column but reads only VietTat.
			strSQL = "Select * From DTSD Where Ma_DTSD = '" + QuoteSql(strMaDT.Trim()) + "'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strLoaiDT = rdr["VietTat"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strLoaiDT;
		}
		/// <summary>
		/// LAY NGUON GOC
		/// </summary>
		public string getNguonGoc(string strMaDT,ProcessData prd)
		{
			string strNguonGoc;
            string lbl = "";
			// Runs through ProcessData instead of a connection. The query text is passed to
			// prd.ConnectDB, and the result is read from the first table of prd.oDataSet.
			strNguonGoc = "Select NguonGoc From NguonGoc Where NguonGocTat = '" + QuoteSql(strMaDT.Trim()) + "'";
			prd.ConnectDB(strNguonGoc);
			// Only the first row counts. An empty result comes back when there is no table, no
			// row, or an empty NguonGoc value.
			if(prd.oDataSet.Tables.Count > 0)
			{
				DataTable table = prd.oDataSet.Tables[0];
				if(table.Rows.Count > 0)
				{
					if(table.Rows[0]["NguonGoc"].ToString() != "")
					{
						lbl = table.Rows[0]["NguonGoc"].ToString();
					}
				}
				table.Dispose();
			}
			return lbl;
		}

        /// <summary>
        /// LAY NGUON GOC
        /// </summary>
        public string getNguonGoc2(OleDbConnection Cnn, string strMDSD)
        {
            string strDiaDanh = "";
            String strSQL;
            OleDbCommand cmd = new OleDbCommand();
            if (Cnn.State == ConnectionState.Closed) Cnn.Open();
            // Same query as getNguonGoc on a direct connection. Here the last matching row wins
            // and the connection stays open.
            strSQL = "Select NguonGoc From NguonGoc Where NguonGocTat = '" + QuoteSql(strMDSD.Trim()) + "'";
            cmd.CommandText = strSQL;
            cmd.Connection = Cnn;
            OleDbDataReader rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                strDiaDanh = rdr["NguonGoc"].ToString();
            }
            rdr.Close();
            return strDiaDanh;
        }

		/// <summary>
		/// LAY MA CHU SU DUNG
		/// </summary>
		public string getMaChuSuDung(OleDbConnection Cnn,string strToAnh, string strThuaAnh)
		{
			string strMaCSD = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// Finds the Ma_CSD in CHUSD for the selected Ma_Xa whose NamMat equals strToAnh and
			// whose NamMatVC equals strThuaAnh.
			strSQL = "Select Ma_CSD" + 
				" from CHUSD " +
				" Where Ma_Xa = '" + GlobalDefining.strMaXa + "' " +
				" and " +
				"NamMat = '"+QuoteSql(strToAnh)+"' and NamMatVC = '"+QuoteSql(strThuaAnh)+"'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strMaCSD = rdr["Ma_CSD"].ToString();
			}
            rdr.Close();
			return strMaCSD;

		}
		public string getMaChuSuDungNEW(OleDbConnection Cnn,string strToBD, string strThuaDat)
		{
			string strMaCSD = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// int.Parse turns both texts into numbers before the query, so SH_BD and Ma_Thua are
			// compared unquoted. For example, "05" and "123" give SH_BD = 5 and Ma_Thua = 123.
			// Text such as "12a" or an empty string throws FormatException before the database is
			// touched.
			strSQL = "Select Ma_CSD" + 
				" from ThuaDat " +
				" Where Ma_Xa = '" + GlobalDefining.strMaXa + "' " +
				" and " +
				"SH_BD = "+int.Parse(strToBD) + " and Ma_Thua = "+int.Parse(strThuaDat);
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strMaCSD = rdr["Ma_CSD"].ToString();
			}
            rdr.Close();
			return strMaCSD;

		}

		/// <summary>
		/// LAY SO CHU DA DANG KY
		/// </summary>
		public string getSoChu(OleDbConnection Cnn)
		{
			// COUNT always returns one row, so the "0" default is replaced by the real count,
			// which is 0 when nothing matches.
			string strSoChu = "0";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// ABS(DN) = 1 matches DN values of 1 and -1, so a true value stored as -1 in an Access
			// Yes/No column is counted.
			strSQL = "Select count(Ma_CSD) as chu from CHUSD" +
				" Where ABS(DN) = 1 and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strSoChu = rdr["chu"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strSoChu;
		}

		/// <summary>
		/// LAY SO CHU CHUA DANG KY
		/// </summary>
		public string getSoChuChuaDangKy(OleDbConnection Cnn)
		{
			string strSoChu = "0";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// Counts CHUSD rows of the selected Ma_Xa whose DN is 0. Rows with a NULL DN are
			// counted neither here nor by getSoChu.
			strSQL = "Select count(Ma_CSD) as chu from CHUSD" +
				" Where ABS(DN) = 0 and Ma_Xa = '" + GlobalDefining.strMaXa + "'" ;
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strSoChu = rdr["chu"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strSoChu;
		}
        
		/// <summary>
		/// LAY SO THUA
		/// </summary>
		public string getSoThua(OleDbConnection Cnn)
		{
			string strSoThua = "0";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// The result is the Ma_Thua of the last row in SH_BD, Ma_Thua order. For example, rows
			// (1,5) and (2,3) give "3". The "0" default remains only when no row has ABS(DN) = 1.
			strSQL = "SELECT  SH_BD, Ma_Thua from CHUSD a, THUADAT b  ";
			strSQL = strSQL + " Where a.Ma_CSD = b.Ma_CSD  And Abs(DN) = 1  and b.Ma_Xa = '" + GlobalDefining.strMaXa + "' " ;
			strSQL += " order by SH_BD, Ma_Thua ";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strSoThua = rdr["Ma_Thua"].ToString();
			}
			rdr.Close();
			return strSoThua;
		}

		/// <summary>
		/// LAY TONG DIEN TICH
		/// </summary>
		public string getTongDienTich(OleDbConnection Cnn,int ddk)
		{
			string strSoDT = "0";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// SUM returns one row even when nothing matches, but its value is then NULL. In that
			// case the result becomes an empty string, not the "0" default.
			strSQL = "Select Sum(DIEN_TICH) As d  from CHUSD a, THUADAT b" +
				" Where a.Ma_CSD = b.Ma_CSD  And Abs(DN) = 1  and a.Ma_Xa = '" + GlobalDefining.strMaXa + "' " ;
			// ddk equal to 1 adds a DuDieuKienCapGiay filter. Any other value sums every row that
			// passes the DN test.
			if(ddk == 1)
			   strSQL += " and abs(DuDieuKienCapGiay) = 1 ";

			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strSoDT = rdr["d"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strSoDT;
		}

		/// <summary>
		/// LAY TONG DIEN TICH CHUA DANG KY
		/// </summary>
		public string getTongDienTichChuaDangKy(OleDbConnection Cnn)
		{
			string strSoDT = "0";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// Same query as getTongDienTich with ddk other than 1, but for ABS(DN) = 0. An empty
			// match again yields an empty string.
			strSQL = "Select Sum(DIEN_TICH) As d  from CHUSD a, THUADAT b" +
				" Where a.Ma_CSD = b.Ma_CSD  And Abs(DN) = 0  and a.Ma_Xa = '" + GlobalDefining.strMaXa + "' " ;
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strSoDT = rdr["d"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strSoDT;
		}
		/// <summary>
		/// LAY TONG DIEN TICH
		/// </summary>
		public string getTongDienTichMotChu(OleDbConnection Cnn,string strMaChuSuDung)
		{
			string strSoDT = "0";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// Sums DIEN_TICH from ThuaDat alone, with no CHUSD join and no DN test, for one Ma_CSD
			// in the selected Ma_Xa. A Ma_CSD with no rows yields an empty string from the NULL
			// sum.
			strSQL = "Select Sum(DIEN_TICH) As d  from THUADAT " +
				" Where   Ma_Xa = '" + GlobalDefining.strMaXa + "' " ;
			strSQL = strSQL +" and Ma_CSD ='"+QuoteSql(strMaChuSuDung)+"'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strSoDT = rdr["d"].ToString();
			}
            rdr.Close();
			// Closes the connection on return, as getMaxMSCSD and getTongThuaMotChu do.
			Cnn.Close();
			return strSoDT;
		}

		/// <summary>
		/// LAY TONG SO THUA
		/// </summary>
		public string getTongThuaMotChu(OleDbConnection Cnn,string strMaChuSuDung)
		{
			string strSoDT = "0";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// COUNT never yields NULL, so a Ma_CSD without rows gives "0" rather than an empty
			// string.
			strSQL = "Select count(Ma_CSD) As d  from THUADAT " +
				" Where   Ma_Xa = '" + GlobalDefining.strMaXa + "' " ;
			strSQL = strSQL +" and Ma_CSD ='"+QuoteSql(strMaChuSuDung)+"'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strSoDT = rdr["d"].ToString();
			}
            rdr.Close();
			Cnn.Close();
			return strSoDT;
		}
		/// <summary>
		/// LAY MA THUA DAT
		/// </summary>
		public string getMaThuaDat(string to,string thua)
		{
			string strMaThuaDat = "";
			// Pads a one-digit sheet number to two digits: to "7" and thua "15" give strMaXa +
			// ".07.15", while "12" stays as it is. A non-numeric to throws FormatException.
			if(int.Parse(to)<10)
				to = "0" + to;
			//ma_Xa.to.thua
			strMaThuaDat = GlobalDefining.strMaXa + "." + to + "." + thua ;
			return strMaThuaDat;
		}

		/// <summary>
		/// LAY TEN XA
		/// </summary>
		public string getTenXa(OleDbConnection Cnn)
		{
			string strTenXa = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// The selected Ma_Xa is inserted as it is. This name is the base of every prefixed
			// builder below, and each of them queries it once per result.
			strSQL = "Select Ten_Xa" + 
				" From Xa " +" Where Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strTenXa = rdr["Ten_Xa"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strTenXa;
		}

        /// <summary>
        /// LAY MA_XA TU THUADAT
        /// </summary>
        public string getMaXa(OleDbConnection Cnn)
        {
            string strMaXa = "";
            String strSQL;
            OleDbCommand cmd = new OleDbCommand();
            if (Cnn.State == ConnectionState.Closed) Cnn.Open();
            // Reads Ma_Xa from the first ThuaDat row with no filter, so it returns whichever row
            // the database yields first, or an empty string when ThuaDat is empty. It ignores
            // GlobalDefining.strMaXa.
            strSQL = "Select Ma_Xa From ThuaDat ";
            cmd.CommandText = strSQL;
            cmd.Connection = Cnn;
            OleDbDataReader rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
                strMaXa = rdr["Ma_Xa"].ToString();
            }
            rdr.Close();
            cmd.Dispose();
            return strMaXa;
        }

		/// <summary>
		/// LAY TEN XA
		/// </summary>
		public string getTenXa2(OleDbConnection Cnn)
		{
			string strTenXa = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			strSQL = "Select Ten_Xa" + 
				" From Xa " + 
        " Where Ma_Xa =  '" + GlobalDefining.strMaXa + "' ";
		    cmd.CommandText = strSQL;
		    cmd.Connection = Cnn;
		    OleDbDataReader rdr = cmd.ExecuteReader();
		    while (rdr.Read())
		    {
			    // Doubles every single quote in the name so the result can go inside an SQL
			    // literal. getTenXa returns the name unchanged.
			    strTenXa = rdr["Ten_Xa"].ToString().Replace("'","''");
		    }
            rdr.Close();
		    cmd.Dispose();
		    return strTenXa;
		}

		/// <summary>
		/// LAY TEN TINH
		/// </summary>
		public string getTenTinh(OleDbConnection Cnn)
		{
			string strTenXa = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// Walks Xa, Huyen and Tinh through nested subqueries: the Xa row's Ma_huyen picks the
			// Huyen row, and that row's Ma_Tinh picks Ten_Tinh.
			strSQL = "Select Ten_Tinh  " + 
				" From Tinh  "+
				" Where Ma_Tinh = (Select a.Ma_Tinh From Huyen a Where " +
				" Ma_huyen = (Select b.Ma_huyen From Xa b Where Ma_Xa = '" + GlobalDefining.strMaXa + "'))";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strTenXa = rdr["Ten_Tinh"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strTenXa;
		}

		/// <summary>
		/// LAY MA TINH
		/// </summary>
		public string getMaTinh(OleDbConnection Cnn)
		{
			string strMaTinh = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// One level of subquery: the Xa row's Ma_huyen picks the Huyen row, and its Ma_Tinh is
			// returned. getTenTinh adds one more level to reach Ten_Tinh.
			strSQL = "Select  Ma_Tinh" + 
				" From Huyen  " +
				" Where Ma_huyen = (Select b.Ma_huyen From Xa b Where Ma_Xa = '" + GlobalDefining.strMaXa + "')";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strMaTinh = rdr["Ma_Tinh"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strMaTinh;
		}

		/// <summary>
		/// LAY TEN HUYEN
		/// </summary>
		public string getTenHuyen(OleDbConnection Cnn)
		{
			string strTenHuyen = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			// Same subquery as getMaTinh, but reads Ten_Huyen instead of Ma_Tinh.
			strSQL = "Select  Ten_Huyen" + 
				" From Huyen  " +
				" Where Ma_huyen = (Select b.Ma_huyen From Xa b Where Ma_Xa = '" + GlobalDefining.strMaXa + "')";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strTenHuyen = rdr["Ten_Huyen"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strTenHuyen;
		}
		/// <summary>
		/// LAY MA HUYEN
		/// </summary>
		public string getMaHuyen(OleDbConnection Cnn)
		{
			string strMaHuyen = "";
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			// Reads Ma_Huyen directly from the Xa row. This is the value the subqueries in
			// getMaTinh and getTenHuyen use as their key.
			strSQL = " Select Ma_Huyen From Xa " +
				" Where Ma_Xa = '" + GlobalDefining.strMaXa +"'";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				strMaHuyen = rdr["Ma_Huyen"].ToString();
			}
            rdr.Close();
			cmd.Dispose();
			return strMaHuyen;
		}

		/// <summary>
		/// LAY CAP HANH CHINH
		/// </summary>
		public string getCapHC(OleDbConnection Cnn)
		{
			string strCapHC = "";
			String strSQL;
			OleDbCommand cmd = new OleDbCommand();
			if(Cnn.State==ConnectionState.Closed) Cnn.Open();
			strSQL = "Select CapHanhChinhID" +
				" From Xa " +
				" Where Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
			cmd.CommandText = strSQL;
			cmd.Connection = Cnn;
			OleDbDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				// Trimmed so that int.Parse in the builders accepts padded values. A missing Xa
				// row leaves an empty string, and those int.Parse calls then throw
				// FormatException.
				strCapHC = rdr["CapHanhChinhID"].ToString().Trim();
			}
            rdr.Close();
			cmd.Dispose();
			return strCapHC;
		}

		/// <summary>
		/// LAY DIA CHI HANH CHINH
		/// </summary>
		public string getDiaChiHanhChinh(OleDbConnection Cnn)
		{
			// Joins the plain names with ", " and adds no prefixes, using three separate queries.
			// A missing name leaves an empty segment, as in "A, , C".
			string strDiaChiHC = getTenXa(Cnn);
			strDiaChiHC = strDiaChiHC + ", " + getTenHuyen(Cnn);
			strDiaChiHC = strDiaChiHC + ", " + getTenTinh(Cnn);
			return strDiaChiHC;
		}

		/// <summary>
		/// LAY DIA CHI HANH CHINH DAY DU
		/// </summary>
		public string getDiaChiDayDu(OleDbConnection Cnn)
		{
			// getTenXaDayDu capitalizes the first prefix, while the Huyen and Tinh parts keep
			// lowercase prefixes. For example, level 1 gives "Xã A, huyện B, tỉnh C". Each helper
			// re-reads CapHanhChinhID, which adds three queries.
			string strDiaChiHC = getTenXaDayDu(Cnn);
			strDiaChiHC = strDiaChiHC + ", " + getTenHuyenDayDu(Cnn);
			strDiaChiHC = strDiaChiHC + ", " + getTenTinhDayDu(Cnn);
			return strDiaChiHC;
		}

        /// <summary>
        /// LAY DIA CHI HANH CHINH DAY DU - viet hoa dau
        /// </summary>
        public string getDiaChiDayDuChuHoaDau(OleDbConnection Cnn)
        {
            string strDiaChiHC;
            string _tempdiachi = getTenXaDayDu(Cnn);

            // Capitalizes only the first character, and only for strings longer than one
            // character, so "huyện B" becomes "Huyện B". ToUpper follows the current culture.
            if (_tempdiachi.Length > 1)
                _tempdiachi = _tempdiachi.Substring(0, 1).ToUpper() + _tempdiachi.Substring(1);
            strDiaChiHC = _tempdiachi;

            _tempdiachi = getTenHuyenDayDu(Cnn);
            if(_tempdiachi.Length > 1)
              _tempdiachi = _tempdiachi.Substring(0,1).ToUpper() + _tempdiachi.Substring(1);
            strDiaChiHC = strDiaChiHC + ", " + _tempdiachi;

            _tempdiachi = getTenTinhDayDu(Cnn);
            if (_tempdiachi.Length > 1)
                _tempdiachi = _tempdiachi.Substring(0, 1).ToUpper() + _tempdiachi.Substring(1);
            strDiaChiHC = strDiaChiHC + ", " + _tempdiachi;
            return strDiaChiHC;
        }

        /// <summary>
        /// LAY DIA CHI HANH CHINH DAY DU
        /// </summary>
        public string getDiaChiDayDuNEW(OleDbConnection Cnn)
        {
            // Same as getDiaChiDayDu, except the first part comes from getTenXaDayDu2, so all
            // three prefixes are lowercase.
            string strDiaChiHC = getTenXaDayDu2(Cnn);
            strDiaChiHC = strDiaChiHC + ", " + getTenHuyenDayDu(Cnn);
            strDiaChiHC = strDiaChiHC + ", " + getTenTinhDayDu(Cnn);
            return strDiaChiHC;
        }

		
		/// <summary>
		/// LAY DIA CHI HANH CHINH DAY DU
		/// </summary>
		public string getDiaChiDayDu2(OleDbConnection Cnn)
		{
			string strDiaChiHC="";
			int capHC;
			// int.Parse throws FormatException when getCapHC returns an empty string or
			// non-numeric text. The Xa row must therefore exist and hold a numeric CapHanhChinhID.
			capHC = int.Parse(getCapHC(Cnn));
			// First prefix: 1, 6, 7, 8 and 10 give "xã ", 5 and 9 give "thị trấn ", and every
			// other value gives "phường ".
			switch(capHC)
			{
				case 1: 
				case 6:
				case 7:
				case 8:
              case 10:
                  strDiaChiHC = "xã ";
					break;
				default :
					if(capHC == 5 || capHC ==9)
					{
                        strDiaChiHC = "thị trấn ";
					}
					else
                        strDiaChiHC = "phường ";
                    break;
			}
			strDiaChiHC = strDiaChiHC + getTenXa(Cnn);
			// Second prefix: 1, 5, 8 and 9 give "huyện ", 2 and 6 give "quận ", 3 and 7 give
			// "thành phố ", and anything else, including 4 and 10, gives "thị xã ".
			switch(capHC)
			{
				case 1: 
				case 5:
				case 8:
                case 9: strDiaChiHC += ", huyện ";
					break;
				default :
					if(capHC == 2 || capHC == 6)
					{
						strDiaChiHC += ", quận ";
					}
					else
					{
						if(capHC == 3 || capHC == 7)
                            strDiaChiHC += ", thành phố ";
						else
                            strDiaChiHC += ", thị xã ";
					}
					break;
			}
			strDiaChiHC += getTenHuyen(Cnn);
			// Third prefix: 2, 6, 8 and 9 give "thành phố ", and anything else gives "tỉnh ". For
			// example, level 6 yields "xã A, quận B, thành phố C" and level 4 yields "phường A,
			// thị xã B, tỉnh C".
			switch(capHC)
			{
				case 2: 
				case 6:
				case 8:
                case 9:
                    strDiaChiHC += ", thành phố ";
					break;
				default :
                    strDiaChiHC += ", tỉnh ";
					break;
			}
			strDiaChiHC += getTenTinh(Cnn);
			return strDiaChiHC;
		}

		/// <summary>
		/// LAY DIA CHI HANH CHINH DAY DU
		/// </summary>
		public string getDiaChiDayDu3(OleDbConnection Cnn)
		{
			string strDiaChiHC="";
			int capHC;
			// Has the same int.Parse precondition on CapHanhChinhID as getDiaChiDayDu2.
			capHC = int.Parse(getCapHC(Cnn));
			switch(capHC)
			{
				case 1: 
				case 6:
				case 7:
				case 8:
                case 10:
                    strDiaChiHC = " Xã ";
					break;
				default :
					if(capHC == 5 || capHC ==9 )
					{
                        strDiaChiHC = " Thị trấn ";
					}
					else
                        strDiaChiHC = " Phường ";
                    break;
			}
			strDiaChiHC = strDiaChiHC + getTenXa(Cnn);
			strDiaChiHC = getTenXaDayDu(Cnn);
			switch(capHC)
			{
				case 1: 
				case 5:
				case 8:
                case 9: strDiaChiHC += ", huyện ";
					break;
				default :
					if(capHC == 2 || capHC == 6)
					{
						strDiaChiHC += ", quận ";
					}
					else
					{
						if(capHC == 3 || capHC == 7)
                            strDiaChiHC += ", thành phố ";
						else
                            strDiaChiHC += ", thị xã  ";
					}
					break;
			}
			strDiaChiHC += getTenHuyen(Cnn);
			switch(capHC)
			{
				case 2: 
				case 6:
				case 8:
                case 9:
                    strDiaChiHC += ", thành phố ";
					break;
				default :
                    strDiaChiHC += ", tỉnh ";
					break;
			}
			// The result starts with getTenXaDayDu's capitalized form. For example, level 2 gives
			// "Phường A, quận B, thành phố C".
			strDiaChiHC += getTenTinh(Cnn);
			return strDiaChiHC;
		}

		/// <summary>
		/// LAY DON VI HANH CHINH
		/// </summary>
		public string getTenDonViHanhChinh(OleDbConnection Cnn)
		{
			string strDVHC="";
			int capHC;
			// Returns only the first-level prefix with its trailing space, using the same mapping
			// as the first switch of getDiaChiDayDu2. No name is appended.
			capHC = int.Parse(getCapHC(Cnn));
			switch(capHC)
			{
				case 1: 
				case 6:
				case 7:
				case 8:
               case 10:
                    strDVHC = "xã ";
					break;
				default :
					if(capHC == 5 || capHC ==9)
					{
                        strDVHC = "thị trấn ";
					}
					else
                        strDVHC = "phường ";
                    break;
			}
			return strDVHC;
		}

		/// <summary>
		/// LAY TEN XA
		/// </summary>
		public string getTenXaDayDu(OleDbConnection Cnn)
		{
			string strDVHC="";
			int capHC;
			// Returns the capitalized prefix plus getTenXa, so level 9 gives "Thị trấn A".
			// getTenXaDayDu2 is the same with a lowercase prefix.
			capHC = int.Parse(getCapHC(Cnn));
			switch(capHC)
			{
				case 1: 
				case 6:
				case 7:
				case 8:
                case 10:
                    strDVHC = "Xã ";
					break;
				default :
					if(capHC == 5 || capHC ==9)
					{
                        strDVHC = "Thị trấn ";
					}
					else
                        strDVHC = "Phường ";
                    break;
			}
			strDVHC += getTenXa(Cnn);
			return strDVHC;
		}

        /// <summary>
        /// LAY TEN XA DAY DU
        /// </summary>
        public string getTenXaDayDu2(OleDbConnection Cnn)
        {
            string strDVHC = "";
            int capHC;
            capHC = int.Parse(getCapHC(Cnn));
            switch (capHC)
            {
                case 1:
                case 6:
                case 7:
                case 8:
                case 10:
                    strDVHC = "xã ";
                    break;
                default:
                    if (capHC == 5 || capHC == 9)
                    {
                        strDVHC = "thị trấn ";
                    }
                    else
                        strDVHC = "phường ";
                    break;
            }
            strDVHC += getTenXa(Cnn);
            return strDVHC;
        }

		/// <summary>
		/// LAY TEN HUYEN
		/// </summary>
		public string getTenHuyenDayDu(OleDbConnection Cnn)
		{
			string strDVHC="";
			int capHC;
			// For example, level 3 gives "thành phố B", level 6 gives "quận B", and level 10 falls
			// through to "thị xã B".
			capHC = int.Parse(getCapHC(Cnn));
			switch(capHC)
			{
				case 1: 
				case 5:
				case 8:
                case 9:
                    strDVHC += "huyện ";
					break;
				default :
					if(capHC == 2 || capHC == 6)
					{
                       strDVHC += "quận " ;
					}
					else
					{
						if(capHC == 3 || capHC == 7)
                            strDVHC += "thành phố ";
						else
                            strDVHC = "thị xã ";
					}
					break;
			}
			strDVHC += getTenHuyen(Cnn);
			return strDVHC;
		}


        /// <summary>
		/// LAY TEN TINH
		/// </summary>
		public string getTenTinhDayDu(OleDbConnection Cnn)
		{
			string strDVHC="";
			int capHC;
			// Levels 2, 6, 8 and 9 give "thành phố " and the others give "tỉnh ".
			// getTenTinhDayDuChuHoaDau uses capitals, and getDonViHanhChinhTinh returns the prefix
			// alone.
			capHC = int.Parse(getCapHC(Cnn));
			switch(capHC)
			{
				case 2: 
				case 6:
				case 8:
                case 9:
                    strDVHC += "thành phố ";
					break;
				default :
                    strDVHC += "tỉnh ";
					break;
			}
			strDVHC += getTenTinh(Cnn);
			return strDVHC;
		}
		/// <summary>
		/// LAY TEN TINH - viet hoa dau
		/// </summary>
		public string getTenTinhDayDuChuHoaDau(OleDbConnection Cnn)
		{
			string strDVHC="";
			int capHC;
			capHC = int.Parse(getCapHC(Cnn));
			switch(capHC)
			{
				case 2: 
				case 6:
				case 8:
                case 9:
                    strDVHC += "Thành phố ";
					break;
				default :
                    strDVHC += "Tỉnh ";
					break;
			}
			strDVHC += getTenTinh(Cnn);
			return strDVHC;
		}

		/// <summary>
		/// LAY DON VI HANH CHINH TINH
		/// </summary>
		public string getDonViHanhChinhTinh(OleDbConnection Cnn)
		{
			string strDVHC="";
			int capHC;
			capHC = int.Parse(getCapHC(Cnn));
			switch(capHC)
			{
				case 2: 
				case 6:
				case 8:
                case 9:
                    strDVHC += "thành phố ";
					break;
				default :
                    strDVHC += "tỉnh ";
					break;
			}
			return strDVHC;
		}

		/// <summary>
		/// LAY DIA CHI HANH CHINH DAY DU
		/// </summary>
		public string getDiaChi(OleDbConnection Cnn)
		{
			string strDiaChiHC="";
			int capHC;
			// Uses the same three mappings as getDiaChiDayDu2, but the first prefix is capitalized
			// and preceded by a space, so the result begins with a space: " Xã A, huyện B, tỉnh
			// C".
			capHC = int.Parse(getCapHC(Cnn));
			switch(capHC)
			{
				case 1: 
				case 6:
				case 7:
				case 8:
                case 10:
                    strDiaChiHC = " Xã ";
					break;
				default :
					if(capHC == 5 || capHC ==9)
					{
                        strDiaChiHC = " Thị trấn ";
					}
					else
                        strDiaChiHC = " Phường ";
                    break;
			}
			strDiaChiHC = strDiaChiHC + getTenXa(Cnn);
			switch(capHC)
			{
				case 1: 
				case 5:
				case 8:
                case 9: strDiaChiHC += ", huyện ";
					break;
				default :
					if(capHC == 2 || capHC == 6)
					{
						strDiaChiHC += ", quận ";
					}
					else
					{
						if(capHC == 3 || capHC == 7)
                            strDiaChiHC += ", thành phố ";
						else
                            strDiaChiHC += ", thị xã ";
					}
					break;
			}
			strDiaChiHC += getTenHuyen(Cnn);
			switch(capHC)
			{
				case 2: 
				case 6:
				case 8:
                case 9:
                    strDiaChiHC += ", thành phố ";
					break;
				default :
                    strDiaChiHC += ", tỉnh ";
					break;
			}
			strDiaChiHC += getTenTinh(Cnn);
			return strDiaChiHC;
		}

		/// <summary>
		/// LAY MDSD KHONG KIEM KE
		/// </summary>
		public string getMDSDKhongKiemKe()
		{
            // Returns a WHERE fragment, not a query: <> tests on MucDichSuDung joined by and, with
            // a leading space and no leading and or WHERE, so the caller must supply the
            // connector. Rows whose MucDichSuDung is NULL fail every <> test and are excluded too.
            string strMDSD = " MucDichSuDung <> 'LUC' and MucDichSuDung <> 'LUK' and MucDichSuDung <> 'LUN'";
            strMDSD += " and MucDichSuDung <> 'BHK' and MucDichSuDung <> 'NHK' ";
            strMDSD += " and MucDichSuDung <> 'CLN'  ";
            strMDSD += " and MucDichSuDung <> 'RSX' and MucDichSuDung <> 'RPH' ";
            strMDSD += " and MucDichSuDung <> 'RDD'  ";
            strMDSD += " and MucDichSuDung <> 'NTS'  ";
            strMDSD += " and MucDichSuDung <> 'LMU' and MucDichSuDung <> 'NKH' ";
            strMDSD += " and MucDichSuDung <> 'ONT' ";
            strMDSD += " and MucDichSuDung <> 'ODT' ";
            strMDSD += " and MucDichSuDung <> 'TSC' and MucDichSuDung <> 'DTS' ";
            strMDSD += " and MucDichSuDung <> 'CQP' and MucDichSuDung <> 'CAN' ";
            strMDSD += " and MucDichSuDung <> 'DVH' and MucDichSuDung <> 'DYT' ";
            strMDSD += " and MucDichSuDung <> 'DGD' and MucDichSuDung <> 'DTT' ";
            strMDSD += " and MucDichSuDung <> 'DKH' and MucDichSuDung <> 'DXH' ";
            strMDSD += " and MucDichSuDung <> 'DNG' and MucDichSuDung <> 'DSK' ";
            strMDSD += " and MucDichSuDung <> 'SKK' and MucDichSuDung <> 'SKT' ";
            strMDSD += " and MucDichSuDung <> 'SKN' and MucDichSuDung <> 'SKC' ";
            strMDSD += " and MucDichSuDung <> 'TMD' and MucDichSuDung <> 'SKS' ";
            strMDSD += " and MucDichSuDung <> 'SKX' and MucDichSuDung <> 'DGT' ";
            strMDSD += " and MucDichSuDung <> 'DTL' and MucDichSuDung <> 'DNL' ";
            strMDSD += " and MucDichSuDung <> 'DBV' and MucDichSuDung <> 'DSH' ";
            strMDSD += " and MucDichSuDung <> 'DKV' and MucDichSuDung <> 'DCH' ";
            strMDSD += " and MucDichSuDung <> 'DDT' and MucDichSuDung <> 'DDL' ";
            strMDSD += " and MucDichSuDung <> 'DRA' and MucDichSuDung <> 'DCK' ";
            strMDSD += " and MucDichSuDung <> 'TON' and MucDichSuDung <> 'TIN' ";
            strMDSD += " and MucDichSuDung <> 'NTD' ";
            strMDSD += "  and MucDichSuDung <> 'SON' and MucDichSuDung <> 'MNC' ";
            strMDSD += " and MucDichSuDung <> 'PNK' ";
            strMDSD += " and MucDichSuDung <> 'BCS' and MucDichSuDung <> 'DCS' ";
            strMDSD += " and MucDichSuDung <> 'NCS' and MucDichSuDung <> 'MVT' ";
            strMDSD += " and MucDichSuDung <> 'MVR' and MucDichSuDung <> 'MVK' ";
         
			return strMDSD;
		}
		/// <summary>
		/// LAY MDSDGCN KHONG KIEM KE
		/// </summary>
		public string getMDSDKhongKiemKe2()
		{
			string strMDSD;
            // Same form on Ma_MDSD with a different code list. That list includes combined codes
            // written with '+', which are compared as whole strings, so 'ONT+LUC' excludes only
            // that exact value.
            strMDSD = " Ma_MDSD <> 'LUC' and Ma_MDSD <> 'LUK' and Ma_MDSD <> 'LUN'";
            strMDSD += " and Ma_MDSD <> 'BHK' and Ma_MDSD <> 'NHK' ";
            strMDSD += " and Ma_MDSD <> 'CLN'  ";
            strMDSD += " and Ma_MDSD <> 'RSN' and Ma_MDSD <> 'RST' and Ma_MDSD <> 'RSM'  ";
            strMDSD += " and Ma_MDSD <> 'RPN' and Ma_MDSD <> 'RPT' and Ma_MDSD <> 'RPM'  ";
            strMDSD += " and Ma_MDSD <> 'RDN' and Ma_MDSD <> 'RDT' and Ma_MDSD <> 'RDM'  ";
            strMDSD += " and Ma_MDSD <> 'NTS'  ";
            strMDSD += " and Ma_MDSD <> 'LMU' and Ma_MDSD <> 'NKH' ";
            strMDSD += " and Ma_MDSD <> 'ONT' ";
            strMDSD += " and Ma_MDSD <> 'ONT+LUC' and Ma_MDSD <> 'ONT+LUK' ";
            strMDSD += " and Ma_MDSD <> 'ONT+BHK' and Ma_MDSD <> 'ONT+NHK' ";
            strMDSD += " and Ma_MDSD <> 'ONT+CLN' ";
            strMDSD += " and Ma_MDSD <> 'ODT' ";
            strMDSD += " and Ma_MDSD <> 'ODT+BHK' and Ma_MDSD <> 'ODT+NHK' ";
            strMDSD += " and Ma_MDSD <> 'ODT+CLN' ";
            strMDSD += " and Ma_MDSD <> 'TSC' and Ma_MDSD <> 'DTS' ";
            strMDSD += " and Ma_MDSD <> 'CQP' and Ma_MDSD <> 'CAN' ";
            strMDSD += " and Ma_MDSD <> 'DVH' and Ma_MDSD <> 'DYT' ";
            strMDSD += " and Ma_MDSD <> 'DGD' and Ma_MDSD <> 'DTT' ";
            strMDSD += " and Ma_MDSD <> 'DKH' and Ma_MDSD <> 'DXH' ";
            strMDSD += " and Ma_MDSD <> 'DNG' and Ma_MDSD <> 'DSK' ";
            strMDSD += " and Ma_MDSD <> 'SKK' and Ma_MDSD <> 'SKT' ";
            strMDSD += " and Ma_MDSD <> 'SKN' and Ma_MDSD <> 'SKC' ";
            strMDSD += " and Ma_MDSD <> 'TMD' and Ma_MDSD <> 'SKS' ";
            strMDSD += " and Ma_MDSD <> 'SKX' and Ma_MDSD <> 'DGT' ";
            strMDSD += " and Ma_MDSD <> 'DTL' and Ma_MDSD <> 'DNL' ";
            strMDSD += " and Ma_MDSD <> 'DBV' and Ma_MDSD <> 'DSH' ";
            strMDSD += " and Ma_MDSD <> 'DKV' and Ma_MDSD <> 'DCH' ";
            strMDSD += " and Ma_MDSD <> 'DDT' and Ma_MDSD <> 'DDL' ";
            strMDSD += " and Ma_MDSD <> 'DRA' and Ma_MDSD <> 'DCK' ";
            strMDSD += " and Ma_MDSD <> 'TON' and Ma_MDSD <> 'TIN' ";
            strMDSD += " and Ma_MDSD <> 'NTD' ";
            strMDSD += "  and Ma_MDSD <> 'SON' and Ma_MDSD <> 'MNC' ";
            strMDSD += " and Ma_MDSD <> 'PNK' ";
            strMDSD += " and Ma_MDSD <> 'BCS' and Ma_MDSD <> 'DCS' ";
            strMDSD += " and Ma_MDSD <> 'NCS' and Ma_MDSD <> 'MVT' ";
            strMDSD += " and Ma_MDSD <> 'MVR' and Ma_MDSD <> 'MVK' ";
			return strMDSD;
		}

		/// <summary>
		/// LẤY THỜI GIAN GHI VÀO CSDL
		/// </summary>
		public string getDate(string strDate)
		{
			// Rewrites day/month/year text as month/day/year for storage, and falls back to
			// 01/01/1990 when parts are missing or unusable.
			string nam="";
			if(strDate != "")
			{
				if(strDate.Contains("//"))
				{
					// Collapses doubled slashes, so "5//6/2001" splits like "5/6/2001".
					strDate = strDate.Replace("//","/");
				}
				if(strDate.Contains("/"))
				{
					string ngay;
					string thang;
                    string[] arrSplit = strDate.Split(new char[] { '/' });
                    if (arrSplit.Length > 2)
					{
						// Reads the parts in day, month, year order. Parts after the third are
						// ignored, so "1/2/2003/4" uses only the first three.
						ngay = arrSplit[0].Trim() ;
						thang = arrSplit[1].Trim() ;
						nam = arrSplit[2].Trim() ;
						if(IsInt(ngay))
						{
							// A non-numeric or out-of-range day or month becomes "1". The day is
							// checked only against 1 to 31, not against the month.
							if(int.Parse(ngay) < 1 || int.Parse(ngay) > 31)
								ngay = "1";
						}
						else
							ngay = "1";
						if(IsInt(thang))
						{
							if(int.Parse(thang) < 1 || int.Parse(thang) > 12)
								thang = "1";
						}
						else
							thang = "1";
						// Any year that is not exactly four characters becomes 1990, and a
						// four-digit year below 1900 also becomes 1990.
						if(nam.Length != 4)
							nam = "1990";
						if(nam.Length == 2)
							nam = "20" + nam;
						if(IsInt(nam))
						{
							if(int.Parse(nam) < 1900)
								nam = "1990";
						}
						else
							nam = "1990";
						// For example, "5/13/2001" gives day "5", month "13" reset to "1", year
						// "2001", and the result "1/5/2001".
						nam = thang + "/" + ngay + "/" + nam;
					}
					else
					{
						// Two parts are read as month and year, with the day fixed at 01, so
						// "12/2005" gives "12/01/2005". A year containing letters is not checked
						// here but is caught by IsDate below.
						if(arrSplit.Length == 2)
						{
							thang = arrSplit[0].Trim() ;
							nam = arrSplit[1].Trim() ;
							if(IsInt(thang))
							{
								if(int.Parse(thang) < 1 || int.Parse(thang) > 12)
									thang = "1";
							}
							else
								thang = "1";
							if(nam.Length != 4)
								nam = "1990";
							if(nam.Length == 2)
								nam = "20" + nam;
							nam = thang + "/01/" + nam;
						}
					}
					// IsDate parses with the current culture. Anything it rejects, such as
					// "2/31/2001" built from "31/2/2001", becomes 01/01/1990.
					if(!IsDate(nam))
					{
						nam="01/01/1990";
					}
				}
				else
				{
					// Text without a slash is treated as a bare year: "2005" gives "01/01/2005",
					// and any other length gives "01/01/1990".
					nam = strDate;
					if(nam.Length != 4)
						nam = "1990";
					if(nam.Length == 2)
						nam = "20" + nam;
					nam="01/01/" + nam;
				}
			}
			else
			{
				// Empty input gets the fallback date.
				nam="01/01/1990";
			}
			return nam;

		}
		/// <summary>
		/// LẤY THỜI GIAN GHI VÀO CSDL
		/// </summary>
		public string getYear(string strDate)
		{
			// Returns only the year text, taken from the third part of d/m/y input, the second
			// part of m/y input, or the whole string. The fallback is "1990" when a slash was
			// present and an empty string otherwise.
			string nam="";
			if(strDate != "")
			{
				if(strDate.Contains("//"))
				{
					strDate = strDate.Replace("//","/");
				}
				if(strDate.Contains("/"))
				{
                    string[] arrSplit = strDate.Split(new char[] { '/' });
                    if (arrSplit.Length > 2)
					{
						// The part is not trimmed, so "5/6/ 2001" has a five-character year and
						// yields "1990".
						nam =  arrSplit[2] ;
						if(nam.Length != 4)
							nam = "1990";
						if(nam.Length == 2)
							nam = "20" + nam;
						if(IsInt(nam))
						{
							if(int.Parse(nam) < 1900)
								nam = "1990";
						}
						else
							nam = "1990";
						nam = nam;
					}
					else
					{
						if(arrSplit.Length == 2)
						{
							// In the two-part case the year is only length-checked, so "12/2005"
							// returns "2005" and "12/05" returns "1990".
							nam =  arrSplit[1] ;
							if(nam.Length != 4)
								nam = "1990";
							if(nam.Length == 2)
								nam = "20" + nam;
							nam = nam;
						}
					}
				}
				else
				{
					// Without a slash, a four-character string is returned as it is, and any other
					// length gives an empty string.
					nam = strDate;
					if(nam.Length != 4)
						nam = "";
					if(nam.Length == 2)
						nam = "20" + nam;
					nam = nam;
				}
			}
			else
			{
				nam = "";
			}
			return nam;

		}
		/// <summary>
		/// KIỂM TRA SỐ NGUYÊN
		/// </summary>
		private static bool IsInt(string theValue)
		{
			try
			{
				// Convert.ToInt32 throws for non-numeric text such as "12a" and for values outside
				// the Int32 range such as "99999999999". Both cases make this return false, while
				// surrounding spaces are accepted.
				Convert.ToInt32(theValue);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// THÊM DẤU NHÁY KÉP CHO GIÁ TRỊ TRONG CÂU SQL
		/// </summary>
		private static string QuoteSql(string theValue)
		{
			// A null value becomes an empty string, so callers can concatenate without their own
			// null check.
			if(theValue == null)
				return "";
			// Doubling each single quote keeps the value inside a quoted SQL literal, so "a'b"
			// becomes "a''b".
			return theValue.Replace("'","''");
		}

		/// <summary>
		/// LẤY THỜI GIAN GHI VÀO CSDL
		/// </summary>
		public string getDate(string strDate,string strMaVach)
		{
			string nam="";
            string ngay, thang; 
			// Both null and empty input take the barcode path below. Otherwise parsing matches
			// getDate(string), except that a bare year is trimmed first.
			if((strDate != "")&&(strDate!=null))
			{
				if(strDate.Contains("//"))
				{
					strDate = strDate.Replace("//","/");
				}
				if(strDate.Contains("/"))
				{
                    string[] arrSplit = strDate.Split(new char[] { '/' });
                    if (arrSplit.Length > 2)
					{
						ngay = arrSplit[0].Trim() ;
						thang = arrSplit[1].Trim() ;
						nam = arrSplit[2].Trim() ;
						if(IsInt(ngay))
						{
							if(int.Parse(ngay) < 1 || int.Parse(ngay) > 31)
								ngay = "1";
						}
						else
							ngay = "1";
						if(IsInt(thang))
						{
							if(int.Parse(thang) < 1 || int.Parse(thang) > 12)
								thang = "1";
						}
						else
							thang = "1";
						if(nam.Length != 4)
							nam = "1990";
						if(nam.Length == 2)
							nam = "20" + nam;
						if(IsInt(nam))
						{
							if(int.Parse(nam) < 1900)
								nam = "1990";
						}
						else
							nam = "1990";
						nam = thang + "/" + ngay + "/" + nam;
					}
					else
					{
						if(arrSplit.Length == 2)
						{
							thang = arrSplit[0].Trim() ;
							nam = arrSplit[1].Trim() ;
							if(IsInt(thang))
							{
								if(int.Parse(thang) < 1 || int.Parse(thang) > 12)
									thang = "1";
							}
							else
								thang = "1";
							if(nam.Length != 4)
								nam = "1990";
							if(nam.Length == 2)
								nam = "20" + nam;
							nam = thang + "/01/" + nam;
						}
					}
					if(!IsDate(nam))
					{
						nam="01/01/1990";
					}
				}
				else
				{
					nam = strDate.Trim();
					if(nam.Length != 4)
						nam = "1990";
					if(nam.Length == 2)
						nam = "20" + nam;
					nam="01/01/" + nam;
				}
			}
			else
			{
				// With no date, the year comes from the characters at index 5 and 6 of strMaVach,
				// prefixed with "20". A code with "07" there gives "01/01/2007". Codes of six
				// characters or fewer give 01/01/1990, and an empty code gives an empty string.
				if(strMaVach != "")
				{
					if(strMaVach.Length > 6)
					{
						nam = strMaVach.Substring(5,2);
						nam = "20" + nam;
						nam="01/01/" + nam;
						// Non-digit characters at that position fail IsDate and fall back to 1990.
						if(!IsDate(nam))
						{
							nam="01/01/1990";
						}
					}
					else
					{
						nam="01/01/1990";
					}
				}
				else
				{
					nam = "";
				}
			}
			return nam;

		}
		/// <summary>
		/// KIỀM TRA THỜI GIAN
		/// </summary>
		public bool IsDate(string strDate)
		{
			bool b=false;
			try
			{
				// DateTime.Parse follows the current culture, so "12/01/2005" may read as either
				// day-first or month-first depending on the machine. Any parse failure, including
				// null input, is caught and returns false.
				DateTime dt = DateTime.Parse(strDate);
				b=true;
			}
			catch
			{
			}
			return b;
		}
		/// <summary>
		/// KIỂM TRA XÃ LÀM VIỆC
		/// </summary>
		public void checkWard(System.Windows.Forms.Form fr)
		{
			// When no Ma_Xa is selected, a message box is shown and the passed form is disposed.
			// The method returns nothing, so a caller that must stop has to check the form itself,
			// for example through its IsDisposed property.
			if(GlobalDefining.strMaXa == string.Empty || GlobalDefining.strMaXa == "")
			{
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn) làm việc !", GlobalDefining.messCaption);
				fr.Dispose();
			}
		}
	}
}
