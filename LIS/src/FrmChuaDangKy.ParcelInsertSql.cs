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
        private string BuildInsertThuaDatSql()
        {
            birthYear = "Insert into ThuaDat(Ma_CSD, SH_BD, Ma_Thua, Ma_Xa,Dia_Danh, MA_MDSD, Ma_LD, MDSDKiemKe, MDSDQuyHoach, ";
            birthYear += " MDSDDatO, MDSDChiTiet, MDSDChiTiet2, Dien_Tich, ";
            birthYear += " MDSDCu,ToCu,ThuaCu,ThuaCuTach,DienTichCu, NguoiSDCu, HanSuDung,";
            birthYear += " NguonGoc, NguonGocTat,  NguonGocDatO, NguonGocTat2, HanSuDungDatO,  HanSuDung2, DienTichTho, DienTich2,  ";
            birthYear += " HanCheQSDD, ThuaSo, SoPhatHanhCu, SoVaoSoGCNCu, NgayCapCu, CoQuanCapCu, LyDo,";
            birthYear += " GiayToKemTheo,QuaTrinhThayDoi, SoPhatHanhGCN, SoGCN,NgayCapGCN, SoHoSoGoc, NoiCapGCN,  ";
            birthYear += " GhiChu, ThoiDiemBienDong,DienTichThoCu,HanSuDungCu,LoaiDon,HinhThucSoHuu,KyHieuBienDong, ";
            birthYear += " HanCheQSDThuaLienKe ,NgayDangKyLanDau, NgayVaoSoDiaChinh, GiayToVeNguonGoc   ,";
            birthYear += " MaVach, MaVachCu, ChuyenMotPhanDT,TachHop,NamThanhLapBDCu,MSLoaiGCN, CanCuPhapLy,NghiaVuTaiChinh, ";
            birthYear += " DaDangKy, KhuDanCu, MucDichChinh, SuDungChung, DuDieuKienCapGiay ) ";
            birthYear += " Values( '" + ownerCode + "','" + mapSheetBox.Text.Trim().Replace("'", "''") + "','" + parcelCodeTextBox.Text.Trim().Replace("'", "''") + "'";
            birthYear += " ,'" + GlobalDefining.strMaXa + "'";
            if (parcelPlaceNameComboBox.Text != string.Empty)
            {
                birthYear += " ,'" + parcelPlaceNameComboBox.Text.Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (purposeCodeTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + BuildLandTypeLabel() + "'";
                birthYear += " ,'" + BuildLandTypeCodes() + "'";
            }
            else
            {
                birthYear += ", 'BCS', '55' ";
            }
            if (certUseBoxOne.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + BuildSecondaryLandTypeText() + "'";
            }
            else birthYear += ", null ";
            if (plannedPurposeTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + BuildTertiaryLandTypeText() + "'";
            }
            else birthYear += ", null ";
            if (!purpose2GroupBox.Visible)
            {
                birthYear += ",null ";
                birthYear += ", '" + detailedPurposeTextBox.Text.Trim().Replace("'", "''") + "'";
                birthYear += ",null ";
            }
            else
            {
                birthYear += ", '" + detailedPurposeTextBox.Text.Trim().Replace("'", "''") + "'";
                birthYear += ", '" + detailedPurpose2TextBox.Text.Trim().Replace("'", "''") + "'";
                birthYear += ", '" + detailedPurpose3TextBox.Text.Trim().Replace("'", "''") + "'";
            }
            if (areaBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + areaBox.Text.Trim().Replace("'", "''") + "' ";
            }
            else birthYear += ",null ";
            if (oldPurposeTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + oldPurposeTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (oldMapSheetTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ", '" + oldMapSheetTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",  null ";
            if (oldParcelTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ",'" + oldParcelTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ", null ";
            if (splitFromParcelTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ",'" + splitFromParcelTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ", null ";
            if (oldAreaTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ", '" + oldAreaTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ", null ";
            if (oldOwnerTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ", '" + oldOwnerTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ", null ";
            string ownerSummary = BuildOwnerSummary();
            if (!purpose2GroupBox.Visible)
            {
                if (ownerSummary.Trim() != string.Empty)
                {
                    birthYear += " ,'" + ownerSummary.Trim().Replace("'", "''") + "'";
                }
                else birthYear += ",null";
                if (landUseOriginTextBox.Text.Trim() != string.Empty)
                {
                    birthYear += " ,'" + landUseOriginTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else birthYear += ",null";
                if (originCodeTextBox.Text != "")
                {
                    birthYear += ",'" + originCodeTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else birthYear += ", null ";
                birthYear += ", null ";
                birthYear += ", null ";
                birthYear += ", null ";
                birthYear += ", null ";
                birthYear += ", 0 ";
                birthYear += ", 0 ";
            }
            else
            {
                if (usePeriod2TextBox.Text.Trim() != "")
                {
                    birthYear += ", '" + usePeriod2TextBox.Text.Replace("'", "''") + "'";
                }
                else birthYear += ",  null";
                if (landUseOriginTextBox.Text.Trim() != "")
                {
                    birthYear += ",  '" + landUseOriginTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else birthYear += ", null";
                if (origin2ComboBox.Text != "")
                {
                    birthYear += ", '" + origin2ComboBox.Text.Trim().Replace("'", "''") + "'";
                }
                else birthYear += ",   null ";
                if (originCodeTextBox.Text != "")
                {
                    birthYear += ",   '" + originCodeTextBox.Text.Replace("'", "''") + "'";
                }
                else birthYear += ",   null ";
                if (origin3ComboBox.Text != "")
                {
                    birthYear += ", '" + origin3ComboBox.Text.Trim().Replace("'", "''") + "'";
                }
                else birthYear += ",   null ";
                if (usePeriodTextBox.Text != "")
                {
                    birthYear += ",  '" + usePeriodTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else birthYear += ",  null ";
                if (usePeriod3TextBox.Text.Trim() != "")
                {
                    birthYear += ",'" + usePeriod3TextBox.Text.Replace("'", "''") + "'";
                }
                else birthYear += ", null";
                if (purpose1AreaTextBox.Text.Trim() != "")
                {
                    double paidArea = 0;
                    bool paidParsed = double.TryParse(purpose1AreaTextBox.Text.Trim(), out paidArea);
                    birthYear += ",  " + string.Format(CultureInfo.InvariantCulture, "{0:0.0}", paidArea) + " ";
                }
                else birthYear += ",  0 ";
                if (purpose3AreaTextBox.Text.Trim() != "")
                {
                    double discountArea = 0;
                    bool discountParsed = double.TryParse(purpose3AreaTextBox.Text.Trim(), out discountArea);
                    birthYear += ",  " + string.Format(CultureInfo.InvariantCulture, "{0:0.0}", discountArea) + " ";
                }
                else birthYear += ",  0 ";
            }
            if (useRightLimitTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + useRightLimitTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (parcelNumberTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + parcelNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (oldSerialNumberTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + oldSerialNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (oldRegisterNumberTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + oldRegisterNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (oldIssueDateTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + oldIssueDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null ";
            if (oldIssuerTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + oldIssuerTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (changeReasonTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + changeReasonTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (attachedPapersTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + attachedPapersTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null ";
            if (changeHistoryTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + changeHistoryTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null ";
            if (serialNumberTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + serialNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null ";
            if (certificateNumberTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + certificateNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (certificateDateTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + certificateDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (originalFileNumberTextBox.Text.Trim() != string.Empty)
            {
                long i = 0;
                bool ss = long.TryParse(originalFileNumberTextBox.Text.Trim(), out i);
                if (i != 0)
                {
                    birthYear += " ,'" + originalFileNumberTextBox.Text.Trim() + "'";
                }
                else birthYear += ",null";
            }
            else birthYear += ",null ";
            if (certificateIssuerComboBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + certificateIssuerComboBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null  ";
            if (parcelNoteTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + parcelNoteTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null ";
            if (changeDateTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + changeDateTextBox.Text.Trim().Replace("'", "''") + "' ";
            }
            else birthYear += ",null ";
            if (oldResidentialAreaTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + oldResidentialAreaTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (oldUsePeriodTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + oldUsePeriodTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (applicationTypeComboBox.Text.Trim() != string.Empty)
            {
                birthYear += ", " + applicationTypeComboBox.SelectedValue.ToString() + " ";
            }
            else birthYear += ", 0";
            if (ownershipFormComboBox.Text.Trim() != string.Empty)
            {
                birthYear += ", " + ownershipFormComboBox.SelectedValue.ToString() + " ";
            }
            else birthYear += ", 5 ";
            if (changeSymbolTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ", '" + changeSymbolTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (adjacentLimitTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + adjacentLimitTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null ";
            if (firstRegistrationDateTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ", '" + firstRegistrationDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (registerDateTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ", '" + registerDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (originPapersTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + originPapersTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null ";
            if (barcodeTextBox.Text.Trim() != string.Empty)
            {
                long remarkNumber = 0;
                bool remarkParsed = long.TryParse(barcodeTextBox.Text.Trim(), out remarkNumber);
                if (remarkNumber != 0)
                {
                    birthYear += " ,'" + barcodeTextBox.Text.Trim() + "'";
                }
                else birthYear += ",null";
            }
            else birthYear += ",null";
            if (oldBarcodeTextBox.Text.Trim() != string.Empty)
            {
                long sortNumber = 0;
                bool sortParsed = long.TryParse(oldBarcodeTextBox.Text.Trim(), out sortNumber);
                if (sortNumber != 0)
                {
                    birthYear += " ,'" + oldBarcodeTextBox.Text.Trim() + "'";
                }
                else birthYear += ",null";
            }
            else birthYear += ",null";
            if (partAreaTransferTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ",'" + partAreaTransferTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", null ";
            }
            if (splitMergeCheckBox.Checked)
                birthYear += " , 1 ";
            else birthYear += " , 0 ";
            if (oldMapYearTextBox.Text.Trim() != string.Empty)
                birthYear += ",'" + oldMapYearTextBox.Text.Trim().Replace("'", "''") + "'";
            else
                birthYear += ", null ";
            if (certificateTypeComboBox.Text != "")
                birthYear += ",'" + certificateTypeComboBox.SelectedValue + "'";
            else
                birthYear += ", '11' ";
            if (legalBasisTextBox.Text.Trim() != string.Empty)
                birthYear += ",'" + legalBasisTextBox.Text.Trim().Replace("'", "''") + "'";
            else
                birthYear += ", null ";
            if (financialDutyTextBox.Text.Trim() != string.Empty)
                birthYear += ",'" + financialDutyTextBox.Text.Trim().Replace("'", "''") + "'";
            else
                birthYear += ", null ";
            if (registeredCheckBox.Checked)
                birthYear += " , True ";
            else birthYear += " , False ";
            birthYear += " , " + residentialAreaCheckBox.Checked.ToString();
            birthYear += ",  '" + BuildCheckFlagsAlt() + "'";
            birthYear += ",  '" + BuildCheckFlags() + "'";
            if (eligibleCheckBox.Checked)
                birthYear += " , True )";
            else birthYear += " , False )";
            return birthYear;
        }
    }
}
