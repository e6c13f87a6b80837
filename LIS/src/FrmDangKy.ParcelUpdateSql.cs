/*
 * Builds the text of one SQL UPDATE on the ThuaDat table from the current contents of the form's
 * controls, stores it in the form's sqlQuery field and returns it without running it. Area boxes
 * are parsed as numbers and rounded to one decimal. Most text boxes follow one pattern: if blank
 * after trimming, the column is set to SQL null; otherwise the trimmed text, with single quotes
 * doubled, is written as a quoted literal. Whether grpAreaDetails is visible decides which of two
 * column layouts is written for purpose, origin, term and area. Helper methods on the form supply
 * the composed purpose and land codes and the two checkbox-flag strings, and the WHERE clause
 * depends on GlobalDefining.strMaXa, mapSheetNumber and parcelCode being set before the call.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using LIS.Components;

namespace LIS
{
    public partial class FrmDangKy : Form
    {
        /// <summary>
        /// Each call rebuilds the whole statement from scratch, because the first append assigns
        /// sqlQuery instead of adding to it. The caller gets back the same string that is left in
        /// the sqlQuery field.
        /// </summary>
        private string BuildParcelUpdateQuery()
        {
            // Each area starts at 0. TryParse also sets its out value to 0 on failure, so a blank
            // or non-numeric box yields 0 rather than an exception.
            double dAreaUpdate = 0;
            double dAreaGhiTau = 0;
            double dAreaBBanDo = 0;
            double dAreaTichRanh = 0;
            double dAreaPhapLy = 0;
            bool oke = double.TryParse(areaBox.Text.Trim(), out dAreaUpdate);
            bool oke2 = double.TryParse(purposeAreaBox.Text.Trim(), out dAreaGhiTau);
            double.TryParse(purposeAreaBox2.Text.Trim(), out dAreaBBanDo);
            bool oke3 = double.TryParse(purposeAreaBox3.Text.Trim(), out dAreaTichRanh);
            bool oke4 = double.TryParse(txtAreaPhapLy.Text.Trim(), out dAreaPhapLy);
            // Math.Round with one digit uses the default to-even midpoint rule, so 2.25 becomes
            // 2.2 and 2.75 becomes 2.8. Every parsed area is rounded before it is written.
            dAreaUpdate = Math.Round(dAreaUpdate, 1);
            dAreaGhiTau = Math.Round(dAreaGhiTau, 1);
            dAreaBBanDo = Math.Round(dAreaBBanDo, 1);
            dAreaTichRanh = Math.Round(dAreaTichRanh, 1);
            dAreaPhapLy = Math.Round(dAreaPhapLy, 1);

            // The first SET item writes the rounded total area between quotes, so a box holding
            // 12.34 is stored as 12.3.
            sqlQuery = "Update ThuaDat Set Dien_Tich = '" + dAreaUpdate + "'";
            // Written without quotes and with the invariant culture, so the decimal separator is
            // always a dot; for example, 45.6 becomes 45.6, and a blank box writes 0.
            sqlQuery += ", DienTichPhapLy = " + dAreaPhapLy.ToString(CultureInfo.InvariantCulture);
            // Ma_Thua is rewritten from parcelNumberBox, while the WHERE clause finds the row by
            // the separate parcelCode field, so this item can change the column the row was
            // matched on.
            sqlQuery += ", Ma_Thua = '" + parcelNumberBox.Text.Trim().Replace("'", "''") + "'";
            // The combo text is compared without trimming, so text made only of spaces is written
            // as that text and not as null.
            if (districtCombo.Text != "")
            {
                sqlQuery += ",  Dia_Danh = '" + districtCombo.Text.Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",  Dia_Danh = null ";
            }

            // Both codes come from helpers only when purposeCodeBox has text; a blank box writes a
            // fixed pair of literals instead. Helper output goes between quotes as returned.
            if (purposeCodeBox.Text.Trim() != "")
            {
                sqlQuery += ", Ma_MDSD = '" + BuildLandUseCode() + "'";
                sqlQuery += ", Ma_LD = '" + BuildLandTypeCodes() + "'";
            }
            else
            {
                sqlQuery += ", Ma_MDSD = 'BCS', Ma_LD = '55'  ";
            }

            // The certificate purpose code is built by a helper only when its box has text;
            // otherwise the column is cleared.
            if (certificatePurposeBox.Text.Trim() != "")
            {
                sqlQuery += ", MDSDKiemKe = '" + BuildGcnLandUseCode() + "'"; 
            }
            else
            {
                sqlQuery += ", MDSDKiemKe = null ";
            }

            // Same rule for the planned-purpose column, which uses the combination helper.
            if (plannedPurposeBox.Text.Trim() != "")
            {
                sqlQuery += ", MDSDQuyHoach = '" + BuildPurposeCombination() + "'";
            }
            else
            {
                sqlQuery += ", MDSDQuyHoach = null ";
            }

            // With the detail group hidden, one purpose is recorded. The first detailed-purpose
            // box goes to MDSDChiTiet, the first term box to HanSuDung and originSourceBox to
            // NguonGocTat, and the columns for the second and third purposes are set to null.
            // DienTichTho is not written in this branch, so it keeps its stored value.
            if (grpAreaDetails.Visible == false)
            {
                if (detailedPurposeBox.Text.Trim() != "")
                {
                    sqlQuery += ", MDSDChiTiet = '" + detailedPurposeBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ", MDSDChiTiet = null ";
                }

                // Clearing these columns keeps values from the detailed layout off a row that is
                // saved in the single-purpose layout.
                sqlQuery += ",  MDSDDatO = null ";
                sqlQuery += ",  MDSDChiTiet2 = null ";

                // The test trims the text but the stored value does not, so leading and trailing
                // spaces of the term are kept.
                if (usageTermBox1.Text.Trim() != "")
                {
                    sqlQuery += ", HanSuDung = '" + usageTermBox1.Text.Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ", HanSuDung = null";
                }

                if (txtNguonGoc.Text.Trim() != "")
                {
                    sqlQuery += ", NguonGoc = '" + txtNguonGoc.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ", NguonGoc = null";
                }

                // Tested untrimmed but stored trimmed, so a box holding only spaces writes an
                // empty string, not null.
                if (originSourceBox.Text != "")
                {
                    sqlQuery += ",  NguonGocTat = '" + originSourceBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ",  NguonGocTat = null ";
                }

                sqlQuery += ",  NguonGocDatO = null ";
                sqlQuery += ",  NguonGocTat2 = null ";
                sqlQuery += ",  HanSuDungDatO = null ";
                sqlQuery += ",  HanSuDung2 = null ";
                
                // DienTich2 is cleared here, but DienTichTho is left out of this branch entirely.
                sqlQuery += ",  DienTich2 = null ";
            }
            else
            {
                // With the detail group visible, up to three purposes are recorded. Boxes 1, 2 and
                // 3 map to MDSDDatO, MDSDChiTiet and MDSDChiTiet2, so the first box lands in a
                // different column than in the hidden layout.
                if (detailedPurposeBox.Text.Trim() != "")
                {
                    sqlQuery += ", MDSDDatO = '" + detailedPurposeBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ", MDSDDatO = null ";
                }

                if (detailedPurposeBox2.Text.Trim() != "")
                {
                    sqlQuery += ", MDSDChiTiet = '" + detailedPurposeBox2.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ", MDSDChiTiet = null ";
                }

                if (detailedPurposeBox3.Text.Trim() != "")
                {
                    sqlQuery += ", MDSDChiTiet2 = '" + detailedPurposeBox3.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ", MDSDChiTiet2 = null ";
                }

                if (txtNguonGoc.Text.Trim() != "")
                {
                    sqlQuery += ", NguonGoc = '" + txtNguonGoc.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ", NguonGoc = null";
                }

                // In this layout originSourceBox feeds NguonGocDatO and is stored untrimmed, while
                // the two combos fill NguonGocTat and NguonGocTat2.
                if (originSourceBox.Text != "")
                {
                    sqlQuery += ",  NguonGocDatO = '" + originSourceBox.Text.Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ",  NguonGocDatO = null ";
                }

                if (originSourceCombo2.Text != "")
                {
                    sqlQuery += ",  NguonGocTat = '" + originSourceCombo2.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ",  NguonGocTat = null ";
                }

                if (originSourceCombo3.Text != "")
                {
                    sqlQuery += ",  NguonGocTat2 = '" + originSourceCombo3.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ",  NguonGocTat2 = null ";
                }

                // The first term box goes to HanSuDungDatO here and the second to HanSuDung. The
                // untrimmed test means text made only of spaces writes an empty string.
                if (usageTermBox1.Text != "")
                {
                    sqlQuery += ",  HanSuDungDatO = '" + usageTermBox1.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ",  HanSuDungDatO = null ";
                }

                if (usageTermBox2.Text.Trim() != "")
                {
                    sqlQuery += ", HanSuDung = '" + usageTermBox2.Text.Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ", HanSuDung = null";
                }

                if (thirdUsageTermTextBox.Text.Trim() != "")
                {
                    sqlQuery += ", HanSuDung2 = '" + thirdUsageTermTextBox.Text.Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ", HanSuDung2 = null";
                }

                // The column is written only when the box has text, using the value parsed and
                // rounded above, so non-numeric text writes 0 and not null. It is unquoted and
                // uses invariant formatting.
                if (purposeAreaBox.Text.Trim() != "")
                {
                    sqlQuery += ", DienTichTho = " + dAreaGhiTau.ToString(CultureInfo.InvariantCulture) + " ";
                }
                else
                {
                    sqlQuery += ", DienTichTho = null";
                }

                // Same rule for DienTich2, using the third area box.
                if (purposeAreaBox3.Text.Trim() != "")
                {
                    sqlQuery += ", DienTich2 = " + dAreaTichRanh.ToString(CultureInfo.InvariantCulture) + " ";
                }
                else
                {
                    sqlQuery += ", DienTich2 = null";
                }
            }

            // From here on, columns are written the same way in both layouts, each following the
            // blank-to-null, quote-doubling pattern.
            if (txtMDSDCu.Text.Trim() != "")
            {
                sqlQuery += ", MDSDCu = '" + txtMDSDCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", MDSDCu = null";
            }

            if (txtToCu.Text.Trim() != "")
            {
                sqlQuery += ", ToCu = '" + txtToCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", ToCu = null";
            }

            if (txtThuaCu.Text.Trim() != "")
            {
                sqlQuery += ", ThuaCu = '" + txtThuaCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", ThuaCu = null";
            }

            if (txtIDUseBB.Text.Trim() != "")
            {
                sqlQuery += ", ThuaSo = '" + txtIDUseBB.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", ThuaSo = null";
            }

            if (txtDienTichCu.Text.Trim() != "")
            {
                sqlQuery += ", DienTichCu = '" + txtDienTichCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", DienTichCu = null";
            }

            if (txtNguoiSDCu.Text.Trim() != "")
            {
                sqlQuery += ", NguoiSDCu = '" + txtNguoiSDCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", NguoiSDCu = null";
            }

            if (txtDiaChiCu.Text.Trim() != "")
            {
                sqlQuery += ", DiaChiCu = '" + txtDiaChiCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", DiaChiCu = null";
            }

            if (txtDiaChiChuCu.Text.Trim() != "")
            {
                sqlQuery += ", DiaChiChuCu = '" + txtDiaChiChuCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", DiaChiChuCu = null";
            }

            if (txtGiayToNguonGoc.Text.Trim() != "")
            {
                sqlQuery += ", GiayToVeNguonGoc = '" + txtGiayToNguonGoc.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", GiayToVeNguonGoc = null";
            }

            if (txtHanCheQSD.Text.Trim() != "")
            {
                sqlQuery += ", HanCheQSDD = '" + txtHanCheQSD.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", HanCheQSDD = null";
            }

            if (txtHCQSDTL.Text.Trim() != "")
            {
                sqlQuery += ", HanCheQSDThuaLienKe = '" + txtHCQSDTL.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", HanCheQSDThuaLienKe = null";
            }

            if (txtSoPhatHanhCu.Text.Trim() != "")
            {
                sqlQuery += ", SoPhatHanhCu = '" + txtSoPhatHanhCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", SoPhatHanhCu = null";
            }

            if (txtSoVaoSoGCNCu.Text.Trim() != "")
            {
                sqlQuery += ", SoVaoSoGCNCu = '" + txtSoVaoSoGCNCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", SoVaoSoGCNCu = null";
            }

            // Date-like fields are written as the typed text in quotes and are not parsed or
            // checked here.
            if (txtNgayCapCu.Text.Trim() != "")
            {
                sqlQuery += ", NgayCapCu = '" + txtNgayCapCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", NgayCapCu = null";
            }

            if (txtCoQuanCapCu.Text.Trim() != "")
            {
                sqlQuery += ", CoQuanCapCu = '" + txtCoQuanCapCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", CoQuanCapCu = null";
            }

            if (txtSoCapNoLA.Text.Trim() != "")
            {
                sqlQuery += ", NamThanhLapBDCu = '" + txtSoCapNoLA.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", NamThanhLapBDCu = null";
            }

            if (txtLyDo.Text.Trim() != "")
            {
                sqlQuery += ", LyDo = '" + txtLyDo.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", LyDo = null";
            }

            if (txtChuaDuDK.Text.Trim() != "")
            {
                sqlQuery += ", ChuaDuDieuKien = '" + txtChuaDuDK.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", ChuaDuDieuKien = null";
            }

            if (txtGiayToKemTheo.Text.Trim() != "")
            {
                sqlQuery += ", GiayToKemTheo = '" + txtGiayToKemTheo.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", GiayToKemTheo = null";
            }

            if (txtQuaTrinhDT.Text.Trim() != "")
            {
                sqlQuery += ", QuaTrinhThayDoi = '" + txtQuaTrinhDT.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", QuaTrinhThayDoi = null";
            }

            if (certificateSerialBox.Text.Trim() != "")
            {
                sqlQuery += ", SoPhatHanhGCN = '" + certificateSerialBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", SoPhatHanhGCN = null";
            }

            if (txtNgayDKLanDau.Text.Trim() != "")
            {
                sqlQuery += ", NgayDangKyLanDau = '" + txtNgayDKLanDau.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", NgayDangKyLanDau = null";
            }

            if (txtNgayCapGCN.Text.Trim() != "")
            {
                sqlQuery += ", NgayCapGCN = '" + txtNgayCapGCN.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", NgayCapGCN = null";
            }

            if (txtNgayVaoSo.Text.Trim() != "")
            {
                sqlQuery += ", NgayVaoSoDiaChinh = '" + txtNgayVaoSo.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", NgayVaoSoDiaChinh = null";
            }

            if (txtSoGCN.Text.Trim() != "")
            {
                sqlQuery += ", SoGCN = '" + txtSoGCN.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", SoGCN = null";
            }

            // The file number is written only if the trimmed text parses as a nonzero long. For
            // example, "0", "abc" or a value beyond the long range all give null. The original
            // text is stored, so "007" is written as '007', not 7. Text that parsed as a long
            // holds no quote, so no doubling is needed.
            if (txtSoHoSoGoc.Text.Trim() != "")
            {
                long hsGoc = 0;
                long.TryParse(txtSoHoSoGoc.Text.Trim(), out hsGoc);
                if (hsGoc != 0)
                {
                    sqlQuery += ", SoHoSoGoc = '" + txtSoHoSoGoc.Text.Trim() + "'";
                }
                else
                {
                    sqlQuery += ", SoHoSoGoc = null";
                }
            }
            else
            {
                sqlQuery += ", SoHoSoGoc = null";
            }

            if (txtGhiChu.Text.Trim() != "")
            {
                sqlQuery += ", GhiChu = '" + txtGhiChu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", GhiChu = null";
            }

            if (txtThoiDiemBD.Text.Trim() != "")
            {
                sqlQuery += ", ThoiDiemBienDong = '" + txtThoiDiemBD.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", ThoiDiemBienDong = null";
            }

            if (txtLiDoSD.Text.Trim() != "")
            {
                sqlQuery += ", ThoiDiemSuDungDat = '" + txtLiDoSD.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", ThoiDiemSuDungDat = null";
            }

            if (txtDienTichThoCu.Text.Trim() != "")
            {
                sqlQuery += ", DienTichThoCu = '" + txtDienTichThoCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", DienTichThoCu = null";
            }

            if (txtHSDCu.Text.Trim() != "")
            {
                sqlQuery += ", HanSuDungCu = '" + txtHSDCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", HanSuDungCu = null";
            }

            if (textBox15.Text.Trim() != "")
            {
                sqlQuery += ", ChuyenMotPhanDT = '" + textBox15.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", ChuyenMotPhanDT = null";
            }

            if (txtThuaCuTach.Text.Trim() != "")
            {
                sqlQuery += ", ThuaCuTach = '" + txtThuaCuTach.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", ThuaCuTach = null";
            }

            if (txtCanCuPL.Text.Trim() != "")
            {
                sqlQuery += ", CanCuPhapLy = '" + txtCanCuPL.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", CanCuPhapLy = null";
            }

            if (txtNghiaVuTC.Text.Trim() != "")
            {
                sqlQuery += ", NghiaVuTaiChinh = '" + txtNghiaVuTC.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", NghiaVuTaiChinh = null";
            }

            // MSLoaiGCN uses the combo's SelectedValue when the combo has text and an item is
            // selected. Blank text, or typed text that selects no item, falls back to the fixed
            // literal.
            if (txtMaLoaiDon.Text != "")
            {
                if (txtMaLoaiDon.SelectedValue != null)
                {
                    // SelectedValue is turned into text by concatenation and placed between
                    // quotes.
                    sqlQuery += ", MSLoaiGCN = '" + txtMaLoaiDon.SelectedValue + "'";
                }
                else
                {
                    sqlQuery += ", MSLoaiGCN = '11'";
                }
            }
            else
            {
                sqlQuery += ", MSLoaiGCN = '11'";
            }

            // NoiCapGCN takes the combo text. DonViCap is 0 for exactly "CH", 1 for exactly "CT"
            // and 2 for any other non-blank text, so "ch" maps to 2. When the combo is blank, only
            // NoiCapGCN is cleared and DonViCap keeps its stored value.
            if (certificateIssuerCombo.Text != "")
            {
                sqlQuery += ", NoiCapGCN = '" + certificateIssuerCombo.Text.Replace("'", "''") + "'";
                if (certificateIssuerCombo.Text == "CH")
                {
                    sqlQuery += ", DonViCap = 0 ";
                }
                else if (certificateIssuerCombo.Text == "CT")
                {
                    sqlQuery += ", DonViCap = 1 ";
                }
                else
                {
                    sqlQuery += ", DonViCap = 2 ";
                }
            }
            else
            {
                sqlQuery += ", NoiCapGCN = null ";
            }

            // The barcode follows the same rule as the file number: only text that parses as a
            // nonzero long is stored, as typed, and anything else becomes null.
            if (txtMaVach.Text.Trim() != "")
            {
                long maVach = 0;
                bool kt = long.TryParse(txtMaVach.Text.Trim(), out maVach);
                if (maVach != 0)
                {
                    sqlQuery += ", MaVach = '" + txtMaVach.Text.Trim() + "'";
                }
                else
                {
                    sqlQuery += ", MaVach = null";
                }
            }
            else
            {
                sqlQuery += ", MaVach = null";
            }

            // Same nonzero-long rule for the earlier barcode.
            if (txtMaVachCu.Text.Trim() != "")
            {
                long maVachCu = 0;
                long.TryParse(txtMaVachCu.Text.Trim(), out maVachCu);
                if (maVachCu != 0)
                {
                    sqlQuery += ", MaVachCu = '" + txtMaVachCu.Text.Trim() + "'";
                }
                else
                {
                    sqlQuery += ", MaVachCu = null";
                }
            }
            else
            {
                sqlQuery += ", MaVachCu = null";
            }

            // Concatenating a bool inserts the text True or False without quotes, while TachHop
            // below is written as 1 or 0.
            sqlQuery += ", DuDieuKienCapGiay = " + ckbDuDieuKienCapGCN.Checked;
            sqlQuery += ", DaDangKy = " + chkConfirmed.Checked;
            sqlQuery += ", KhuDanCu = " + chDuDieuKien.Checked;
            if (cbTachThuaHop.Checked) sqlQuery += ", TachHop = 1 ";
            else sqlQuery += ", TachHop = 0 ";

            // The comparison does not trim, so text made only of spaces is stored as that text.
            if (txtKyHieuBienDong.Text != "")
                sqlQuery += ", KyHieuBienDong = '" + txtKyHieuBienDong.Text.Replace("'", "''") + "'";
            else
                sqlQuery += ", KyHieuBienDong = null ";

            // Both flag strings come from helper methods and are written between quotes as
            // returned.
            sqlQuery += ", SuDungChung = '" + BuildCheckboxFlags() + "'";
            sqlQuery += ", MucDichChinh = '" + BuildCheckboxFlagsInverted() + "'";
            // Both values are written unquoted and need a selected item, since a null
            // SelectedValue throws on ToString.
            sqlQuery += ", HinhThucSoHuu = " + cbHinhThucSoHuu.SelectedValue.ToString();
            sqlQuery += ", LoaiDon = " + cmbRegistrationType.SelectedValue.ToString();

            // The leading spaces keep WHERE apart from the last SET item. The commune code is
            // quoted, while mapSheetNumber and parcelCode are inserted unquoted as their text
            // forms, so all three must hold the row's current key before the call.
            sqlQuery += "  Where ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "' and SH_BD = " + mapSheetNumber + " and Ma_Thua = " + parcelCode;

            // The returned text is also what stays in sqlQuery for any later use of that field.
            return sqlQuery;
        }
    }
}
