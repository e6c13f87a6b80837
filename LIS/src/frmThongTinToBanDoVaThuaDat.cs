/*
 * Shows the land parcels of the current commune (GlobalDefining.strMaXa). On construction it reads
 * the commune names, writes commune-wide area totals into two labels, lists the map sheets and
 * loads the first sheet's parcels into an editable grid. Picking a sheet stores it in
 * selectedSheet, which LoadParcels and BuildParcelQuery read to filter their SQL, and Save writes
 * grid edits back through that same query. Every query runs through the shared ProcessData object,
 * and each result is read from oDataSet.Tables[0] right after its ConnectDB call, before the next
 * query. A separate button exports counts and areas per sheet and land-use code to a spreadsheet
 * file.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using LIS.Components;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace LIS
{
	public partial class frmThongTinToBanDoVaThuaDat : System.Windows.Forms.Form
	{	private LIS.Components.ProcessData database;
		/// <summary>
		/// Used only in the constructor, to read the two commune names.
		/// </summary>
		private  Data.LandRecordQueries  reportQueries ;
		/// <summary>
		/// Display title of the commune; it is passed through areaFormatter.ConvertToUnicode
		/// wherever it is shown or exported.
		/// </summary>
		private string communeName;
		private string gridQuery;
		/// <summary>
		/// Scratch SQL buffer shared by every method, so BuildParcelQuery's return value must be
		/// taken before another method builds SQL.
		/// </summary>
		private string sqlText;
		private DataTable resultTable;
		private Data.FontConverter areaFormatter;
		/// <summary>
		/// Empty means no sheet is chosen. The value is placed into the SQL without quotes, as
		/// "SH_BD = &lt;value&gt;".
		/// </summary>
		private string selectedSheet=string.Empty;
		
		public frmThongTinToBanDoVaThuaDat()
		{
			InitializeComponent();
			database=new LIS.Components.ProcessData();
			reportQueries=new Data.LandRecordQueries();
			areaFormatter=new Data.FontConverter();
			// The export later sets Maximum to its row count plus one, so this 0..100 range only
			// holds until the first export.
			progressBar.Minimum=0;
			progressBar.Maximum=100;
			progressBar.Step=1;
			// The connection is opened only for the two name lookups and closed before ConnectDB
			// calls. ShowAreaTotals and LoadSheets depend on ConnectDB handling its own
			// connection.
			database.OpenConnect();
			communeLabel.Text=this.reportQueries.GetCommuneName(database.oConnect);
			this.communeName=this.reportQueries.GetAdminUnitTitle(database.oConnect);
			database.oConnect.Close();
			// Totals are computed before any sheet is picked; they always cover the whole commune.
			ShowAreaTotals();
			// selectedSheet is still empty here, so this builds the whole-commune query ordered by
			// sheet, then parcel.
			this.gridQuery=this.BuildParcelQuery();
			LoadSheets();
		}
		private void LoadSheets()
		{	this.sqlText="Select SH_BD from ThuaDat Where Ma_Xa = '" + GlobalDefining.strMaXa + "' Group by SH_BD";
			this.sqlText+=" order by SH_BD ";
			database.ConnectDB(this.sqlText);
			lvwToBanDo.Items.Clear();
			Data.ListViewLoader a=new Data.ListViewLoader();
			a.FillListView(lvwToBanDo,database.oDataSet.Tables[0]);
			if (lvwToBanDo.Items.Count>0)
			{
				// The first sheet is picked only when none is chosen yet, so a later call keeps
				// the sheet the user chose.
				if (this.selectedSheet==string.Empty)
				{
					lvwToBanDo.Items[0].Selected=true;
					this.selectedSheet=lvwToBanDo.Items[0].Text;
					txtBanDo.Text=selectedSheet;
				}
				// Runs only when the commune has sheets; with none, the grid and boxes keep
				// whatever they held.
				LoadParcels();
			}
		}
		private string BuildParcelQuery()
		{	
			// With no sheet selected the query spans the whole commune, ordered by sheet then
			// parcel. LoadParcels never reaches this branch, because it checks selectedSheet
			// first.
			if (this.selectedSheet!=string.Empty)					
			{	this.sqlText="Select Ma_Thua, Dien_Tich, DienTichTho, Ma_MDSD, NguonGocTat, HanSuDung, DuDieuKienCapGiay ";
				this.sqlText+=",Dia_Danh, ToCu,ThuaCu,  DienTichCu,MDSDCu, SH_BD, Ma_Xa ";
				this.sqlText+= " From ThuaDat Where SH_BD = " + this.selectedSheet + " and Ma_Xa = '" + GlobalDefining.strMaXa + "' order by Ma_Thua ";
			}
			else
			{	
				this.sqlText="Select Ma_Thua, Dien_Tich, DienTichTho, Ma_MDSD, NguonGocTat , HanSuDung, DuDieuKienCapGiay";
				this.sqlText+=",Dia_Danh, ToCu,ThuaCu,  DienTichCu, MDSDCu, SH_BD, Ma_Xa ";
				this.sqlText+= " From ThuaDat Where Ma_Xa = '" + GlobalDefining.strMaXa + "' order by SH_BD, Ma_Thua ";
			}
			return  this.sqlText;
		}
		
		private void ShowAreaTotals()
		{
			// Shown as the parcel count when reading the count below throws.
			string strTemp="0";
			this.sqlText="Select Sum(Dien_Tich) As a from THUADAT Where Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
			database.ConnectDB(this.sqlText);
			double dtGiaoThong, dtThuyLoi, dtSongSuoi;
			if (database.oDataSet.Tables.Count>0)
			{ 	resultTable=database.oDataSet.Tables[0];
				if (resultTable.Rows.Count>0)
				{	
					double  dt=0;
					// With no parcels, SUM returns DBNull, whose ToString is empty, so TryParse
					// fails and dt stays 0.
					double.TryParse(  resultTable.Rows[0]["a"].ToString(),out dt);
					summaryLabel.Text="Tổng diện tích " + areaFormatter.ConvertToUnicode(communeName)
						+ " là: " + Math.Round(dt,2) + " m2 ";
					// Converts m2 to hectares, e.g. 123456.789 m2 gives 12.35 ha after rounding to
					// two places.
					dt=dt/10000;
					dt=Math.Round(dt,2);
					summaryLabel.Text+="    = " + dt + " ha";
				}
			}
			// Counts rows of the join with CHUSD on Ma_CSD, so a parcel with no matching owner row
			// is not counted, and one matching several rows is counted once per row.
			this.sqlText="SELECT  SH_BD, Ma_Thua from CHUSD a, THUADAT b  ";
			this.sqlText+=" Where a.Ma_CSD = b.Ma_CSD  and b.Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
			this.sqlText+=" order by SH_BD, Ma_Thua ";
			database.ConnectDB(this.sqlText);
			try
			{
				strTemp=this.database.oDataSet.Tables[0].Rows.Count.ToString();
			}
			catch
			{;}
			summaryLabel.Text+="                    Tổng số thửa là: " + strTemp;

			dtGiaoThong=0;
			dtThuyLoi=0;
			dtSongSuoi=0;
			// The codes queried here and below line up with the label text: DGT with đất giao
			// thông, DTL with thủy lợi, SON or MNC with sông suối, mặt nước.
			this.sqlText="Select Sum(Dien_Tich) As a from THUADAT Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and ma_MDSD = 'DGT'";
			database.ConnectDB(this.sqlText);
			if (database.oDataSet.Tables.Count>0)
			{	resultTable=database.oDataSet.Tables[0];
				if (resultTable.Rows.Count>0)
				{
					double.TryParse(resultTable.Rows[0]["a"].ToString(),out dtGiaoThong);
				}
			}
			this.sqlText="Select Sum(Dien_Tich) As a from THUADAT Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and ma_MDSD = 'DTL'";
			database.ConnectDB(this.sqlText);
			dtThuyLoi=0;
			if (database.oDataSet.Tables.Count>0)
			{	resultTable=database.oDataSet.Tables[0];
				try
				{
					if (resultTable.Rows.Count>0)
					{
						double.TryParse(resultTable.Rows[0]["a"].ToString(),out dtThuyLoi);
					}
				}
				catch
				{;}
			}
			this.sqlText="Select Sum(Dien_Tich) As a from THUADAT Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and ( ma_MDSD = 'SON' or ma_MDSD = 'MNC') ";
			database.ConnectDB(this.sqlText);
			dtSongSuoi=0;
			if (database.oDataSet.Tables.Count>0)
			{	resultTable=database.oDataSet.Tables[0];
				try
				{
					if (resultTable.Rows.Count>0)
					{
						double.TryParse(resultTable.Rows[0]["a"].ToString(),out dtSongSuoi);
					}
				}
				catch
				{;}
			}
			// The m2 figures are printed unrounded; only the hectare values are rounded to two
			// places.
			landUseLabel.Text=" Trong đó có " + dtGiaoThong + " m2 = " + Math.Round(dtGiaoThong/10000,2) + " ha đất giao thông,  "
				+ dtThuyLoi + " m2 = " + Math.Round(dtThuyLoi/10000,2) + " ha đất thủy lợi   và "
				+ dtSongSuoi + " m2  = " + Math.Round(dtSongSuoi/10000,2) + " ha đất sông suối, mặt nước";
		}
		private void LoadParcels()
		{parcelGrid.Refresh();	
			// With no sheet chosen, nothing is queried and the grid keeps its previous rows.
			if (this.selectedSheet!=string.Empty)					
			{	// Tong so thua:
				// DISTINCT means a parcel number appearing on several rows of the sheet is counted
				// once.
				this.sqlText="Select DISTINCT Ma_Thua from ThuaDat Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and SH_BD = " + this.selectedSheet ;
				database.ConnectDB(this.sqlText);
				parcelCountBox.Text=database.oDataSet.Tables[0].Rows.Count.ToString();
				// Tong dien tich:
				this.sqlText="Select Sum(Dien_Tich) as a from ThuaDat Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and SH_BD = " + this.selectedSheet  + " ";
				database.ConnectDB(this.sqlText);
				if (database.oDataSet.Tables.Count>0)
				{	resultTable=database.oDataSet.Tables[0];
					if (resultTable.Rows.Count>0) 
					{
						// Shows the raw sum; it is empty when the sheet's SUM is DBNull.
						areaBox.Text=resultTable.Rows[0]["a"].ToString();
					}
				}
				
				// Loc  du lieu to ban do  vao DataGrid:
				this.gridQuery=this.BuildParcelQuery();
				database.ConnectDB(gridQuery);
				// The "BD" name is what SaveClick passes to UpdateDB to write this table back.
				database.oDataSet.Tables[0].TableName="BD";
				this.parcelGrid.DataSource=this.database.oDataSet.Tables["BD"];
				// These column names must match BuildParcelQuery's select list; renaming a
				// selected field would break the lookup here.
				parcelGrid.Columns["Ma_Thua"].HeaderText="Thửa";
				parcelGrid.Columns["Ma_Thua"].Width=45;
				parcelGrid.Columns["Dien_Tich"].HeaderText="Diện tích";
				parcelGrid.Columns["Dien_Tich"].Width=65;
				parcelGrid.Columns["DienTichTho"].HeaderText="DT Thổ";
				parcelGrid.Columns["DienTichTho"].Width=45;
				parcelGrid.Columns["Ma_MDSD"].HeaderText="MDSD";
				parcelGrid.Columns["Ma_MDSD"].Width=85;
				parcelGrid.Columns["NguonGocTat"].HeaderText="Nguồn gốc";
				parcelGrid.Columns["NguonGocTat"].Width=65;
				parcelGrid.Columns["HanSuDung"].HeaderText="Hạn sử dụng";
				parcelGrid.Columns["HanSuDung"].Width=95;
				parcelGrid.Columns["DuDieuKienCapGiay"].HeaderText="Đủ ĐKCG";
				parcelGrid.Columns["DuDieuKienCapGiay"].Width=39;
				parcelGrid.Columns["Dia_Danh"].HeaderText="Địa chỉ đất";
				parcelGrid.Columns["Dia_Danh"].Width=100;
				parcelGrid.Columns["ToCu"].HeaderText="Tờ cũ";
				parcelGrid.Columns["ToCu"].Width=30;
				parcelGrid.Columns["ThuaCu"].HeaderText="Thửa cũ";
				parcelGrid.Columns["ThuaCu"].Width=63;
				parcelGrid.Columns["DienTichCu"].HeaderText="DT cũ";
				parcelGrid.Columns["DienTichCu"].Width=45;
				parcelGrid.Columns["MDSDCu"].HeaderText="MDSD cũ";
				parcelGrid.Columns["MDSDCu"].Width=65;
				parcelGrid.Columns["SH_BD"].HeaderText="";
				parcelGrid.Columns["SH_BD"].Width=5; // .NET sets a width under MinimumWidth (5) to 5; Mono throws
				parcelGrid.Columns["Ma_Xa"].HeaderText="";
				parcelGrid.Columns["Ma_Xa"].Width=5; // .NET sets a width under MinimumWidth (5) to 5; Mono throws
			}
		
		}
	
		/// <summary>
		/// Handler for the statistics button.
		/// </summary>
		private void CreateStatisticsClick(object sender, System.EventArgs e)
		{
			ExportSheetStatistics();
		}
		/// <summary>
		/// Writes back only when the DataSet has pending edits. The adapter is rebuilt from
		/// BuildParcelQuery, so selectedSheet must still match the sheet the grid was loaded for.
		/// If the user picks another sheet without saving, LoadParcels replaces the "BD" table and
		/// the edits are dropped.
		/// </summary>
		private void SaveClick(object sender, System.EventArgs e)
		{	if (this.database.oDataSet.HasChanges())
			{	database.UpdateDB(database.oDataSet,"BD",this.BuildParcelQuery());
				MessageBox.Show("Cập nhật dữ liệu thành công",LIS.Components.GlobalDefining.messCaption,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				// Reloads the sheet so the count and area boxes reflect the saved values.
				LoadParcels();
			}
		}
		private void SheetSelected(object sender, System.EventArgs e)
		{	this.ClearSelection();
			if (lvwToBanDo.SelectedItems.Count>0)
			{	this.selectedSheet=lvwToBanDo.Items[lvwToBanDo.SelectedIndices[0]].Text;
				txtBanDo.Text=this.selectedSheet;
				LoadParcels();
			}
		}
		/// <summary>
		/// Writes the statistics workbook "&lt;MaXa&gt;THToThua.xls" (area and number of parcels by map
		/// sheet and land-use purpose) into the commune folder, which OpenStatisticsResult opens.
		/// </summary>
		private void ExportSheetStatistics()
		{
			// Output folder is a subfolder of the program directory, named by the commune code and
			// created on first use.
			string folder = Application.StartupPath + "\\" + GlobalDefining.strMaXa;
			if (!System.IO.Directory.Exists(folder))
				System.IO.Directory.CreateDirectory(folder);
			// OleDb binds "?" by position, so the name "@MaXa" does not matter; only the parameter
			// order does. The constructor closed oConnect, and Fill opens and closes a closed
			// connection itself.
			OleDbCommand cmd = new OleDbCommand("Select SH_BD, Ma_MDSD, Count(Ma_Thua) As SoThua, Sum(Dien_Tich) As DienTich From ThuaDat Where Ma_Xa = ? Group by SH_BD, Ma_MDSD Order by SH_BD, Ma_MDSD", database.oConnect);
			cmd.Parameters.AddWithValue("@MaXa", GlobalDefining.strMaXa);
			DataTable table = new DataTable();
			new OleDbDataAdapter(cmd).Fill(table);
			// One step per row plus one, e.g. 10 rows set Maximum to 11 and the bar ends at 10.
			// With zero rows Maximum is still 1.
			progressBar.Maximum = table.Rows.Count + 1;
			progressBar.Value = 0;
			// Overwrites any earlier export. StreamWriter writes UTF-8, which matches the XML
			// declaration having no encoding attribute.
			System.IO.StreamWriter w = new System.IO.StreamWriter(folder + "\\" + GlobalDefining.strMaXa + "THToThua.xls");
			w.WriteLine("<?xml version='1.0'?>");
			w.WriteLine("<?mso-application progid='Excel.Sheet'?>");
			w.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'>");
			w.WriteLine("<Worksheet ss:Name='THToThua'><Table>");
			// Escape turns &, <, >, and quotes in the name into entities so the XML stays well
			// formed.
			w.WriteLine("<Row><Cell><Data ss:Type='String'>Thống kê diện tích, số thửa theo tờ bản đồ và mục đích sử dụng - " + System.Security.SecurityElement.Escape(areaFormatter.ConvertToUnicode(communeName)) + "</Data></Cell></Row>");
			w.WriteLine("<Row><Cell><Data ss:Type='String'>Tờ bản đồ</Data></Cell><Cell><Data ss:Type='String'>Mục đích sử dụng</Data></Cell><Cell><Data ss:Type='String'>Số thửa</Data></Cell><Cell><Data ss:Type='String'>Diện tích (m2)</Data></Cell></Row>");
			foreach (DataRow row in table.Rows)
			{
				double dt = 0;
				// A DBNull sum gives an empty string and dt stays 0.
				double.TryParse(row["DienTich"].ToString(), out dt);
				w.WriteLine("<Row><Cell><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(row["SH_BD"].ToString()) + "</Data></Cell><Cell><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(row["Ma_MDSD"].ToString())
					+ "</Data></Cell><Cell><Data ss:Type='Number'>" + row["SoThua"] + "</Data></Cell><Cell><Data ss:Type='Number'>" + Math.Round(dt, 2).ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell></Row>");
				progressBar.PerformStep();
			}
			w.WriteLine("</Table></Worksheet></Workbook>");
			w.Close();
			// Resets the bar once the file is written.
			progressBar.Value = 0;
			MessageBox.Show("Đã tạo xong thông tin thống kê theo tờ bản đồ !", GlobalDefining.messCaption);
		}
		/// <summary>
		/// Empties the sheet, area and count boxes before a new sheet is loaded.
		/// </summary>
		private void ClearSelection()
		{	txtBanDo.Text="";
			areaBox.Text="";
			parcelCountBox.Text="";
		}
		
		private void RefreshClick(object sender, System.EventArgs e)
		{
			// Reruns the count, area and grid queries for the current sheet; it does nothing while
			// no sheet is chosen.
			LoadParcels();
		}
	}
}
