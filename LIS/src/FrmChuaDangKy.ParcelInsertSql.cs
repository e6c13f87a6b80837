/*
 * Builds the text of one SQL INSERT into the ThuaDat table from the parcel-entry controls of the
 * form. The value list is built in exactly the order of the column list, so each `if`/`else` pair
 * must add exactly one value. A filled field adds a quoted literal with single quotes doubled, and
 * an empty one adds null or a fixed default. Several values come from helper methods of the form,
 * and the field `sqlText` holds the result and is also returned.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using LIS.Components;

namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        /// <summary>
        /// Returns the full statement and also leaves it in the shared field `sqlText`. The caller
        /// runs it, since nothing here opens a connection or executes SQL. Adding a column means
        /// adding its name to the list and one value at the same position below. Otherwise every
        /// later value shifts into the wrong column, or the column and value counts stop matching.
        /// </summary>
        private string BuildInsertThuaDatSql()
        {
            // Plain assignment rather than `+=`, so any text left in `sqlText` by an earlier
            // statement is discarded before this one is built.
            sqlText = "Insert into ThuaDat(Ma_CSD, SH_BD, Ma_Thua, Ma_Xa,Dia_Danh, MA_MDSD, Ma_LD, MDSDKiemKe, MDSDQuyHoach, ";
            sqlText += " MDSDDatO, MDSDChiTiet, MDSDChiTiet2, Dien_Tich, ";
            sqlText += " MDSDCu,ToCu,ThuaCu,ThuaCuTach,DienTichCu, NguoiSDCu, HanSuDung,";
            sqlText += " NguonGoc, NguonGocTat,  NguonGocDatO, NguonGocTat2, HanSuDungDatO,  HanSuDung2, DienTichTho, DienTich2,  ";
            sqlText += " HanCheQSDD, ThuaSo, SoPhatHanhCu, SoVaoSoGCNCu, NgayCapCu, CoQuanCapCu, LyDo,";
            sqlText += " GiayToKemTheo,QuaTrinhThayDoi, SoPhatHanhGCN, SoGCN,NgayCapGCN, SoHoSoGoc, NoiCapGCN,  ";
            sqlText += " GhiChu, ThoiDiemBienDong,DienTichThoCu,HanSuDungCu,LoaiDon,HinhThucSoHuu,KyHieuBienDong, ";
            sqlText += " HanCheQSDThuaLienKe ,NgayDangKyLanDau, NgayVaoSoDiaChinh, GiayToVeNguonGoc   ,";
            sqlText += " MaVach, MaVachCu, ChuyenMotPhanDT,TachHop,NamThanhLapBDCu,MSLoaiGCN, CanCuPhapLy,NghiaVuTaiChinh, ";
            sqlText += " DaDangKy, KhuDanCu, MucDichChinh, SuDungChung, DuDieuKienCapGiay ) ";
            // The first three values are always quoted and never null. `ownerCode` is used as it
            // stands, while the map sheet and parcel code are trimmed and have each `'` doubled to
            // `''` so the text stays inside its SQL string literal.
            sqlText += " Values( '" + ownerCode + "','" + mapSheetBox.Text.Trim().Replace("'", "''") + "','" + parcelCodeTextBox.Text.Trim().Replace("'", "''") + "'";
            // The commune code comes from the global `GlobalDefining.strMaXa` and is inserted
            // without trimming or quote doubling.
            sqlText += " ,'" + GlobalDefining.strMaXa + "'";
            // Unlike most checks below, this one tests the raw text without trimming. A place name
            // made only of spaces is therefore written as that text rather than as null.
            if (parcelPlaceNameComboBox.Text != string.Empty)
            {
                sqlText += " ,'" + parcelPlaceNameComboBox.Text.Replace("'", "''") + "'";
            }
            else sqlText += ",null";
            // The purpose code decides two columns at once: MA_MDSD and Ma_LD both come from
            // helper methods. When the code box is blank, the fixed pair 'BCS', '55' is written
            // instead of nulls.
            if (purposeCodeTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + BuildLandTypeLabel() + "'";
                sqlText += " ,'" + BuildLandTypeCodes() + "'";
            }
            else
            {
                sqlText += ", 'BCS', '55' ";
            }
            if (certUseBoxOne.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + BuildSecondaryLandTypeText() + "'";
            }
            else sqlText += ", null ";
            if (plannedPurposeTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + BuildTertiaryLandTypeText() + "'";
            }
            else sqlText += ", null ";
            // Both branches add exactly three values, filling MDSDDatO, MDSDChiTiet and
            // MDSDChiTiet2. When the second-purpose group is hidden, only the middle column gets
            // the detailed purpose and the other two are null. When the group is shown, the three
            // detailed-purpose boxes fill them in order.
            if (!purpose2GroupBox.Visible)
            {
                sqlText += ",null ";
                sqlText += ", '" + detailedPurposeTextBox.Text.Trim().Replace("'", "''") + "'";
                sqlText += ",null ";
            }
            else
            {
                sqlText += ", '" + detailedPurposeTextBox.Text.Trim().Replace("'", "''") + "'";
                sqlText += ", '" + detailedPurpose2TextBox.Text.Trim().Replace("'", "''") + "'";
                sqlText += ", '" + detailedPurpose3TextBox.Text.Trim().Replace("'", "''") + "'";
            }
            // The area is written as a quoted string, not parsed as a number here. Whatever the
            // user typed, for example "120,5", reaches the database as text.
            if (areaBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + areaBox.Text.Trim().Replace("'", "''") + "' ";
            }
            else sqlText += ",null ";
            if (oldPurposeTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + oldPurposeTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null";
            if (oldMapSheetTextBox.Text.Trim() != string.Empty)
            {
                sqlText += ", '" + oldMapSheetTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",  null ";
            if (oldParcelTextBox.Text.Trim() != string.Empty)
            {
                sqlText += ",'" + oldParcelTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ", null ";
            if (splitFromParcelTextBox.Text.Trim() != string.Empty)
            {
                sqlText += ",'" + splitFromParcelTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ", null ";
            if (oldAreaTextBox.Text.Trim() != string.Empty)
            {
                sqlText += ", '" + oldAreaTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ", null ";
            if (oldOwnerTextBox.Text.Trim() != string.Empty)
            {
                sqlText += ", '" + oldOwnerTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ", null ";
            // The owner summary is computed before the branch, but only the hidden-group branch
            // writes it.
            string ownerSummary = BuildOwnerSummary();
            // Each branch adds nine values, for HanSuDung through DienTich2. The same control can
            // land in a different column depending on the branch. `originCodeTextBox` is the third
            // of the nine when the group is hidden and the fourth when it is shown;
            // `landUseOriginTextBox` is the second in both.
            if (!purpose2GroupBox.Visible)
            {
                if (ownerSummary.Trim() != string.Empty)
                {
                    sqlText += " ,'" + ownerSummary.Trim().Replace("'", "''") + "'";
                }
                else sqlText += ",null";
                if (landUseOriginTextBox.Text.Trim() != string.Empty)
                {
                    sqlText += " ,'" + landUseOriginTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else sqlText += ",null";
                // This tests the untrimmed text but writes the trimmed text. A box holding only
                // spaces therefore produces '' rather than null.
                if (originCodeTextBox.Text != "")
                {
                    sqlText += ",'" + originCodeTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else sqlText += ", null ";
                // These four nulls and the two zeros below fill the six columns that the other
                // branch takes from the second- and third-purpose origin, term and area fields.
                sqlText += ", null ";
                sqlText += ", null ";
                sqlText += ", null ";
                sqlText += ", null ";
                sqlText += ", 0 ";
                sqlText += ", 0 ";
            }
            else
            {
                if (usePeriod2TextBox.Text.Trim() != "")
                {
                    sqlText += ", '" + usePeriod2TextBox.Text.Replace("'", "''") + "'";
                }
                else sqlText += ",  null";
                if (landUseOriginTextBox.Text.Trim() != "")
                {
                    sqlText += ",  '" + landUseOriginTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else sqlText += ", null";
                if (origin2ComboBox.Text != "")
                {
                    sqlText += ", '" + origin2ComboBox.Text.Trim().Replace("'", "''") + "'";
                }
                else sqlText += ",   null ";
                if (originCodeTextBox.Text != "")
                {
                    sqlText += ",   '" + originCodeTextBox.Text.Replace("'", "''") + "'";
                }
                else sqlText += ",   null ";
                if (origin3ComboBox.Text != "")
                {
                    sqlText += ", '" + origin3ComboBox.Text.Trim().Replace("'", "''") + "'";
                }
                else sqlText += ",   null ";
                if (usePeriodTextBox.Text != "")
                {
                    sqlText += ",  '" + usePeriodTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else sqlText += ",  null ";
                if (usePeriod3TextBox.Text.Trim() != "")
                {
                    sqlText += ",'" + usePeriod3TextBox.Text.Replace("'", "''") + "'";
                }
                else sqlText += ", null";
                // The area is parsed with the current culture and written unquoted with one
                // decimal, using a dot because of `InvariantCulture`. For example, "125" becomes
                // 125.0. If parsing fails, `TryParse` leaves 0 and 0.0 is written. A blank box
                // writes the literal 0.
                if (purpose1AreaTextBox.Text.Trim() != "")
                {
                    double purpose1Area = 0;
                    double.TryParse(purpose1AreaTextBox.Text.Trim(), out purpose1Area);
                    sqlText += ",  " + string.Format(CultureInfo.InvariantCulture, "{0:0.0}", purpose1Area) + " ";
                }
                else sqlText += ",  0 ";
                if (purpose3AreaTextBox.Text.Trim() != "")
                {
                    double purpose3Area = 0;
                    double.TryParse(purpose3AreaTextBox.Text.Trim(), out purpose3Area);
                    sqlText += ",  " + string.Format(CultureInfo.InvariantCulture, "{0:0.0}", purpose3Area) + " ";
                }
                else sqlText += ",  0 ";
            }
            // From here to the end the statement is again the same for both branches. It maps the
            // remaining text boxes one-to-one onto the columns from HanCheQSDD onward.
            if (useRightLimitTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + useRightLimitTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null";
            if (parcelNumberTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + parcelNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null";
            if (oldSerialNumberTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + oldSerialNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null";
            if (oldRegisterNumberTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + oldRegisterNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null";
            // Dates are written as the quoted text the user typed. Any conversion to a date
            // happens on the database side, so the accepted format depends on the server.
            if (oldIssueDateTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + oldIssueDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null ";
            if (oldIssuerTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + oldIssuerTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null";
            if (changeReasonTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + changeReasonTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null";
            if (attachedPapersTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + attachedPapersTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null ";
            if (changeHistoryTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + changeHistoryTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null ";
            if (serialNumberTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + serialNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null ";
            if (certificateNumberTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + certificateNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null";
            if (certificateDateTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + certificateDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null";
            // The original file number is written only if it parses as a nonzero `long`. For
            // example, "00123" parses to 123 and is written as '00123', keeping its leading zeros.
            // "0" or "abc" gives null. No quote doubling is needed because accepted text has just
            // digits and an optional sign.
            if (originalFileNumberTextBox.Text.Trim() != string.Empty)
            {
                long i = 0;
                long.TryParse(originalFileNumberTextBox.Text.Trim(), out i);
                if (i != 0)
                {
                    sqlText += " ,'" + originalFileNumberTextBox.Text.Trim() + "'";
                }
                else sqlText += ",null";
            }
            else sqlText += ",null ";
            if (certificateIssuerComboBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + certificateIssuerComboBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null  ";
            if (parcelNoteTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + parcelNoteTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null ";
            if (changeDateTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + changeDateTextBox.Text.Trim().Replace("'", "''") + "' ";
            }
            else sqlText += ",null ";
            if (oldResidentialAreaTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + oldResidentialAreaTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null";
            if (oldUsePeriodTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + oldUsePeriodTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null";
            // The application type is written as the combo box's `SelectedValue`, unquoted, so the
            // value is treated as a number. An empty combo text writes 0.
            if (applicationTypeComboBox.Text.Trim() != string.Empty)
            {
                sqlText += ", " + applicationTypeComboBox.SelectedValue.ToString() + " ";
            }
            else sqlText += ", 0";
            // The same unquoted `SelectedValue` pattern applies here, except that an empty combo
            // text falls back to 5 rather than 0.
            if (ownershipFormComboBox.Text.Trim() != string.Empty)
            {
                sqlText += ", " + ownershipFormComboBox.SelectedValue.ToString() + " ";
            }
            else sqlText += ", 5 ";
            if (changeSymbolTextBox.Text.Trim() != string.Empty)
            {
                sqlText += ", '" + changeSymbolTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null";
            if (adjacentLimitTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + adjacentLimitTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null ";
            if (firstRegistrationDateTextBox.Text.Trim() != string.Empty)
            {
                sqlText += ", '" + firstRegistrationDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null";
            if (registerDateTextBox.Text.Trim() != string.Empty)
            {
                sqlText += ", '" + registerDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null";
            if (originPapersTextBox.Text.Trim() != string.Empty)
            {
                sqlText += " ,'" + originPapersTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else sqlText += ",null ";
            // The barcode and old barcode use the same rule as the original file number. Text that
            // parses to a nonzero `long` is written as typed, and anything else is written as
            // null.
            if (barcodeTextBox.Text.Trim() != string.Empty)
            {
                long barcodeNumber = 0;
                long.TryParse(barcodeTextBox.Text.Trim(), out barcodeNumber);
                if (barcodeNumber != 0)
                {
                    sqlText += " ,'" + barcodeTextBox.Text.Trim() + "'";
                }
                else sqlText += ",null";
            }
            else sqlText += ",null";
            if (oldBarcodeTextBox.Text.Trim() != string.Empty)
            {
                long oldBarcodeNumber = 0;
                long.TryParse(oldBarcodeTextBox.Text.Trim(), out oldBarcodeNumber);
                if (oldBarcodeNumber != 0)
                {
                    sqlText += " ,'" + oldBarcodeTextBox.Text.Trim() + "'";
                }
                else sqlText += ",null";
            }
            else sqlText += ",null";
            if (partAreaTransferTextBox.Text.Trim() != string.Empty)
            {
                sqlText += ",'" + partAreaTransferTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", null ";
            }
            // The split/merge flag is stored as 1 or 0, while the later check boxes are written as
            // the words True and False.
            if (splitMergeCheckBox.Checked)
                sqlText += " , 1 ";
            else sqlText += " , 0 ";
            if (oldMapYearTextBox.Text.Trim() != string.Empty)
                sqlText += ",'" + oldMapYearTextBox.Text.Trim().Replace("'", "''") + "'";
            else
                sqlText += ", null ";
            // `SelectedValue` is quoted without quote doubling, and an empty combo falls back to
            // the code '11'.
            if (certificateTypeComboBox.Text != "")
                sqlText += ",'" + certificateTypeComboBox.SelectedValue + "'";
            else
                sqlText += ", '11' ";
            if (legalBasisTextBox.Text.Trim() != string.Empty)
                sqlText += ",'" + legalBasisTextBox.Text.Trim().Replace("'", "''") + "'";
            else
                sqlText += ", null ";
            if (financialDutyTextBox.Text.Trim() != string.Empty)
                sqlText += ",'" + financialDutyTextBox.Text.Trim().Replace("'", "''") + "'";
            else
                sqlText += ", null ";
            // The literals True and False are written unquoted. Their meaning depends on the
            // database dialect in use.
            if (registeredCheckBox.Checked)
                sqlText += " , True ";
            else sqlText += " , False ";
            // `bool.ToString()` yields "True" or "False", the same words written literally for the
            // neighbouring check boxes, so the values stay consistent.
            sqlText += " , " + residentialAreaCheckBox.Checked.ToString();
            // The main-purpose and shared-use flags are whatever strings the helpers return,
            // placed inside quotes as is.
            sqlText += ",  '" + BuildMainPurposeFlags() + "'";
            sqlText += ",  '" + BuildSharedUseFlags() + "'";
            // This last value also closes the VALUES parenthesis, so any value added after it must
            // go before this point.
            if (eligibleCheckBox.Checked)
                sqlText += " , True )";
            else sqlText += " , False )";
            return sqlText;
        }
    }
}
