using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
namespace LIS.ExcelComponents
{
	/// <summary>
	/// Summary description for clXu_lyBangTKDatDai.
	/// </summary>
	public class clXu_lyBangTKDatDai:clXu_ly_bang
	{
		#region  Constructor of class 
		/// <summary>
		/// Without a query argument the table loads every row of TKDatDai; later filters only
		/// narrow the in-memory view.
		/// </summary>
		public clXu_lyBangTKDatDai():base("TKDatDai","select * from TKDatDai")
		{
			
		}
		/// <summary>
		/// Init instance of class clXu_lyBangTKDatDai with data has matching condision pSotobd , pSothua
		/// </summary>
		/// <param name="pSotobd"></param>
		/// <param name="pSothua"></param>
		public clXu_lyBangTKDatDai(int pSotobd,int pSothua):base("TKDatDai","select * from TKDatDai where Sotobd=" + pSotobd + " and Sothua=" + pSothua)
		{
			
		}
		/// <summary>
		///  Init instance of class clXu_lyBangTKDatDai with chuoi_SQL
		/// </summary>
		/// <param name="pChuoi_SQL"></param>
		public clXu_lyBangTKDatDai(string pChuoi_SQL):base("TKDatDai",pChuoi_SQL)
		{
			
		}
		#endregion

		#region Method of class 

		/// <summary>
		/// This method is to find data in class clXu_lyBangTKDatDai , in which data finding must correspond with pDong_dieu_kien 
		/// </summary>
		/// <param name="pDong_dieu_kien">row to find</param>
		public void Tim(DataRow pDong_dieu_kien)
		{
			// Builds a DataView RowFilter from the fields of the condition row and joins them with
			// "and". Sotobd is always included, so the filter is never empty here.
			string vt_Loc="";
			ArrayList ArrList = new ArrayList();
			ArrList.Add("Sotobd ="+pDong_dieu_kien["Sotobd"]);
			
			// Sothua, Dientich and Dtsd count as criteria only when positive, so a zero means "any
			// value". Convert.ToInt32 throws on a DBNull value, so these columns must hold
			// numbers.
			if (Convert.ToInt32(pDong_dieu_kien["Sothua"])>0)
				ArrList.Add("Sothua ="+pDong_dieu_kien["Sothua"]);
			
			if (Convert.ToInt32(pDong_dieu_kien["Dientich"])>0)
				ArrList.Add("Dientich =" + pDong_dieu_kien["Dientich"]);
			
			// Text fields become substring matches; doubling each quote keeps a name like O'Neil
			// inside the filter literal.
			if (! pDong_dieu_kien.IsNull("Tenchu"))
				ArrList.Add("Tenchu like '%" + pDong_dieu_kien["Tenchu"].ToString().Replace("'", "''") + "%'");
			
			if (! pDong_dieu_kien.IsNull("Diachi"))
				ArrList.Add("Diachi like '%" + pDong_dieu_kien["Diachi"].ToString().Replace("'", "''") + "%'");
			
			if (Convert.ToInt32(pDong_dieu_kien["Dtsd"])>0 )
				ArrList.Add("Dtsd =" + pDong_dieu_kien["Dtsd"]);
			
			// Joins the criteria, e.g. "Sotobd =5 and Sothua =12 and Tenchu like '%An%'".
			if (ArrList.Count > 0)
			{
				for (int i=0;i <= (ArrList.Count-1);i++)
				 {
					if (i==0)
						vt_Loc = ArrList[i].ToString();
					else
						vt_Loc = vt_Loc + " and " + ArrList[i];
				  }
				 Loc_du_lieu(vt_Loc);
			}
		}
		#endregion
	}

