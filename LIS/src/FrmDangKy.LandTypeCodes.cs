/*
 * Code-behind for the land-use section of a registration form. The event handlers copy combo box
 * selections into code text boxes and move focus to the next input. The lookup helpers run one
 * query through dataProcessor.ConnectDB and read the first row of the first table in
 * dataProcessor.oDataSet. The builder methods merge up to three purpose and area rows into
 * '+'-joined codes, flag strings, area splits and summary texts. Rows two and three count only
 * while grpAreaDetails is visible. Every lookup overwrites the shared oDataSet, and most also
 * overwrite the sqlQuery field, so each result must be read before the next lookup runs.
 */
#region Using Directives
using System;
using System.Data;
using System.Windows.Forms;
using System.Resources; 
using LIS.Components;

#endregion


namespace LIS
{
	public partial class FrmDangKy : Form
	{
		#region Event Handlers

		/// <summary>
		/// When houseModeCheck becomes checked, this shows the extra-row group, its label and the
		/// first row's area box, then calls HideHousePurposeFields. Nothing happens when the box is
		/// cleared.
		/// </summary>
		private void ShowExtendedFieldsOnCheck(object sender, EventArgs e)
		{
			if (houseModeCheck.Checked)
			{
				grpAreaDetails.Visible = true;
				multiRecordLabel.Visible = true;
				purposeAreaBox.Visible = true;
				HideHousePurposeFields();

			}
		}

		/// <summary>
		/// This acts only when forestModeCheck becomes checked. Clearing the box changes nothing.
		/// </summary>
		private void HandleSecondOptionChecked(object sender, EventArgs e)
		{
			if (forestModeCheck.Checked)
			{
				ShowHousePurposeFields();

			}
		}

		private void OnLandTypeChanged(object sender, EventArgs e)
		{
			// SelectedValue can be null while nothing is selected. Returning here keeps ToString
			// from throwing.
			if (purposeNameComboBox.SelectedValue == null)
				return;
			purposeCodeBox.Text = purposeNameComboBox.SelectedValue.ToString();
			// GetLandTypeGcnCode hands back the purpose code itself when LoaiDat has no matching
			// row or its MDSuDungGCN is empty.
			certificatePurposeBox.Text = GetLandTypeGcnCode(purposeCodeBox.Text);
			plannedPurposeBox.Focus();
		}

		/// <summary>
		/// Only runs when isDirty is set. It optionally rebuilds the origin text, copies the
		/// selected source code, then sends focus to the second purpose row or back to the origin
		/// text.
		/// </summary>
		private void OnAreaFieldLeave(object sender, EventArgs e)
		{
			if (isDirty)
			{
				if (chkTypeSelected.Checked)
				{
					originAreaTextBox.Text = BuildAreaReportText();
				}
				// If sourceComboBox has no selected value, ToString throws. The empty catch then
				// leaves originSourceBox unchanged, and the focus step below still runs.
				try
				{
					originSourceBox.Text = sourceComboBox.SelectedValue.ToString();
				}
				catch
				{
				}
				if (grpAreaDetails.Visible)
				{
					purposeCombo2.Focus();
				}
				else
				{
					originAreaTextBox.Focus();
				}
			}
		}

		/// <summary>
		/// Same isDirty-gated rebuild as OnAreaFieldLeave, but it never touches originSourceBox and
		/// always moves focus to the second certificate box.
		/// </summary>
		private void OnPrimaryFieldLeave(object sender, EventArgs e)
		{
			if (isDirty)
			{
				if (chkTypeSelected.Checked)
				{
					originAreaTextBox.Text = BuildAreaReportText();
				}
				certificatePurposeBox2.Focus();
			}
		}

		private void OnSecondaryFieldLeave(object sender, EventArgs e)
		{
			if (isDirty)
			{
				if (chkTypeSelected.Checked)
				{
					originAreaTextBox.Text = BuildAreaReportText();
				}
				certificatePurposeBox3.Focus();
			}
		}

