/*
 * Windows form that loads one sheet of an Excel land register into a grid, then writes its parcel
 * and owner data into the ThuaDat and ChuSD tables. The user picks a file. LoadExcelData lists the
 * workbook's sheets through ADOX, shows a selection dialog, then reads the chosen sheet through
 * OleDb into dtExcel and binds it to dgvExcel. The update button first copies each parcel's
 * map-sheet and parcel numbers into the owner table's codeten8 and codeten9 columns. UpdateData
 * then walks dtExcel and issues updates that find owners by those two columns. All queries share
 * the oData object and the strSql field and run one after another inside the click handlers.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;

using Data;
using ADOX;

namespace LIS
{
	/// <summary>
	/// Summary description for frmCapNhatTuSoMucKe.
	/// </summary>
	public class frmCapNhatTuSoMucKe : System.Windows.Forms.Form
	{		
		#region " Khai  bao bien "
				
		/// <summary>
		/// Static, so it is read after frmSelectTable closes and keeps a value chosen on an earlier
		/// load of this form.
		/// </summary>
		public static string SelectedTable = string.Empty;
		//lop xu ly database
		private LIS.Components.ProcessData oData;
		//chuoi sql
		private string strSql;
		//doi tuong command
		private System.Data.OleDb.OleDbCommand oCommand;
		//reader
		private System.Data.OleDb.OleDbDataReader myReader;
		//truy van thong tin dia chinh
		private LandRecordQueries myLib;
		private System.Data.DataTable dtExcel;
		private FontConverter A_Convert;
		/// <summary>
		/// Set from the commune lookup in the constructor; the SQL filters in this form use
		/// GlobalDefining.strMaXa instead.
		/// </summary>
		private string strMaXa;
		private string strMaTinh;
		private string strMaHuyen;
		private string strMaCapHanhChinh;
		private CharCodeMapper charCodeMapper;
		/// <summary>
		/// Starts as "0" and stays "0" when the lookup returns an empty string, so the int.Parse
		/// into iCodeTen9_Pre gets a number in that case.
		/// </summary>
		private String ma_ldd_qsg = "0";
		private Int32 iCodeTen9_Pre = 0; 
		#endregion

		#region " Controls "

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox chkUnicode;
		private LIS.Components.MyXPButton btnChuyenThongTin;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.DataGridView dgvExcel;
		private LIS.Components.MyXPButton btnOpenFileDlg;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.TextBox txtFileName;
		private System.Windows.Forms.Label lblTieuDe;
		private System.Windows.Forms.ProgressBar pbrar;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label9;
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region " Constructor - Destructor "
		
		/// <summary>
		/// Opens the connection once, reads the title and administrative codes, then closes it; the
		/// progress bar is set to 0–100 in steps of 1 and hidden until an update runs.
		/// </summary>
		public frmCapNhatTuSoMucKe()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			oData = new LIS.Components.ProcessData();		
			oCommand = new OleDbCommand();
			myLib = new LandRecordQueries();
			charCodeMapper = new CharCodeMapper();

			this.pbrar.Minimum = 0;
			this.pbrar.Maximum = 100;
			this.pbrar.Step = 1;
			this.pbrar.Visible = false;	

			oData.OpenConnect();
			
			lblTieuDe.Text = myLib.GetFullAddressWithTitles(oData.oConnect);
			strMaXa = myLib.GetCommuneNameEscaped(oData.oConnect);
			strMaHuyen = myLib.GetDistrictTitle(oData.oConnect);
			strMaTinh = myLib.GetProvinceName(oData.oConnect);
			strMaCapHanhChinh = myLib.GetAdminLevelId(oData.oConnect);

			// int.Parse below throws if this lookup returns non-numeric text; only the empty case
			// is replaced with "0".
			ma_ldd_qsg = myLib.GetMaxOwnerCode(oData.oConnect);
			if (ma_ldd_qsg == "")
				ma_ldd_qsg = "0";

			oData.oConnect.Close();
			

			iCodeTen9_Pre = int.Parse(ma_ldd_qsg);
			
			A_Convert = new FontConverter();

		}

		/// <summary>
		/// Chon sheet trong file Excel va hien thi len luoi
		/// </summary>
		private void LoadExcelData()
		{
			// A blank path does nothing; any failure while listing sheets or reading data is shown
			// in a message box instead of being thrown.
			if (txtFileName.Text.Trim() != string.Empty)
			{
				try
				{
					string[] arrTables = GetTableExcel(txtFileName.Text);
					frmSelectTable frm = new frmSelectTable(arrTables, 6);
					frm.ShowDialog(this);
					frm.Dispose();
					// Only a non-empty SelectedTable loads data, so cancelling the dialog leaves
					// the grid and dtExcel as they were.
					if (SelectedTable != string.Empty && SelectedTable != null)
					{
						dtExcel = GetDataTableExcel(txtFileName.Text, SelectedTable);
						dgvExcel.DataSource = dtExcel.DefaultView;
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message.ToString());
				}
			}
		}

		/// <summary>
		/// Reads the whole sheet or table named Table with SELECT * and returns the first table of
		/// the filled DataSet; the connection string comes from frmLayThongTinHanCheQuyenTuExcel.
		/// </summary>
		public static System.Data.DataTable GetDataTableExcel(string strFileName, string Table)
		{
			OleDbConnection conn = new OleDbConnection(frmLayThongTinHanCheQuyenTuExcel.GetExcelConnectionString(strFileName));
			conn.Open();
			string strQuery = "SELECT * FROM [" + Table + "]";
			OleDbDataAdapter adapter = new OleDbDataAdapter(strQuery, conn);
			DataSet ds = new DataSet();
			adapter.Fill(ds);
			conn.Close();
			return ds.Tables[0];
		}

		/// <summary>
		/// Returns a fixed 100-slot array holding the names of catalog entries whose Type is
		/// "TABLE", in catalog order; unused slots stay null.
		/// </summary>
		public static string[] GetTableExcel(string strFileName)
		{
			string[] arrTables = new string[100];
			ADOX.Catalog cat = new ADOX.Catalog();
			ADODB.Connection conn = new ADODB.Connection();
			conn.Open(frmLayThongTinHanCheQuyenTuExcel.GetExcelConnectionString(strFileName), "", "", 0);
			cat.ActiveConnection = conn;
			if (cat.Tables.Count > 0)
			{
				int iIndex = 0;
				foreach (ADOX.Table tbl in cat.Tables)
				{
					if (tbl.Type == "TABLE")
					{
						arrTables[iIndex] = tbl.Name;
						iIndex++;
					}
				}
			}
			conn.Close();
			return arrTables;
		}

		private void btnOpenFileDlg_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "Excel files | *.xls;*.xlsx";
			// Starts browsing from the executable's path; the dialog only accepts .xls and .xlsx
			// files.
			dlg.InitialDirectory = Application.ExecutablePath;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				if (dlg.FileName != null && dlg.CheckFileExists)
				{
					txtFileName.Text = dlg.FileName;
					LoadExcelData();
					Application.DoEvents();
				}
			}
		}

		/// <summary>
		/// Kiem tra thua dat da ton tai trong CSDL
		/// </summary>
		private bool KiemTraThuaDat(string strSoHieuToBanDo, string strSoThuTu)
		{
			bool bResult = false;
			// Both values are spliced into the SQL unquoted, so they must be numeric text; the
			// result is true when at least one matching parcel row exists.
			strSql = "select * From ThuaDat Where SH_BD = " + strSoHieuToBanDo + "  and Ma_Thua = " + strSoThuTu;
			oData.ConnectDB(strSql);
			if (oData.oDataSet.Tables.Count > 0)
			{
				DataTable dt = oData.oDataSet.Tables[0];
				if (dt.Rows.Count > 0)
					bResult = true;
			}
			return bResult;
		}

		private string GetMaDTSD(string strVietTat)
		{
			// Returns "3" unless the first row found has a non-empty Ma_DTSD; when nothing
			// matches, Rows[0] throws and the empty catch keeps "3".
			string strResult = "3";
			strSql = "select Ma_DTSD From DTSD Where VietTat = '" + EscapeSql(strVietTat) + "'";
			oData.ConnectDB(strSql);
			if (oData.oDataSet.Tables.Count > 0)
			{
				DataTable dt = oData.oDataSet.Tables[0];
				try
				{
					if (dt.Rows[0]["Ma_DTSD"].ToString() != "")
						strResult = dt.Rows[0]["Ma_DTSD"].ToString();
				}
				catch
				{
				}
			}
			return strResult;
		}

		private string GetMaLDD_By_MDSD(string strMaMDSD)
		{
			// Same pattern as GetMaDTSD: the default is "3", and a missing row or an empty Ma_LD
			// keeps it.
			string strResult = "3";
			strSql = "select Ma_LD From LoaiDat Where MDSuDung = '" + EscapeSql(strMaMDSD) + "'";
			oData.ConnectDB(strSql);
			if (oData.oDataSet.Tables.Count > 0)
			{
				DataTable dt = oData.oDataSet.Tables[0];
				try
				{
					if (dt.Rows[0]["Ma_LD"].ToString() != "")
					{
						strResult = dt.Rows[0]["Ma_LD"].ToString();
					}
				}
				catch
				{
				}
			}
			return strResult;
		}

		private string GetMDSuDungGCN(string strMaMDSD)
		{
			// Defaults to "BCS"; only a non-empty MDSuDungGCN in the first matching LoaiDat row
			// replaces it.
			string strResult = "BCS";
			strSql = "select MDSuDungGCN From LoaiDat Where MDSuDung = '" + EscapeSql(strMaMDSD) + "'";
			oData.ConnectDB(strSql);
			if (oData.oDataSet.Tables.Count > 0)
			{
				DataTable dt = oData.oDataSet.Tables[0];
				try
				{
					if (dt.Rows[0]["MDSuDungGCN"].ToString() != "")
					{
						strResult = dt.Rows[0]["MDSuDungGCN"].ToString();
					}
				}
				catch
				{
				}
			}
			return strResult;
		}

		private string GetNguonGoc(string strNguonGocTat)
		{
			// Keeps the default text unless the first row's NguonGoc column can be read and is
			// non-empty; any exception while reading keeps the default.
			string strResult = "C«ng nhËn quyÒn sö dông ®Êt";
			strSql = "select MDSuDungGCN From NguonGoc Where NguonGocTat = '" + EscapeSql(strNguonGocTat) + "'";
			oData.ConnectDB(strSql);
			if (oData.oDataSet.Tables.Count > 0)
			{
				DataTable dt = oData.oDataSet.Tables[0];
				try
				{
					if (dt.Rows[0]["NguonGoc"].ToString() != "")
						strResult = dt.Rows[0]["NguonGoc"].ToString();
				}
				catch
				{
				}
			}
			return strResult;
		}

		private static string EscapeSql(string value)
		{
			// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
			// O'Neil becomes O''Neil; null is returned unchanged.
			return value == null ? value : value.Replace("'", "''");
		}

		/// <summary>
		/// Cap nhat so to, so thua cho chu su dung tu bang ThuaDat
		/// </summary>
		private void UpdateCodeTenChuSD()
		{
			// Must run before UpdateData, because UpdateData finds ChuSD rows by codeten8 and
			// codeten9, which this method copies from ThuaDat's SH_BD and Ma_Thua.
			strSql = "Select Ma_CSD, SH_BD, Ma_Thua From ThuaDat where Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
			oData.ConnectDB(strSql);
			if (oData.oDataSet.Tables[0].Rows.Count > 0)
			{
				DataTable dt = oData.oDataSet.Tables[0];
				foreach (DataRow myRow in dt.Rows)
				{
					strSql = "Update CHUSD Set codeten8 = " + myRow["SH_BD"].ToString() + ", codeten9 = " + myRow["Ma_Thua"].ToString();
					strSql += " Where Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "' and Ma_CSD = '" + myRow["Ma_CSD"].ToString() + "'";
					bool bUpdate = oData.DoSQL(strSql);
					// The bar counts up to 100 and then wraps to 0, so it shows activity rather
					// than a share of the work done.
					if (pbrar.Value < 100)
						pbrar.Value += 1;
					else
						pbrar.Value = 0;
				}
			}
			oData.CloseDB();
		}

		/// <summary>
		/// Thuc hien update du lieu tu file Excel vao CSDL
		/// </summary>
		private void UpdateData()
		{
			// dtExcel is read directly below, so the grid must have been filled by LoadExcelData
			// first.
			if (this.dgvExcel.DataSource != null)
			{
				int iSoThuTu = 0;
				string strSoHieuToBanDo = "";
				string strSoHieuToBanDo_Moi = "";
				string strCot0 = "";
				string strSoThuTu = "";
				string strChuSD = "";
				string strMaDTSD = "";
				string strMaMDSD = "";
				string strMaLDD = "";
				double dDienTich = 0;
				double dDienTich_Old = 0;
				bool bHo = true;
				bool bNam = true;
				int iCount_it = 0;

				String strMa_MDSD = "";
				String strMa_MDSD_Old = "";
				String strMa_MDSD_Ouput = "";

				double dDTThoNghiep = 0;
				double dDTThoNghiep_Old = 0;

				int iCodeTen9 = 0;
				string strChu_HoBan = "";
				string strChu_TenRieng = "";
				string strChu_HoBan_Pre = "";
				string strChu_TenRieng_Pre = "";
				bool bHo_Pre = true;
				bool bNam_Pre = true;

				string strDiaChi = "";

				bool bSkipToPrevue = false;
				// Each row is a parcel row, a map-sheet header or a sub-row. A row counts as a
				// parcel row when column 0 parses to a non-zero integer. Any other row except the
				// map-sheet header counts as a sub-row of the current parcel and increments
				// iCount_it.
				for (int iRow = 0; iRow <= this.dtExcel.Rows.Count; iRow++)
				{
					// The loop runs one step past the last row with myRow null; that extra step
					// lets the pending two-sub-row parcel be written before the break.
					DataRow myRow = iRow < this.dtExcel.Rows.Count ? this.dtExcel.Rows[iRow] : null;
					//Lay so tbd, so thua dat
					strCot0 = myRow == null ? "" : myRow[0].ToString().Trim();
					if  (strCot0.Contains("Sè thø tù tê b¶n ®å:") == true)
					{
						// When the number after the label does not parse, the text NULL is stored
						// and later spliced unquoted into the WHERE clauses.
						string strToBanDo = strCot0.Replace("Sè thø tù tê b¶n ®å:", " ").Trim();
						int iToBanDo;
						strSoHieuToBanDo_Moi = int.TryParse(strToBanDo, out iToBanDo) ? iToBanDo.ToString() : "NULL";
					}
					strSoThuTu = strCot0;
					// TryParse sets iSoThuTu to 0 on failure, so map-sheet headers and text rows
					// fall into the sub-row branch.
					int.TryParse(strSoThuTu, out iSoThuTu);
					if (iSoThuTu != 0 || myRow == null)
					{
						//Truowc khi qua thua dat khac, can kiem tra thong tin thua dat truoc!
						if (iCount_it == 2)
						{
							// Parcels followed by exactly two sub-rows are written here with a
							// combined use code: for sub-row codes "ONT" and "CLN*", each has
							// asterisks blanked and is trimmed, giving "ONT*CLN*". Parcels with
							// one or three or more sub-rows are not rewritten.
							if (strMa_MDSD != "" && strMa_MDSD_Old != "")
							{

								strMa_MDSD_Ouput = strMa_MDSD.Replace('*', ' ').Trim() 
									+ "*" 
									+ strMa_MDSD_Old.Replace('*', ' ').Trim() + "*";

								// bSkipToPrevue comes from column 4 of the last sub-row read; when
								// that cell is non-empty, only ThuaDat is updated and the owner is
								// left alone.
								if (!bSkipToPrevue)
								{
									strSql = "update ChuSD set Ho_CSD = '" + EscapeSql(strChu_HoBan_Pre) + "'";
									strSql += " , Ten_CSD = '" + EscapeSql(strChu_TenRieng_Pre) + "'";
									strSql += " , ChuHo = " + bHo_Pre.ToString();
									strSql += " , Gioi_Tinh = " + bNam_Pre.ToString();
									if (strMaDTSD != "")
									{
										strSql += " , Ma_DTSD = '" + EscapeSql(strMaDTSD) + "'";
									}
									else
									{
										strSql += " , Ma_DTSD = '1'";
									}
									// The _Pre fields and iCodeTen9 still describe the parcel that
									// is being closed, not the row just read.
									strSql += " Where codeten8 = " + strSoHieuToBanDo + " and codeten9 = '" + iCodeTen9 + "'";
									strSql += " and Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
									bool bChangeChuSD = oData.DoSQL(strSql);

									strSql = "Update ThuaDat Set ";
									strSql += " Dien_Tich = " + dDienTich_Old.ToString(System.Globalization.CultureInfo.InvariantCulture);
									strSql += ",  DienTichTho = " + dDTThoNghiep.ToString(System.Globalization.CultureInfo.InvariantCulture);
									// strMaMDSD still holds the second sub-row's code here, which
									// was checked as non-empty above, so the use-code columns are
									// included.
									if (strMaMDSD != "")
									{
										strSql += " , Ma_MDSD = '" + EscapeSql(strMa_MDSD_Ouput) + "'";
										strSql += ", Ma_LD = '" + EscapeSql(GetMaLDD_By_MDSD(strMa_MDSD_Ouput)) + "'";
									}
									strSql += " Where ";
									strSql += " SH_BD = " + strSoHieuToBanDo + " and Ma_Thua = " + iCodeTen9;
									strSql += " and Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
									oData.DoSQL(strSql);

								}
								else
								{
									strSql = "Update ThuaDat Set ";
									strSql += " Dien_Tich = " + dDienTich_Old.ToString(System.Globalization.CultureInfo.InvariantCulture);
									strSql += ", DienTichTho = " + dDTThoNghiep.ToString(System.Globalization.CultureInfo.InvariantCulture);
									if (strMaMDSD != "")
									{
										strSql += " , Ma_MDSD = '" + EscapeSql(strMa_MDSD_Ouput) + "'";
										strSql += ", Ma_LD = '" + EscapeSql(GetMaLDD_By_MDSD(strMa_MDSD_Ouput)) + "'";
									}
									strSql += " Where ";
									strSql += " SH_BD = " + strSoHieuToBanDo + " and Ma_Thua = " + iCodeTen9;
									strSql += " and Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
									bool bUpdateThuaDat = oData.DoSQL(strSql);
								}
							}
						}

						if (myRow == null)
							break;
						// The sheet number from the latest header is taken only after the flush
						// above, so the previous parcel is written under its own sheet.
						strSoHieuToBanDo = strSoHieuToBanDo_Moi;

						// Columns used: 1 owner text, 2 abbreviation for the Ma_DTSD lookup, 3
						// area, 4 land-type cell that decides which update is made, 6 use code.
						strChuSD = myRow[1].ToString().Trim();
						strMaDTSD = GetMaDTSD(myRow[2].ToString().Trim());
						strMaMDSD = myRow[6].ToString().Trim();
						strMaLDD = myRow[4].ToString().Trim();
						
						// A failed parse sets dDienTich to 0, and that 0 is written as the area.
						bool bChangDTTN = double.TryParse(myRow[3].ToString().Trim(), out dDienTich);

						// Text before a colon is the owner's title and the rest is the name; with
						// no colon, or a colon in the first position, the default title is used,
						// which sets bNam true and bHo false below.
						int iMid_UpLetter = strChuSD.IndexOf(":");
						if (iMid_UpLetter > 0)
						{
							strDiaChi = strChuSD.Substring(0, iMid_UpLetter);
							strChuSD = strChuSD.Substring(iMid_UpLetter + 1).Trim();
						}
						else
						{
							strDiaChi = "¤ng";
						}

						// Splits at the last space: "A B C" gives family part "A B" and given name
						// "C"; a single word gives given name "." and keeps the whole word as the
						// family part.
						int iMid = strChuSD.LastIndexOf(' ');
						if (iMid > 0)
						{
							strChu_TenRieng = strChuSD.Substring(iMid).Trim();
							strChu_HoBan = strChuSD.Substring(0, iMid).Trim();
						}
						else
						{
							strChu_TenRieng = ".";
							strChu_HoBan = strChuSD;
						}

						if (strDiaChi.Contains("Hé") || strDiaChi.Contains("hé"))
						{
							bHo = true;
						}
						else
						{
							bHo = false;
						}
						if (strDiaChi.Contains("¤ng") || strDiaChi.Contains("«ng"))
						{
							bNam = true;
						}
						else
						{
							bNam = false;
						}

						//Luu thong tin thua dat
						iCount_it = 0;
						// Keeps this parcel's values so the two-sub-row flush can still use them
						// after later rows have overwritten the current fields.
						iCodeTen9 = iSoThuTu;
						strChu_HoBan_Pre = strChu_HoBan;
						strChu_TenRieng_Pre = strChu_TenRieng;
						bNam_Pre = bNam;
						bHo_Pre = bHo;
						dDienTich_Old = dDienTich;

						//reset gia tri
						dDTThoNghiep = 0;
						dDTThoNghiep_Old = 0;
						strMa_MDSD = "";
						strMa_MDSD_Old = "";
						// Parcels with an empty use code get no update at this point. If the
						// parcel turns out to have exactly two sub-rows, the flush on the next
						// parcel row overwrites these values with the combined code.
						if (strMaMDSD != "")
						{
							// With column 4 empty, both the owner and the parcel are updated;
							// otherwise only the parcel is updated, and it is also flagged
							// DuDieuKienCapGiay = true.
							if (strMaLDD == "")
							{
								strSql = "update ChuSD set Ho_CSD = '" + EscapeSql(strChu_HoBan) + "'";
								strSql += " , Ten_CSD = '" + EscapeSql(strChu_TenRieng) + "'";
								strSql += " , ChuHo = " + bHo.ToString();
								strSql += " , Gioi_Tinh = " + bNam.ToString();
								if (strMaDTSD != "")
								{
									strSql += " , Ma_DTSD = '" + EscapeSql(strMaDTSD) + "'";
								}
								else
								{
									strSql += " , Ma_DTSD = '1'";
								}
								// codeten9 is compared with the raw column 0 text in quotes, while
								// SH_BD in the ThuaDat update below takes the same text unquoted.
								strSql += " Where codeten8 = " + strSoHieuToBanDo + " and codeten9 = '" + strSoThuTu + "'";
								strSql += " and Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
								bool bChangeChuSD = oData.DoSQL(strSql);

								strSql = "Update ThuaDat Set ";
								strSql += " Dien_Tich = " + dDienTich.ToString(System.Globalization.CultureInfo.InvariantCulture);
								if (strMaMDSD != "")
								{
									strSql += " , Ma_MDSD = '" + EscapeSql(strMaMDSD) + "'";
									strSql += ", Ma_LD = '" + EscapeSql(GetMaLDD_By_MDSD(strMaMDSD)) + "'";
								}
								strSql += " Where ";
								strSql += " SH_BD = " + strSoHieuToBanDo + " and Ma_Thua = " + strSoThuTu;
								strSql += " and Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
								bool bUpdateThuaDat = oData.DoSQL(strSql);
							}
							else
							{
								strSql = "Update ThuaDat Set ";
								strSql += " Dien_Tich = " + dDienTich.ToString(System.Globalization.CultureInfo.InvariantCulture);
								if (strMaMDSD != "")
								{
									strSql += " , Ma_MDSD = '" + EscapeSql(strMaMDSD) + "'";
									strSql += ", Ma_LD = '" + EscapeSql(GetMaLDD_By_MDSD(strMaMDSD)) + "'";
									strSql += ", DuDieuKienCapGiay = true ";
								}
								strSql += " Where ";
								strSql += " SH_BD = " + strSoHieuToBanDo + " and Ma_Thua = " + strSoThuTu;
								strSql += " and Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
								bool bUpdateThuaDat = oData.DoSQL(strSql);
							}
						}
						if (pbrar.Value < 100)
							pbrar.Value += 1;
						else
							pbrar.Value = 0;

					}
					else if (strCot0.Contains("Sè thø tù tê b¶n ®å:") == false)
					{
						// Here myRow is non-null because the sentinel pass always takes the branch
						// above. The first sub-row fills strMa_MDSD and dDTThoNghiep, and the
						// second fills the _Old pair. Later sub-rows only raise iCount_it, which
						// stops the flush.
						strMaMDSD = myRow[6].ToString().Trim();
						bool bUpdateDTTN = double.TryParse(myRow[3].ToString().Trim(), out dDienTich);
						if (iCount_it == 0)
						{
							strMa_MDSD = strMaMDSD;
							dDTThoNghiep = dDienTich;
						}

						if (iCount_it == 1)
						{
							strMa_MDSD_Old = strMaMDSD;
							dDTThoNghiep_Old = dDienTich;

						}

						if (myRow[4].ToString().Trim() != "")
							bSkipToPrevue = true;
						else
							bSkipToPrevue = false;

						iCount_it++;
					}
				}
			
				MessageBox.Show("Đã cập nhật xong dữ liệu từ file Excel !");
			}
			else
			{
                MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
			}

		}
		
		
		#endregion

		#region " Dispose "
		
		/// <summary>
		/// Disposes the designer's component container when disposing is true, then lets the base
		/// form release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

        #region Code sinh tu dong

		/// <summary>
		/// Designer layout; it wires the update button to btnUpdate_Click and the file button to
		/// btnOpenFileDlg_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.pbrar = new System.Windows.Forms.ProgressBar();
			this.label1 = new System.Windows.Forms.Label();
			this.chkUnicode = new System.Windows.Forms.CheckBox();
			this.btnChuyenThongTin = new LIS.Components.MyXPButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.dgvExcel = new System.Windows.Forms.DataGridView();
			this.btnOpenFileDlg = new LIS.Components.MyXPButton();
			this.panel3 = new System.Windows.Forms.Panel();
			this.txtFileName = new System.Windows.Forms.TextBox();
			this.lblTieuDe = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.pbrar);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.chkUnicode);
			this.panel1.Controls.Add(this.btnChuyenThongTin);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.dgvExcel);
			this.panel1.Controls.Add(this.btnOpenFileDlg);
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.txtFileName);
			this.panel1.Controls.Add(this.lblTieuDe);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(692, 500);
			this.panel1.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(45, 426);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(236, 13);
			this.label2.TabIndex = 577;
			this.label2.Text = "Vui lòng thêm dòng vào trên cùng của mỗi sheet";
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.ForeColor = System.Drawing.Color.Red;
			this.label9.Location = new System.Drawing.Point(0, 425);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(56, 17);
			this.label9.TabIndex = 576;
			this.label9.Text = "Chú ý:";
			// 
			// pbrar
			// 
			this.pbrar.Location = new System.Drawing.Point(2, 481);
			this.pbrar.Name = "prbar";
			this.pbrar.Size = new System.Drawing.Size(689, 15);
			this.pbrar.Step = 1;
			this.pbrar.TabIndex = 575;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(7, 68);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(27, 16);
			this.label1.TabIndex = 567;
			this.label1.Text = "File";
			// 
			// chkUnicode
			// 
			this.chkUnicode.AutoSize = true;
			this.chkUnicode.Location = new System.Drawing.Point(535, 432);
			this.chkUnicode.Name = "chkUnicode";
			this.chkUnicode.Size = new System.Drawing.Size(149, 17);
			this.chkUnicode.TabIndex = 561;
			this.chkUnicode.Text = "Font File Excel là Unicode";
			this.chkUnicode.UseVisualStyleBackColor = true;
			// 
			// btnChuyenThongTin
			// 
			this.btnChuyenThongTin.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btnChuyenThongTin.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
			this.btnChuyenThongTin.BtnStyle = LIS.Components.emunType.XPStyle.Default;
			this.btnChuyenThongTin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnChuyenThongTin.ForeColor = System.Drawing.Color.SteelBlue;
			this.btnChuyenThongTin.Location = new System.Drawing.Point(352, 453);
			this.btnChuyenThongTin.Name = "btnChuyenThongTin";
			this.btnChuyenThongTin.Size = new System.Drawing.Size(340, 22);
			this.btnChuyenThongTin.TabIndex = 565;
			this.btnChuyenThongTin.Text = "Cập nhật thông tin từ Sổ mục kê đất đai";
			this.btnChuyenThongTin.UseVisualStyleBackColor = true;
			this.btnChuyenThongTin.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.SteelBlue;
			this.panel2.Location = new System.Drawing.Point(-2, 493);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(697, 10);
			this.panel2.TabIndex = 566;
			// 
			// dgvExcel
			// 
			this.dgvExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvExcel.Location = new System.Drawing.Point(3, 99);
			this.dgvExcel.Name = "dgvExcel";
			this.dgvExcel.Size = new System.Drawing.Size(686, 324);
			this.dgvExcel.TabIndex = 564;
			// 
			// btnOpenFileDlg
			// 
			this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
			this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
			this.btnOpenFileDlg.Location = new System.Drawing.Point(437, 60);
			this.btnOpenFileDlg.Name = "btnOpenFileDlg";
			this.btnOpenFileDlg.Size = new System.Drawing.Size(170, 26);
			this.btnOpenFileDlg.TabIndex = 560;
			this.btnOpenFileDlg.Text = "Chọn file excel";
			this.btnOpenFileDlg.UseVisualStyleBackColor = true;
			this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.SteelBlue;
			this.panel3.Location = new System.Drawing.Point(-2, 45);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(697, 8);
			this.panel3.TabIndex = 563;
			// 
			// txtFileName
			// 
			this.txtFileName.Location = new System.Drawing.Point(48, 64);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Size = new System.Drawing.Size(360, 20);
			this.txtFileName.TabIndex = 559;
			// 
			// lblTieuDe
			// 
			this.lblTieuDe.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblTieuDe.Location = new System.Drawing.Point(2, -2);
			this.lblTieuDe.Name = "lblTieuDe";
			this.lblTieuDe.Size = new System.Drawing.Size(693, 46);
			this.lblTieuDe.TabIndex = 562;
			this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmCapNhatTuSoMucKe
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(692, 500);
			this.Controls.Add(this.panel1);
			this.Name = "frmCapNhatTuSoMucKe";
			this.Text = "Cập nhật thông tin từ Sổ mục kê";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		/// <summary>
		/// Runs the two passes in the order UpdateData depends on: owner keys first, then sheet
		/// rows. The progress bar is then reset and hidden.
		/// </summary>
		private void btnUpdate_Click(object sender, EventArgs e)
		{
			pbrar.Visible = true;
			//Execure Update Script
			UpdateCodeTenChuSD();
			UpdateData();
			pbrar.Value = 0;
			pbrar.Visible = false;
		}
	}
}