	/// <summary>
	/// Summary description for clXu_lyBangTKDatPhiNongNghiep.
	/// </summary>
	public class clXu_lyBangTKDatPhiNongNghiep:clXu_ly_bang
	{
		#region  Constructor of class 
		public clXu_lyBangTKDatPhiNongNghiep():base("TKDatPhiNongNghiep","select * from TKDatPhiNongNghiep")
		{
			
		}
		/// <summary>
		/// Init instance of class clXu_lyBangTKDatPhiNongNghiep with data has matching condision pThon_lang
		/// </summary>
		/// <param name="pThon_lang"></param>
		public clXu_lyBangTKDatPhiNongNghiep(int pThon_lang):base("TKDatPhiNongNghiep","select * from TKDatPhiNongNghiep where Thon_lang=" + pThon_lang)
		{
			
		}
		/// <summary>
		///  Init instance of class clXu_lyBangTKDatPhiNongNghiep with chuoi_SQL
		/// </summary>
		/// <param name="pChuoi_SQL"></param>
		public clXu_lyBangTKDatPhiNongNghiep(string pChuoi_SQL):base("TKDatPhiNongNghiep",pChuoi_SQL)
		{
			
		}
		#endregion

		#region Method of class 

		/// <summary>
		/// This method is to find data in class clXu_lyBangTKDatPhiNongNghiep , in which data finding must correspond with pDong_dieu_kien 
		/// </summary>
		/// <param name="pDong_dieu_kien">row to find</param>
		public void Tim(DataRow pDong_dieu_kien)
		{
			string vt_Loc="";
			ArrayList ArrList = new ArrayList();
			// Only a non-null Ten_cot1 takes its value from the row; the other two criteria are
			// fixed text, whatever the row holds.
			if (! pDong_dieu_kien.IsNull("Ten_cot1"))
				ArrList.Add("Ten_cot1 like '%" + pDong_dieu_kien["Ten_cot1"].ToString().Replace("'", "''") + "%'");
			if (! pDong_dieu_kien.IsNull("Ten_cot2"))
				ArrList.Add("Ten_cot2= DatimePicker_Ten_dieu_khien.value");
			if (! pDong_dieu_kien.IsNull("Ten_cot3"))
				ArrList.Add("Ten_cot3= numeric_Ten_dieu_khien.value");
			if (ArrList.Count > 0)
			{
				for (int i=0;i <= (ArrList.Count-1);i++)
				{
					if (i==0)
						vt_Loc = ArrList[i].ToString();
					else
						vt_Loc = vt_Loc + " and " + ArrList[i];
				}
				Loc_du_lieu(vt_Loc);
			}
		}
		#endregion
	}

	/// <summary>
	/// Summary description for clXu_ly_bang.
	/// </summary>
	public class clXu_ly_bang:System.Data.DataTable
	{
		#region Declare variables
		private OleDbDataAdapter m_DataAdapter;
		private string m_Ten_bang;
		/// <summary>
		/// The connection is static, so every table instance and subclass shares one connection and
		/// its connection string.
		/// </summary>
		private static System.Data.OleDb.OleDbConnection m_Ket_noi;
		private static string nhanso;
		private string m_ChuoiSQL="";
		#endregion

		#region Constructor 
		/// <summary>
		/// Init instance of class clXu_ly_bang 
		/// </summary>
		public clXu_ly_bang()
		{

		}
		/// <summary>
		/// Init instance of class clXu_ly_bang with pTen_bang
		/// </summary>
		/// <param name="pTen_bang"></param>
		public clXu_ly_bang(string pTen_bang):base(pTen_bang)
		{
			m_Ten_bang=pTen_bang;
			m_Khoi_Tao();
		}
		/// <summary>
		/// Init instance of class clXu_ly_bang with pTen_bang , pChuoi_SQL
		/// </summary>
		/// <param name="pTen_bang"></param>
		/// <param name="pChuoi_SQL"></param>
		public clXu_ly_bang(string pTen_bang, string pChuoi_SQL):base(pTen_bang)
		{
			m_Ten_bang=pTen_bang;
			m_ChuoiSQL=pChuoi_SQL;
			m_Khoi_Tao();
		}
		#endregion

		#region Properties of class
		public string Chuoi_SQL
		{
			set
			{
				m_ChuoiSQL=value;
			}
			get
			{
				return m_ChuoiSQL;
			}
		}
	
		public string Ten_bang
		{
			set
			{
				m_Ten_bang=value;
			}
			get
			{
				return m_Ten_bang;
			}
		}
		public static OleDbConnection Ket_noi
		{
			set
			{
				m_Ket_noi=value;
			}
			get
			{
				return m_Ket_noi;
			}
		}
		public int So_dong
		{
			get
			{
				return DefaultView.Count;
			}
		}
		#endregion

