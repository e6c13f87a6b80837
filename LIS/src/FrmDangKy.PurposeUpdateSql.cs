/*
 * Validates the area inputs and builds one UPDATE statement for each of the three land-use purpose
 * rows of the registration form, each aimed at a MucDichSuDung row. Each builder assigns its text
 * to the shared sqlQuery field and returns it, so each call overwrites the statement left by the
 * one before. The caller must use each result before calling the next builder. Free text is quoted
 * with its single quotes doubled, while the parcel number and row key pass through
 * ToIntegerLiteral. Empty inputs fall back to fixed defaults or null.
 */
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
        /// The result depends on areaBox alone. When parsing fails, diengt stays at 0, so "abc",
        /// "0" and "-5" all show the message and return false, while "12.5" returns true. Parsing
        /// uses the current culture.
        /// </summary>
        private bool ValidateAreaInputs()
        {

            bool tt = true;


            double diengt = 0;
            double dienktnguon = 0;

            double diengtphu = 0;
            double diengtt = 0;

            bool dt = double.TryParse(areaBox.Text.Trim(), out diengt);
            bool dktn = double.TryParse(purposeAreaBox.Text.Trim(), out dienktnguon);

            bool dttp = double.TryParse(purposeAreaBox2.Text.Trim(), out diengtphu);
            bool dtdltt = double.TryParse(purposeAreaBox3.Text.Trim(), out diengtt);

            if (!(diengt > 0))
            {
                tt = false;
                DialogResult dlr = MessageBox.Show("Vui long xem lai dien tich ! ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }

            return tt;

        }

        /// <summary>
        /// Applies the same rule as ValidateAreaInputs: the message box and a false result whenever
        /// areaBox does not parse to a number greater than zero.
        /// </summary>
        private bool ValidateAreaInputsForNewParcel()
        {

            bool tt = true;


            double diengt = 0;
            double dienktnguon = 0;

            double diengtphu = 0;
            double diengtt = 0;

            bool dt = double.TryParse(areaBox.Text.Trim(), out diengt);
            bool dktn = double.TryParse(purposeAreaBox.Text.Trim(), out dienktnguon);

            double.TryParse(purposeAreaBox2.Text.Trim(), out diengtphu);
            bool dttp = double.TryParse(purposeAreaBox3.Text.Trim(), out diengtt);

            if (!(diengt > 0))
            {
                tt = false;
                DialogResult dlr = MessageBox.Show("Vui long xem lai dien tich ! ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }

            return tt;

        }
        /// <summary>
        /// Builds the UPDATE for the first purpose row. It is the only builder that parses the area
        /// into a number before writing it.
        /// </summary>
        private string BuildFirstPurposeUpdateSql()
        {
            double dientich = 0;

            // The area source depends on whether the details group is visible: areaBox when it is
            // hidden, purposeAreaBox when it is shown. If TryParse fails, dientich is left at 0 and
            // DienTich is written as 0.
            if (!grpAreaDetails.Visible)
                double.TryParse(areaBox.Text.Trim(), out  dientich);

            else
                double.TryParse(purposeAreaBox.Text.Trim(), out  dientich);


            sqlQuery = "Update MucDichSuDung Set ";
            // InvariantCulture always writes a dot as the decimal separator. For example, 12.5
            // becomes "12.5" even under a culture that would print "12,5", so the value stays a
            // valid numeric literal.
            sqlQuery += " DienTich = " + dientich.ToString(CultureInfo.InvariantCulture) + " ";

            // Trims and reparses the parcel number, so " 07 " is written as 7. Text that is not an
            // integer throws here.
            sqlQuery += ", SoThuTuThua = " + ToIntegerLiteral(parcelNumberBox.Text);
            // When the purpose is empty, MucDichSuDung and MaLoaiDat both get fixed defaults
            // together rather than one being left unset.
            if (purposeCodeBox.Text != "")
            {
                sqlQuery += ",  MucDichSuDung = '" + purposeCodeBox.Text.Replace("'", "''") + "'";

                sqlQuery += ", MaLoaiDat = '" + GetLandTypeCode(purposeCodeBox.Text) + "'";

            }
            else
                sqlQuery += ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";

            // The certificate purpose uses explicit text first. Otherwise it falls back to the
            // code derived from the purpose, and when the purpose is also empty it uses 'BCS',
            // matching the default above.
            if (certificatePurposeBox.Text != "")
                sqlQuery += ",  MucDichSuDungGCN = '" + certificatePurposeBox.Text.Replace("'", "''") + "'";
            else
            {
                if (purposeCodeBox.Text != "")
                    sqlQuery += ",  MucDichSuDungGCN = '" + GetLandTypeGcnCode(purposeCodeBox.Text.Replace("'", "''")) + "'";
                else
                    sqlQuery += ",  MucDichSuDungGCN = 'BCS' ";

            }
            if (plannedPurposeBox.Text != "")
            {
                sqlQuery += ",  MucDichSuDungQuyHoach = '" + plannedPurposeBox.Text.Replace("'", "''") + "'";

            }
            else
            {
                sqlQuery += ",  MucDichSuDungQuyHoach = null ";
            }
            if (detailedPurposeBox.Text != "")
            {
                sqlQuery += ",  MucDichSuDungChiTiet = '" + detailedPurposeBox.Text.Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",  MucDichSuDungChiTiet = null ";
            }
            if (usageTermBox1.Text != "")
            {
                sqlQuery += ",  HanSuDung = '" + usageTermBox1.Text.Replace("'", "''") + "'";
            }
            else
            {
                // With no term entered, only the purpose codes ONT and ODT get a fixed term text.
                // Every other code, including an empty one, writes null.
                if (purposeCodeBox.Text != "ONT" && purposeCodeBox.Text != "ODT")
                    sqlQuery += ",  HanSuDung = null ";
                else
                    sqlQuery += ", HanSuDung = 'L©u dµi' ";
            }
            if (originSourceBox.Text != "")
            {
                sqlQuery += ",  NguonGoc = '" + originSourceBox.Text.Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",  NguonGoc = null ";
            }
            // bool.ToString yields "True" or "False", which is appended without quotes.
            sqlQuery += ",  SuDungChung =  " + sharedUseCheckBox.Checked.ToString();
            sqlQuery += ",  MucDichChinh =  " + mainPurposeCheckBox.Checked.ToString();

            // Only the row whose key matches msCodeBox1 is updated. Non-integer key text throws
            // before the statement is returned.
            sqlQuery += " Where MSMucDichSuDung = " + ToIntegerLiteral(msCodeBox1.Text);
            return sqlQuery;
    
        }

        /// <summary>
        /// NumberStyles.Integer accepts surrounding whitespace and a leading sign, so "+3" becomes
        /// "3" and "-3" stays "-3". Empty text or "1.0" throws FormatException, and values outside
        /// the long range throw OverflowException.
        /// </summary>
        private static string ToIntegerLiteral(string text)
        {
            return long.Parse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds the UPDATE for the second purpose row with the same fallbacks as the first,
        /// reading the set of controls suffixed 2.
        /// </summary>
        private string BuildSecondPurposeUpdateSql()
        {
            // Unlike the first row, the area is written as quoted raw text with no numeric parse.
            // "12,5" is stored as typed, and an empty box writes ''. It always reads
            // purposeAreaBox2, whatever the visibility of grpAreaDetails.
            sqlQuery = "Update MucDichSuDung Set DienTich = '" + purposeAreaBox2.Text.Trim().Replace("'", "''") + "'";

            sqlQuery += ", SoThuTuThua = " + ToIntegerLiteral(parcelNumberBox.Text);
            // The same default pair applies here as for the first row when purposeCombo2 is empty.
            if (purposeCombo2.Text != "")
            {
                sqlQuery += ",  MucDichSuDung = '" + purposeCombo2.Text.Replace("'", "''") + "'";

                sqlQuery += ", MaLoaiDat = '" + GetLandTypeCode(purposeCombo2.Text) + "'";

            }
            else
                sqlQuery += ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";

            if (certificatePurposeBox2.Text != "")
                sqlQuery += ",  MucDichSuDungGCN = '" + certificatePurposeBox2.Text.Replace("'", "''") + "'";
            else
            {
                if (purposeCombo2.Text != "")
                    sqlQuery += ",  MucDichSuDungGCN = '" + GetLandTypeGcnCode(purposeCombo2.Text.Replace("'", "''")) + "'";
                else
                    sqlQuery += ",  MucDichSuDungGCN = 'BCS' ";

            }
            if (plannedPurposeBox2.Text != "")
            {
                sqlQuery += ",  MucDichSuDungQuyHoach = '" + plannedPurposeBox2.Text.Replace("'", "''") + "'";

            }
            else
            {
                sqlQuery += ",  MucDichSuDungQuyHoach = null ";
            }
            if (detailedPurposeBox2.Text != "")
            {
                sqlQuery += ",  MucDichSuDungChiTiet = '" + detailedPurposeBox2.Text.Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",  MucDichSuDungChiTiet = null ";
            }
            // The term fallback checks purposeCombo2 for the ONT or ODT codes.
            if (usageTermBox2.Text != "")
            {
                sqlQuery += ",  HanSuDung = '" + usageTermBox2.Text.Replace("'", "''") + "'";
            }
            else
            {
                if (purposeCombo2.Text != "ONT" && purposeCombo2.Text != "ODT")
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
            sqlQuery += ",  SuDungChung =  " + sharedUseCheckBox2.Checked.ToString();
            sqlQuery += ",  MucDichChinh =  " + mainPurposeCheckBox2.Checked.ToString();

            // The key comes from msCodeBox2. Non-integer text throws before any statement is
            // returned.
            sqlQuery += " Where MSMucDichSuDung = " + ToIntegerLiteral(msCodeBox2.Text);
            return sqlQuery;

        }

        /// <summary>
        /// Builds the UPDATE for the third purpose row with the same rules as the second. The area
        /// comes from purposeAreaBox3 and the key from msCodeBox3.
        /// </summary>
        private string BuildThirdPurposeUpdateSql()
        {
            // Like the second row, this writes the trimmed area text quoted, without checking that
            // it is numeric.
            sqlQuery = "Update MucDichSuDung Set DienTich = '" + purposeAreaBox3.Text.Trim().Replace("'", "''") + "'";

            // All three builders take the parcel number from the same parcelNumberBox, so the
            // three rows share one SoThuTuThua value.
            sqlQuery += ", SoThuTuThua = " + ToIntegerLiteral(parcelNumberBox.Text);
            if (purposeCombo3.Text != "")
            {
                sqlQuery += ",  MucDichSuDung = '" + purposeCombo3.Text.Replace("'", "''") + "'";

                sqlQuery += ", MaLoaiDat = '" + GetLandTypeCode(purposeCombo3.Text) + "'";

            }
            else
                sqlQuery += ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";

            if (certificatePurposeBox3.Text != "")
                sqlQuery += ",  MucDichSuDungGCN = '" + certificatePurposeBox3.Text.Replace("'", "''") + "'";
            else
            {
                if (purposeCombo3.Text != "")
                    sqlQuery += ",  MucDichSuDungGCN = '" + GetLandTypeGcnCode(purposeCombo3.Text.Replace("'", "''")) + "'";
                else
                    sqlQuery += ",  MucDichSuDungGCN = 'BCS' ";

            }
            if (plannedPurposeBox3.Text != "")
            {
                sqlQuery += ",  MucDichSuDungQuyHoach = '" + plannedPurposeBox3.Text.Replace("'", "''") + "'";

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
            // The term for this row is read from thirdUsageTermTextBox, and the ONT/ODT fallback
            // is keyed on purposeCombo3.
            if (thirdUsageTermTextBox.Text != "")
            {
                sqlQuery += ",  HanSuDung = '" + thirdUsageTermTextBox.Text.Replace("'", "''") + "'";
            }
            else
            {
                if (purposeCombo3.Text != "ONT" && purposeCombo3.Text != "ODT")
                    sqlQuery += ",  HanSuDung = null ";
                else
                    sqlQuery += ", HanSuDung = 'L©u dµi' ";
            }
            if (originSourceCombo3.Text != "")
            {
                sqlQuery += ",  NguonGoc = '" + originSourceCombo3.Text.Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",  NguonGoc = null ";
            }
            // The checkbox states are appended as unquoted True/False, the same as in the other
            // two builders.
            sqlQuery += ",  SuDungChung =  " + sharedUseCheckBox3.Checked.ToString();
            sqlQuery += ",  MucDichChinh =  " + mainPurposeCheckBox3.Checked.ToString();

            // The key must be an integer. Otherwise ToIntegerLiteral throws and sqlQuery keeps the
            // partly built text from this call.
            sqlQuery += " Where MSMucDichSuDung = " + ToIntegerLiteral(msCodeBox3.Text);
            return sqlQuery;

        }


    }
}
