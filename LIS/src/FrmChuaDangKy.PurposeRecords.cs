/*
 * Loads up to three land-use purpose rows for one parcel into the form's purpose panels.
 * LoadPurposeRecords clears the secondary fields and checks both parcel identifiers with IsNumber.
 * It then joins MucDichSuDung with LoaiDat for the current commune and runs the query through
 * processData. Rows 0, 1 and 2 fill the first, second and third panels, and the row count decides
 * which panels and layout are shown.
 */
#region
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Data;
using LIS.Components;

#endregion

namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        /// <summary>
        /// Fills the purpose panels for the parcel given by map sheet and parcel number, leaving
        /// them cleared when either identifier is not numeric or no rows match.
        /// </summary>
        private void LoadPurposeRecords(string mapSheetNumber, string parcelNumber)
        {
            // Clearing runs before validation, so an invalid parcel still leaves the secondary
            // fields empty rather than showing the previous parcel's data.
            this.ClearSecondaryFields();

            // Both identifiers are concatenated into the SQL without quotes, so only text that
            // IsNumber accepts is allowed to reach the query.
            if (!IsNumber(mapSheetNumber) || !IsNumber(parcelNumber))
            {
                return;
            }

            bool value = false;
            bool value2 = false;
            LandRecordQueries landRecordQueries = new LandRecordQueries();

            // A null commune code becomes an empty string, and single quotes are doubled so the
            // value stays inside its quoted SQL literal.
            string communeCode = (GlobalDefining.strMaXa ?? string.Empty).Replace("'", "''");

            this.query = string.Concat(
                new string[]
                {
                    "Select * From MucDichSuDung a , LoaiDat b Where SoHieuToBanDo =",
                    mapSheetNumber.Trim(),
                    " and SoThuTuThua = ",
                    parcelNumber.Trim()
                });
            // The join links each use code to its LoaiDat entry. The ordering by ThuTu descending,
            // then MSMucDichSuDung, decides which row lands in which panel: the highest ThuTu
            // fills the first panel.
            this.query = this.query +
                         " and a.MucDichSuDung = b.MDSuDung  and MSXa = '" +
                         communeCode + "'  order by ThuTu desc , MSMucDichSuDung ";
            this.processData.ConnectDB(this.query);

            // If ConnectDB produced no table, nothing is filled and the connection is not closed
            // here.
            if (this.processData.oDataSet.Tables.Count > 0)
            {
                DataTable dataTable = this.processData.oDataSet.Tables[0];
                // With zero rows, no panel is filled, but the table is still disposed and the
                // connection closed below.
                int count = dataTable.Rows.Count;

                if (count > 0)
                {
                    DataRow dataRow = dataTable.Rows[0];
                    this.purposeNumber3TextBox.Text = dataRow["MSMucDichSuDung"].ToString();
                    this.purposeCodeTextBox.Text = dataRow["MucDichSuDung"].ToString();
                    this.certUseBoxOne.Text = dataRow["MucDichSuDungGCN"].ToString();
                    this.plannedPurposeTextBox.Text = dataRow["MucDichSuDungQuyHoach"].ToString();
                    this.detailedPurposeTextBox.Text = dataRow["MucDichSuDungChiTiet"].ToString();
                    this.usePeriodTextBox.Text = dataRow["HanSuDung"].ToString();
                    this.originCodeTextBox.Text = dataRow["NguonGoc"].ToString();
                    value = false;
                    // TryParse leaves false for anything other than a boolean string, so an empty
                    // or null column shows as unchecked.
                    bool.TryParse(dataRow["SuDungChung"].ToString(), out value);
                    this.sharedUseCheckBox.Checked = value;
                    value2 = false;
                    bool flag = bool.TryParse(dataRow["MucDichChinh"].ToString(), out value2);
                    this.mainPurposeCheckBox.Checked = value2;
                    this.purpose1AreaTextBox.Text = dataRow["DienTich"].ToString();
                    // The first panel shows the land-type name looked up from the code, while the
                    // second and third combos receive the raw code.
                    this.purposeComboBox.Text = landRecordQueries.GetLandTypeName(
                        this.processData.oConnect, this.purposeCodeTextBox.Text);
                    this.originComboBox.SelectedValue = this.originCodeTextBox.Text.Trim();
                    // The first panel's area is hidden here and shown again below only when a
                    // second row exists.
                    this.purpose1AreaLabel.Visible = false;
                    this.purpose1AreaTextBox.Visible = false;

                    // With exactly one row, the multiple-purpose option is offered unchecked and
                    // the second and third purpose controls are hidden.
                    if (count == 1)
                    {
                        this.multiplePurposesCheckBox.Checked = false;
                        this.multiplePurposesCheckBox.Visible = true;
                        this.splitInfoLabel.Visible = true;
                        this.purpose2GroupBox.Visible = false;
                        this.hasPurpose3CheckBox.Visible = false;
                        this.purpose3NoteLabel.Visible = false;
                        this.mainPurpose3CheckBox.Visible = false;
                        this.mainPurpose3Label.Visible = false;
                    }
                }

                // This block runs only after the first row has been filled above, because count >
                // 1 implies count > 0.
                if (count > 1)
                {
                    this.purpose2GroupBox.Visible = true;
                    this.purpose1AreaLabel.Visible = true;
                    this.purpose1AreaTextBox.Visible = true;
                    DataRow dataRow = dataTable.Rows[1];
                    this.purposeNumber2TextBox.Text = dataRow["MSMucDichSuDung"].ToString();
                    this.purpose2ComboBox.Text = dataRow["MucDichSuDung"].ToString();
                    this.certUse2TextBox.Text = dataRow["MucDichSuDungGCN"].ToString();
                    this.plannedPurpose2TextBox.Text = dataRow["MucDichSuDungQuyHoach"].ToString();
                    this.detailedPurpose2TextBox.Text = dataRow["MucDichSuDungChiTiet"].ToString();
                    this.usePeriod2TextBox.Text = dataRow["HanSuDung"].ToString();
                    value = false;
                    bool flag = bool.TryParse(dataRow["SuDungChung"].ToString(), out value);
                    this.sharedUse2CheckBox.Checked = value;
                    value2 = false;
                    bool.TryParse(dataRow["MucDichChinh"].ToString(), out value2);
                    this.mainPurpose2CheckBox.Checked = value2;
                    this.purpose2AreaTextBox.Text = dataRow["DienTich"].ToString();
                    this.origin2ComboBox.Text = dataRow["NguonGoc"].ToString();

                    if (count > 2)
                    {
                        // The two-and-three layout is applied before the third row's values are
                        // written.
                        this.SetPurposeTwoThreeLayout();
                        dataRow = dataTable.Rows[2];
                        // The third row's number goes into purposeNumber1TextBox.
                        this.purposeNumber1TextBox.Text = dataRow["MSMucDichSuDung"].ToString();
                        this.purpose3ComboBox.Text = dataRow["MucDichSuDung"].ToString();
                        this.certUse3TextBox.Text = dataRow["MucDichSuDungGCN"].ToString();
                        this.plannedPurpose3TextBox.Text = dataRow["MucDichSuDungQuyHoach"].ToString();
                        this.detailedPurpose3TextBox.Text = dataRow["MucDichSuDungChiTiet"].ToString();
                        this.usePeriod3TextBox.Text = dataRow["HanSuDung"].ToString();
                        value = false;
                        bool.TryParse(dataRow["SuDungChung"].ToString(), out value);
                        this.sharedUse3CheckBox.Checked = value;
                        value2 = false;
                        bool.TryParse(dataRow["MucDichChinh"].ToString(), out value2);
                        this.mainPurpose3CheckBox.Checked = value2;
                        this.purpose3AreaTextBox.Text = dataRow["DienTich"].ToString();
                        this.origin3ComboBox.Text = dataRow["NguonGoc"].ToString();
                    }
                    else
                    {
                        // With exactly two rows, the two-purpose layout is used instead.
                        this.SetPurposeTwoLayout();
                    }
                }

                dataTable.Dispose();
                // The land-type lookup above opens the connection; it is closed for the next
                // job that opens it.
                this.processData.oConnect.Close();
            }
        }

        /// <summary>
        /// Returns true for trimmed text that parses as a decimal under the invariant culture; null
        /// returns false. Float style allows a sign, a decimal point and an exponent but no
        /// thousands separators, so "-3", "12.5" and "2e3" pass while "1,000" fails.
        /// </summary>
        private static bool IsNumber(string text)
        {
            decimal number;
            return text != null &&
                   decimal.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number);
        }
    }
}
