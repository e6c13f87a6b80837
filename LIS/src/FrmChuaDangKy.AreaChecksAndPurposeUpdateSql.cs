using LIS.Components;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        /// <summary>
        /// Parses and re-emits with the invariant culture, so the SQL text never depends on the
        /// machine's locale. For example, " 1,234.50 " becomes "1234.50". Input that does not parse
        /// throws FormatException rather than being sent to the database.
        /// </summary>
        private static string ToNumericLiteral(string text)
        {
            decimal value;
            if (!decimal.TryParse(text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                throw new FormatException("Gia tri so khong hop le: " + text);
            return value.ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Only areaBox decides the result. Text that does not parse leaves dt at 0, so it fails
        /// the same way as zero or a negative area.
        /// </summary>
        bool ValidateArea()
        {
            bool chk = true;
            double dt = 0;
            double dthuc = 0;
            double kekhai = 0;
            double dtchung = 0;
            bool dt1 = double.TryParse(areaBox.Text.Trim(), out dt);
            bool dt2 = double.TryParse(purpose1AreaTextBox.Text.Trim(), out dthuc);
            bool dt3 = double.TryParse(purpose2AreaTextBox.Text.Trim(), out kekhai);
            bool dt4 = double.TryParse(purpose3AreaTextBox.Text.Trim(), out dtchung);
            // The check is strictly greater than zero, so an area of exactly 0 is rejected and the
            // error box is shown.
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
        /// This behaves the same as ValidateArea. The DialogResult is captured but does not change
        /// the return value.
        /// </summary>
        bool ValidateAreaWithDialog()
        {
            bool chk = true;
            double dt = 0;
            double dthuc = 0;
            double kekhai = 0;
            double dtchung = 0;
            bool dt1 = double.TryParse(areaBox.Text.Trim(), out dt);
            bool dt2 = double.TryParse(purpose1AreaTextBox.Text.Trim(), out dthuc);
            bool dt3 = double.TryParse(purpose2AreaTextBox.Text.Trim(), out kekhai);
            bool dt4 = double.TryParse(purpose3AreaTextBox.Text.Trim(), out dtchung);
            if (dt > 0)
            {
            }
            else
            {
                chk = false;
                DialogResult result = MessageBox.Show("Vui long xem lai dien tich ! ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return chk;
        }
        /// <summary>
        /// Builds the UPDATE for the first input group. The statement is accumulated in the
        /// birthYear field, which is overwritten on every call.
        /// </summary>
        string BuildUpdateSqlOne()
        {
            // The area comes from purpose1AreaTextBox when purpose2GroupBox is shown, and from areaBox
            // otherwise. If parsing fails, the area stays 0.
            double Chung = 0;
            if (!purpose2GroupBox.Visible)
                double.TryParse(areaBox.Text.Trim(), out Chung);
            else
                double.TryParse(purpose1AreaTextBox.Text.Trim(), out Chung);
            this.birthYear = "Update MucDichSuDung Set ";
            this.birthYear += " DienTich = " + Chung.ToString(CultureInfo.InvariantCulture) + " ";
            // If this throws, birthYear keeps the partial statement built so far.
            this.birthYear += ", SoThuTuThua = " + ToNumericLiteral(parcelCodeTextBox.Text);
            if (purposeCodeTextBox.Text != "")
            {
                // Single quotes are doubled so the text stays inside the SQL string literal.
                this.birthYear += ",  MucDichSuDung = '" + purposeCodeTextBox.Text.Replace("'", "''") + "'";
                // GetLandTypeCode receives the text before quotes are doubled, and its result is
                // inserted between quotes as returned.
                this.birthYear += ", MaLoaiDat = '" + GetLandTypeCode(purposeCodeTextBox.Text) + "'";
            }
            else this.birthYear += ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";
            // The certificate purpose is chosen in this order: the explicit entry first, then a
            // code derived from the purpose, then 'BCS'.
            if (certUseBoxOne.Text != "")
                this.birthYear += ",  MucDichSuDungGCN = '" + certUseBoxOne.Text.Replace("'", "''") + "'";
            else
            {
                if (purposeCodeTextBox.Text != "")
                    this.birthYear += ",  MucDichSuDungGCN = '" + GetLandTypeGcnCode(purposeCodeTextBox.Text.Replace("'", "''")) + "'";
                else this.birthYear += ",  MucDichSuDungGCN = 'BCS' ";
            }
            if (plannedPurposeTextBox.Text != "")
                this.birthYear += ",  MucDichSuDungQuyHoach = '" + plannedPurposeTextBox.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  MucDichSuDungQuyHoach = null ";
            if (detailedPurposeTextBox.Text != "")
                this.birthYear += ",  MucDichSuDungChiTiet = '" + detailedPurposeTextBox.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  MucDichSuDungChiTiet = null ";
            if (usePeriodTextBox.Text != "")
                this.birthYear += ",  HanSuDung = '" + usePeriodTextBox.Text.Replace("'", "''") + "'";
            else
            {
                // The comparison is exact and case-sensitive. Only ONT or ODT with no usage term
                // entered get the fixed term; any other purpose gets null.
                if (purposeCodeTextBox.Text != "ONT" && purposeCodeTextBox.Text != "ODT")
                    this.birthYear += ",  HanSuDung = null ";
                else
                    this.birthYear += ", HanSuDung = 'L©u dµi' ";
            }
            if (originCodeTextBox.Text != "")
                this.birthYear += ",  NguonGoc = '" + originCodeTextBox.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  NguonGoc = null ";
            // bool.ToString yields True or False, which is written unquoted into the statement.
            this.birthYear += ",  SuDungChung =  " + sharedUseCheckBox.Checked.ToString();
            this.birthYear += ",  MucDichChinh =  " + mainPurposeCheckBox.Checked.ToString();
            // The row key must parse as a number, or a FormatException is thrown.
            this.birthYear += " Where MSMucDichSuDung = " + ToNumericLiteral(purposeNumber3TextBox.Text);
            return this.birthYear;
        }
        /// <summary>
        /// This is the second group. Unlike the first, the area is written as a quoted string from
        /// purpose2AreaTextBox with no numeric parsing.
        /// </summary>
        string BuildUpdateSqlTwo()
        {
            this.birthYear = "Update MucDichSuDung Set DienTich = '" + purpose2AreaTextBox.Text.Trim().Replace("'", "''") + "'";
            // All three groups take the parcel order number from the same parcelCodeTextBox.
            this.birthYear += ", SoThuTuThua = " + ToNumericLiteral(parcelCodeTextBox.Text);
            if (purpose2ComboBox.Text != "")
            {
                this.birthYear += ",  MucDichSuDung = '" + purpose2ComboBox.Text.Replace("'", "''") + "'";
                this.birthYear += ", MaLoaiDat = '" + GetLandTypeCode(purpose2ComboBox.Text) + "'";
            }
            else this.birthYear += ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";
            if (certUse2TextBox.Text != "")
                this.birthYear += ",  MucDichSuDungGCN = '" + certUse2TextBox.Text.Replace("'", "''") + "'";
            else
            {
                if (purpose2ComboBox.Text != "")
                    this.birthYear += ",  MucDichSuDungGCN = '" + GetLandTypeGcnCode(purpose2ComboBox.Text.Replace("'", "''")) + "'";
                else this.birthYear += ",  MucDichSuDungGCN = 'BCS' ";
            }
            if (plannedPurpose2TextBox.Text != "")
                this.birthYear += ",  MucDichSuDungQuyHoach = '" + plannedPurpose2TextBox.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  MucDichSuDungQuyHoach = null ";
            if (detailedPurpose2TextBox.Text != "")
                this.birthYear += ",  MucDichSuDungChiTiet = '" + detailedPurpose2TextBox.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  MucDichSuDungChiTiet = null ";
            if (usePeriod2TextBox.Text != "")
                this.birthYear += ",  HanSuDung = '" + usePeriod2TextBox.Text.Replace("'", "''") + "'";
            else
            {
                if (purpose2ComboBox.Text != "ONT" && purpose2ComboBox.Text != "ODT")
                    this.birthYear += ",  HanSuDung = null ";
                else this.birthYear += ", HanSuDung = 'L©u dµi' ";
            }
            if (origin2ComboBox.Text != "")
                this.birthYear += ",  NguonGoc = '" + origin2ComboBox.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  NguonGoc = null ";
            this.birthYear += ",  SuDungChung =  " + sharedUse2CheckBox.Checked.ToString();
            this.birthYear += ",  MucDichChinh =  " + mainPurpose2CheckBox.Checked.ToString();
            // The second group's row key comes from purposeNumber2TextBox, not purposeNumber3TextBox.
            this.birthYear += " Where MSMucDichSuDung = " + ToNumericLiteral(purposeNumber2TextBox.Text);
            return this.birthYear;
        }
        /// <summary>
        /// This is the third group. The area is taken as a quoted string from purpose3AreaTextBox.
        /// </summary>
        string BuildUpdateSqlThree()
        {
            this.birthYear = "Update MucDichSuDung Set DienTich = '" + purpose3AreaTextBox.Text.Trim().Replace("'", "''") + "'";
            this.birthYear += ", SoThuTuThua = " + ToNumericLiteral(parcelCodeTextBox.Text);
            if (purpose3ComboBox.Text != "")
            {
                this.birthYear += ",  MucDichSuDung = '" + purpose3ComboBox.Text.Replace("'", "''") + "'";
                this.birthYear += ", MaLoaiDat = '" + GetLandTypeCode(purpose3ComboBox.Text) + "'";
            }
            else this.birthYear += ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";
            if (certUse3TextBox.Text != "")
                this.birthYear += ",  MucDichSuDungGCN = '" + certUse3TextBox.Text.Replace("'", "''") + "'";
            else
            {
                if (purpose3ComboBox.Text != "")
                    this.birthYear += ",  MucDichSuDungGCN = '" + GetLandTypeGcnCode(purpose3ComboBox.Text.Replace("'", "''")) + "'";
                else this.birthYear += ",  MucDichSuDungGCN = 'BCS' ";
            }
            if (plannedPurpose3TextBox.Text != "")
                this.birthYear += ",  MucDichSuDungQuyHoach = '" + plannedPurpose3TextBox.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  MucDichSuDungQuyHoach = null ";
            if (detailedPurpose3TextBox.Text != "")
                this.birthYear += ",  MucDichSuDungChiTiet = '" + detailedPurpose3TextBox.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  MucDichSuDungChiTiet = null ";
            if (usePeriod3TextBox.Text != "")
                this.birthYear += ",  HanSuDung = '" + usePeriod3TextBox.Text.Replace("'", "''") + "'";
            else
            {
                if (purpose3ComboBox.Text != "ONT" && purpose3ComboBox.Text != "ODT")
                    this.birthYear += ",  HanSuDung = null ";
                else this.birthYear += ", HanSuDung = 'L©u dµi' ";
            }
            if (origin3ComboBox.Text != "")
                this.birthYear += ",  NguonGoc = '" + origin3ComboBox.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  NguonGoc = null ";
            this.birthYear += ",  SuDungChung =  " + sharedUse3CheckBox.Checked.ToString();
            this.birthYear += ",  MucDichChinh =  " + mainPurpose3CheckBox.Checked.ToString();
            // The third group's row key comes from purposeNumber1TextBox.
            this.birthYear += " Where MSMucDichSuDung = " + ToNumericLiteral(purposeNumber1TextBox.Text);
            return this.birthYear;
        }
    }

}
