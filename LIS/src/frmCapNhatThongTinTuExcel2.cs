/*
 * Lets a user pick an Excel workbook, choose one sheet, preview it in a grid, and then write the
 * ticked columns of each row into the ThuaDat parcel records of the current commune. btnOpen_Click
 * stores the path and calls UpdateGridDataView. That method lists the sheets with GetTableExcel,
 * shows a picker, reads the static SelectedTable and loads that sheet into the dt field with
 * GetDataTableExcel. btnChuyenVao_Click then walks dt and runs one UPDATE per row, matching on
 * columns A and B. Every query method builds its text in the shared strSQL field.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using LIS.Components;
using Data;

namespace LIS
{
	/// <summary>
	/// Form for importing certificate and registration details from Excel; the checkboxes F4 to F13
	/// pick which sheet columns are written.
	/// </summary>
	public class frmCapNhatThongTinTuExcel2 : Form
	{

		/// <summary>
		/// Database helper: lookups call ConnectDB and then read its oDataSet, while updates go
		/// through DoSQL.
		/// </summary>
		private ProcessData clsPr;
		/// <summary>
		/// Shared by every method that queries; each one overwrites it before running, so it only
		/// holds the latest statement.
		/// </summary>
		private string strSQL;
		private OleDbCommand cmd;
		private LandRecordQueries landQueries;
		private DataTable dt;
		private FontConverter fontConverter;
		private string VNTimes;
		private string TCVN;
		private string VNI3;
		private string UNICODE;
		private CharCodeMapper charMapper;
		/// <summary>
		/// Text of the highest owner code found at construction; it defaults to "0" so the
		/// int.Parse in the constructor has a number to read.
		/// </summary>
		string STIEP = "0";
		int igAutoUpdate = 0;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Static, so it holds its value across form instances; UpdateGridDataView reads it after
		/// the sheet picker closes, and an empty or null value means no sheet is loaded.
		/// </summary>
		public static string SelectedTable = string.Empty;
		private CheckBox chkUnicode;
		private ProgressBar prbar;
		private MyXPButton btnChuyenThongTin;
		private Panel panel2;
		private DataGridView dgvExcel;
		private MyXPButton btnOpenFileDlg;
		private Panel panel1;
		private TextBox txtFileName;
		private Label lblTieuDe;
		private Label lblFilename;
		private Label label1;
		private Label label2;
		private Label label3;
		private CheckBox F6;
		private CheckBox F5;
		private CheckBox F4;
		private CheckBox F7;
		private CheckBox F8;
		private CheckBox F9;
		private GroupBox groupBox1;
		private Label label9;
		private Label label8;
		private CheckBox F12;
		private Label label10;
		private CheckBox F11;
		private CheckBox F10;
		private CheckBox F13;

		/// <summary>
		/// Opens the connection once to fill the title label and the lookup fields, then closes it
		/// before int.Parse, which throws if the owner code is not an integer.
		/// </summary>
		public frmCapNhatThongTinTuExcel2()
		{
			this.InitializeComponent();
			this.clsPr = new ProcessData();
			this.cmd = new OleDbCommand();
			this.landQueries = new LandRecordQueries();
			this.charMapper = new CharCodeMapper();
			this.prbar.Minimum = 0;
			this.prbar.Maximum = 100;
			this.prbar.Step = 1;
			this.prbar.Visible = false;
			this.clsPr.OpenConnect();
			this.lblTieuDe.Text = this.landQueries.GetFullAddressWithTitles(this.clsPr.oConnect);
			this.VNTimes = this.landQueries.GetCommuneNameEscaped(this.clsPr.oConnect);
			this.TCVN = this.landQueries.GetDistrictTitle(this.clsPr.oConnect);
			this.VNI3 = this.landQueries.GetProvinceName(this.clsPr.oConnect);
			this.UNICODE = this.landQueries.GetAdminLevelId(this.clsPr.oConnect);
			this.STIEP = this.landQueries.GetMaxOwnerCode(this.clsPr.oConnect);
			if (this.STIEP == "")
				STIEP = "0";
			this.clsPr.oConnect.Close();
			igAutoUpdate = int.Parse(STIEP);
			this.fontConverter = new FontConverter();
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. a'b
		/// becomes a''b; null passes through and concatenates as empty text.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Keeps the text only if it parses as a decimal with an optional sign and point under the
		/// invariant culture, e.g. "12" or "-3.5"; "12,5", "" or "abc" become the literal null, and
		/// a comparison with null matches no row.
		/// </summary>
		private static string SqlNumber(string value)
		{
			decimal number;
			if (decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
				return value;
			return "null";
		}

		/// <summary>
		/// Does nothing when the path box is blank. Any failure in listing or loading sheets is
		/// shown in a message box instead of being thrown.
		/// </summary>
		private void UpdateGridDataView()
		{
			if (txtFileName.Text.Trim() != string.Empty)
			{
				try
				{
					string[] sarTables = GetTableExcel(txtFileName.Text);
					frmSelectTable frmSelectTable = new frmSelectTable(sarTables, 2);
					DialogResult dialogResult = frmSelectTable.ShowDialog(this);
					frmSelectTable.Dispose();
					if ((SelectedTable != string.Empty) && (SelectedTable != null))
					{
						dt = GetDataTableExcel(txtFileName.Text, SelectedTable);
						dgvExcel.DataSource = dt.DefaultView;
					}
				}
				catch (Exception errMsg)
				{
					DialogResult dialogResult = MessageBox.Show(errMsg.Message.ToString());
				}
			}
		}

		/// <summary>
		/// Reads the whole sheet (the name is wrapped in brackets) and returns the first table of
		/// the filled DataSet; the caller keeps it in dt, and the grid shows its DefaultView.
		/// </summary>
		public static DataTable GetDataTableExcel(string strFileName, string Table)
		{
			string strConnectionString = frmLayThongTinHanCheQuyenTuExcel.GetExcelConnectionString(strFileName);

			OleDbConnection conn = new OleDbConnection(strConnectionString);

			//open the connection
			conn.Open();

			//create the select string
			string selectString = "SELECT * FROM [" + Table + "]";

			OleDbDataAdapter da = new OleDbDataAdapter(selectString, conn);
			DataSet ds = new DataSet();
			int recordCount = da.Fill(ds);
			conn.Close();

			DataTable dt = ds.Tables[0];
			return dt;
		}

		/// <summary>
		/// Returns a fixed array of 100 slots holding the names of entries whose type is TABLE, in
		/// catalog order; slots after the last name stay null.
		/// </summary>
		public static string[] GetTableExcel(string strFileName)
		{
			string[] sarTables = new string[100];
			ADOX.Catalog acat = new ADOX.Catalog();
			ADOX.Table tbl = new ADOX.Table();

			ADODB.Connection ADOCN = new ADODB.Connection();
			ADOCN.Open(frmLayThongTinHanCheQuyenTuExcel.GetExcelConnectionString(strFileName), "", "", 0);

			acat.ActiveConnection = ADOCN;

			if (acat.Tables.Count > 0)
			{
				int i = 0;
				foreach (ADOX.Table tblLoop in acat.Tables)
				{
					if (tblLoop.Type == "TABLE")
					{
						sarTables[i] = tblLoop.Name;
						i++;
					}
				}
			}
			ADOCN.Close();
			return sarTables;
		}

		/// <summary>
		/// The path is stored before UpdateGridDataView runs, because that method reads it back
		/// from txtFileName.
		/// </summary>
		private void btnOpen_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "Excel files | *.xls;*.xlsx";
			dlg.InitialDirectory = Application.ExecutablePath;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				if ((dlg.FileName != null) && dlg.CheckFileExists)
				{
					txtFileName.Text = dlg.FileName;
					UpdateGridDataView();
					Application.DoEvents();
				}
			}
		}

		/// <summary>
		/// Looks up Ma_DTSD by its short code and falls back to "1"; when no row matches, Rows[0]
		/// throws and the empty catch keeps the default.
		/// </summary>
		private string GetF1toMaDVHC_Cua_DTSD(string strVietTat)
		{
			string strQuery = "1";
			strSQL = "select Ma_DTSD From DTSD Where VietTat = '" + SqlText(strVietTat) + "'";
			clsPr.ConnectDB(strSQL);
			if (clsPr.oDataSet.Tables.Count > 0)
			{
				DataTable dt = clsPr.oDataSet.Tables[0];
				try
				{
					if (dt.Rows[0]["Ma_DTSD"].ToString() != "")
						strQuery = dt.Rows[0]["Ma_DTSD"].ToString();
				}
				catch { }
			}
			return strQuery;
		}

		/// <summary>
		/// Same lookup pattern on LoaiDat by MDSuDung, returning Ma_LD or the default "55".
		/// </summary>
		private string GetF3toMaLoaiDat_Cua_MDSDD(string strMDSDD)
		{
			string strQuery = "55";
			strSQL = "select Ma_LD From LoaiDat Where MDSuDung = '" + SqlText(strMDSDD) + "'";
			clsPr.ConnectDB(strSQL);
			if (clsPr.oDataSet.Tables.Count > 0)
			{
				DataTable dt = clsPr.oDataSet.Tables[0];
				try
				{
					if (dt.Rows[0]["Ma_LD"].ToString() != "")
						strQuery = dt.Rows[0]["Ma_LD"].ToString();
				}
				catch
				{ }
			}
			return strQuery;
		}

		/// <summary>
		/// Same pattern on LoaiDat, returning MDSuDungGCN or the default "BCS".
		/// </summary>
		private string GetLoaiGCNCuaLoaiDat(string strMDSDD)
		{
			string strQuery = "BCS";
			strSQL = "select MDSuDungGCN From LoaiDat Where MDSuDung = '" + SqlText(strMDSDD) + "'";
			clsPr.ConnectDB(strSQL);
			if (clsPr.oDataSet.Tables.Count > 0)
			{
				DataTable dt = clsPr.oDataSet.Tables[0];
				try
				{
					if (dt.Rows[0]["MDSuDungGCN"].ToString() != "")
						strQuery = dt.Rows[0]["MDSuDungGCN"].ToString();
				}
				catch
				{ }
			}
			return strQuery;
		}

		/// <summary>
		/// Same pattern on NguonGoc by NguonGocTat, returning the stored text or the fixed default.
		/// </summary>
		private string GetNguonGocSDCuaLoaiDat(string strMDSDD)
		{
			string strQuery = "C«ng nhËn quyÒn sö dông ®Êt";
			strSQL = "select NguonGoc From NguonGoc Where NguonGocTat = '" + SqlText(strMDSDD) + "'";
			clsPr.ConnectDB(strSQL);
			if (clsPr.oDataSet.Tables.Count > 0)
			{
				DataTable dt = clsPr.oDataSet.Tables[0];
				try
				{
					if (dt.Rows[0]["NguonGoc"].ToString() != "")
						strQuery = dt.Rows[0]["NguonGoc"].ToString();
				}
				catch
				{ }
			}
			return strQuery;
		}

		/// <summary>
		/// For each parcel of the commune, copies SH_BD and Ma_Thua into codeten8 and codeten9 of
		/// the CHUSD row with the same Ma_CSD; those two values go in unquoted.
		/// </summary>
		private void btnChuyen_Click()
		{
			strSQL = "Select Ma_CSD, SH_BD, Ma_Thua From ThuaDat where Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "'";
			clsPr.ConnectDB(strSQL);

			if (clsPr.oDataSet.Tables[0].Rows.Count > 0)
			{
				DataTable dtHienCo = clsPr.oDataSet.Tables[0];
				foreach (DataRow dtRow in dtHienCo.Rows)
				{
					strSQL = "Update CHUSD Set codeten8 = " + dtRow["SH_BD"].ToString() + ", codeten9 = " + dtRow["Ma_Thua"].ToString() ;
					strSQL = strSQL + " Where Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' and Ma_CSD = '" + SqlText(dtRow["Ma_CSD"].ToString()) +"'";

					Boolean blFlag = clsPr.DoSQL(strSQL);

					if(prbar.Value < 100)
						prbar.Value++;
					else
						prbar.Value =0;
				}
			}
			clsPr.CloseDB();
		}

		/// <summary>
		/// Columns are used by position: 0 is the map sheet (A), 1 the parcel number (B), and 3 to
		/// 12 feed F4 to F13. F4 and F5 have no column-count check, so they expect at least five
		/// columns; the others are skipped when their column is absent.
		/// </summary>
		private void btnChuyenVao_Click(object sender, EventArgs e)
		{
			if (dgvExcel.DataSource != null)
			{
				prbar.Visible = true;
				int irows = 0, irowsTC = 0;
				foreach (DataRow dtr in dt.Rows)
				{
					// Every statement starts by setting NguonGocTaoLapCay to itself, so each
					// optional clause below can begin with a comma and that column is kept.
					strSQL = "Update ThuaDat set NguonGocTaoLapCay = NguonGocTaoLapCay ";

					// With chkUnicode ticked, F4, F5 and F8 text goes through ConvertToLegacy
					// before it is stored; the other text columns are stored as trimmed text.
					if (F5.Checked)//số phát hành
					{
						if (dtr[4].ToString().Trim() != "")
							if (chkUnicode.Checked)
								strSQL += ",  SoPhatHanhGCN = '" + SqlText(fontConverter.ConvertToLegacy(dtr[4].ToString().Trim())) + "'";
							else
								strSQL += " , SoPhatHanhGCN = '" + SqlText(dtr[4].ToString().Trim()) + "'";
						else
							strSQL += " ,  SoPhatHanhGCN =  null ";
					}

					if (F4.Checked)//Số vào sổ GCN
					{
						if (dtr[3].ToString().Trim() != "")
							if (chkUnicode.Checked)
								strSQL += " , SoGCN = '" + SqlText(fontConverter.ConvertToLegacy(dtr[3].ToString().Trim())) + "'";
							else
								strSQL += " , SoGCN = '" + SqlText(dtr[3].ToString().Trim()) + "'";
						else
							strSQL += " ,  SoGCN =  null ";
					}

					// Dates are stored as the sheet's trimmed text inside quotes, with no parsing
					// here.
					if (F6.Checked)//Ngày cấp GCN
					{
						if (dt.Columns.Count > 5)
							if (dtr[5].ToString().Trim() != "")
								strSQL += " , NgayCapGCN = '" + SqlText(dtr[5].ToString().Trim()) + "'";
							else
								strSQL += " ,  NgayCapGCN  =  null ";
					}

					if (F7.Checked)//Mã vạch
					{
						if (dt.Columns.Count > 6)
							if (dtr[6].ToString().Trim() != "")
								strSQL += " , MaVach = '" + SqlText(dtr[6].ToString().Trim()) + "'";
							else
								strSQL += " ,  MaVach =  null ";
					}

					// Unlike the other text columns, this value is not trimmed.
					if (F8.Checked)//Cau cu phap ly
					{
						if (dt.Columns.Count > 7)
							if (dtr[7].ToString().Trim() != "")
								if (chkUnicode.Checked)
									strSQL += ", CanCuPhapLy = '" + fontConverter.ConvertToLegacy(dtr[7].ToString()).Replace("'", "''") + "'";
								else
									strSQL += ", CanCuPhapLy = '" + dtr[7].ToString().Replace("'", "''") + "'";
							else
								strSQL += " ,  CanCuPhapLy =  null ";
					}

					if (F9.Checked)//Ngày vào sổ địa chính
					{
						if (dt.Columns.Count > 8)
							if (dtr[8].ToString().Trim() != "")
								strSQL += " , NgayVaoSoDiaChinh = '" + SqlText(dtr[8].ToString().Trim()) + "'";
							else
								strSQL += " ,  NgayVaoSoDiaChinh =  null ";
					}

					if (F10.Checked)//số hồ sơ gốc
					{
						if (dt.Columns.Count > 9)
							if (dtr[9].ToString().Trim() != "")
								strSQL += " , SoHoSoGoc = '" + SqlText(dtr[9].ToString().Trim()) + "' ";
							else
								strSQL += " ,  SoHoSoGoc =  null ";
					}

					if (F12.Checked)
					{
						if (dt.Columns.Count > 11)
						{
							if (dtr[11].ToString().Trim() != "")
								strSQL += " , NguoiKyGCN = '" + SqlText(dtr[11].ToString().Trim()) + "' ";
							else
								strSQL += " ,  NguoiKyGCN =  null ";
						}
					}
					// A blank cell gives True. Otherwise only a value that parses to 1 gives True;
					// text that fails to parse leaves iUyQuyenKy at 0 from TryParse, so "x" and
					// "2" both give False.
					if (F13.Checked)//Ủy quyền ký
					{
						if (dt.Columns.Count > 12)
						{
							if (dtr[12].ToString().Trim() != "")
							{
								int iUyQuyenKy = 1;
								bool result = Int32.TryParse(dtr[12].ToString().Trim(), out iUyQuyenKy);
								if (iUyQuyenKy == 1)
								{
									strSQL += ", UyQuyenKy = True ";
								}
								else
								{
									strSQL += ", UyQuyenKy = False ";
								}
							}
							else
							{
								strSQL += ", UyQuyenKy = True ";
							}
						}
					}
					if (F11.Checked)
					{
						if (dt.Columns.Count > 10)
						{
							if (dtr[10].ToString().Trim() != "")
								strSQL += " , GiayToVeNguonGoc = '" + SqlText(dtr[10].ToString().Trim()) + "'";
							else
								strSQL += " ,  GiayToVeNguonGoc =  null ";
						}
					}

					// Rows are matched by map sheet, parcel number and commune code; a non-numeric
					// A or B cell becomes null through SqlNumber, so that row updates nothing. If
					// no box is ticked, the statement only reassigns NguonGocTaoLapCay.
					strSQL = strSQL + " Where SH_BD = " + SqlNumber(dtr[0].ToString().Trim()) + " and Ma_Thua = " + SqlNumber(dtr[1].ToString().Trim());
					strSQL = strSQL + " and Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "'";

					clsPr.DoSQL(strSQL);
					
					// Moves one step per row and wraps to 0 after 100, so on large sheets it shows
					// activity rather than a percentage; for example, 250 rows wrap twice.
					if (prbar.Value < 100)
						prbar.Value++;
					else
						prbar.Value = 0;
				}
				prbar.Value = 0;
				prbar.Visible = false;
				DialogResult dlgRe = MessageBox.Show("Đã cập nhật xong dữ liệu từ file Excel !");
			}
			else
			{
				DialogResult dlgRe = MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: btnChuyenThongTin runs btnChuyenVao_Click and btnOpenFileDlg runs
		/// btnOpen_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkUnicode = new CheckBox();
			this.prbar = new ProgressBar();
			this.panel2 = new Panel();
			this.dgvExcel = new DataGridView();
			this.panel1 = new Panel();
			this.txtFileName = new TextBox();
			this.lblTieuDe = new Label();
			this.lblFilename = new Label();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.F6 = new CheckBox();
			this.F5 = new CheckBox();
			this.F4 = new CheckBox();
			this.F7 = new CheckBox();
			this.F8 = new CheckBox();
			this.F9 = new CheckBox();
			this.groupBox1 = new GroupBox();
			this.F10 = new CheckBox();
			this.F12 = new CheckBox();
			this.F11 = new CheckBox();
			this.label9 = new Label();
			this.label8 = new Label();
			this.btnChuyenThongTin = new MyXPButton();
			this.btnOpenFileDlg = new MyXPButton();
			this.label10 = new Label();
			this.F13 = new CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();

			this.chkUnicode.AutoSize = true;
			this.chkUnicode.Location = new System.Drawing.Point(543, 373);
			this.chkUnicode.Name = "chkUnicode";
			this.chkUnicode.Size = new System.Drawing.Size(149, 17);
			this.chkUnicode.TabIndex = 533;
			this.chkUnicode.Text = "Font File Excel là Unicode";
			this.chkUnicode.UseVisualStyleBackColor = true;

			this.prbar.Location = new System.Drawing.Point(5, 491);
			this.prbar.Name = "prbar";
			this.prbar.Size = new System.Drawing.Size(689, 15);
			this.prbar.Step = 1;
			this.prbar.TabIndex = 539;

			this.panel2.BackColor = System.Drawing.Color.SteelBlue;
			this.panel2.Location = new System.Drawing.Point(-2, 503);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(697, 10);
			this.panel2.TabIndex = 538;

			this.dgvExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvExcel.Location = new System.Drawing.Point(3, 99);
			this.dgvExcel.Name = "dgvExcel";
			this.dgvExcel.Size = new System.Drawing.Size(686, 270);
			this.dgvExcel.TabIndex = 536;

			this.panel1.BackColor = System.Drawing.Color.SteelBlue;
			this.panel1.Location = new System.Drawing.Point(-2, 45);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(697, 8);
			this.panel1.TabIndex = 535;

			this.txtFileName.Location = new System.Drawing.Point(48, 64);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Size = new System.Drawing.Size(360, 20);
			this.txtFileName.TabIndex = 530;

			this.lblTieuDe.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblTieuDe.Location = new System.Drawing.Point(2, -2);
			this.lblTieuDe.Name = "lblTieuDe";
			this.lblTieuDe.Size = new System.Drawing.Size(693, 46);
			this.lblTieuDe.TabIndex = 534;
			this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			this.lblFilename.Location = new System.Drawing.Point(16, 23);
			this.lblFilename.Name = "lblFilename";
			this.lblFilename.Size = new System.Drawing.Size(56, 16);
			this.lblFilename.TabIndex = 529;
			this.lblFilename.Text = "File";

			this.label1.Location = new System.Drawing.Point(7, 68);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(27, 16);
			this.label1.TabIndex = 540;
			this.label1.Text = "File";

			this.label2.Location = new System.Drawing.Point(7, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(119, 16);
			this.label2.TabIndex = 541;
			this.label2.Text = "Cột A: Tờ bản đồ (F1)";

			this.label3.Location = new System.Drawing.Point(135, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(119, 16);
			this.label3.TabIndex = 542;
			this.label3.Text = "Cột B: Thửa đất số (F2)";

			this.F6.AutoSize = true;
			this.F6.Location = new System.Drawing.Point(7, 61);
			this.F6.Name = "F6";
			this.F6.Size = new System.Drawing.Size(119, 17);
			this.F6.TabIndex = 574;
			this.F6.Text = "Ngày cấp GCN (F6)";
			this.F6.UseVisualStyleBackColor = true;

			this.F5.AutoSize = true;
			this.F5.Location = new System.Drawing.Point(135, 38);
			this.F5.Name = "F5";
			this.F5.Size = new System.Drawing.Size(111, 17);
			this.F5.TabIndex = 573;
			this.F5.Text = "Số phát hành (F5)";
			this.F5.UseVisualStyleBackColor = true;

			this.F4.AutoSize = true;
			this.F4.Location = new System.Drawing.Point(7, 38);
			this.F4.Name = "F4";
			this.F4.Size = new System.Drawing.Size(121, 17);
			this.F4.TabIndex = 572;
			this.F4.Text = "Số vào sổ GCN (F4)";
			this.F4.UseVisualStyleBackColor = true;

			this.F7.AutoSize = true;
			this.F7.Location = new System.Drawing.Point(250, 38);
			this.F7.Name = "F7";
			this.F7.Size = new System.Drawing.Size(89, 17);
			this.F7.TabIndex = 571;
			this.F7.Text = "Mã vạch (F7)";
			this.F7.UseVisualStyleBackColor = true;

			this.F8.AutoSize = true;
			this.F8.Location = new System.Drawing.Point(135, 61);
			this.F8.Name = "F8";
			this.F8.Size = new System.Drawing.Size(97, 17);
			this.F8.TabIndex = 570;
			this.F8.Text = "Căn cứ PL (F8)";
			this.F8.UseVisualStyleBackColor = true;

			this.F9.AutoSize = true;
			this.F9.Location = new System.Drawing.Point(250, 61);
			this.F9.Name = "F9";
			this.F9.Size = new System.Drawing.Size(156, 17);
			this.F9.TabIndex = 575;
			this.F9.Text = "Ngày vào sổ địa chính (F9)";
			this.F9.UseVisualStyleBackColor = true;

			this.groupBox1.Controls.Add(this.F13);
			this.groupBox1.Controls.Add(this.F10);
			this.groupBox1.Controls.Add(this.F12);
			this.groupBox1.Controls.Add(this.F11);
			this.groupBox1.Controls.Add(this.F7);
			this.groupBox1.Controls.Add(this.F9);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.F6);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.F5);
			this.groupBox1.Controls.Add(this.F8);
			this.groupBox1.Controls.Add(this.F4);
			this.groupBox1.Location = new System.Drawing.Point(6, 387);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(683, 79);
			this.groupBox1.TabIndex = 576;
			this.groupBox1.TabStop = false;

			this.F10.AutoSize = true;
			this.F10.Location = new System.Drawing.Point(415, 61);
			this.F10.Name = "F10";
			this.F10.Size = new System.Drawing.Size(116, 17);
			this.F10.TabIndex = 583;
			this.F10.Text = "Số hồ sơ gốc (F10)";
			this.F10.UseVisualStyleBackColor = true;

			this.F12.AutoSize = true;
			this.F12.Location = new System.Drawing.Point(555, 41);
			this.F12.Name = "F11";
			this.F12.Size = new System.Drawing.Size(121, 17);
			this.F12.TabIndex = 582;
			this.F12.Text = "Người ký GCN (F12)";
			this.F12.UseVisualStyleBackColor = true;

			this.F11.AutoSize = true;
			this.F11.Location = new System.Drawing.Point(337, 38);
			this.F11.Name = "F12";
			this.F11.Size = new System.Drawing.Size(219, 17);
			this.F11.TabIndex = 581;
			this.F11.Text = "Giấy tờ nguồn gốc sử dụng, sở hữu (F11)";
			this.F11.UseVisualStyleBackColor = true;

			this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label9.ForeColor = System.Drawing.Color.Red;
			this.label9.Location = new System.Drawing.Point(4, 372);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(50, 22);
			this.label9.TabIndex = 578;
			this.label9.Text = "Chú ý:";

			this.label8.Location = new System.Drawing.Point(45, 373);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(450, 16);
			this.label8.TabIndex = 579;
			this.label8.Text = "File Excel phải có các cột như sau  (các cột C đến I, cột nào không có dữ liệu thì để trống)";

			this.btnChuyenThongTin.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btnChuyenThongTin.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
			this.btnChuyenThongTin.BtnStyle = LIS.Components.emunType.XPStyle.Default;
			this.btnChuyenThongTin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnChuyenThongTin.ForeColor = System.Drawing.Color.SteelBlue;
			this.btnChuyenThongTin.Location = new System.Drawing.Point(418, 469);
			this.btnChuyenThongTin.Name = "btnChuyenThongTin";
			this.btnChuyenThongTin.Size = new System.Drawing.Size(274, 22);
			this.btnChuyenThongTin.TabIndex = 537;
			this.btnChuyenThongTin.Text = "Cập nhật dữ liệu từ file excel vào phần mềm";
			this.btnChuyenThongTin.UseVisualStyleBackColor = true;
			this.btnChuyenThongTin.Click += new System.EventHandler(this.btnChuyenVao_Click);

			this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
			this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
			this.btnOpenFileDlg.Location = new System.Drawing.Point(437, 60);
			this.btnOpenFileDlg.Name = "btnOpenFileDlg";
			this.btnOpenFileDlg.Size = new System.Drawing.Size(170, 26);
			this.btnOpenFileDlg.TabIndex = 531;
			this.btnOpenFileDlg.Text = "Chọn file excel";
			this.btnOpenFileDlg.UseVisualStyleBackColor = true;
			this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpen_Click);

			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(14, 477);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(241, 13);
			this.label10.TabIndex = 580;
			this.label10.Text = "Chỉ cập nhật những cột nào mới đánh dấu cột đó";

			this.F13.AutoSize = true;
			this.F13.Location = new System.Drawing.Point(555, 61);
			this.F13.Name = "F13";
			this.F13.Size = new System.Drawing.Size(112, 17);
			this.F13.TabIndex = 584;
			this.F13.Text = "Ủy quyền ký (F13)";
			this.F13.UseVisualStyleBackColor = true;

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(692, 511);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.chkUnicode);
			this.Controls.Add(this.prbar);
			this.Controls.Add(this.btnChuyenThongTin);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.dgvExcel);
			this.Controls.Add(this.btnOpenFileDlg);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.txtFileName);
			this.Controls.Add(this.lblTieuDe);
			this.Controls.Add(this.lblFilename);
			this.MinimizeBox = false;
			this.Name = "frmCapNhatThongTinTuExcel2";
			this.Text = "Cập nhật số phát hành, mã vạch, số vào sổ GCN, ngày vào sổ địa chính từ Excel vào phần mềm";
			((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
