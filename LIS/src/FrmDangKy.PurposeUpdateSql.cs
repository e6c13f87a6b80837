using System;
using System.Globalization;
using System.Windows.Forms;

using LIS.Components;

using CrystalDecisions.Shared;
namespace LIS
{
    public partial class FrmDangKy : Form
    {
        /// <summary>
        /// Returns false and shows a warning when the main area is missing, zero or negative. The
        /// other fields are parsed but do not affect the result.
        /// </summary>
        private bool ValidateAreaInputs()
        {

            bool tt = true;


            double diengt = 0;
            double dienktnguon = 0;

            double diengtphu = 0;
            double diengtt = 0;

            bool dt = double.TryParse(areaBox.Text.Trim(), out diengt);
            bool dktn = double.TryParse(applicantFax.Text.Trim(), out dienktnguon);

            bool dttp = double.TryParse(applicantAddress.Text.Trim(), out diengtphu);
            bool dtdltt = double.TryParse(areaTextBox4.Text.Trim(), out diengtt);

            // Only areaBox decides the result. Text that doesn't parse leaves diengt at 0, which
            // fails this test. Writing the test as !(x > 0) also rejects NaN, which a plain x <= 0
            // would let through.
            if (!(diengt > 0))
            {
                tt = false;
                DialogResult dlr = MessageBox.Show("Vui long xem lai dien tich ! ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }

            return tt;

        }

        /// <summary>
        /// Applies the same rule as ValidateAreaInputs: only the main area box can make it return
        /// false.
        /// </summary>
        private bool ValidateAreaInputsAlt()
        {

            bool tt = true;


            double diengt = 0;
            double dienktnguon = 0;

            double diengtphu = 0;
            double diengtt = 0;

            bool dt = double.TryParse(areaBox.Text.Trim(), out diengt);
            bool dktn = double.TryParse(applicantFax.Text.Trim(), out dienktnguon);

            double.TryParse(applicantAddress.Text.Trim(), out diengtphu);
            bool dttp = double.TryParse(areaTextBox4.Text.Trim(), out diengtt);

            if (!(diengt > 0))
            {
                tt = false;
                DialogResult dlr = MessageBox.Show("Vui long xem lai dien tich ! ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }

            return tt;

        }
        /// <summary>
        /// Builds the UPDATE for the first purpose row. The result is stored in the shared sqlQuery
        /// field and also returned, so each builder overwrites the previous statement.
        /// </summary>
        private string BuildFirstPurposeUpdateSql()
        {
            double dientich = 0;

            // The area source depends on whether the details group is visible: areaBox when it is
            // hidden, applicantFax when it is shown. If TryParse fails, dientich is left at 0 and
            // DienTich is written as 0.
            if (!grpAreaDetails.Visible)
                double.TryParse(areaBox.Text.Trim(), out  dientich);

            else
                double.TryParse(applicantFax.Text.Trim(), out  dientich);


            sqlQuery = "Update MucDichSuDung Set ";
            sqlQuery += " DienTich = " + dientich.ToString(CultureInfo.InvariantCulture) + " ";

            sqlQuery += ", SoThuTuThua = " + ToIntegerLiteral(parcelNumberBox.Text);
            // The check compares with "" and does not trim, so text made only of spaces counts as
            // a chosen purpose.
            if (applicantName.Text != "")
            {
                sqlQuery += ",  MucDichSuDung = '" + applicantName.Text.Replace("'", "''") + "'";

                sqlQuery += ", MaLoaiDat = '" + GetLandTypeCode(applicantName.Text) + "'";

            }
            else
                sqlQuery += ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";

            // A certificate purpose entered by hand takes priority over one derived from the
            // purpose. If neither exists, 'BCS' is used, matching the fallback above.
            if (applicantRegNo.Text != "")
                sqlQuery += ",  MucDichSuDungGCN = '" + applicantRegNo.Text.Replace("'", "''") + "'";
            else
            {
                if (applicantName.Text != "")
                    sqlQuery += ",  MucDichSuDungGCN = '" + GetLandTypeGcnCode(applicantName.Text.Replace("'", "''")) + "'";
                else
                    sqlQuery += ",  MucDichSuDungGCN = 'BCS' ";

            }
            if (applicantIssuer.Text != "")
            {
                sqlQuery += ",  MucDichSuDungQuyHoach = '" + applicantIssuer.Text.Replace("'", "''") + "'";

            }
            else
            {
                sqlQuery += ",  MucDichSuDungQuyHoach = null ";
            }
            if (applicantEmail.Text != "")
            {
                sqlQuery += ",  MucDichSuDungChiTiet = '" + applicantEmail.Text.Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",  MucDichSuDungChiTiet = null ";
            }
            if (applicantBank.Text != "")
            {
                sqlQuery += ",  HanSuDung = '" + applicantBank.Text.Replace("'", "''") + "'";
            }
            else
            {
                // When no term is entered, only ONT and ODT get the fixed term literal. Every
                // other purpose gets null. The comparison is exact and case-sensitive.
                if (applicantName.Text != "ONT" && applicantName.Text != "ODT")
                    sqlQuery += ",  HanSuDung = null ";
                else
                    sqlQuery += ", HanSuDung = 'L©u dµi' ";
            }
            if (defaultCodeInput.Text != "")
            {
                sqlQuery += ",  NguonGoc = '" + defaultCodeInput.Text.Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",  NguonGoc = null ";
            }
            // bool.ToString() produces "True" or "False", and these go into the SQL without
            // quotes.
            sqlQuery += ",  SuDungChung =  " + sharedUseCheckBox.Checked.ToString();
            sqlQuery += ",  MucDichChinh =  " + mainPurposeCheckBox.Checked.ToString();

            // Only the row whose key matches contactInput is updated. Non-integer key text throws
            // before the statement is returned.
            sqlQuery += " Where MSMucDichSuDung = " + ToIntegerLiteral(contactInput.Text);
            return sqlQuery;
    
        }

        private static string ToIntegerLiteral(string text)
        {
            // Parses with invariant culture and writes the number back as plain digits, so only an
            // integer reaches the SQL text. For example, " 42 " becomes "42" and "-7" stays "-7".
            // Empty or non-numeric text throws FormatException, and values outside the long range
            // throw OverflowException, so the builder fails before returning a statement.
            return long.Parse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds the UPDATE for the second purpose row from its own controls, using the same
        /// fallback rules as the first.
        /// </summary>
        private string BuildSecondPurposeUpdateSql()
        {
            // Unlike the first builder, the area is written as a quoted string taken from the raw
            // text, with single quotes doubled.
            sqlQuery = "Update MucDichSuDung Set DienTich = '" + applicantAddress.Text.Trim().Replace("'", "''") + "'";

            sqlQuery += ", SoThuTuThua = " + ToIntegerLiteral(parcelNumberBox.Text);
            if (classCombo.Text != "")
            {
                sqlQuery += ",  MucDichSuDung = '" + classCombo.Text.Replace("'", "''") + "'";

                sqlQuery += ", MaLoaiDat = '" + GetLandTypeCode(classCombo.Text) + "'";

            }
            else
                sqlQuery += ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";

            if (applicantBirthYear.Text != "")
                sqlQuery += ",  MucDichSuDungGCN = '" + applicantBirthYear.Text.Replace("'", "''") + "'";
            else
            {
                if (classCombo.Text != "")
                    sqlQuery += ",  MucDichSuDungGCN = '" + GetLandTypeGcnCode(classCombo.Text.Replace("'", "''")) + "'";
                else
                    sqlQuery += ",  MucDichSuDungGCN = 'BCS' ";

            }
            if (applicantTaxCode.Text != "")
            {
                sqlQuery += ",  MucDichSuDungQuyHoach = '" + applicantTaxCode.Text.Replace("'", "''") + "'";

            }
            else
            {
                sqlQuery += ",  MucDichSuDungQuyHoach = null ";
            }
            if (applicantId.Text != "")
            {
                sqlQuery += ",  MucDichSuDungChiTiet = '" + applicantId.Text.Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",  MucDichSuDungChiTiet = null ";
            }
            if (applicantPhone.Text != "")
            {
                sqlQuery += ",  HanSuDung = '" + applicantPhone.Text.Replace("'", "''") + "'";
            }
            else
            {
                if (classCombo.Text != "ONT" && classCombo.Text != "ODT")
                    sqlQuery += ",  HanSuDung = null ";
                else
                    sqlQuery += ", HanSuDung = 'L©u dµi' ";
            }
            if (originSourceCombo2.Text != "")
            {
                sqlQuery += ",  NguonGoc = '" + originSourceCombo2.Text.Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",  NguonGoc = null ";
            }
            sqlQuery += ",  SuDungChung =  " + noteCheck.Checked.ToString();
            sqlQuery += ",  MucDichChinh =  " + mainPurposeCheckBox2.Checked.ToString();

            sqlQuery += " Where MSMucDichSuDung = " + ToIntegerLiteral(msCodeBox2.Text);
            return sqlQuery;

        }

        /// <summary>
        /// Builds the UPDATE for the third purpose row with the same rules as the second. The area
        /// comes from areaTextBox4 and the key from msCodeBox3.
        /// </summary>
        private string BuildThirdPurposeUpdateSql()
        {
            sqlQuery = "Update MucDichSuDung Set DienTich = '" + areaTextBox4.Text.Trim().Replace("'", "''") + "'";

            sqlQuery += ", SoThuTuThua = " + ToIntegerLiteral(parcelNumberBox.Text);
            if (courseCombo.Text != "")
            {
                sqlQuery += ",  MucDichSuDung = '" + courseCombo.Text.Replace("'", "''") + "'";

                sqlQuery += ", MaLoaiDat = '" + GetLandTypeCode(courseCombo.Text) + "'";

            }
            else
                sqlQuery += ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";

            if (certificatePurposeBox3.Text != "")
                sqlQuery += ",  MucDichSuDungGCN = '" + certificatePurposeBox3.Text.Replace("'", "''") + "'";
            else
            {
                if (courseCombo.Text != "")
                    sqlQuery += ",  MucDichSuDungGCN = '" + GetLandTypeGcnCode(courseCombo.Text.Replace("'", "''")) + "'";
                else
                    sqlQuery += ",  MucDichSuDungGCN = 'BCS' ";

            }
            if (parcelInput.Text != "")
            {
                sqlQuery += ",  MucDichSuDungQuyHoach = '" + parcelInput.Text.Replace("'", "''") + "'";

            }
            else
            {
                sqlQuery += ",  MucDichSuDungQuyHoach = null ";
            }
            if (detailedPurposeBox3.Text != "")
            {
                sqlQuery += ",  MucDichSuDungChiTiet = '" + detailedPurposeBox3.Text.Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",  MucDichSuDungChiTiet = null ";
            }
            if (thirdUsageTermTextBox.Text != "")
            {
                sqlQuery += ",  HanSuDung = '" + thirdUsageTermTextBox.Text.Replace("'", "''") + "'";
            }
            else
            {
                if (courseCombo.Text != "ONT" && courseCombo.Text != "ODT")
                    sqlQuery += ",  HanSuDung = null ";
                else
                    sqlQuery += ", HanSuDung = 'L©u dµi' ";
            }
            if (districtSelector.Text != "")
            {
                sqlQuery += ",  NguonGoc = '" + districtSelector.Text.Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",  NguonGoc = null ";
            }
            sqlQuery += ",  SuDungChung =  " + isJointCheck.Checked.ToString();
            sqlQuery += ",  MucDichChinh =  " + mainPurposeCheckBox3.Checked.ToString();

            sqlQuery += " Where MSMucDichSuDung = " + ToIntegerLiteral(msCodeBox3.Text);
            return sqlQuery;

        }


    }
}
