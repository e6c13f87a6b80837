/*
 * Builds the SQL UPDATE statement that writes the parcel form's inputs back to one ThuaDat row. It
 * reads the form's text boxes, combo boxes and check boxes: area inputs are parsed and rounded to
 * one decimal, text values are trimmed and have apostrophes doubled, and blank inputs become SQL
 * null or a fixed default. Whether purpose2GroupBox is visible decides between a single-purpose
 * and a multi-purpose column mapping, so some controls feed different columns in each mode. The
 * statement is built up in the form's sqlText field, which is reset at the start and also
 * returned. Helper methods on the form supply the coded values for the purpose and flag columns.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public partial class FrmChuaDangKy : System.Windows.Forms.Form
    {
        //Xac dinh cac truong ban ghi so Thuads_Ct
        string BuildParcelUpdateSql()
        {
            //Lay cac thong tin hien thi len form
            double dDienTich = 0;
            double dDienTichTho = 0;
            double dDienTichTho2 = 0;
            double dDienTichDat2 = 0;
            double dDienTichPhapLy2 = 0;

            // TryParse uses the current culture and leaves 0 when the text is blank or not a
            // number, so an empty area box still produces Dien_Tich '0' rather than null.
            double.TryParse(areaBox.Text.Trim(), out dDienTich);
            double.TryParse(purpose1AreaTextBox.Text.Trim(), out dDienTichTho);
            double.TryParse(purpose2AreaTextBox.Text.Trim(), out dDienTichTho2);
            double.TryParse(purpose3AreaTextBox.Text.Trim(), out dDienTichDat2);
            double.TryParse(legalAreaTextBox.Text.Trim(), out dDienTichPhapLy2);
            // Math.Round with one digit uses the default round-half-to-even rule, so an entered
            // 12.25 is stored as 12.2 while 12.75 becomes 12.8.
            dDienTich = Math.Round(dDienTich, 1);
            dDienTichTho = Math.Round(dDienTichTho, 1);
            dDienTichTho2 = Math.Round(dDienTichTho2, 1);
            dDienTichDat2 = Math.Round(dDienTichDat2, 1);
            dDienTichPhapLy2 = Math.Round(dDienTichPhapLy2, 1);
            // Assigning with = clears whatever an earlier call left in sqlText. Dien_Tich is
            // quoted and formatted with the default ToString, which follows the current culture.
            sqlText = @"Update ThuaDat Set Dien_Tich = '" + dDienTich + "'";
            // InvariantCulture keeps the decimal separator a dot whatever the machine's culture,
            // so 1234.5 is written as 1234.5 and is not quoted.
            sqlText += ", DienTichPhapLy = " + dDienTichPhapLy2.ToString(CultureInfo.InvariantCulture);
            // long.Parse throws on blank, non-numeric or out-of-range text, so the method stops
            // here without returning a statement. The new parcel code is written back as an
            // unquoted number, which drops leading zeros (for example "012" becomes 12).
            sqlText += ", Ma_Thua = " + long.Parse(parcelCodeTextBox.Text.Trim()).ToString();

            // The untrimmed combo text is tested here, so a whitespace-only entry is written as
            // text and not as null.
            if (parcelPlaceNameComboBox.Text != "")
            {
                // Doubling each apostrophe keeps a place name that contains one inside the quoted
                // SQL literal.
                sqlText += ",  Dia_Danh = '" + parcelPlaceNameComboBox.Text.Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ",  Dia_Danh = null ";

            }
            // Both land-type columns are filled from the helper builders only when a purpose code
            // has been typed. The helpers' results are inserted without apostrophe doubling.
            if (purposeCodeTextBox.Text.Trim() != "")
            {
                sqlText += ", Ma_MDSD = '" + BuildLandTypeLabel() + "'";
                sqlText += ", Ma_LD = '" + BuildLandTypeCodes() + "'";
            }
            else
            {
                // With no purpose code, the two columns get the fixed pair 'BCS' and '55' instead
                // of null.
                sqlText += ", Ma_MDSD = 'BCS', Ma_LD = '55'  ";
            }
            // MDSDKiemKe is filled only when certUseBoxOne has text, and its value comes from
            // BuildSecondaryLandTypeText rather than from that box.
            if (certUseBoxOne.Text.Trim() != "")
            {
                sqlText += ", MDSDKiemKe = '" + BuildSecondaryLandTypeText() + "'";
            }
            else
            {
                sqlText += ", MDSDKiemKe = null ";

            }
            if (plannedPurposeTextBox.Text.Trim() != "")
            {
                sqlText += ", MDSDQuyHoach = '" + BuildTertiaryLandTypeText() + "'";
            }
            else
            {
                sqlText += ", MDSDQuyHoach = null ";

            }
            // A hidden purpose2GroupBox selects the single-purpose layout. detailedPurposeTextBox
            // then feeds MDSDChiTiet, and every column used only by the multi-purpose layout is
            // nulled, so switching modes does not leave old second-purpose data in the row.
            if (!purpose2GroupBox.Visible)
            {
                //Mục đích sử dụng chi tiết
                if (detailedPurposeTextBox.Text.Trim() != "")
                {
                    sqlText += ", MDSDChiTiet = '" + detailedPurposeTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlText += ", MDSDChiTiet = null ";

                }

                // MDSDDatO and MDSDChiTiet2 belong only to the multi-purpose layout, so this mode
                // clears them unconditionally.
                sqlText += ",  MDSDDatO = null ";
                sqlText += ",  MDSDChiTiet2 = null ";


                // In this mode usePeriodTextBox goes to HanSuDung. In the other mode the same box
                // goes to HanSuDungDatO.
                if (usePeriodTextBox.Text.Trim() != "")
                {
                    // HanSuDung is written from the untrimmed text, although the emptiness test
                    // above uses the trimmed text.
                    sqlText += ", HanSuDung = '" + usePeriodTextBox.Text.Replace("'", "''") + "'";
                }
                else
                {
                    sqlText += ", HanSuDung = null";

                }
                if (landUseOriginTextBox.Text.Trim() != "")
                {
                    sqlText += ", NguonGoc = '" + landUseOriginTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlText += ", NguonGoc = null";

                }
                // The check uses the untrimmed text but the value is trimmed, so a whitespace-only
                // code is stored as an empty string ''.
                if (originCodeTextBox.Text != "")
                {
                    sqlText += ",  NguonGocTat = '" + originCodeTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlText += ",  NguonGocTat = null ";

                }
                // DienTichTho is not part of this branch, so the row keeps whatever residential
                // area it already had.
                sqlText += ",  NguonGocDatO = null ";
                sqlText += ",  NguonGocTat2 = null ";
                sqlText += ",  HanSuDungDatO = null ";
                sqlText += ",  HanSuDung2 = null ";
                sqlText += ",  DienTich2 = null ";
            }
            else
            {
                //Mục đích sử dụng chi tiết
                if (detailedPurposeTextBox.Text.Trim() != "")
                {
                    // In the multi-purpose layout detailedPurposeTextBox feeds MDSDDatO. The
                    // second and third detail boxes then fill MDSDChiTiet and MDSDChiTiet2.
                    sqlText += ", MDSDDatO = '" + detailedPurposeTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlText += ", MDSDDatO = null ";

                }
                if (detailedPurpose2TextBox.Text.Trim() != "")
                {
                    sqlText += ", MDSDChiTiet = '" + detailedPurpose2TextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlText += ", MDSDChiTiet = null ";

                }

                if (detailedPurpose3TextBox.Text.Trim() != "")
                {
                    sqlText += ", MDSDChiTiet2 = '" + detailedPurpose3TextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlText += ", MDSDChiTiet2 = null ";
                }

                if (landUseOriginTextBox.Text.Trim() != "")
                {
                    sqlText += ", NguonGoc = '" + landUseOriginTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlText += ", NguonGoc = null";

                }
                // originCodeTextBox moves to NguonGocDatO in this layout. The two origin combo
                // boxes take over NguonGocTat and NguonGocTat2.
                if (originCodeTextBox.Text != "")
                {
                    // Unlike the other origin values, this one is written untrimmed.
                    sqlText += ",  NguonGocDatO = '" + originCodeTextBox.Text.Replace("'", "''") + "'";
                }
                else
                {
                    sqlText += ",  NguonGocDatO = null ";

                }
                if (origin2ComboBox.Text != "")
                {
                    sqlText += ",  NguonGocTat = '" + origin2ComboBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlText += ",  NguonGocTat = null ";

                }
                if (origin3ComboBox.Text != "")
                {
                    sqlText += ",  NguonGocTat2 = '" + origin3ComboBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlText += ",  NguonGocTat2 = null ";

                }
                // usePeriodTextBox fills HanSuDungDatO here, and the second and third period boxes
                // fill HanSuDung and HanSuDung2.
                if (usePeriodTextBox.Text != "")
                {
                    sqlText += ",  HanSuDungDatO = '" + usePeriodTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlText += ",  HanSuDungDatO = null ";

                }



                if (usePeriod2TextBox.Text.Trim() != "")
                {
                    sqlText += ", HanSuDung = '" + usePeriod2TextBox.Text.Replace("'", "''") + "'";
                }
                else
                {
                    sqlText += ", HanSuDung = null";

                }
                if (usePeriod3TextBox.Text.Trim() != "")
                {
                    sqlText += ", HanSuDung2 = '" + usePeriod3TextBox.Text.Replace("'", "''") + "'";
                }
                else
                {
                    sqlText += ", HanSuDung2 = null";
                }
                // Blank text gives null, but non-blank text that fails to parse gives 0, because
                // TryParse left dDienTichTho at 0. For example "abc" is stored as 0.
                if (purpose1AreaTextBox.Text.Trim() != "")
                {
                    // The value is the one parsed and rounded at the top, written unquoted with
                    // InvariantCulture. An entry of 80.25 is stored as 80.2.
                    sqlText += ", DienTichTho = " + dDienTichTho.ToString(CultureInfo.InvariantCulture) + " ";
                }
                else
                {
                    sqlText += ", DienTichTho = null";
                }

                // DienTich2 is filled from purpose3AreaTextBox via dDienTichDat2. The
                // blank-versus-unparseable rule is the same as for DienTichTho.
                if (purpose3AreaTextBox.Text.Trim() != "")
                {
                    sqlText += ", DienTich2 = " + dDienTichDat2.ToString(CultureInfo.InvariantCulture) + " ";
                }
                else
                {
                    sqlText += ", DienTich2 = null";
                }
            }
            // From here to the end of the SET list, the columns are written the same way in both
            // layouts.
            if (oldPurposeTextBox.Text.Trim() != "")
            {
                sqlText += ", MDSDCu = '" + oldPurposeTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", MDSDCu = null";

            }
            if (oldMapSheetTextBox.Text.Trim() != "")
            {
                sqlText += ", ToCu = '" + oldMapSheetTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", ToCu = null";

            }
            if (oldParcelTextBox.Text.Trim() != "")
            {
                sqlText += ", ThuaCu = '" + oldParcelTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", ThuaCu = null";

            }
            if (parcelNumberTextBox.Text.Trim() != "")
            {
                sqlText += ", ThuaSo = '" + parcelNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", ThuaSo = null";

            }
            if (oldAreaTextBox.Text.Trim() != "")
            {
                // The old area is copied as quoted trimmed text, not parsed or rounded like the
                // current areas.
                sqlText += ", DienTichCu = '" + oldAreaTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", DienTichCu = null";
            }
            if (oldOwnerTextBox.Text.Trim() != "")
            {
                sqlText += ", NguoiSDCu = '" + oldOwnerTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", NguoiSDCu = null";
            }
            if (oldLandAddressTextBox.Text.Trim() != "")
            {
                sqlText += ", DiaChiCu = '" + oldLandAddressTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", DiaChiCu = null";
            }

            if (oldOwnerAddressTextBox.Text.Trim() != "")
            {

                sqlText += ", DiaChiChuCu = '" + oldOwnerAddressTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", DiaChiChuCu = null";
            }
            if (originPapersTextBox.Text.Trim() != "")
            {
                sqlText += ", GiayToVeNguonGoc = '" + originPapersTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", GiayToVeNguonGoc = null";
            }
            if (useRightLimitTextBox.Text.Trim() != "")
            {
                sqlText += ", HanCheQSDD = '" + useRightLimitTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", HanCheQSDD = null";

            }
            if (adjacentLimitTextBox.Text.Trim() != "")
            {
                sqlText += ", HanCheQSDThuaLienKe = '" + adjacentLimitTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", HanCheQSDThuaLienKe = null";

            }
            if (oldSerialNumberTextBox.Text.Trim() != "")
            {
                sqlText += ", SoPhatHanhCu = '" + oldSerialNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", SoPhatHanhCu = null";
            }
            if (oldRegisterNumberTextBox.Text.Trim() != "")
            {
                sqlText += ", SoVaoSoGCNCu = '" + oldRegisterNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", SoVaoSoGCNCu = null";
            }
            // Dates are inserted as the typed text in quotes with no parsing, so the stored format
            // is whatever the user entered.
            if (oldIssueDateTextBox.Text.Trim() != "")
            {
                sqlText += ", NgayCapCu = '" + oldIssueDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {

                sqlText += ", NgayCapCu = null";
            }
            if (oldIssuerTextBox.Text.Trim() != "")
            {

                sqlText += ", CoQuanCapCu = '" + oldIssuerTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", CoQuanCapCu = null";
            }
            if (oldMapYearTextBox.Text.Trim() != "")
            {
                sqlText += ", NamThanhLapBDCu = '" + oldMapYearTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", NamThanhLapBDCu = null";

            }

            //Nọi dung cần BS
            if (changeReasonTextBox.Text.Trim() != "")
            {
                sqlText += ", LyDo = '" + changeReasonTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", LyDo = null";
            }
            //Noi dung chua du dieu kien
            if (notEligibleTextBox.Text.Trim() != "")
            {
                sqlText += ", ChuaDuDieuKien = '" + notEligibleTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", ChuaDuDieuKien = null";
            }

            //Giay to kem theo
            if (attachedPapersTextBox.Text.Trim() != "")
            {
                sqlText += ", GiayToKemTheo = '" + attachedPapersTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", GiayToKemTheo = null";

            }
            if (changeHistoryTextBox.Text.Trim() != "")
            {
                sqlText += ", QuaTrinhThayDoi = '" + changeHistoryTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", QuaTrinhThayDoi = null";
            }



            if (serialNumberTextBox.Text.Trim() != "")
            {
                sqlText += ", SoPhatHanhGCN = '" + serialNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", SoPhatHanhGCN = null";
            }
            // Each date and certificate field below follows the same rule: trimmed text in quotes,
            // or null when blank.
            if (firstRegistrationDateTextBox.Text.Trim() != "")
            {
                sqlText += ", NgayDangKyLanDau = '" + firstRegistrationDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", NgayDangKyLanDau = null";

            }
            if (certificateDateTextBox.Text.Trim() != "")
            {
                sqlText += ", NgayCapGCN = '" + certificateDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", NgayCapGCN = null";
            }
            if (registerDateTextBox.Text.Trim() != "")
            {
                sqlText += ", NgayVaoSoDiaChinh = '" + registerDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", NgayVaoSoDiaChinh = null";
            }
            if (certificateNumberTextBox.Text.Trim() != "")
            {
                sqlText += ", SoGCN = '" + certificateNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", SoGCN = null";
            }
            // SoHoSoGoc is written only when the trimmed text parses to a non-zero long. Blank,
            // "0", non-numeric text and numbers beyond the long range all give null.
            if (originalFileNumberTextBox.Text.Trim() != "")
            {
                //Giữ lại kiểm tra vì chổ này dữ liệu ban đầu là bằng "" (empty)
                long sohosogoc = 0;
                long.TryParse(originalFileNumberTextBox.Text.Trim(), out sohosogoc);
                if (sohosogoc != 0)
                {
                    // The trimmed text is stored rather than the parsed number, so "007" keeps its
                    // leading zeros. Because it passed the numeric test, it needs no apostrophe
                    // doubling.
                    sqlText += ", SoHoSoGoc = '" + originalFileNumberTextBox.Text.Trim() + "'";
                }
                else
                {
                    sqlText += ", SoHoSoGoc = null";
                }
            }
            else
            {
                sqlText += ", SoHoSoGoc = null";
            }
            if (parcelNoteTextBox.Text.Trim() != "")
            {
                sqlText += ", GhiChu = '" + parcelNoteTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", GhiChu = null";
            }
            if (changeDateTextBox.Text.Trim() != "")
            {
                sqlText += ", ThoiDiemBienDong = '" + changeDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", ThoiDiemBienDong = null";
            }
            if (useStartDateTextBox.Text.Trim() != "")
            {
                sqlText += ", ThoiDiemSuDungDat = '" + useStartDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", ThoiDiemSuDungDat = null";
            }
            if (oldResidentialAreaTextBox.Text.Trim() != "")
            {
                sqlText += ", DienTichThoCu = '" + oldResidentialAreaTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", DienTichThoCu = null";
            }
            if (oldUsePeriodTextBox.Text.Trim() != "")
            {
                sqlText += ", HanSuDungCu = '" + oldUsePeriodTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", HanSuDungCu = null";
            }
            if (partAreaTransferTextBox.Text.Trim() != "")
            {
                sqlText += ", ChuyenMotPhanDT = '" + partAreaTransferTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", ChuyenMotPhanDT = null";
            }
            if (splitFromParcelTextBox.Text.Trim() != "")
            {
                sqlText += ", ThuaCuTach = '" + splitFromParcelTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", ThuaCuTach = null";
            }
            if (legalBasisTextBox.Text.Trim() != "")
            {
                sqlText += ", CanCuPhapLy = '" + legalBasisTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", CanCuPhapLy = null";
            }
            if (financialDutyTextBox.Text.Trim() != "")
            {
                sqlText += ", NghiaVuTaiChinh = '" + financialDutyTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", NghiaVuTaiChinh = null";
            }

            // MSLoaiGCN takes the combo's SelectedValue and not its displayed Text. A null
            // SelectedValue concatenates as an empty string, giving ''.
            if (certificateTypeComboBox.Text != "")
            {
                sqlText += ", MSLoaiGCN = '" + certificateTypeComboBox.SelectedValue + "'";
            }
            else
            {
                // An empty certificate-type combo writes the fixed code '11' instead of null.
                sqlText += ", MSLoaiGCN = '11'";
            }

            // DonViCap is derived from the issuer text: "CH" gives 0, "CT" gives 1 and any other
            // non-empty value gives 2.
            if (certificateIssuerComboBox.Text != "")
            {
                sqlText += ", NoiCapGCN = '" + certificateIssuerComboBox.Text.Replace("'", "''") + "'";
                if (certificateIssuerComboBox.Text == "CH")
                {
                    sqlText += ", DonViCap = 0 ";
                }
                else
                {
                    if (certificateIssuerComboBox.Text == "CT")
                    {
                        sqlText += ", DonViCap = 1 ";

                    }
                    else
                    {
                        sqlText += ", DonViCap = 2 ";

                    }
                }

            }
            else
            {
                // When the issuer is blank, DonViCap is left out of the SET, so the row keeps its
                // stored value.
                sqlText += ", NoiCapGCN = null ";
            }

            // The barcode follows the same rule as SoHoSoGoc: it is written only if it parses to a
            // non-zero long, and then as the original trimmed text.
            if (barcodeTextBox.Text.Trim() != "")
            {
                long txtMaVachtam = 0;
                long.TryParse(barcodeTextBox.Text.Trim(), out txtMaVachtam);
                if (txtMaVachtam != 0)
                {
                    sqlText += ", MaVach = '" + barcodeTextBox.Text.Trim() + "'";
                }
                else
                {
                    sqlText += ", MaVach = null";
                }
            }
            else
            {
                sqlText += ", MaVach = null";
            }



            // The old barcode uses the same non-zero numeric test as the current one.
            if (oldBarcodeTextBox.Text.Trim() != "")
            {
                long txtMaVachCutam = 0;
                long.TryParse(oldBarcodeTextBox.Text.Trim(), out txtMaVachCutam);
                if (txtMaVachCutam != 0)
                {
                    sqlText += ", MaVachCu = '" + oldBarcodeTextBox.Text.Trim() + "'";
                }
                else
                {
                    sqlText += ", MaVachCu = null";
                }
            }
            else
            {
                sqlText += ", MaVachCu = null";
            }

            // Boolean.ToString writes these three flags unquoted as True or False, whereas TachHop
            // below is written as 1 or 0.
            sqlText += ", DuDieuKienCapGiay = " + eligibleCheckBox.Checked.ToString();
            sqlText += ", DaDangKy = " + registeredCheckBox.Checked.ToString();
            sqlText += ", KhuDanCu = " + residentialAreaCheckBox.Checked.ToString();

            if (splitMergeCheckBox.Checked)
                sqlText += ", TachHop = 1 ";
            else
                sqlText += ", TachHop = 0 ";

            // The untrimmed text is tested and written, so leading or trailing spaces are kept.
            if (changeSymbolTextBox.Text != "")
            {
                sqlText += ", KyHieuBienDong = '" + changeSymbolTextBox.Text.Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", KyHieuBienDong = null ";
            }

            // Both flag columns come from helper builders and are quoted but not
            // apostrophe-doubled.
            sqlText += ", SuDungChung = '" + BuildSharedUseFlags() + "'";
            sqlText += ", MucDichChinh = '" + BuildMainPurposeFlags() + "'";
            // SelectedValue is inserted unquoted, and ToString throws if either combo has no
            // selected value.
            sqlText += ", HinhThucSoHuu = " + ownershipFormComboBox.SelectedValue.ToString();
            sqlText += ", LoaiDon = " + applicationTypeComboBox.SelectedValue.ToString();
            // The row is matched through the commune code in GlobalDefining.strMaXa and the form's
            // mapNumber and parcelNumber fields, not through parcelCodeTextBox. A new code typed
            // in the box is written by the SET without changing which row the statement targets.
            sqlText += @"  Where ma_Xa = '" + GlobalDefining.strMaXa + "' and SH_BD = " + mapNumber + " and Ma_Thua = " + parcelNumber;
            // The same text stays in the sqlText field, so a caller may use either the return
            // value or the field.
            return sqlText;
        }
    }
}
