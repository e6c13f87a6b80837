/*
 * Checks the parcel's total area and builds one UPDATE statement on the MucDichSuDung table for
 * each of three land-use input groups on the form. Each builder reads its group's controls, picks
 * a literal or a fixed default for every column, then overwrites and returns the shared sqlText
 * field, so the caller must use the result before building the next group. Text is quoted with
 * single quotes doubled, areas and check states are inlined, and parcel numbers and row keys pass
 * through ToNumericLiteral, which throws on non-numeric input.
 */
using LIS.Components;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        /// <summary>
        /// Turns user text into a culture-independent numeric literal for SQL. The trimmed text
        /// must parse under the invariant culture, so a comma is a group separator and a period is
        /// the decimal point. For example " 1,234.50 " parses to 1234.50 and returns "1234.50",
        /// keeping the trailing zero because decimal keeps its scale. Empty or non-numeric text
        /// throws FormatException instead of yielding a default.
        /// </summary>
        private static string ToNumericLiteral(string text)
        {
            decimal value;
            if (!decimal.TryParse(text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                throw new FormatException("Gia tri so khong hop le: " + text);
            return value.ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Returns true only when areaBox parses, under the current culture, to a number above
        /// zero; otherwise it shows an error box and returns false. A failed parse leaves dt at 0,
        /// so "abc", "", "0" and "-3" all fail.
        /// </summary>
        bool ValidateArea()
        {
            bool chk = true;
            double dt = 0;
            double dthuc = 0;
            double kekhai = 0;
            double dtchung = 0;
            double.TryParse(areaBox.Text.Trim(), out dt);
            double.TryParse(purpose1AreaTextBox.Text.Trim(), out dthuc);
            double.TryParse(purpose2AreaTextBox.Text.Trim(), out kekhai);
            double.TryParse(purpose3AreaTextBox.Text.Trim(), out dtchung);
            if (dt > 0)
            {
            }
            else
            {
                chk = false;
                MessageBox.Show("Vui long xem lai dien tich ! ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return chk;
        }
        /// <summary>
        /// Gives the same result as ValidateArea for the same input, and also shows the error
        /// dialog whenever areaBox is not positive.
        /// </summary>
        bool ValidateAreaWithDialog()
        {
            bool chk = true;
            double dt = 0;
            double dthuc = 0;
            double kekhai = 0;
            double dtchung = 0;
            double.TryParse(areaBox.Text.Trim(), out dt);
            double.TryParse(purpose1AreaTextBox.Text.Trim(), out dthuc);
            double.TryParse(purpose2AreaTextBox.Text.Trim(), out kekhai);
            double.TryParse(purpose3AreaTextBox.Text.Trim(), out dtchung);
            if (dt > 0)
            {
            }
            else
            {
                chk = false;
                MessageBox.Show("Vui long xem lai dien tich ! ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return chk;
        }
        /// <summary>
        /// Builds the UPDATE for the first input group. The statement is accumulated in the
        /// sqlText field, which is overwritten on every call.
        /// </summary>
        string BuildPurpose1UpdateSql()
        {
            // The area comes from purpose1AreaTextBox when purpose2GroupBox is shown, and from areaBox
            // otherwise. If parsing fails, the area stays 0.
            double Chung = 0;
            if (!purpose2GroupBox.Visible)
                double.TryParse(areaBox.Text.Trim(), out Chung);
            else
                double.TryParse(purpose1AreaTextBox.Text.Trim(), out Chung);
            this.sqlText = "Update MucDichSuDung Set ";
            // Chung is formatted with the invariant culture so the decimal separator is always a
            // period: 12.5 is written as 12.5, and a failed parse writes 0.
            this.sqlText += " DienTich = " + Chung.ToString(CultureInfo.InvariantCulture) + " ";
            // If this throws, sqlText keeps the partial statement built so far.
            this.sqlText += ", SoThuTuThua = " + ToNumericLiteral(parcelCodeTextBox.Text);
            // A blank purpose code writes fixed default codes for both MucDichSuDung and MaLoaiDat
            // instead of calling GetLandTypeCode.
            if (purposeCodeTextBox.Text != "")
            {
                this.sqlText += ",  MucDichSuDung = '" + purposeCodeTextBox.Text.Replace("'", "''") + "'";
                this.sqlText += ", MaLoaiDat = '" + GetLandTypeCode(purposeCodeTextBox.Text) + "'";
            }
            else this.sqlText += ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";
            // The certificate purpose prefers certUseBoxOne. When that box is blank, the value is
            // derived from the purpose code, and when both are blank the same default as the
            // purpose code is used.
            if (certUseBoxOne.Text != "")
                this.sqlText += ",  MucDichSuDungGCN = '" + certUseBoxOne.Text.Replace("'", "''") + "'";
            else
            {
                if (purposeCodeTextBox.Text != "")
                    this.sqlText += ",  MucDichSuDungGCN = '" + GetLandTypeGcnCode(purposeCodeTextBox.Text.Replace("'", "''")) + "'";
                else this.sqlText += ",  MucDichSuDungGCN = 'BCS' ";
            }
            // Optional text columns follow one pattern: non-blank text is quoted with each single
            // quote doubled, so a'b becomes 'a''b', and blank text writes SQL null.
            if (plannedPurposeTextBox.Text != "")
                this.sqlText += ",  MucDichSuDungQuyHoach = '" + plannedPurposeTextBox.Text.Replace("'", "''") + "'";
            else this.sqlText += ",  MucDichSuDungQuyHoach = null ";
            if (detailedPurposeTextBox.Text != "")
                this.sqlText += ",  MucDichSuDungChiTiet = '" + detailedPurposeTextBox.Text.Replace("'", "''") + "'";
            else this.sqlText += ",  MucDichSuDungChiTiet = null ";
            if (usePeriodTextBox.Text != "")
                this.sqlText += ",  HanSuDung = '" + usePeriodTextBox.Text.Replace("'", "''") + "'";
            else
            {
                // A blank use period is filled only for the exact, case-sensitive codes ONT and
                // ODT, which get a fixed literal. Any other code, including a blank one or
                // lowercase ont, gets null.
                if (purposeCodeTextBox.Text != "ONT" && purposeCodeTextBox.Text != "ODT")
                    this.sqlText += ",  HanSuDung = null ";
                else
                    this.sqlText += ", HanSuDung = 'L©u dµi' ";
            }
            if (originCodeTextBox.Text != "")
                this.sqlText += ",  NguonGoc = '" + originCodeTextBox.Text.Replace("'", "''") + "'";
            else this.sqlText += ",  NguonGoc = null ";
            // bool.ToString yields True or False, and these are inlined unquoted.
            this.sqlText += ",  SuDungChung =  " + sharedUseCheckBox.Checked.ToString();
            this.sqlText += ",  MucDichChinh =  " + mainPurposeCheckBox.Checked.ToString();
            // The first group's row key is read from purposeNumber3TextBox. A blank or non-numeric
            // key throws here, after every other clause is already in sqlText.
            this.sqlText += " Where MSMucDichSuDung = " + ToNumericLiteral(purposeNumber3TextBox.Text);
            return this.sqlText;
        }
        /// <summary>
        /// This is the second group. Unlike the first, the area is written as a quoted string from
        /// purpose2AreaTextBox with no numeric parsing.
        /// </summary>
        string BuildPurpose2UpdateSql()
        {
            // For example, an area box holding " 12.5 " writes DienTich = '12.5', and a blank box
            // writes an empty string literal rather than null or 0.
            this.sqlText = "Update MucDichSuDung Set DienTich = '" + purpose2AreaTextBox.Text.Trim().Replace("'", "''") + "'";
            // All three groups take the parcel order number from the same parcelCodeTextBox.
            this.sqlText += ", SoThuTuThua = " + ToNumericLiteral(parcelCodeTextBox.Text);
            // From here the clauses match the first group, reading purpose2ComboBox,
            // certUse2TextBox and the other second-group controls in the same order and with the
            // same defaults.
            if (purpose2ComboBox.Text != "")
            {
                this.sqlText += ",  MucDichSuDung = '" + purpose2ComboBox.Text.Replace("'", "''") + "'";
                this.sqlText += ", MaLoaiDat = '" + GetLandTypeCode(purpose2ComboBox.Text) + "'";
            }
            else this.sqlText += ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";
            if (certUse2TextBox.Text != "")
                this.sqlText += ",  MucDichSuDungGCN = '" + certUse2TextBox.Text.Replace("'", "''") + "'";
            else
            {
                if (purpose2ComboBox.Text != "")
                    this.sqlText += ",  MucDichSuDungGCN = '" + GetLandTypeGcnCode(purpose2ComboBox.Text.Replace("'", "''")) + "'";
                else this.sqlText += ",  MucDichSuDungGCN = 'BCS' ";
            }
            if (plannedPurpose2TextBox.Text != "")
                this.sqlText += ",  MucDichSuDungQuyHoach = '" + plannedPurpose2TextBox.Text.Replace("'", "''") + "'";
            else this.sqlText += ",  MucDichSuDungQuyHoach = null ";
            if (detailedPurpose2TextBox.Text != "")
                this.sqlText += ",  MucDichSuDungChiTiet = '" + detailedPurpose2TextBox.Text.Replace("'", "''") + "'";
            else this.sqlText += ",  MucDichSuDungChiTiet = null ";
            if (usePeriod2TextBox.Text != "")
                this.sqlText += ",  HanSuDung = '" + usePeriod2TextBox.Text.Replace("'", "''") + "'";
            else
            {
                if (purpose2ComboBox.Text != "ONT" && purpose2ComboBox.Text != "ODT")
                    this.sqlText += ",  HanSuDung = null ";
                else this.sqlText += ", HanSuDung = 'L©u dµi' ";
            }
            if (origin2ComboBox.Text != "")
                this.sqlText += ",  NguonGoc = '" + origin2ComboBox.Text.Replace("'", "''") + "'";
            else this.sqlText += ",  NguonGoc = null ";
            this.sqlText += ",  SuDungChung =  " + sharedUse2CheckBox.Checked.ToString();
            this.sqlText += ",  MucDichChinh =  " + mainPurpose2CheckBox.Checked.ToString();
            // The second group's row key comes from purposeNumber2TextBox, not purposeNumber3TextBox.
            this.sqlText += " Where MSMucDichSuDung = " + ToNumericLiteral(purposeNumber2TextBox.Text);
            return this.sqlText;
        }
        /// <summary>
        /// This is the third group. The area is taken as a quoted string from purpose3AreaTextBox.
        /// </summary>
        string BuildPurpose3UpdateSql()
        {
            // Beyond the area, the third group follows the second clause for clause using the
            // third-group controls, so a change to one builder usually needs the same change in
            // the other two.
            this.sqlText = "Update MucDichSuDung Set DienTich = '" + purpose3AreaTextBox.Text.Trim().Replace("'", "''") + "'";
            // A non-numeric parcel number throws here, leaving sqlText holding only the UPDATE
            // head and the area clause.
            this.sqlText += ", SoThuTuThua = " + ToNumericLiteral(parcelCodeTextBox.Text);
            if (purpose3ComboBox.Text != "")
            {
                this.sqlText += ",  MucDichSuDung = '" + purpose3ComboBox.Text.Replace("'", "''") + "'";
                this.sqlText += ", MaLoaiDat = '" + GetLandTypeCode(purpose3ComboBox.Text) + "'";
            }
            else this.sqlText += ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";
            if (certUse3TextBox.Text != "")
                this.sqlText += ",  MucDichSuDungGCN = '" + certUse3TextBox.Text.Replace("'", "''") + "'";
            else
            {
                // The fallback certificate purpose is derived from purpose3ComboBox only when that
                // box is non-blank; otherwise the fixed default is written.
                if (purpose3ComboBox.Text != "")
                    this.sqlText += ",  MucDichSuDungGCN = '" + GetLandTypeGcnCode(purpose3ComboBox.Text.Replace("'", "''")) + "'";
                else this.sqlText += ",  MucDichSuDungGCN = 'BCS' ";
            }
            if (plannedPurpose3TextBox.Text != "")
                this.sqlText += ",  MucDichSuDungQuyHoach = '" + plannedPurpose3TextBox.Text.Replace("'", "''") + "'";
            else this.sqlText += ",  MucDichSuDungQuyHoach = null ";
            if (detailedPurpose3TextBox.Text != "")
                this.sqlText += ",  MucDichSuDungChiTiet = '" + detailedPurpose3TextBox.Text.Replace("'", "''") + "'";
            else this.sqlText += ",  MucDichSuDungChiTiet = null ";
            if (usePeriod3TextBox.Text != "")
                this.sqlText += ",  HanSuDung = '" + usePeriod3TextBox.Text.Replace("'", "''") + "'";
            else
            {
                if (purpose3ComboBox.Text != "ONT" && purpose3ComboBox.Text != "ODT")
                    this.sqlText += ",  HanSuDung = null ";
                else this.sqlText += ", HanSuDung = 'L©u dµi' ";
            }
            if (origin3ComboBox.Text != "")
                this.sqlText += ",  NguonGoc = '" + origin3ComboBox.Text.Replace("'", "''") + "'";
            else this.sqlText += ",  NguonGoc = null ";
            this.sqlText += ",  SuDungChung =  " + sharedUse3CheckBox.Checked.ToString();
            this.sqlText += ",  MucDichChinh =  " + mainPurpose3CheckBox.Checked.ToString();
            // The third group's row key comes from purposeNumber1TextBox.
            this.sqlText += " Where MSMucDichSuDung = " + ToNumericLiteral(purposeNumber1TextBox.Text);
            return this.sqlText;
        }
    }

}
