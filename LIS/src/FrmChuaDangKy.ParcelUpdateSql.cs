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
            double.TryParse(purpose1AreaTextBox.Text.Trim(), out dDienTichTho);
            bool bConvertTHO2 = double.TryParse(purpose2AreaTextBox.Text.Trim(), out dDienTichTho2);
            bool bConvertN2 = double.TryParse(purpose3AreaTextBox.Text.Trim(), out dDienTichDat2);
            bool bConvert2 = double.TryParse(legalAreaTextBox.Text.Trim(), out dDienTichPhapLy2);
            dDienTich = Math.Round(dDienTich, 1);
            dDienTichTho = Math.Round(dDienTichTho, 1);
            dDienTichTho2 = Math.Round(dDienTichTho2, 1);
            dDienTichDat2 = Math.Round(dDienTichDat2, 1);
            dDienTichPhapLy2 = Math.Round(dDienTichPhapLy2, 1);
            birthYear = @"Update ThuaDat Set Dien_Tich = '" + dDienTich + "'";
            birthYear += ", DienTichPhapLy = " + dDienTichPhapLy2.ToString(CultureInfo.InvariantCulture);
            birthYear += ", Ma_Thua = " + long.Parse(parcelCodeTextBox.Text.Trim()).ToString();

            if (parcelPlaceNameComboBox.Text != "")
            {
                birthYear += ",  Dia_Danh = '" + parcelPlaceNameComboBox.Text.Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ",  Dia_Danh = null ";

            }
            if (purposeCodeTextBox.Text.Trim() != "")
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
            if (plannedPurposeTextBox.Text.Trim() != "")
            {
                birthYear += ", MDSDQuyHoach = '" + BuildTertiaryLandTypeText() + "'";
            }
            else
            {
                birthYear += ", MDSDQuyHoach = null ";

            }
            if (!purpose2GroupBox.Visible)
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


                if (usePeriodTextBox.Text.Trim() != "")
                {
                    birthYear += ", HanSuDung = '" + usePeriodTextBox.Text.Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ", HanSuDung = null";

                }
                if (landUseOriginTextBox.Text.Trim() != "")
                {
                    birthYear += ", NguonGoc = '" + landUseOriginTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ", NguonGoc = null";

                }
                if (originCodeTextBox.Text != "")
                {
                    birthYear += ",  NguonGocTat = '" + originCodeTextBox.Text.Trim().Replace("'", "''") + "'";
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
                if (detailedPurpose2TextBox.Text.Trim() != "")
                {
                    birthYear += ", MDSDChiTiet = '" + detailedPurpose2TextBox.Text.Trim().Replace("'", "''") + "'";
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

                if (landUseOriginTextBox.Text.Trim() != "")
                {
                    birthYear += ", NguonGoc = '" + landUseOriginTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ", NguonGoc = null";

                }
                if (originCodeTextBox.Text != "")
                {
                    birthYear += ",  NguonGocDatO = '" + originCodeTextBox.Text.Replace("'", "''") + "'";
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
                if (origin3ComboBox.Text != "")
                {
                    birthYear += ",  NguonGocTat2 = '" + origin3ComboBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ",  NguonGocTat2 = null ";

                }
                if (usePeriodTextBox.Text != "")
                {
                    birthYear += ",  HanSuDungDatO = '" + usePeriodTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ",  HanSuDungDatO = null ";

                }



                if (usePeriod2TextBox.Text.Trim() != "")
                {
                    birthYear += ", HanSuDung = '" + usePeriod2TextBox.Text.Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ", HanSuDung = null";

                }
                if (usePeriod3TextBox.Text.Trim() != "")
                {
                    birthYear += ", HanSuDung2 = '" + usePeriod3TextBox.Text.Replace("'", "''") + "'";
                }
                else
                {
                    birthYear += ", HanSuDung2 = null";
                }
                if (purpose1AreaTextBox.Text.Trim() != "")
                {
                    birthYear += ", DienTichTho = " + dDienTichTho.ToString(CultureInfo.InvariantCulture) + " ";
                }
                else
                {
                    birthYear += ", DienTichTho = null";
                }

                if (purpose3AreaTextBox.Text.Trim() != "")
                {
                    birthYear += ", DienTich2 = " + dDienTichDat2.ToString(CultureInfo.InvariantCulture) + " ";
                }
                else
                {
                    birthYear += ", DienTich2 = null";
                }
            }
            if (oldPurposeTextBox.Text.Trim() != "")
            {
                birthYear += ", MDSDCu = '" + oldPurposeTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", MDSDCu = null";

            }
            if (oldMapSheetTextBox.Text.Trim() != "")
            {
                birthYear += ", ToCu = '" + oldMapSheetTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", ToCu = null";

            }
            if (oldParcelTextBox.Text.Trim() != "")
            {
                birthYear += ", ThuaCu = '" + oldParcelTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", ThuaCu = null";

            }
            if (parcelNumberTextBox.Text.Trim() != "")
            {
                birthYear += ", ThuaSo = '" + parcelNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", ThuaSo = null";

            }
            if (oldAreaTextBox.Text.Trim() != "")
            {
                birthYear += ", DienTichCu = '" + oldAreaTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", DienTichCu = null";
            }
            if (oldOwnerTextBox.Text.Trim() != "")
            {
                birthYear += ", NguoiSDCu = '" + oldOwnerTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NguoiSDCu = null";
            }
            if (oldLandAddressTextBox.Text.Trim() != "")
            {
                birthYear += ", DiaChiCu = '" + oldLandAddressTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", DiaChiCu = null";
            }

            if (oldOwnerAddressTextBox.Text.Trim() != "")
            {

                birthYear += ", DiaChiChuCu = '" + oldOwnerAddressTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", DiaChiChuCu = null";
            }
            if (originPapersTextBox.Text.Trim() != "")
            {
                birthYear += ", GiayToVeNguonGoc = '" + originPapersTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", GiayToVeNguonGoc = null";
            }
            if (useRightLimitTextBox.Text.Trim() != "")
            {
                birthYear += ", HanCheQSDD = '" + useRightLimitTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", HanCheQSDD = null";

            }
            if (adjacentLimitTextBox.Text.Trim() != "")
            {
                birthYear += ", HanCheQSDThuaLienKe = '" + adjacentLimitTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", HanCheQSDThuaLienKe = null";

            }
            if (oldSerialNumberTextBox.Text.Trim() != "")
            {
                birthYear += ", SoPhatHanhCu = '" + oldSerialNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", SoPhatHanhCu = null";
            }
            if (oldRegisterNumberTextBox.Text.Trim() != "")
            {
                birthYear += ", SoVaoSoGCNCu = '" + oldRegisterNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", SoVaoSoGCNCu = null";
            }
            if (oldIssueDateTextBox.Text.Trim() != "")
            {
                birthYear += ", NgayCapCu = '" + oldIssueDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {

                birthYear += ", NgayCapCu = null";
            }
            if (oldIssuerTextBox.Text.Trim() != "")
            {

                birthYear += ", CoQuanCapCu = '" + oldIssuerTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", CoQuanCapCu = null";
            }
            if (oldMapYearTextBox.Text.Trim() != "")
            {
                birthYear += ", NamThanhLapBDCu = '" + oldMapYearTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NamThanhLapBDCu = null";

            }

            //Nọi dung cần BS
            if (changeReasonTextBox.Text.Trim() != "")
            {
                birthYear += ", LyDo = '" + changeReasonTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", LyDo = null";
            }
            //Noi dung chua du dieu kien
            if (notEligibleTextBox.Text.Trim() != "")
            {
                birthYear += ", ChuaDuDieuKien = '" + notEligibleTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", ChuaDuDieuKien = null";
            }

            //Giay to kem theo
            if (attachedPapersTextBox.Text.Trim() != "")
            {
                birthYear += ", GiayToKemTheo = '" + attachedPapersTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", GiayToKemTheo = null";

            }
            if (changeHistoryTextBox.Text.Trim() != "")
            {
                birthYear += ", QuaTrinhThayDoi = '" + changeHistoryTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", QuaTrinhThayDoi = null";
            }



            if (serialNumberTextBox.Text.Trim() != "")
            {
                birthYear += ", SoPhatHanhGCN = '" + serialNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", SoPhatHanhGCN = null";
            }
            if (firstRegistrationDateTextBox.Text.Trim() != "")
            {
                birthYear += ", NgayDangKyLanDau = '" + firstRegistrationDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NgayDangKyLanDau = null";

            }
            if (certificateDateTextBox.Text.Trim() != "")
            {
                birthYear += ", NgayCapGCN = '" + certificateDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NgayCapGCN = null";
            }
            if (registerDateTextBox.Text.Trim() != "")
            {
                birthYear += ", NgayVaoSoDiaChinh = '" + registerDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NgayVaoSoDiaChinh = null";
            }
            if (certificateNumberTextBox.Text.Trim() != "")
            {
                birthYear += ", SoGCN = '" + certificateNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", SoGCN = null";
            }
            if (originalFileNumberTextBox.Text.Trim() != "")
            {
                //Giữ lại kiểm tra vì chổ này dữ liệu ban đầu là bằng "" (empty)
                long sohosogoc = 0;
                bool blnChk_hsg = long.TryParse(originalFileNumberTextBox.Text.Trim(), out sohosogoc);
                if (sohosogoc != 0)
                {
                    birthYear += ", SoHoSoGoc = '" + originalFileNumberTextBox.Text.Trim() + "'";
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
            if (parcelNoteTextBox.Text.Trim() != "")
            {
                birthYear += ", GhiChu = '" + parcelNoteTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", GhiChu = null";
            }
            if (changeDateTextBox.Text.Trim() != "")
            {
                birthYear += ", ThoiDiemBienDong = '" + changeDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", ThoiDiemBienDong = null";
            }
            if (useStartDateTextBox.Text.Trim() != "")
            {
                birthYear += ", ThoiDiemSuDungDat = '" + useStartDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", ThoiDiemSuDungDat = null";
            }
            if (oldResidentialAreaTextBox.Text.Trim() != "")
            {
                birthYear += ", DienTichThoCu = '" + oldResidentialAreaTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", DienTichThoCu = null";
            }
            if (oldUsePeriodTextBox.Text.Trim() != "")
            {
                birthYear += ", HanSuDungCu = '" + oldUsePeriodTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", HanSuDungCu = null";
            }
            if (partAreaTransferTextBox.Text.Trim() != "")
            {
                birthYear += ", ChuyenMotPhanDT = '" + partAreaTransferTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", ChuyenMotPhanDT = null";
            }
            if (splitFromParcelTextBox.Text.Trim() != "")
            {
                birthYear += ", ThuaCuTach = '" + splitFromParcelTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", ThuaCuTach = null";
            }
            if (legalBasisTextBox.Text.Trim() != "")
            {
                birthYear += ", CanCuPhapLy = '" + legalBasisTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", CanCuPhapLy = null";
            }
            if (financialDutyTextBox.Text.Trim() != "")
            {
                birthYear += ", NghiaVuTaiChinh = '" + financialDutyTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NghiaVuTaiChinh = null";
            }

            if (certificateTypeComboBox.Text != "")
            {
                birthYear += ", MSLoaiGCN = '" + certificateTypeComboBox.SelectedValue + "'";
            }
            else
            {
                birthYear += ", MSLoaiGCN = '11'";
            }

            if (certificateIssuerComboBox.Text != "")
            {
                birthYear += ", NoiCapGCN = '" + certificateIssuerComboBox.Text.Replace("'", "''") + "'";
                if (certificateIssuerComboBox.Text == "CH")
                {
                    birthYear += ", DonViCap = 0 ";
                }
                else
                {
                    if (certificateIssuerComboBox.Text == "CT")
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

            if (barcodeTextBox.Text.Trim() != "")
            {
                long txtMaVachtam = 0;
                bool blnChk_MaVach = long.TryParse(barcodeTextBox.Text.Trim(), out txtMaVachtam);
                if (txtMaVachtam != 0)
                {
                    birthYear += ", MaVach = '" + barcodeTextBox.Text.Trim() + "'";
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



            if (oldBarcodeTextBox.Text.Trim() != "")
            {
                long txtMaVachCutam = 0;
                bool blnChk_MaVachCu = long.TryParse(oldBarcodeTextBox.Text.Trim(), out txtMaVachCutam);
                if (txtMaVachCutam != 0)
                {
                    birthYear += ", MaVachCu = '" + oldBarcodeTextBox.Text.Trim() + "'";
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

            birthYear += ", DuDieuKienCapGiay = " + eligibleCheckBox.Checked.ToString();
            birthYear += ", DaDangKy = " + registeredCheckBox.Checked.ToString();
            birthYear += ", KhuDanCu = " + residentialAreaCheckBox.Checked.ToString();

            if (splitMergeCheckBox.Checked)
                birthYear += ", TachHop = 1 ";
            else
                birthYear += ", TachHop = 0 ";

            if (changeSymbolTextBox.Text != "")
            {
                birthYear += ", KyHieuBienDong = '" + changeSymbolTextBox.Text.Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", KyHieuBienDong = null ";
            }

            birthYear += ", SuDungChung = '" + BuildCheckFlags() + "'";
            birthYear += ", MucDichChinh = '" + BuildCheckFlagsAlt() + "'";
            birthYear += ", HinhThucSoHuu = " + ownershipFormComboBox.SelectedValue.ToString();
            birthYear += ", LoaiDon = " + applicationTypeComboBox.SelectedValue.ToString();
            birthYear += @"  Where ma_Xa = '" + GlobalDefining.strMaXa + "' and SH_BD = " + mapNumber + " and Ma_Thua = " + parcelNumber;
            return birthYear;
        }
    }
}