		#region Method of class 		
		/// <summary>
		/// Loads the table once, on construction. An empty query falls back to selecting all rows
		/// of the table name. Any OLE DB error is swallowed, which leaves the table empty and the
		/// adapter possibly without commands.
		/// </summary>
		private void m_Khoi_Tao()
		{
			if (m_ChuoiSQL=="")
				m_ChuoiSQL= "Select * from " + m_Ten_bang;

			// The shared connection is created only for the first instance; later instances reuse
			// it, so a connection assigned through Ket_noi beforehand is kept.
			if (m_Ket_noi==null)
			{
				m_Ket_noi = new OleDbConnection();
                m_Ket_noi.ConnectionString = LIS.Components.GlobalDefining.sConn;
			}
			try
			{
				m_DataAdapter = new OleDbDataAdapter(m_ChuoiSQL,m_Ket_noi);
				m_DataAdapter.RowUpdated += new OleDbRowUpdatedEventHandler(m_UpdateHandler);
				// Fill opens and closes the connection itself. FillSchema then supplies the
				// primary key and column constraints that the command builder and the row-updated
				// handler rely on.
				this.m_DataAdapter.Fill(this);
				m_DataAdapter.FillSchema(this,SchemaType.Mapped);
				m_DataAdapter.SelectCommand.CommandText = m_ChuoiSQL;
				// The builder attaches itself to the adapter and generates the insert, update and
				// delete commands that Ghi needs, so it must be created even though the variable
				// is not read.
				OleDbCommandBuilder vCmdBuilder =new OleDbCommandBuilder(m_DataAdapter);
			}
			catch (System.Data.OleDb.OleDbException)
			{
			}
		}
		/// <summary>
		/// Method  updatin data from memory into database 
		/// </summary>
		/// <returns> return true if success or false if failure</returns>
		public bool Ghi()
		{
			try
			{
				// Either the whole batch is accepted, or on any exception every pending change in
				// memory is discarded, including rows that were not yet sent.
				m_DataAdapter.Update(this);
				this.AcceptChanges() ; 
				return true;
			}
			catch(System.Exception ) 
			{
				this.RejectChanges();
				return false;
			}
		}
		/// <summary>
		/// This method is find data itn memory table with condition in parameter pDieu_kien_loc 
		/// </summary>
		/// <param name="pDieu_kien_loc"></param>
		public void Loc_du_lieu(string pDieu_kien_loc)
		{
			try
			{
				// An invalid filter expression is ignored, leaving the previous filter in place.
				DefaultView.RowFilter=pDieu_kien_loc;
			}
			catch(System.Exception ){}
		}

		/// <summary>
		/// Method to execute a database command
		/// </summary>
		/// <param name="Lenh"></param>
		/// <returns></returns>
		public int Thuc_hien_lenh(string Lenh)
		{
			// The connection is opened and closed around each command, also when the command
			// fails after Open.
			try
			{
				OleDbCommand v_Lenh;
				v_Lenh = new OleDbCommand(Lenh,m_Ket_noi);
				m_Ket_noi.Open();
				int Dem = v_Lenh.ExecuteNonQuery();
				m_Ket_noi.Close();
				return Dem;
			}
			catch(OleDbException)
			{
				// A return value of -1 means a database error.
				return -1;
			}
			finally
			{
				m_Ket_noi.Close();
			}
		}
		/// <summary>
		/// Method to calculate 
		/// </summary>
		/// <param name="Lenh"></param>
		/// <returns></returns>
		public object Thuc_hien_lenh_tinh_toan(string Lenh)
		{
			try
			{
				OleDbCommand v_Lenh;
				v_Lenh = new OleDbCommand(Lenh,m_Ket_noi);
				m_Ket_noi.Open();
				object Dem = v_Lenh.ExecuteScalar();
				m_Ket_noi.Close();
				return Dem;
			}
			catch(OleDbException )
			{
				// A null result means either a database error or no result row, so callers cannot
				// tell the two apart.
				return  null;
			}
			finally
			{
				m_Ket_noi.Close();
			}
		}
		/// <summary>
		/// After each inserted row, reads the new key back and stores it in the first column, so
		/// the in-memory row matches the database. This assumes the first column is the
		/// auto-increment primary key and that a primary key exists.
		/// </summary>
		private void m_UpdateHandler(object sender,OleDbRowUpdatedEventArgs e)
		{
			if (e.StatementType == StatementType.Insert && e.Status == UpdateStatus.Continue)
			{
				// on this row changed event, if any rows were inserted, update
				if (PrimaryKey[0].AutoIncrement == true)
				{
					// The identity query runs on the same connection during Update, so it returns
					// the value just generated by this insert.
					OleDbCommand id_cmd = new OleDbCommand("select @@identity",m_Ket_noi);
					Columns[0].ReadOnly = false;
					e.Row[0] = id_cmd.ExecuteScalar();
					e.Row.AcceptChanges();
				}
			}
		}
		#endregion

	}

