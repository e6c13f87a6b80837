/*
 * Fills the registration form's land-use purpose controls for one parcel. It queries MucDichSuDung
 * joined with LoaiDat, filtered by map sheet number, parcel number and the current commune code.
 * ToSqlNumber and quote doubling prepare those values for the concatenated SQL. Rows are ordered
 * by ThuTu descending, then MSMucDichSuDung, and the first three fill three parallel sets of
 * controls; any further rows are ignored. The row count also decides which groups, labels and
 * checkboxes are visible.
 */
using System;
using System.Data;
using LIS.Components;
using System.Windows.Forms;

namespace LIS
{
	public partial class FrmDangKy : Form
	{
		
		/// <summary>
		/// Trims the value and, if it parses as a long, returns it re-rendered, so " 0042 " becomes
		/// "42". A null or non-numeric value such as "12a" returns the bare word NULL instead of
		/// being placed in the query.
		/// </summary>
		private static string ToSqlNumber(string value)
		{
			long number;
			if (value != null && long.TryParse(value.Trim(), out number))
			{
				return number.ToString();
			}
			return "NULL";
		}
		
		private void LoadLandUsePurposes(string mapSheetNo, string parcelNo)
		{
			ResetPurposeFields();
			bool sharedUse = false;
			bool mainPurpose = false;
			Data.LandRecordQueries landQueries = new Data.LandRecordQueries();
			
			// Doubles single quotes so the code can sit inside the quoted literal below. A null
			// commune code stays null, and string concatenation then turns it into empty text,
			// giving MSXa = ''.
			string communeCode = GlobalDefining.strMaXa == null ? null : GlobalDefining.strMaXa.Replace("'", "''");
			sqlQuery2 = "Select * From MucDichSuDung a , LoaiDat b Where SoHieuToBanDo =" + ToSqlNumber(mapSheetNo) + " and SoThuTuThua = " + ToSqlNumber(parcelNo);
			sqlQuery2 += " and a.MucDichSuDung = b.MDSuDung  and MSXa = '" + communeCode + "'  order by ThuTu desc , MSMucDichSuDung ";
			dataProcessor.ConnectDB(sqlQuery2);
			
			// Results are read back from dataProcessor.oDataSet after ConnectDB, so this guard
			// skips all filling when the call produced no table.
			if (dataProcessor.oDataSet.Tables.Count > 0)
			{
				System.Data.DataTable purposeTable = dataProcessor.oDataSet.Tables[0];
				int rowCount = purposeTable.Rows.Count;
				if (rowCount > 0)
				{
					System.Data.DataRow firstRow = purposeTable.Rows[0];
					msCodeBox1.Text = firstRow["MSMucDichSuDung"].ToString();
					purposeCodeBox.Text = firstRow["MucDichSuDung"].ToString();
					certificatePurposeBox.Text = firstRow["MucDichSuDungGCN"].ToString();
					plannedPurposeBox.Text = firstRow["MucDichSuDungQuyHoach"].ToString();
					detailedPurposeBox.Text = firstRow["MucDichSuDungChiTiet"].ToString();
					usageTermBox1.Text = firstRow["HanSuDung"].ToString();
					originSourceBox.Text = firstRow["NguonGoc"].ToString();
					sharedUse = false;
					// TryParse resets the out value to false on failure, so text other than True
					// or False, such as "1" or the empty string of a database null, leaves the box
					// unchecked.
					bool.TryParse(firstRow["SuDungChung"].ToString(), out sharedUse);
					sharedUseCheckBox.Checked = sharedUse;
					mainPurpose = false;
					bool.TryParse(firstRow["MucDichChinh"].ToString(), out mainPurpose);
					mainPurposeCheckBox.Checked = mainPurpose;
					purposeAreaBox.Text = firstRow["DienTich"].ToString();
					// Looks up the display name by the purpose code just written to purposeCodeBox,
					// so that line must stay before this one.
					purposeNameComboBox.Text = landQueries.GetLandTypeName(dataProcessor.oConnect, purposeCodeBox.Text);
					// The origin is selected by its trimmed code here, while rows two and three
					// set the combo Text directly.
					sourceComboBox.SelectedValue = originSourceBox.Text.Trim();
					multiRecordLabel.Visible = false;
					purposeAreaBox.Visible = false;
					// With exactly one row, the house-mode checkbox is cleared and shown, while
					// the detail group and third-row controls are hidden.
					if (rowCount == 1)
					{
						houseModeCheck.Checked = false;
						houseModeCheck.Visible = true;
						houseModeLabel.Visible = true;
						grpAreaDetails.Visible = false;
						forestModeCheck.Visible = false;
						forestModeLabel.Visible = false;
						mainPurposeCheckBox3.Visible = false;
						secondaryLabel.Visible = false;
					}
				}
				// Runs after the block above, so with two or more rows it overrides the hidden
				// state set on multiRecordLabel and purposeAreaBox.
				if (rowCount > 1)
				{
					grpAreaDetails.Visible = true;
					multiRecordLabel.Visible = true;
					purposeAreaBox.Visible = true;
					System.Data.DataRow row = purposeTable.Rows[1];
					msCodeBox2.Text = row["MSMucDichSuDung"].ToString();
					purposeCombo2.Text = row["MucDichSuDung"].ToString();
					certificatePurposeBox2.Text = row["MucDichSuDungGCN"].ToString();
					plannedPurposeBox2.Text = row["MucDichSuDungQuyHoach"].ToString();
					detailedPurposeBox2.Text = row["MucDichSuDungChiTiet"].ToString();
					usageTermBox2.Text = row["HanSuDung"].ToString();
					sharedUse = false;
					bool.TryParse(row["SuDungChung"].ToString(), out sharedUse);
					sharedUseCheckBox2.Checked = sharedUse;
					mainPurpose = false;
					bool.TryParse(row["MucDichChinh"].ToString(), out mainPurpose);
					mainPurposeCheckBox2.Checked = mainPurpose;
					purposeAreaBox2.Text = row["DienTich"].ToString();
					originSourceCombo2.Text = row["NguonGoc"].ToString();
					// A third row shows the house-purpose fields, and exactly two rows hide them.
					if (rowCount > 2)
					{
						ShowHousePurposeFields();
						row = purposeTable.Rows[2];
						msCodeBox3.Text = row["MSMucDichSuDung"].ToString();
						purposeCombo3.Text = row["MucDichSuDung"].ToString();
						certificatePurposeBox3.Text = row["MucDichSuDungGCN"].ToString();
						plannedPurposeBox3.Text = row["MucDichSuDungQuyHoach"].ToString();
						detailedPurposeBox3.Text = row["MucDichSuDungChiTiet"].ToString();
						thirdUsageTermTextBox.Text = row["HanSuDung"].ToString();
						sharedUse = false;
						bool.TryParse(row["SuDungChung"].ToString(), out sharedUse);
						sharedUseCheckBox3.Checked = sharedUse;
						mainPurpose = false;
						bool.TryParse(row["MucDichChinh"].ToString(), out mainPurpose);
						mainPurposeCheckBox3.Checked = mainPurpose;
						purposeAreaBox3.Text = row["DienTich"].ToString();
						originSourceCombo3.Text = row["NguonGoc"].ToString();
					}
					else
					{
						HideHousePurposeFields();
					}
				}
				purposeTable.Dispose();
			}
		}
	}
}