		/// <summary>
		/// Any exception, such as a null SelectedValue, is swallowed. The text box then keeps its
		/// old value and focus stays where it is.
		/// </summary>
		private void OnLandTypeSelectionChanged(object sender, EventArgs e)
		{
			try
			{
				districtCodeTextBox.Text = districtCombo.SelectedValue.ToString();
				districtNextInput.Focus();
			}
			catch
			{
			}
		}

		private void OnChangeTypeSelected(object sender, EventArgs e)
		{
			try
			{
				// GetChangeTypeSymbol returns "" without querying when the selected value is not a
				// whole number.
				changeTypeSymbolTextBox.Text = GetChangeTypeSymbol(changeTypeComboBox.SelectedValue.ToString());
				changeTypeNextInput.Focus();
			}
			catch
			{
			}
		}
		#endregion
		#region Utility Methods

		/// <summary>
		/// Returns the trimmed Ten_LD for a land code, or "" when LoaiDat has no matching row.
		/// </summary>
		private string GetLandTypeName(string s)
		{
			string sResult = "";
			string CmdText = "Select Ten_LD From LoaiDat" +
				" Where  MDSuDung = '" + EscapeSqlLiteral(s) + "'";
			dataProcessor.ConnectDB(CmdText);
			if (dataProcessor.oDataSet.Tables.Count > 0)
			{
				DataTable TTB = dataProcessor.oDataSet.Tables[0];
				if (TTB.Rows.Count > 0)
				{
					DataRow R = TTB.Rows[0];
					sResult = R["Ten_LD"].ToString().Trim();
				}
				TTB.Dispose();
			}
			return sResult;
		}
		/// <summary>
		/// Unlike GetLandTypeName, this falls back to the input code rather than "", so the
		/// certificate box is never blanked by a failed lookup.
		/// </summary>
		private string GetLandTypeGcnCode(string s)
		{
			string sResult	= s;
			sqlQuery	= "Select MDSuDungGCN " +
				"   From LoaiDat" +
				"  Where  MDSuDung = '" + EscapeSqlLiteral(s) + "'";
			dataProcessor.ConnectDB(sqlQuery);
			if (dataProcessor.oDataSet.Tables.Count > 0)
			{
				DataTable TTB = dataProcessor.oDataSet.Tables[0];
				if (TTB.Rows.Count > 0)
				{
					if (TTB.Rows[0]["MDSuDungGCN"].ToString() != "")
					{
						sResult	= TTB.Rows[0]["MDSuDungGCN"].ToString();
					}
				}
				TTB.Dispose();
			}
			return sResult;
		}
		/// <summary>
		/// Joins the non-empty purpose codes with '+', for example "ONT", "CLN" and "" give
		/// "ONT+CLN". Empty rows are skipped, so a part's position in the result does not always
		/// match its row number.
		/// </summary>
		private string BuildLandUseCode()
		{
			string sLoai	= purposeCodeBox.Text.Trim();
			string sResult	= sLoai;
			if (grpAreaDetails.Visible)
			{
				if (purposeCombo2.Text.Trim() != "")
				{
					sResult	= sResult + '+' + purposeCombo2.Text.Trim();
				}

				if (purposeCombo3.Text.Trim() != "")
				{
					sResult	= sResult + '+' + purposeCombo3.Text.Trim();
				}

			}
			return sResult;
		}
		/// <summary>
		/// Concatenates Ma_LD codes with no separator. When the primary purpose is ONT or ODT its
		/// code goes last, otherwise first. For example, primary "ONT" (code A) with second row
		/// "CLN" (code B) and an empty third row gives B + A.
		/// </summary>
		private string BuildLandTypeCodes()
		{
			string sLoai	= GetLandTypeCode(purposeCodeBox.Text.Trim());
			string sResult	= "";
			string s1		= "";
			if (grpAreaDetails.Visible)
			{
				if (purposeCombo2.Text.Trim() != "")
				{
					s1	= GetLandTypeCode(purposeCombo2.Text.Trim());
				}
				if (purposeCombo3.Text.Trim() != "")
				{
					s1	= s1 + GetLandTypeCode(purposeCombo3.Text.Trim());
				}

				// When the second row repeats the primary purpose, only the third row's code is
				// combined. When both repeat it, only the primary code is returned.
				if (purposeCodeBox.Text.Trim() != purposeCombo2.Text.Trim())
				{
					if ((purposeCodeBox.Text.Trim() == "ONT") ||(purposeCodeBox.Text.Trim() == "ODT"))
					{
						sResult	= s1 + sLoai;
					}
					else
					{
						sResult	= sLoai + s1;
					}

				}
				else if (purposeCodeBox.Text.Trim() != purposeCombo3.Text.Trim())
				{
					if ((purposeCodeBox.Text.Trim() == "ONT") ||(purposeCodeBox.Text.Trim() == "ODT"))
					{
						sResult	= GetLandTypeCode(purposeCombo3.Text.Trim()) + sLoai;
					}
					else
					{
						sResult	= sLoai + GetLandTypeCode(purposeCombo3.Text.Trim());
					}

				}
				else
				{
					sResult	= sLoai;
				}
			}
			else
			{
				sResult	= sLoai;
			}

			return sResult;
		}
		/// <summary>
		/// Same '+'-join as BuildLandUseCode, applied to the certificate purpose boxes.
		/// </summary>
		private string BuildGcnLandUseCode()
		{
			string sLoai	= certificatePurposeBox.Text.Trim();
			string sResult	= sLoai;
			if (grpAreaDetails.Visible)
			{
				if (certificatePurposeBox2.Text.Trim() != "")
				{
					sResult	= sResult + '+' + certificatePurposeBox2.Text.Trim();
				}

				if (certificatePurposeBox3.Text.Trim() != "")
				{
					sResult	= sResult + '+' + certificatePurposeBox3.Text.Trim();
				}

			}

			return sResult;
		}
		/// <summary>
		/// Builds a '+'-joined string starting from detailedPurposeBox. It is extended only while
		/// grpAreaDetails is visible.
		/// </summary>
		private string BuildLandUseDisplayName()
		{
			string sLoai	= detailedPurposeBox.Text.Trim();
			string sResult	= sLoai;
			if (grpAreaDetails.Visible)
			{
				if (detailedPurposeBox2.Text.Trim() != "")
				{
					sResult	= sResult + '+' + detailedPurposeBox2.Text.Trim();
				}

				if (certificatePurposeBox3.Text.Trim() != "")
				{
					sResult	= sResult +'+' + detailedPurposeBox3.Text.Trim();
				}

			}

			return sResult;
		}
		/// <summary>
		/// Same '+'-join, applied to the planned purpose boxes.
		/// </summary>
		private string BuildPurposeCombination()
		{
			string sLoai	= plannedPurposeBox.Text.Trim();
			string sResult	= sLoai;
			if (grpAreaDetails.Visible)
			{
				if (plannedPurposeBox2.Text.Trim() != "")
				{
					sResult	= sResult + '+' + plannedPurposeBox2.Text.Trim();
				}

				if (plannedPurposeBox3.Text.Trim() != "")
				{
					sResult	= sResult + '+' + plannedPurposeBox3.Text.Trim();
				}

			}

			return sResult;
		}
		/// <summary>
		/// Emits one digit per row, "1" when that row's shared-use box is checked. With the group
		/// visible there are always three digits, such as "1+0+0", even for empty rows. So digit
		/// positions follow rows, unlike the code builders, which skip empty rows.
		/// </summary>
		private string BuildCheckboxFlags()
		{
			string sResult	= "0";

			if (sharedUseCheckBox.Checked)
				sResult	= "1";

			if (grpAreaDetails.Visible)
			{
				if (sharedUseCheckBox2.Checked)
				{
					sResult	= sResult + "+1";
				}
				else
				{
					sResult	= sResult + "+0";
				}

				if (sharedUseCheckBox3.Checked)
				{
					sResult	= sResult + "+1";
				}
				else
				{
					sResult	= sResult + "+0";
				}

			}

			return sResult;
		}
		/// <summary>
		/// Same three-digit pattern for the main-purpose boxes. Starting at "1" and clearing it
		/// when unchecked gives the same first digit as a direct test.
		/// </summary>
		private string BuildCheckboxFlagsInverted()
		{
			string sResult	= "1";

			if (!mainPurposeCheckBox.Checked)
				sResult	= "0";

			if (grpAreaDetails.Visible)
			{
				if (mainPurposeCheckBox2.Checked)
				{
					sResult	= sResult + "+1";
				}
				else
				{
					sResult	= sResult + "+0";
				}

				if (mainPurposeCheckBox3.Checked)
				{
					sResult	= sResult + "+1";
				}
				else
				{
					sResult	= sResult + "+0";
				}

			}

			return sResult;
		}
		/// <summary>
		/// Takes the highest DonDangKy for the current commune code and adds one. With no rows the
		/// max comes back empty, sNum stays "0" and the result is 1. A max of "41" gives 42, and
		/// unparsable text parses to 0, giving 1.
		/// </summary>
		private int GetNextRegistrationNumber()
		{
			int				iresult=0;
			string			sNum="0";
			sqlQuery	= "Select max(DonDangKy) as ddk" +
				" From DangKy" +
				" Where  MSXa = '" + EscapeSqlLiteral(GlobalDefining.strMaXa) + "'";

			dataProcessor.ConnectDB(sqlQuery);
			if (dataProcessor.oDataSet.Tables.Count > 0)
			{
				DataTable TTB = dataProcessor.oDataSet.Tables[0];
				if (TTB.Rows.Count > 0)
				{
					if (TTB.Rows[0]["ddk"].ToString() != "")
					{
						sNum	= TTB.Rows[0]["ddk"].ToString();
					}
				}
				TTB.Dispose();
			}
			int.TryParse(sNum, out iresult);
			iresult ++;
			return iresult;
		}
		// get loại đất
		private string GetLandTypeCode(string s)
		{
			// "55" is returned unchanged when LoaiDat has no row for the code, so callers always
			// get a non-empty code.
			string sResult = "55";
			string CmdText = "Select Ma_LD From LoaiDat" +
				" Where  MDSuDung = '" + EscapeSqlLiteral(s) + "'";
			dataProcessor.ConnectDB(CmdText);
			if (dataProcessor.oDataSet.Tables.Count > 0)
			{
				DataTable TTB = dataProcessor.oDataSet.Tables[0];
				if (TTB.Rows.Count > 0)
				{
					DataRow R = TTB.Rows[0];
					sResult = R["Ma_LD"].ToString().Trim();
				}
				TTB.Dispose();
			}
			return sResult;
		}
		// get kieu bien dong
		private string GetChangeTypeId(string s)
		{
			string strTemp	= "";

			sqlQuery	= "Select MSLoaiBienDong " +
				"   From LoaiBienDong" +
				"  Where  KyHieuBienDong = '" + s.Replace("'", "''") + "'";

			dataProcessor.ConnectDB(sqlQuery);
			if (dataProcessor.oDataSet.Tables.Count > 0)
			{
				DataTable TTB = dataProcessor.oDataSet.Tables[0];
				if (TTB.Rows.Count > 0)
				{
					if (TTB.Rows[0]["MSLoaiBienDong"].ToString() != "")
					{
						strTemp	= TTB.Rows[0]["MSLoaiBienDong"].ToString();
					}
				}
				TTB.Dispose();
			}
			return strTemp;
		}
		private string GetChangeTypeSymbol(string s)
		{
			string strTemp	= "";
			long iMSLoai;
			// The parsed long is written into the query unquoted. Parsing first means only numeric
			// text can reach it.
			if (!long.TryParse(s, out iMSLoai))
				return strTemp;
			sqlQuery	= "Select KyHieuBienDong " +
				"   From LoaiBienDong" +
				"  Where  MSLoaiBienDong = " + iMSLoai;

			dataProcessor.ConnectDB(sqlQuery);
			if (dataProcessor.oDataSet.Tables.Count > 0)
			{
				DataTable TTB = dataProcessor.oDataSet.Tables[0];
				if (TTB.Rows.Count > 0)
				{
					if (TTB.Rows[0]["KyHieuBienDong"].ToString() != "")
					{
						strTemp	= TTB.Rows[0]["KyHieuBienDong"].ToString();
					}
				}
				TTB.Dispose();
			}
			return strTemp;
		}
		/// <summary>
		/// Returns a two-element array: index 0 holds the area when the first row's shared-use box
		/// is checked, index 1 otherwise, and the other index stays 0. Only sharedUseCheckBox
		/// chooses the slot, for all rows. Unparsable boxes count as 0. Example: total 500, rows
		/// 200/300/0, unchecked, group visible gives [0, 500] from 200+300.
		/// </summary>
		private double [] CalculateAreaSplit()
		{
			double[] fDT	= new double[2];
			fDT[0]	= 0;
			fDT[1]	= 0;
			double fDT1	= 0;
			double fDT2	= 0;
			double fDT3	= 0;
			double fDT4	= 0;
			double fDT5	= 0;
			double fDT6	= 0;

			bool bState =double.TryParse(areaBox.Text.Trim(), out fDT1);
			bool b1 =double.TryParse(purposeAreaBox.Text.Trim(), out fDT2);
			bool b2 =double.TryParse(purposeAreaBox2.Text.Trim(), out fDT3);
			bool b3 =double.TryParse(purposeAreaBox3.Text.Trim(), out fDT4);

			if (sharedUseCheckBox.Checked)
			{
				fDT5	= fDT1;
			}
			else
			{
				fDT6	= fDT1;
			}

			if (grpAreaDetails.Visible)
			{
				// With a second or third area present, the chosen slot is rebuilt from the first part plus
				// the second, replacing the total set above.
				if ((fDT3 > 0) ||(fDT4 > 0))
				{
					if (sharedUseCheckBox.Checked)
					{
						fDT5	= fDT2;
						fDT5	= fDT5+fDT3;

					}
					else
					{
						fDT6	= fDT2;
						fDT6	= fDT6+fDT3;

					}
				}

				// The third row's area is added on top of the first two. It can only be positive
				// here if the block above already reset the slot.
				if (fDT4 > 0)
				{
					if (sharedUseCheckBox.Checked)
					{
						fDT5	= fDT5+fDT4;

					}
					else
					{
						fDT6	= fDT6+fDT4;

					}
				}

			}
			fDT[0]	= fDT5;
			fDT[1]	= fDT6;
			return fDT;
		}
		/// <summary>
		/// Sums the areas of rows whose code is ONT or ODT. The first row counts only when row two
		/// or three has area, so a hidden group or a single row gives 0. Example: primary ONT 200
		/// and second row CLN 300 give 200.
		/// </summary>
		private double CalculateResidentialArea()
		{
			double result	= 0;
			double fDT1	= 0;
			double fDT2	= 0;
			double fDT3	= 0;
			double fDT4	= 0;
			bool bState =double.TryParse(areaBox.Text.Trim(), out fDT1);
			bool b1 =double.TryParse(purposeAreaBox.Text.Trim(), out fDT2);
			bool b2 =double.TryParse(purposeAreaBox2.Text.Trim(), out fDT3);
			bool b3 =double.TryParse(purposeAreaBox3.Text.Trim(), out fDT4);
			if (grpAreaDetails.Visible)
			{
				if ((fDT3 > 0) ||(fDT4 > 0))
				{
					if ((purposeCodeBox.Text.Trim() =="ONT") ||(purposeCodeBox.Text.Trim() =="ODT"))
						result	= fDT2;
				}

				if (fDT3 > 0)
				{
					if ((purposeCombo2.Text.Trim() =="ONT") ||(purposeCombo2.Text.Trim() =="ODT"))
						result	= result+fDT3;
				}

				if (fDT4 > 0)
				{
					if ((purposeCombo3.Text.Trim() =="ONT") ||(purposeCombo3.Text.Trim() =="ODT"))
						result	= result+fDT4;
				}

			}
			return result;
		}
		/// <summary>
		/// Starts from the primary land type name. Areas are appended only when extra rows carry
		/// area, for example name1 + ": 200" + areaUnit + "; " + name2 + ": 300" + areaUnit.
		/// Doubles are formatted with the current culture.
		/// </summary>
		private string BuildAreaSummary()
		{
			string sResult	= GetLandTypeName(purposeCodeBox.Text.Trim());
			double fDT1	= 0;
			double fDT2	= 0;
			double fDT3	= 0;
			double fDT4	= 0;
			bool bState =double.TryParse(areaBox.Text.Trim(), out fDT1);
			bool b1 =double.TryParse(purposeAreaBox.Text.Trim(), out fDT2);
			bool b2 =double.TryParse(purposeAreaBox2.Text.Trim(), out fDT3);
			bool b3 =double.TryParse(purposeAreaBox3.Text.Trim(), out fDT4);

			if (grpAreaDetails.Visible)
			{
				if ((fDT3 > 0)||(fDT4 > 0))
				{
					sResult	= sResult+": "+fDT2+areaUnit;
				}

				if (fDT3 > 0)
				{
					sResult	= sResult+"; "+GetLandTypeName(purposeCombo2.Text)+": "+fDT3+areaUnit;
				}

				if (fDT4 > 0)
				{
					sResult	= sResult+"; "+GetLandTypeName(purposeCombo3.Text)+": "+fDT4+areaUnit;
				}

			}

			return sResult;
		}
		/// <summary>
		/// Combines the per-row usage terms. Each term gets a land type name prefix only when
		/// multiple rows have area. Rows two and three join only when their area is positive and
		/// their term is non-empty, and "; " is used only when text already precedes.
		/// </summary>
		private string BuildLandSummaryText()
		{
			string sResult	= usageTermBox1.Text.Trim();
			double fDT1	= 0;
			double fDT2	= 0;
			double fDT3	= 0;
			double fDT4	= 0;
			bool bState =double.TryParse(areaBox.Text.Trim(), out fDT1);
			bool b1 =double.TryParse(purposeAreaBox.Text.Trim(), out fDT2);
			bool b2 =double.TryParse(purposeAreaBox2.Text.Trim(), out fDT3);
			bool b3 =double.TryParse(purposeAreaBox3.Text.Trim(), out fDT4);

			if (grpAreaDetails.Visible)
			{
				if ((fDT3 > 0)||(fDT4 > 0))
				{
					// An empty first term leaves the first row unlabelled and contributing
					// nothing, so a later row starts the string with no leading separator.
					if (sResult != "")
					{
						sResult	= GetLandTypeName(purposeCodeBox.Text)+": "+sResult;

					}
				}

				if (fDT3 > 0)
				{
					if (usageTermBox2.Text.Trim() != "")
					{
						if (sResult != "")
						{
							sResult	= sResult+"; "+GetLandTypeName(purposeCombo2.Text)+": "+usageTermBox2.Text.Trim();

						}
						else
						{
							sResult	= sResult+GetLandTypeName(purposeCombo2.Text)+": "+usageTermBox2.Text.Trim();
						}

					}

				}

				if (fDT4 > 0)
				{
					if (thirdUsageTermTextBox.Text.Trim() != "")
					{
						if (sResult != "")
						{
							sResult	= sResult+"; "+GetLandTypeName(purposeCombo3.Text)+": "+thirdUsageTermTextBox.Text.Trim();

						}
						else
						{
							sResult	= sResult+GetLandTypeName(purposeCombo3.Text)+": "+thirdUsageTermTextBox.Text.Trim();
						}

					}

				}

			}

			return sResult;
		}
		/// <summary>
		/// Like BuildLandSummaryText, but it uses raw codes instead of looked-up names and includes
		/// each row's area. The first row's area appears only when its usage term is non-empty.
		/// </summary>
		private string BuildDetailedAreaSummary()
		{
			string sResult	= usageTermBox1.Text.Trim();
			double fDT1	= 0;
			double fDT2	= 0;
			double fDT3	= 0;
			double fDT4	= 0;
			bool bState =double.TryParse(areaBox.Text.Trim(), out fDT1);
			bool b1 =double.TryParse(purposeAreaBox.Text.Trim(), out fDT2);
			bool b2 =double.TryParse(purposeAreaBox2.Text.Trim(), out fDT3);
			bool b3 =double.TryParse(purposeAreaBox3.Text.Trim(), out fDT4);

			if (grpAreaDetails.Visible)
			{
				if ((fDT3 > 0) ||(fDT4 > 0))
				{
					if (sResult != "")
					{
						sResult	= purposeCodeBox.Text+": "+fDT2+areaUnit+" "+sResult;

					}

				}

				if (fDT3 > 0)
				{
					if (usageTermBox2.Text.Trim() != "")
					{
						if (sResult != "")
						{
							sResult	= sResult+"; "+purposeCombo2.Text+": "+fDT3+areaUnit+" (đến "+usageTermBox2.Text.Trim()+") ";

						}
						else
						{
							sResult	= sResult+purposeCombo2.Text+": "+
								fDT3+areaUnit+" (đến "+usageTermBox2.Text.Trim()+") ";
						}

					}

				}

				if (fDT4 > 0)
				{
					if (thirdUsageTermTextBox.Text.Trim() != "")
					{
						if (sResult != "")
						{
							sResult	= sResult+"; "+purposeCombo3.Text+": "+fDT4+
								areaUnit+" "+thirdUsageTermTextBox.Text.Trim();

						}
						else
						{
							sResult	= sResult+purposeCombo3.Text+": "+fDT4+
								areaUnit+" "+thirdUsageTermTextBox.Text.Trim();
						}

					}

				}

			}

			return sResult;
		}
		/// <summary>
		/// Returns "" when the group is hidden. When rows two and three have no area, it returns
		/// just the trimmed primary code.
		/// </summary>
		private string BuildLandDescriptionText()
		{
			string sResult	= purposeCodeBox.Text.Trim();
			double fDT1	= 0;
			double fDT2	= 0;
			double fDT3	= 0;
			double fDT4	= 0;
			bool bState =double.TryParse(areaBox.Text.Trim(), out fDT1);
			bool b1 =double.TryParse(purposeAreaBox.Text.Trim(), out fDT2);
			bool b2 =double.TryParse(purposeAreaBox2.Text.Trim(), out fDT3);
			bool b3 =double.TryParse(purposeAreaBox3.Text.Trim(), out fDT4);

			if (grpAreaDetails.Visible)
			{
				if ((fDT3 > 0) ||(fDT4 > 0))
				{
					if (sResult != "")
					{
						sResult	= "Đất "+purposeCodeBox.Text+": "+fDT2+areaUnit;

					}
				}

				if (fDT3 > 0)
				{
					if (sResult != "")
					{
						sResult	= sResult+"  ; Đất "+purposeCombo2.Text+": "+fDT3+areaUnit;

					}
					else
					{
						sResult	= sResult+" Đất "+purposeCombo2.Text+": "+fDT3+areaUnit;
					}

				}

				if (fDT4 > 0)
				{
					if (sResult != "")
					{
						sResult	= sResult+"  ; Đất "+purposeCombo3.Text+": "+fDT4+areaUnit;

					}
					else
					{
						sResult	= sResult+" Đất "+purposeCombo3.Text+": "+fDT4+areaUnit;
					}

				}

			}
			else
			{
				sResult	= "";
			}

			return sResult;
		}
		/// <summary>
		/// Splits the "A+B" text of cbo11Form3_trauocnay. Part A gets the area in
		/// txteForm3_dientcu, and part B gets the total in txtForm3_DienTCuoi minus that. Example:
		/// total 500, first area 200 and "ONT+CLN" give ONT 200 and CLN 300.
		/// </summary>
		private string BuildSplitLandDescription()
		{
			string sResult	= "";
			double fDT1	= 0;
			double fDT2	= 0;
			double fDT3	= 0;
			string s1 = cbo11Form3_trauocnay.Text.Trim();
			string s2 = "";
			string s3 = "";
			if (txtForm3_DienTCuoi.Text.Trim() != "")
			{
				bool b1 =double.TryParse(txtForm3_DienTCuoi.Text.Trim(), out fDT1);
			}
			else
			{
				fDT1	= 0;
			}

			if (txteForm3_dientcu.Text.Trim() != "")
			{
				bool b2 =double.TryParse(txteForm3_dientcu.Text.Trim(), out fDT2);
			}
			else
			{
				fDT2	= 0;
			}

			if (s1 !="")
			{
				if (fDT2 > 0)
				{
					string[] split=new string[0];
					split	= s1.Split(new Char[]{'+'});
					// Text without a '+' leaves the result empty. Parts after the second are
					// ignored.
					if (split.Length > 1)
					{
						s2	= split[0];
						s3	= split[1];
						fDT3	= fDT1-fDT2;
						sResult	= "Đất "+s2+": "+fDT2+areaUnit;
						sResult	= sResult+"  ; Đất "+s3+": "+fDT3+areaUnit;
					}

				}
				else
				{
					sResult	= "";
				}

			}

			return sResult;
		}
		/// <summary>
		/// Starts from the source combo text. For rows two and three, short origin codes are
		/// expanded through GetOriginName. Units are the literal " m2" here, not areaUnit.
		/// </summary>
		private string BuildAreaReportText()
		{
			string sResult	= sourceComboBox.Text.Trim();
			double fDT1	= 0;
			double fDT2	= 0;
			double fDT3	= 0;
			double fDT4	= 0;
			bool bState =double.TryParse(areaBox.Text.Trim(), out fDT1);
			bool b1 =double.TryParse(purposeAreaBox.Text.Trim(), out fDT2);
			bool b2 =double.TryParse(purposeAreaBox2.Text.Trim(), out fDT3);
			bool b3 =double.TryParse(purposeAreaBox3.Text.Trim(), out fDT4);
			if (grpAreaDetails.Visible)
			{
				if ((fDT3 > 0) ||(fDT4 > 0))
				{
					sResult	= sResult+": "+fDT2+" m2";

				}

				if (fDT3 > 0)
				{
					sResult	= sResult+"; "+GetOriginName(originSourceCombo2.Text)+": "+fDT3+" m2";
				}

				if (fDT4 > 0)
				{
					sResult	= sResult+"; "+GetOriginName(originSourceCombo3.Text)+": "+fDT4+" m2";
				}

			}

			return sResult;
		}
		/// <summary>
		/// The second origin's area is derived as total minus first minus third, for example 500 -
		/// 200 - 100 = 200. firstArea is inserted as the caller's text, while the others are parsed
		/// doubles. The third part is added only when its parsed area is non-zero.
		/// </summary>
		private string BuildOriginAreaText(string firstArea, string firstOrigin, string totalArea, string secondOriginName, string thirdArea, string thirdOrigin)
		{
			string sResult	= "";
			double fDT1	= 0;
			double fDT3	= 0;
			double fDTRest	= 0;
			bool b1 =double.TryParse(totalArea, out fDTRest);
			bool b2 =double.TryParse(firstArea, out fDT1);
			bool b3 =double.TryParse(thirdArea, out fDT3);
			fDTRest	= fDTRest-fDT1-fDT3;
			sResult	= GetOriginName(firstOrigin)+": "+firstArea+"m2; "+secondOriginName+": "+fDTRest+" m2";
			if (fDT3 != 0)
			{
				sResult	= sResult+"; "+GetOriginName(thirdOrigin)+": "+fDT3+" m2";
			}

			return sResult;
		}
		/// <summary>
		/// Maps a short origin code (NguonGocTat) to its full NguonGoc text. It returns the input
		/// unchanged when no row matches or the stored text is empty.
		/// </summary>
		private string GetOriginName(string s)
		{
			string sResult	= s;

			sqlQuery	= "Select NguonGoc " +
				" From NguonGoc" +
				" Where  NguonGocTat = '" + s.Replace("'", "''") + "'";

			dataProcessor.ConnectDB(sqlQuery);
			if (dataProcessor.oDataSet.Tables.Count > 0)
			{
				DataTable TTB = dataProcessor.oDataSet.Tables[0];
				if (TTB.Rows.Count > 0)
				{
					if (TTB.Rows[0]["NguonGoc"].ToString() != "")
					{
						sResult	= TTB.Rows[0]["NguonGoc"].ToString();
					}
				}
				TTB.Dispose();
			}
			return sResult;
		}
		/// <summary>
		/// Doubles each single quote so the value fits inside a quoted SQL literal, so "a'b"
		/// becomes "a''b". Null becomes "".
		/// </summary>
		private static string EscapeSqlLiteral(string s)
		{
			if (s == null)
				return "";
			return s.Replace("'", "''");
		}

		#endregion
	}
}
