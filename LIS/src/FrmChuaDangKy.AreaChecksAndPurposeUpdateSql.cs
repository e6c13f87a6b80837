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
            bool dt2 = double.TryParse(PaidTextBox.Text.Trim(), out dthuc);
            bool dt3 = double.TryParse(BalanceTextBox.Text.Trim(), out kekhai);
            bool dt4 = double.TryParse(DiscountTextBox.Text.Trim(), out dtchung);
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
            bool dt2 = double.TryParse(PaidTextBox.Text.Trim(), out dthuc);
            bool dt3 = double.TryParse(BalanceTextBox.Text.Trim(), out kekhai);
            bool dt4 = double.TryParse(DiscountTextBox.Text.Trim(), out dtchung);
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
            // The area comes from PaidTextBox when DeductionGroupBox is shown, and from areaBox
            // otherwise. If parsing fails, the area stays 0.
            double Chung = 0;
            if (!DeductionGroupBox.Visible)
                double.TryParse(areaBox.Text.Trim(), out Chung);
            else
                double.TryParse(PaidTextBox.Text.Trim(), out Chung);
            this.birthYear = "Update MucDichSuDung Set ";
            this.birthYear += " DienTich = " + Chung.ToString(CultureInfo.InvariantCulture) + " ";
            // If this throws, birthYear keeps the partial statement built so far.
            this.birthYear += ", SoThuTuThua = " + ToNumericLiteral(contactNoteTextBox.Text);
            if (exportDelimiterTextBox.Text != "")
            {
                // Single quotes are doubled so the text stays inside the SQL string literal.
                this.birthYear += ",  MucDichSuDung = '" + exportDelimiterTextBox.Text.Replace("'", "''") + "'";
                // GetLandTypeCode receives the text before quotes are doubled, and its result is
                // inserted between quotes as returned.
                this.birthYear += ", MaLoaiDat = '" + GetLandTypeCode(exportDelimiterTextBox.Text) + "'";
            }
            else this.birthYear += ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";
            // The certificate purpose is chosen in this order: the explicit entry first, then a
            // code derived from the purpose, then 'BCS'.
            if (certUseBoxOne.Text != "")
                this.birthYear += ",  MucDichSuDungGCN = '" + certUseBoxOne.Text.Replace("'", "''") + "'";
            else
            {
                if (exportDelimiterTextBox.Text != "")
                    this.birthYear += ",  MucDichSuDungGCN = '" + GetLandTypeGcnCode(exportDelimiterTextBox.Text.Replace("'", "''")) + "'";
                else this.birthYear += ",  MucDichSuDungGCN = 'BCS' ";
            }
            if (exportTemplateTextBox.Text != "")
                this.birthYear += ",  MucDichSuDungQuyHoach = '" + exportTemplateTextBox.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  MucDichSuDungQuyHoach = null ";
            if (detailedPurposeTextBox.Text != "")
                this.birthYear += ",  MucDichSuDungChiTiet = '" + detailedPurposeTextBox.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  MucDichSuDungChiTiet = null ";
            if (exportSuffixTextBox.Text != "")
                this.birthYear += ",  HanSuDung = '" + exportSuffixTextBox.Text.Replace("'", "''") + "'";
            else
            {
                // The comparison is exact and case-sensitive. Only ONT or ODT with no usage term
                // entered get the fixed term; any other purpose gets null.
                if (exportDelimiterTextBox.Text != "ONT" && exportDelimiterTextBox.Text != "ODT")
                    this.birthYear += ",  HanSuDung = null ";
                else
                    this.birthYear += ", HanSuDung = 'L©u dµi' ";
            }
            if (exportHeaderTextBox.Text != "")
                this.birthYear += ",  NguonGoc = '" + exportHeaderTextBox.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  NguonGoc = null ";
            // bool.ToString yields True or False, which is written unquoted into the statement.
            this.birthYear += ",  SuDungChung =  " + exportFooterCheckBox.Checked.ToString();
            this.birthYear += ",  MucDichChinh =  " + mainPurposeCheckBox.Checked.ToString();
            // The row key must parse as a number, or a FormatException is thrown.
            this.birthYear += " Where MSMucDichSuDung = " + ToNumericLiteral(jobNoteTextBox.Text);
            return this.birthYear;
        }
        /// <summary>
        /// This is the second group. Unlike the first, the area is written as a quoted string from
        /// BalanceTextBox with no numeric parsing.
        /// </summary>
        string BuildUpdateSqlTwo()
        {
            this.birthYear = "Update MucDichSuDung Set DienTich = '" + BalanceTextBox.Text.Trim().Replace("'", "''") + "'";
            // All three groups take the parcel order number from the same contactNoteTextBox.
            this.birthYear += ", SoThuTuThua = " + ToNumericLiteral(contactNoteTextBox.Text);
            if (FirstLookupComboBox.Text != "")
            {
                this.birthYear += ",  MucDichSuDung = '" + FirstLookupComboBox.Text.Replace("'", "''") + "'";
                this.birthYear += ", MaLoaiDat = '" + GetLandTypeCode(FirstLookupComboBox.Text) + "'";
            }
            else this.birthYear += ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";
            if (FirstResultTextBox.Text != "")
                this.birthYear += ",  MucDichSuDungGCN = '" + FirstResultTextBox.Text.Replace("'", "''") + "'";
            else
            {
                if (FirstLookupComboBox.Text != "")
                    this.birthYear += ",  MucDichSuDungGCN = '" + GetLandTypeGcnCode(FirstLookupComboBox.Text.Replace("'", "''")) + "'";
                else this.birthYear += ",  MucDichSuDungGCN = 'BCS' ";
            }
            if (patientLookupPhoneTextBox.Text != "")
                this.birthYear += ",  MucDichSuDungQuyHoach = '" + patientLookupPhoneTextBox.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  MucDichSuDungQuyHoach = null ";
            if (detailBox.Text != "")
                this.birthYear += ",  MucDichSuDungChiTiet = '" + detailBox.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  MucDichSuDungChiTiet = null ";
            if (patientLookupFilterTextBox.Text != "")
                this.birthYear += ",  HanSuDung = '" + patientLookupFilterTextBox.Text.Replace("'", "''") + "'";
            else
            {
                if (FirstLookupComboBox.Text != "ONT" && FirstLookupComboBox.Text != "ODT")
                    this.birthYear += ",  HanSuDung = null ";
                else this.birthYear += ", HanSuDung = 'L©u dµi' ";
            }
            if (origin2ComboBox.Text != "")
                this.birthYear += ",  NguonGoc = '" + origin2ComboBox.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  NguonGoc = null ";
            this.birthYear += ",  SuDungChung =  " + areaVisibleCheck.Checked.ToString();
            this.birthYear += ",  MucDichChinh =  " + mainPurpose2CheckBox.Checked.ToString();
            // The second group's row key comes from jobTextBox, not jobNoteTextBox.
            this.birthYear += " Where MSMucDichSuDung = " + ToNumericLiteral(jobTextBox.Text);
            return this.birthYear;
        }
        /// <summary>
        /// This is the third group. The area is taken as a quoted string from DiscountTextBox.
        /// </summary>
        string BuildUpdateSqlThree()
        {
            this.birthYear = "Update MucDichSuDung Set DienTich = '" + DiscountTextBox.Text.Trim().Replace("'", "''") + "'";
            this.birthYear += ", SoThuTuThua = " + ToNumericLiteral(contactNoteTextBox.Text);
            if (SecondLookupComboBox.Text != "")
            {
                this.birthYear += ",  MucDichSuDung = '" + SecondLookupComboBox.Text.Replace("'", "''") + "'";
                this.birthYear += ", MaLoaiDat = '" + GetLandTypeCode(SecondLookupComboBox.Text) + "'";
            }
            else this.birthYear += ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";
            if (SecondResultTextBox.Text != "")
                this.birthYear += ",  MucDichSuDungGCN = '" + SecondResultTextBox.Text.Replace("'", "''") + "'";
            else
            {
                if (SecondLookupComboBox.Text != "")
                    this.birthYear += ",  MucDichSuDungGCN = '" + GetLandTypeGcnCode(SecondLookupComboBox.Text.Replace("'", "''")) + "'";
                else this.birthYear += ",  MucDichSuDungGCN = 'BCS' ";
            }
            if (doctorLookupPhoneTextBox.Text != "")
                this.birthYear += ",  MucDichSuDungQuyHoach = '" + doctorLookupPhoneTextBox.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  MucDichSuDungQuyHoach = null ";
            if (detailedPurpose3TextBox.Text != "")
                this.birthYear += ",  MucDichSuDungChiTiet = '" + detailedPurpose3TextBox.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  MucDichSuDungChiTiet = null ";
            if (doctorLookupCodeTextBox.Text != "")
                this.birthYear += ",  HanSuDung = '" + doctorLookupCodeTextBox.Text.Replace("'", "''") + "'";
            else
            {
                if (SecondLookupComboBox.Text != "ONT" && SecondLookupComboBox.Text != "ODT")
                    this.birthYear += ",  HanSuDung = null ";
                else this.birthYear += ", HanSuDung = 'L©u dµi' ";
            }
            if (doctorLookupCombo.Text != "")
                this.birthYear += ",  NguonGoc = '" + doctorLookupCombo.Text.Replace("'", "''") + "'";
            else this.birthYear += ",  NguonGoc = null ";
            this.birthYear += ",  SuDungChung =  " + doctorLookupFlagCheckBox.Checked.ToString();
            this.birthYear += ",  MucDichChinh =  " + gcnSharedCheck.Checked.ToString();
            // The third group's row key comes from ethnicTextBox.
            this.birthYear += " Where MSMucDichSuDung = " + ToNumericLiteral(ethnicTextBox.Text);
            return this.birthYear;
        }
    }

}
