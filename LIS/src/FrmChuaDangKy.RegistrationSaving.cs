/*
 * Saves a land parcel's use-purpose and registration data and opens the matching application-form
 * reports. Each save step builds SQL text in the shared sqlText field and runs it through
 * processData.DoSQL. Text values are quoted through EscapeSql and numeric keys go through
 * SqlNumber, while the commune code GlobalDefining.strMaXa is added to each statement as a key.
 * The click handlers read the purpose area boxes and their visibility, write ThuaDat,
 * MucDichSuDung and DangKy rows, and then refresh or hand off to helpers such as LoadParcels,
 * SaveParcel, ShowReport and the notice builders. Form state shared across these calls includes
 * mapNumber, parcelNumber, isUpdated, ownerCode and userTypeCode.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;


using LIS.Components;

using CrystalDecisions;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace LIS
{
    public partial class FrmChuaDangKy : Form

    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. A null input returns null, and string concatenation then adds it as
        /// empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture and NumberStyles.Float, so surrounding spaces, a sign,
        /// a point and an exponent are accepted but a thousands separator is not. For example "
        /// 12.50 " gives 12.50, while "12,5", "abc" or null give the bare keyword NULL. The result
        /// is meant to be placed unquoted in SQL text.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (value != null && decimal.TryParse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        /// <summary>
        /// Rewrites the parcel's purpose code and purpose-area rows from the four area boxes. Any
        /// box that fails to parse counts as 0. Updates happen only when the total area is above
        /// zero and the purpose 2 group is visible. The visibility of the purpose 3 area box then
        /// chooses between the single-purpose branch and the two-purpose branch.
        /// </summary>
        private void SaveLandUseClick(object sender, EventArgs e)
        {
        
            double dblTienSD = 0;
            double dblTKSD = 0;
            double dblCLN = 0;
            double dblOther = 0;
            // These parses use the current culture, unlike SqlNumber, which uses the invariant
            // culture.
            double.TryParse(areaBox.Text.Trim(), out dblTienSD);
            double.TryParse(purpose1AreaTextBox.Text.Trim(), out dblTKSD);
            double.TryParse(purpose2AreaTextBox.Text.Trim(), out dblCLN);
            double.TryParse(purpose3AreaTextBox.Text.Trim(), out dblOther);

            if (dblTienSD > 0)
            {
                if (purpose2GroupBox.Visible)
                {
                    if (!purpose3AreaTextBox.Visible)
                    {
                        // With a single purpose, the whole area goes to the first purpose and the
                        // purpose 2 area box is set to zero.
                        dblTKSD = dblTienSD;
                        purpose2AreaTextBox.Text = "0";

                        // Sets the parcel's purpose code on the ThuaDat row matched by map sheet,
                        // parcel code and commune code.
                        sqlText = "Update ThuaDat set Ma_MDSD = '" + EscapeSql(purposeCodeTextBox.Text) + "' ";
                        sqlText = sqlText + " Where SH_BD = " + SqlNumber(mapSheetBox.Text) + " and Ma_Thua = " + SqlNumber(parcelCodeTextBox.Text);
                        sqlText = sqlText + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";

                        bool blnNew = processData.DoSQL(sqlText);

                        // Writes the whole area into the MucDichSuDung row whose id is typed in
                        // purposeNumber3TextBox.
                        sqlText = "update MucDichSuDung set DienTich = " + dblTienSD.ToString(CultureInfo.InvariantCulture) + " Where MSMucDichSuDung = " + SqlNumber(purposeNumber3TextBox.Text);
                        sqlText = sqlText + " and MSXa = '" + GlobalDefining.strMaXa + "'";
                        bool blnNew2 = processData.DoSQL(sqlText);
                    }
                    else
                    {
                        // With two purposes, the second one gets what is left after the first part.
                        // For example, an area of 500 with 320 in the first gives 180, which is also shown
                        // in the purpose 3 area box.
                        dblCLN = dblTienSD - dblTKSD;
                        purpose3AreaTextBox.Text = dblCLN.ToString();

                        // Stores both purpose codes joined by a plus sign, so codes A and B are
                        // saved as A+B.
                        sqlText = "Update ThuaDat set Ma_MDSD = '" + EscapeSql(purposeCodeTextBox.Text) + "+" + EscapeSql(purpose3ComboBox.Text) + "' ";
                        sqlText = sqlText + " Where SH_BD = " + SqlNumber(mapSheetBox.Text) + " and Ma_Thua = " + SqlNumber(parcelCodeTextBox.Text);
                        sqlText = sqlText + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";

                        bool blnNew = processData.DoSQL(sqlText);

                        // Writes the remainder into the row whose id is in purposeNumber1TextBox,
                        // which is a different box from the one used in the single-purpose branch.
                        sqlText = "update MucDichSuDung set DienTich = " + dblCLN.ToString(CultureInfo.InvariantCulture) + " Where MSMucDichSuDung = " + SqlNumber(purposeNumber1TextBox.Text);
                        sqlText = sqlText + " and MSXa = '" + GlobalDefining.strMaXa + "'";
                        bool blnNew2 = processData.DoSQL(sqlText);

                    }
                }
            }


            // This runs on every click, whatever the area or visibility, and removes the row whose
            // id is typed in purposeNumber2TextBox.
            sqlText = "Delete from MucDichSuDung Where MSMucDichSuDung = " + SqlNumber(purposeNumber2TextBox.Text);
            sqlText = sqlText + " and MSXa = '" + GlobalDefining.strMaXa + "'";

            processData.DoSQL(sqlText);
   
            // Reloads the parcel list so the grid shows the rows just changed.
            LoadParcels();
        }


        /// <summary>
        /// Adds one DangKy row for the current owner and the given map sheet and parcel. The
        /// registration number comes from GetNextRegistrationNumber and is placed in the SQL
        /// without quotes.
        /// </summary>
        private void InsertRegistration(bool blnMuc, string strSHBD, string strMaThua, string strSoPhatHanh, string strMaVach)
        {
            sqlText = "Insert into DangKy(MSXa, MSChu, DonDangKy, SoHieuToBanDo, SoThuTuThua, ";
            sqlText += " SoPhatHanh,  Mavach ) Values( ";

            sqlText = sqlText + "'" + GlobalDefining.strMaXa + "', '" + EscapeSql(ownerCode) + "', " + GetNextRegistrationNumber();
            sqlText = sqlText + " , " + SqlNumber(strSHBD) + ", " + SqlNumber(strMaThua);
            // An empty serial number or the text 0 is stored as SQL null. The barcode below
            // follows the same rule.
            if (strSoPhatHanh != "" && strSoPhatHanh != "0")
            {
                sqlText = sqlText + ", '" + EscapeSql(strSoPhatHanh) + "' ";
            }
            else
            {
                 sqlText += ", null ";
            }
            if (strMaVach != "" && strMaVach != "0")
            {
                sqlText = sqlText + ", '" + EscapeSql(strMaVach) + "' ";
            }
            else
            {
                sqlText += ", null ";
            }
           
            sqlText += " )";

            processData.DoSQL(sqlText);
        }

        /// <summary>
        /// Inserts up to three land-use rows through InsertLandUse, one for each purpose that has
        /// an area. When the purpose code box is empty, the first row is tagged BCS. For example,
        /// with the purpose 2 group visible and purpose 1 at 320, purpose 2 at 0 and purpose 3 at
        /// 180, the rows get 320 and 180 and the middle row is skipped.
        /// </summary>
        private void SaveRegistrationRows()
        {
            double tkSd = 0;
            double clTKs = 0;
            string tag = "BCS";
            if (purposeCodeTextBox.Text.Trim() != "")
                tag = purposeCodeTextBox.Text.Trim();
            Double.TryParse(purpose2AreaTextBox.Text.Trim(), out tkSd);
            Double.TryParse(purpose3AreaTextBox.Text.Trim(), out clTKs);

            double iSDate = 0;
            // Without the purpose 2 group, the first row takes the full area. With it, the first
            // row takes only the first purpose's area.
            if (!purpose2GroupBox.Visible)
            {
                // With no second purpose, the first row takes the full parcel area from areaBox.
                Double.TryParse(areaBox.Text.Trim(), out iSDate);
            }
            else
                Double.TryParse(purpose1AreaTextBox.Text.Trim(), out iSDate);

            // The parsed area is converted back to text with the current culture before it is
            // passed on.
            InsertLandUse(mapSheetBox.Text, parcelCodeTextBox.Text, iSDate.ToString(), tag, certUseBoxOne.Text, plannedPurposeTextBox.Text, detailedPurposeTextBox.Text, usePeriodTextBox.Text, originCodeTextBox.Text, sharedUseCheckBox.Checked, mainPurposeCheckBox.Checked);
            
            // The second and third rows are added only for a positive parsed area. A blank or
            // unparsable box counts as 0 and so adds nothing.
            if (tkSd > 0)
            {
                InsertLandUse(mapSheetBox.Text, parcelCodeTextBox.Text, purpose2AreaTextBox.Text, purpose2ComboBox.Text, certUse2TextBox.Text, plannedPurpose2TextBox.Text, detailedPurpose2TextBox.Text, usePeriod2TextBox.Text, origin2ComboBox.Text, sharedUse2CheckBox.Checked, mainPurpose2CheckBox.Checked);
            }
            if (clTKs > 0)
            {
                InsertLandUse(mapSheetBox.Text, parcelCodeTextBox.Text, purpose3AreaTextBox.Text, purpose3ComboBox.Text, certUse3TextBox.Text, plannedPurpose3TextBox.Text, detailedPurpose3TextBox.Text, usePeriod3TextBox.Text, origin3ComboBox.Text, sharedUse3CheckBox.Checked, mainPurpose3CheckBox.Checked);
            }
        }

        /// <summary>
        /// Chooses the new-issue application report class and displays it through ShowReport.
        /// Application type 3 always gets the plain rDonCapMoi form. Otherwise user type 1 picks a
        /// per-province layout from GlobalDefining.strMaTinh, or rDonCapMoiDSD when the co-owner
        /// box is checked, and every other user type takes the organisation branch.
        /// </summary>
        private void ShowNewRegistrationReport(object sender, EventArgs e)
        {
            ReportClass rpt;

            if (applicationTypeComboBox.SelectedValue.ToString() != "3")
            {
                if (userTypeCode == "1")
                {
                    if (!coOwnerCheckBox.Checked)
                    {
                        // Province codes not listed here fall to the default rDonCapMoi.
                        switch (GlobalDefining.strMaTinh)
                        {
                            case "14":
                            case "22":
                            case "44":
                            case "62":
                            case "66":
                                {
                                    rpt = new Reports.rDonCapMoiSonLa();
                                    break;
                                }
                            case "42":
                                {
                                    rpt = new Reports.rDonCapMoiHaTinh();
                                    break;
                                }
                            case "67":
                                {
                                    rpt = new Reports.rDonCapMoiDakNong();
                                    break;
                                }
                            case "68":
                                {
                                    rpt = new Reports.rDonCapMoiCalvaTo();
                                    break;
                                }
                            case "93":
                            case "84":
                                {
                                    rpt = new Reports.rDonCapMoiHauGiang();
                                    break;
                                }
                            case "70":
                                {
                                    if (!coOwnerCheckBox.Checked)
                                    { rpt = new Reports.rDonCapMoi(); }
                                    else { rpt = new Reports.rDonCapMoiDSD(); }
                                    break;
                                }
                            case "72":
                                {
                                    rpt = new Reports.rDonCapMoiTayNinh();
                                    break;
                                }
                            case "82":
                                {
                                    rpt = new Reports.rDonCapMoiKonTum();
                                    break;
                                }
                            case "96":
                                {
                                    rpt = new Reports.rDonCapMoiCaMau();
                                    break;
                                }
                            default:
                                {
                                    rpt = new Reports.rDonCapMoi();
                                    break;
                                }
                        }
                    }
                    else
                    {
                        rpt = new Reports.rDonCapMoiDSD();
                    }
                }
                else
                {
                    // Every province code in this branch gives rDonCapMoiToChuc, except district
                    // 862 under province 86, which gets rDonCapMoi.
                    switch (GlobalDefining.strMaTinh)
                    {
                        case "96":
                            rpt = new Reports.rDonCapMoiToChuc();
                            break;
                        case "72":
                            rpt = new Reports.rDonCapMoiToChuc();
                            break;
                        case "86":
                            if (GlobalDefining.strMaHuyen == "862")
                            { rpt = new Reports.rDonCapMoi(); }
                            else { rpt = new Reports.rDonCapMoiToChuc(); } 
                            break;
                        default:
                            {
                                rpt = new Reports.rDonCapMoiToChuc();
                                break;
                            }
                    }
                }
            }
            else
            {
                rpt = new Reports.rDonCapMoi();
            }
            ShowReport(rpt);
        }
        /// <summary>
        /// Same selection for change-of-certificate applications, with two differences: there is no
        /// application-type test, and the province lists differ. Here 67 joins the SonLa group, 91
        /// joins HauGiang, 80 has its own layout, and 72 falls to the default.
        /// </summary>
        private void ShowChangeRegistrationReport(object sender, EventArgs e)
        {
            ReportClass rpt;
            if (userTypeCode == "1")
            {
                if (!coOwnerCheckBox.Checked)
                {
                    switch (GlobalDefining.strMaTinh)
                    {
                        case "14":
                        case "22":
                        case "44":
                        case "62":
                        case "66":
                        case "67":
                            rpt = new Reports.rDonCapDoiSonLa();
                            break;
                        case "42":
                            rpt = new Reports.rDonCapDoiHaTinh();
                            break;
                        case "68":
                            rpt = new Reports.rDonCapDoiCalvaTo();
                            break;
                        case "91":
                        case "93":
                        case "84":
                            rpt = new Reports.rDonCapDoiHauGiang();
                            break;
                        case "70":
                            if (coOwnerCheckBox.Checked)
                            { rpt = new Reports.rDonCapDoiDSD(); }
                            else { rpt = new Reports.rDonCapDoi(); }
                            break;
                        case "80":
                            rpt = new Reports.rDonCapDoiFendeVo();
                            break;
                        case "82":
                            rpt = new Reports.rDonCapDoiKonTum();
                            break;
                        case "96":
                            rpt = new Reports.rDonCapDoiCaMau();
                            break;
                        default:
                            rpt = new Reports.rDonCapDoi();
                            break;
                    }
                }
                else
                {
                    rpt = new Reports.rDonCapDoiDSD();
                }
            }
            else
            {
                // As in the new-issue method, only district 862 under province 86 leaves the
                // organisation form.
                switch (GlobalDefining.strMaTinh)
                {
                    case "96":
                        rpt = new Reports.rDonCapDoiToChuc();
                        break;
                    case "86":
                        if (GlobalDefining.strMaHuyen == "862")
                        { rpt = new Reports.rDonCapDoi(); }
                        else { rpt = new Reports.rDonCapDoiToChuc(); }
                        break;
                    default:
                        rpt = new Reports.rDonCapDoiToChuc();
                        break;
                }
            }
            ShowReport(rpt);

        }
        /// <summary>
        /// Opens the split/merge form without blocking. The current map and parcel numbers are
        /// loaded into it after Show, so the form is already visible when it receives them.
        /// </summary>
        private void OpenSplitMergeParcelClick(object sender, EventArgs e)
        {
            frmTachHopThua frmTachHop = new frmTachHopThua();
            frmTachHop.Show();
            frmTachHop.loadDataParaTachHop(mapNumber, parcelNumber);

        }
        /// <summary>
        /// Each of these small handlers only passes the click on to the named notice builder.
        /// </summary>
        private void TransferNoticeClick(object sender, EventArgs e)
        {
            PrintTransferNotice();
        }
        private void ReissueNoticeClick(object sender, EventArgs e)
        {
            CreateSecondCertificateNotice();        
        }

        /// <summary>
        /// Saves only when both a map number and a parcel number are set. Otherwise it shows an
        /// error whose text depends on isUpdated: one asks the user to pick a parcel to update, the
        /// other asks for a new map sheet and parcel.
        /// </summary>
        private void UpdateParcelClick(object sender, EventArgs e)
        {
             if ((mapNumber != string.Empty) && (parcelNumber != string.Empty))
             {
                 // The purpose areas are recalculated before saving so the stored values match the
                 // current entries.
                 RecalculateAreasAfterPurpose1();
                 // isUpdated tells SaveParcel whether to treat the entry as an existing parcel or
                 // a new one.
                 SaveParcel(isUpdated);
             }
             else
             {
                 if (isUpdated)
                 {
                     DialogResult dlr = MessageBox.Show("Ban vui long hay chon Thua dat can cap nhat ! ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                 }
                 else
                 {
                     DialogResult dlr = MessageBox.Show("Ban vui long nhap to ban do, thua dat moi ! ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                 }
             }
            
        }

        /// <summary>
        /// Updates the DangKy row found by its old parcel number and moves it to strMaThuaMoi.
        /// bool.ToString yields True or False, which goes unquoted into the SQL. The serial number
        /// is kept when it is not blank. The barcode is kept only if it parses as a nonzero long
        /// and is stored as the trimmed text, so 00123 is saved as 00123, while blank, 0 or
        /// non-numeric input becomes null.
        /// </summary>
        private void UpdateRegistration(Boolean blnMuc, string strSHBD, string strMaThua, string strMaThuaMoi)
        {
           
            sqlText = "Update DangKy set DangKy = " + blnMuc.ToString() + ", SoThuTuThua = " + SqlNumber(strMaThuaMoi);
            if (serialNumberTextBox.Text.Trim() != "") { sqlText = sqlText + ", SoPhatHanh = '" + EscapeSql(serialNumberTextBox.Text.Trim()) + "'"; }
            else { sqlText = sqlText + ", SoPhatHanh = null "; }
            if (barcodeTextBox.Text.Trim() != "")
            {
                long longMaVach = 0;
                long.TryParse(barcodeTextBox.Text.Trim(), out longMaVach);
                if (longMaVach != 0)
                {sqlText = sqlText + ", MaVach = '" + EscapeSql(barcodeTextBox.Text.Trim()) + "'"; }
                else { sqlText = sqlText + ", MaVach = null"; }
            }
            else { sqlText = sqlText + ", MaVach = null"; }
             // The WHERE clause uses the old parcel number, so this must run before anything else
             // looks the row up by its new number.
             sqlText = sqlText + " Where SoHieuToBanDo = " + SqlNumber(strSHBD) + " and SoThuTuThua = " + SqlNumber(strMaThua);
            sqlText = sqlText + " and MSXa = '" + GlobalDefining.strMaXa + "'";
           
            processData.DoSQL(sqlText);
        }

        /// <summary>
        /// Same update as the overload above, but the parcel number is left unchanged. Here the
        /// barcode is stored as the parsed number's text, so 00123 is saved as 123.
        /// </summary>
        private void UpdateRegistration(Boolean blnMuc, string strSHBD, string strMaThua)
        {
           
            sqlText = "Update DangKy set DangKy = " + blnMuc.ToString() + " ";
            if (serialNumberTextBox.Text.Trim() != "") { sqlText = sqlText + ", SoPhatHanh = '" + EscapeSql(serialNumberTextBox.Text.Trim()) + "'"; }
            else { sqlText = sqlText + ", SoPhatHanh = null "; }
            if (barcodeTextBox.Text.Trim() != "")
            {
                long longMaVach = 0;
                long.TryParse(barcodeTextBox.Text.Trim(), out longMaVach);
                if (longMaVach != 0)
                { sqlText = sqlText + ", MaVach = '" + longMaVach.ToString() + "'"; }
                else { sqlText = sqlText + ", MaVach = null"; }
            }
            else { sqlText = sqlText + ", MaVach = null"; }
            sqlText = sqlText + " Where SoHieuToBanDo = " + SqlNumber(strSHBD) + " and SoThuTuThua = " + SqlNumber(strMaThua);
            sqlText = sqlText + " and MSXa = '" + GlobalDefining.strMaXa + "'";
            processData.DoSQL(sqlText);
           
        }

        /// <summary>
        /// Clears the entry form and puts the cursor in the map sheet box. Resetting isUpdated
        /// means the next UpdateParcelClick treats the entry as a new parcel.
        /// </summary>
        private void ClearEntryClick(object sender, EventArgs e)
        {
            ClearMainForm();
            
            mapSheetBox.Focus();
            isUpdated = false;
        }
       
        private void PurposeChangeNoticeClick(object sender, EventArgs e)
        {
            CreatePurposeChangeNotice();
        }

        /// <summary>
        /// Shows the appraisal slip through ShowSimpleReport rather than ShowReport.
        /// </summary>
        private void PrintAppraisalSlipClick(object sender, EventArgs e)
        {
            Reports.rPhieuThamDinh rpt = new Reports.rPhieuThamDinh();
            ShowSimpleReport(rpt);
        }
    }
}