	/// <summary>
	/// Summary description for clXu_ly_bangDSThuaDaTach.
	/// </summary>
	public class clXu_ly_bangDSThuaDaTach:clXu_ly_bang
	{
		#region  Constructor of class 
		public clXu_ly_bangDSThuaDaTach():base("DSThuaDaTach","select * from DSThuaDaTach")
		{
			
		}
		/// <summary>
		/// Init instance of class clXu_ly_bangDSThuaDaTach with data has matching condision pSotobd , pSothua
		/// </summary>
		/// <param name="pSotobd"></param>
		/// <param name="pSothua"></param>
		public clXu_ly_bangDSThuaDaTach(int pSotobd,int pSothua):base("THUA","select * from THUA where Sotobd=" + pSotobd + " and Sothua=" + pSothua)
		{
			
		}
		/// <summary>
		///  Init instance of class clXu_ly_bangDSThuaDaTach with chuoi_SQL
		/// </summary>
		/// <param name="pChuoi_SQL"></param>
		public clXu_ly_bangDSThuaDaTach(string pChuoi_SQL):base("DSThuaDaTach",pChuoi_SQL)
		{
			
		}
		#endregion

		#region Method of class 

		/// <summary>
		/// This method is to find data in class clXu_ly_bangDSThuaDaTach , in which data finding must correspond with pDong_dieu_kien 
		/// </summary>
		/// <param name="pDong_dieu_kien">row to find</param>
		public void Tim(DataRow pDong_dieu_kien)
		{
			// Same filter rules as clXu_lyBangTKDatDai.Tim: Sotobd is always included, zero
			// numbers are skipped, and text is matched by quoted substring.
			string vt_Loc="";
			ArrayList ArrList = new ArrayList();
			ArrList.Add("Sotobd =" + pDong_dieu_kien["Sotobd"]);
			
			if (Convert.ToInt32(pDong_dieu_kien["Sothua"])>0)
				ArrList.Add("Sothua =" + pDong_dieu_kien["Sothua"]);
			
			if (Convert.ToDouble(pDong_dieu_kien["Dientich"])>0)
				ArrList.Add("Dientich =" + Convert.ToString(pDong_dieu_kien["Dientich"], System.Globalization.CultureInfo.InvariantCulture));
			
			if (! pDong_dieu_kien.IsNull("Tenchu"))
				ArrList.Add("Tenchu like '%" + pDong_dieu_kien["Tenchu"].ToString().Replace("'", "''") + "%'");
			
			if (! pDong_dieu_kien.IsNull("Diachi"))
				ArrList.Add("Diachi like '%" + pDong_dieu_kien["Diachi"].ToString().Replace("'", "''") + "%'");
			
			if (Convert.ToInt32(pDong_dieu_kien["Dtsd"])>0 )
				ArrList.Add("Dtsd =" + pDong_dieu_kien["Dtsd"]);
			
			if (ArrList.Count > 0)
			{
				for (int i=0;i <= (ArrList.Count-1);i++)
				{
					if (i==0)
						vt_Loc = ArrList[i].ToString();
					else
						vt_Loc = vt_Loc + " and " + ArrList[i];
				}
				Loc_du_lieu(vt_Loc);
			}
		}
		#endregion
	}

}
