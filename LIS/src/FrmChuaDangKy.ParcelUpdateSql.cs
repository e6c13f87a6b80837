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

            bool bConvert = double.TryParse(areaBox.Text.Trim(), out dDienTich);
            double.TryParse(PaidTextBox.Text.Trim(), out dDienTichTho);
            bool bConvertTHO2 = double.TryParse(BalanceTextBox.Text.Trim(), out dDienTichTho2);
            bool bConvertN2 = double.TryParse(DiscountTextBox.Text.Trim(), out dDienTichDat2);
            bool bConvert2 = double.TryParse(statusTextBox.Text.Trim(), out dDienTichPhapLy2);
            dDienTich = Math.Round(dDienTich, 1);
            dDienTichTho = Math.Round(dDienTichTho, 1);
            dDienTichTho2 = Math.Round(dDienTichTho2, 1);
            dDienTichDat2 = Math.Round(dDienTichDat2, 1);
            dDienTichPhapLy2 = Math.Round(dDienTichPhapLy2, 1);
            birthYear = @"Update ThuaDat Set Dien_Tich = '" + dDienTich + "'";
            birthYear += ", DienTichPhapLy = " + dDienTichPhapLy2.ToString(CultureInfo.InvariantCulture);
            birthYear += ", Ma_Thua = " + long.Parse(contactNoteTextBox.Text.Trim()).ToString();

            if (contactTypeComboBox.Text != "")
            {
                birthYear += ",  Dia_Danh = '" + contactTypeComboBox.Text.Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ",  Dia_Danh = null ";

            }
            if (exportDelimiterTextBox.Text.Trim() != "")
            {
                birthYear += ", Ma_MDSD = '" + BuildLandTypeLabel() + "'";
                birthYear += ", Ma_LD = '" + BuildLandTypeCodes() + "'";
            }
            else
            {
                birthYear += ", Ma_MDSD = 'BCS', Ma_LD = '55'  ";
            }
            if (certUseBoxOne.Text.Trim() != "")
            {
                birthYear += ", MDSDKiemKe = '" + BuildSecondaryLandTypeText() + "'";
            }
            else
            {
                birthYear += ", MDSDKiemKe = null ";

            }
            if (exportTemplateTextBox.Text.Trim() != "")
            {
                birthYear += ", MDSDQuyHoach = '" + BuildTertiaryLandTypeText() + "'";
            }
            else
            {
                birthYear += ", MDSDQuyHoach = null ";

            }
            if (!DeductionGroupBox.Visible)
            {
                //Mục đích sử dụng chi tiết
                if (detailedPurposeTextBox.Text.Trim() != "")
                {
                    birthYear += ", MDSDChiTiet = '" + detailedPurposeTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ", MDSDChiTiet = null ";

                }

                birthYear += ",  MDSDDatO = null ";
                birthYear += ",  MDSDChiTiet2 = null ";


                if (exportSuffixTextBox.Text.Trim() != "")
                {
                    birthYear += ", HanSuDung = '" + exportSuffixTextBox.Text.Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ", HanSuDung = null";

                }
                if (exportCellTextBox.Text.Trim() != "")
                {
                    birthYear += ", NguonGoc = '" + exportCellTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ", NguonGoc = null";

                }
                if (exportHeaderTextBox.Text != "")
                {
                    birthYear += ",  NguonGocTat = '" + exportHeaderTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ",  NguonGocTat = null ";

                }
                birthYear += ",  NguonGocDatO = null ";
                birthYear += ",  NguonGocTat2 = null ";
                birthYear += ",  HanSuDungDatO = null ";
                birthYear += ",  HanSuDung2 = null ";
                birthYear += ",  DienTich2 = null ";
            }
            else
            {
                //Mục đích sử dụng chi tiết
                if (detailedPurposeTextBox.Text.Trim() != "")
                {
                    birthYear += ", MDSDDatO = '" + detailedPurposeTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ", MDSDDatO = null ";

                }
                if (detailBox.Text.Trim() != "")
                {
                    birthYear += ", MDSDChiTiet = '" + detailBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ", MDSDChiTiet = null ";

                }

                if (detailedPurpose3TextBox.Text.Trim() != "")
                {
                    birthYear += ", MDSDChiTiet2 = '" + detailedPurpose3TextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ", MDSDChiTiet2 = null ";
                }

                if (exportCellTextBox.Text.Trim() != "")
                {
                    birthYear += ", NguonGoc = '" + exportCellTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ", NguonGoc = null";

                }
                if (exportHeaderTextBox.Text != "")
                {
                    birthYear += ",  NguonGocDatO = '" + exportHeaderTextBox.Text.Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ",  NguonGocDatO = null ";

                }
                if (origin2ComboBox.Text != "")
                {
                    birthYear += ",  NguonGocTat = '" + origin2ComboBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ",  NguonGocTat = null ";

                }
                if (doctorLookupCombo.Text != "")
                {
                    birthYear += ",  NguonGocTat2 = '" + doctorLookupCombo.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ",  NguonGocTat2 = null ";

                }
                if (exportSuffixTextBox.Text != "")
                {
                    birthYear += ",  HanSuDungDatO = '" + exportSuffixTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ",  HanSuDungDatO = null ";

                }



                if (patientLookupFilterTextBox.Text.Trim() != "")
                {
                    birthYear += ", HanSuDung = '" + patientLookupFilterTextBox.Text.Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ", HanSuDung = null";

                }
                if (doctorLookupCodeTextBox.Text.Trim() != "")
                {
                    birthYear += ", HanSuDung2 = '" + doctorLookupCodeTextBox.Text.Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ", HanSuDung2 = null";
                }
                if (PaidTextBox.Text.Trim() != "")
                {
                    birthYear += ", DienTichTho = " + dDienTichTho.ToString(CultureInfo.InvariantCulture) + " ";
                }
                else
                {
                    birthYear += ", DienTichTho = null";
                }

                if (DiscountTextBox.Text.Trim() != "")
                {
                    birthYear += ", DienTich2 = " + dDienTichDat2.ToString(CultureInfo.InvariantCulture) + " ";
                }
                else
                {
                    birthYear += ", DienTich2 = null";
                }
            }
            if (unitTextBox.Text.Trim() != "")
            {
                birthYear += ", MDSDCu = '" + unitTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", MDSDCu = null";

            }
            if (notesTextBox.Text.Trim() != "")
            {
                birthYear += ", ToCu = '" + notesTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", ToCu = null";

            }
            if (balanceTextBox.Text.Trim() != "")
            {
                birthYear += ", ThuaCu = '" + balanceTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", ThuaCu = null";

            }
            if (referralTextBox.Text.Trim() != "")
            {
                birthYear += ", ThuaSo = '" + referralTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", ThuaSo = null";

            }
            if (discountTextBox.Text.Trim() != "")
            {
                birthYear += ", DienTichCu = '" + discountTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", DienTichCu = null";
            }
            if (noteTextBox.Text.Trim() != "")
            {
                birthYear += ", NguoiSDCu = '" + noteTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NguoiSDCu = null";
            }
            if (refundAmountTextBox.Text.Trim() != "")
            {
                birthYear += ", DiaChiCu = '" + refundAmountTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", DiaChiCu = null";
            }

            if (prescriptionTypeTextBox.Text.Trim() != "")
            {

                birthYear += ", DiaChiChuCu = '" + prescriptionTypeTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", DiaChiChuCu = null";
            }
            if (reportStyleTextBox.Text.Trim() != "")
            {
                birthYear += ", GiayToVeNguonGoc = '" + reportStyleTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", GiayToVeNguonGoc = null";
            }
            if (billingDateTextBox.Text.Trim() != "")
            {
                birthYear += ", HanCheQSDD = '" + billingDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", HanCheQSDD = null";

            }
            if (reportPageTextBox.Text.Trim() != "")
            {
                birthYear += ", HanCheQSDThuaLienKe = '" + reportPageTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", HanCheQSDThuaLienKe = null";

            }
            if (paidTextBox.Text.Trim() != "")
            {
                birthYear += ", SoPhatHanhCu = '" + paidTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", SoPhatHanhCu = null";
            }
            if (totalTextBox.Text.Trim() != "")
            {
                birthYear += ", SoVaoSoGCNCu = '" + totalTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", SoVaoSoGCNCu = null";
            }
            if (instructionTextBox.Text.Trim() != "")
            {
                birthYear += ", NgayCapCu = '" + instructionTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {

                birthYear += ", NgayCapCu = null";
            }
            if (routeTextBox.Text.Trim() != "")
            {

                birthYear += ", CoQuanCapCu = '" + routeTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", CoQuanCapCu = null";
            }
            if (miscTextBox.Text.Trim() != "")
            {
                birthYear += ", NamThanhLapBDCu = '" + miscTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NamThanhLapBDCu = null";

            }

            //Nọi dung cần BS
            if (exportRowTextBox.Text.Trim() != "")
            {
                birthYear += ", LyDo = '" + exportRowTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", LyDo = null";
            }
            //Noi dung chua du dieu kien
            if (refundTextBox.Text.Trim() != "")
            {
                birthYear += ", ChuaDuDieuKien = '" + refundTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", ChuaDuDieuKien = null";
            }

            //Giay to kem theo
            if (dosageTextBox.Text.Trim() != "")
            {
                birthYear += ", GiayToKemTheo = '" + dosageTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", GiayToKemTheo = null";

            }
            if (medicineTextBox.Text.Trim() != "")
            {
                birthYear += ", QuaTrinhThayDoi = '" + medicineTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", QuaTrinhThayDoi = null";
            }



            if (RemarkTextBox.Text.Trim() != "")
            {
                birthYear += ", SoPhatHanhGCN = '" + RemarkTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", SoPhatHanhGCN = null";
            }
            if (reportSizeTextBox.Text.Trim() != "")
            {
                birthYear += ", NgayDangKyLanDau = '" + reportSizeTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NgayDangKyLanDau = null";

            }
            if (onsetTextBox.Text.Trim() != "")
            {
                birthYear += ", NgayCapGCN = '" + onsetTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NgayCapGCN = null";
            }
            if (reportSendToTextBox.Text.Trim() != "")
            {
                birthYear += ", NgayVaoSoDiaChinh = '" + reportSendToTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NgayVaoSoDiaChinh = null";
            }
            if (symptomTextBox.Text.Trim() != "")
            {
                birthYear += ", SoGCN = '" + symptomTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", SoGCN = null";
            }
            if (durationTextBox.Text.Trim() != "")
            {
                //Giữ lại kiểm tra vì chổ này dữ liệu ban đầu là bằng "" (empty)
                long sohosogoc = 0;
                bool blnChk_hsg = long.TryParse(durationTextBox.Text.Trim(), out sohosogoc);
                if (sohosogoc != 0)
                {
                    birthYear += ", SoHoSoGoc = '" + durationTextBox.Text.Trim() + "'";
                }
                else
                {
                    birthYear += ", SoHoSoGoc = null";
                }
            }
            else
            {
                birthYear += ", SoHoSoGoc = null";
            }
            if (frequencyTextBox.Text.Trim() != "")
            {
                birthYear += ", GhiChu = '" + frequencyTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", GhiChu = null";
            }
            if (exportColumnTextBox.Text.Trim() != "")
            {
                birthYear += ", ThoiDiemBienDong = '" + exportColumnTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", ThoiDiemBienDong = null";
            }
            if (doctorLookupExtraTextBox.Text.Trim() != "")
            {
                birthYear += ", ThoiDiemSuDungDat = '" + doctorLookupExtraTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", ThoiDiemSuDungDat = null";
            }
            if (priceTextBox.Text.Trim() != "")
            {
                birthYear += ", DienTichThoCu = '" + priceTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", DienTichThoCu = null";
            }
            if (quantityTextBox.Text.Trim() != "")
            {
                birthYear += ", HanSuDungCu = '" + quantityTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", HanSuDungCu = null";
            }
            if (doctorLookupSearchTextBox.Text.Trim() != "")
            {
                birthYear += ", ChuyenMotPhanDT = '" + doctorLookupSearchTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", ChuyenMotPhanDT = null";
            }
            if (doctorLookupFilterTextBox.Text.Trim() != "")
            {
                birthYear += ", ThuaCuTach = '" + doctorLookupFilterTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", ThuaCuTach = null";
            }
            if (miscExtraTextBox.Text.Trim() != "")
            {
                birthYear += ", CanCuPhapLy = '" + miscExtraTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", CanCuPhapLy = null";
            }
            if (prescriptionFilterTextBox.Text.Trim() != "")
            {
                birthYear += ", NghiaVuTaiChinh = '" + prescriptionFilterTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NghiaVuTaiChinh = null";
            }

            if (miscStatusComboBox.Text != "")
            {
                birthYear += ", MSLoaiGCN = '" + miscStatusComboBox.SelectedValue + "'";
            }
            else
            {
                birthYear += ", MSLoaiGCN = '11'";
            }

            if (reportStyleComboBox.Text != "")
            {
                birthYear += ", NoiCapGCN = '" + reportStyleComboBox.Text.Replace("'", "''") + "'";
                if (reportStyleComboBox.Text == "CH")
                {
                    birthYear += ", DonViCap = 0 ";
                }
                else
                {
                    if (reportStyleComboBox.Text == "CT")
                    {
                        birthYear += ", DonViCap = 1 ";

                    }
                    else
                    {
                        birthYear += ", DonViCap = 2 ";

                    }
                }

            }
            else
            {
                birthYear += ", NoiCapGCN = null ";
            }

            if (remarkBox.Text.Trim() != "")
            {
                long txtMaVachtam = 0;
                bool blnChk_MaVach = long.TryParse(remarkBox.Text.Trim(), out txtMaVachtam);
                if (txtMaVachtam != 0)
                {
                    birthYear += ", MaVach = '" + remarkBox.Text.Trim() + "'";
                }
                else
                {
                    birthYear += ", MaVach = null";
                }
            }
            else
            {
                birthYear += ", MaVach = null";
            }



            if (doctorLookupSortTextBox.Text.Trim() != "")
            {
                long txtMaVachCutam = 0;
                bool blnChk_MaVachCu = long.TryParse(doctorLookupSortTextBox.Text.Trim(), out txtMaVachCutam);
                if (txtMaVachCutam != 0)
                {
                    birthYear += ", MaVachCu = '" + doctorLookupSortTextBox.Text.Trim() + "'";
                }
                else
                {
                    birthYear += ", MaVachCu = null";
                }
            }
            else
            {
                birthYear += ", MaVachCu = null";
            }

            birthYear += ", DuDieuKienCapGiay = " + chronicCheckBox.Checked.ToString();
            birthYear += ", DaDangKy = " + AutoCheckBox.Checked.ToString();
            birthYear += ", KhuDanCu = " + exportHeaderCheckBox.Checked.ToString();

            if (printCheckBox.Checked)
                birthYear += ", TachHop = 1 ";
            else
                birthYear += ", TachHop = 0 ";

            if (exportCaptionTextBox.Text != "")
            {
                birthYear += ", KyHieuBienDong = '" + exportCaptionTextBox.Text.Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", KyHieuBienDong = null ";
            }

            birthYear += ", SuDungChung = '" + BuildCheckFlags() + "'";
            birthYear += ", MucDichChinh = '" + BuildCheckFlagsAlt() + "'";
            birthYear += ", HinhThucSoHuu = " + exportEncodingComboBox.SelectedValue.ToString();
            birthYear += ", LoaiDon = " + miscComboBox.SelectedValue.ToString();
            birthYear += @"  Where ma_Xa = '" + GlobalDefining.strMaXa + "' and SH_BD = " + mapNumber + " and Ma_Thua = " + parcelNumber;
            return birthYear;
        }
    }
}
