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
            birthYear += " Values( '" + ownerCode + "','" + mapSheetBox.Text.Trim().Replace("'", "''") + "','" + contactNoteTextBox.Text.Trim().Replace("'", "''") + "'";
            birthYear += " ,'" + GlobalDefining.strMaXa + "'";
            if (contactTypeComboBox.Text != string.Empty)
            {
                birthYear += " ,'" + contactTypeComboBox.Text.Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (exportDelimiterTextBox.Text.Trim() != string.Empty)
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
            if (exportTemplateTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + BuildTertiaryLandTypeText() + "'";
            }
            else birthYear += ", null ";
            if (!DeductionGroupBox.Visible)
            {
                birthYear += ",null ";
                birthYear += ", '" + detailedPurposeTextBox.Text.Trim().Replace("'", "''") + "'";
                birthYear += ",null ";
            }
            else
            {
                birthYear += ", '" + detailedPurposeTextBox.Text.Trim().Replace("'", "''") + "'";
                birthYear += ", '" + detailBox.Text.Trim().Replace("'", "''") + "'";
                birthYear += ", '" + detailedPurpose3TextBox.Text.Trim().Replace("'", "''") + "'";
            }
            if (areaBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + areaBox.Text.Trim().Replace("'", "''") + "' ";
            }
            else birthYear += ",null ";
            if (unitTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + unitTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (notesTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ", '" + notesTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",  null ";
            if (balanceTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ",'" + balanceTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ", null ";
            if (doctorLookupFilterTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ",'" + doctorLookupFilterTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ", null ";
            if (discountTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ", '" + discountTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ", null ";
            if (noteTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ", '" + noteTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ", null ";
            string ownerSummary = BuildOwnerSummary();
            if (!DeductionGroupBox.Visible)
            {
                if (ownerSummary.Trim() != string.Empty)
                {
                    birthYear += " ,'" + ownerSummary.Trim().Replace("'", "''") + "'";
                }
                else birthYear += ",null";
                if (exportCellTextBox.Text.Trim() != string.Empty)
                {
                    birthYear += " ,'" + exportCellTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else birthYear += ",null";
                if (exportHeaderTextBox.Text != "")
                {
                    birthYear += ",'" + exportHeaderTextBox.Text.Trim().Replace("'", "''") + "'";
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
                if (patientLookupFilterTextBox.Text.Trim() != "")
                {
                    birthYear += ", '" + patientLookupFilterTextBox.Text.Replace("'", "''") + "'";
                }
                else birthYear += ",  null";
                if (exportCellTextBox.Text.Trim() != "")
                {
                    birthYear += ",  '" + exportCellTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else birthYear += ", null";
                if (origin2ComboBox.Text != "")
                {
                    birthYear += ", '" + origin2ComboBox.Text.Trim().Replace("'", "''") + "'";
                }
                else birthYear += ",   null ";
                if (exportHeaderTextBox.Text != "")
                {
                    birthYear += ",   '" + exportHeaderTextBox.Text.Replace("'", "''") + "'";
                }
                else birthYear += ",   null ";
                if (doctorLookupCombo.Text != "")
                {
                    birthYear += ", '" + doctorLookupCombo.Text.Trim().Replace("'", "''") + "'";
                }
                else birthYear += ",   null ";
                if (exportSuffixTextBox.Text != "")
                {
                    birthYear += ",  '" + exportSuffixTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else birthYear += ",  null ";
                if (doctorLookupCodeTextBox.Text.Trim() != "")
                {
                    birthYear += ",'" + doctorLookupCodeTextBox.Text.Replace("'", "''") + "'";
                }
                else birthYear += ", null";
                if (PaidTextBox.Text.Trim() != "")
                {
                    double paidArea = 0;
                    bool paidParsed = double.TryParse(PaidTextBox.Text.Trim(), out paidArea);
                    birthYear += ",  " + string.Format(CultureInfo.InvariantCulture, "{0:0.0}", paidArea) + " ";
                }
                else birthYear += ",  0 ";
                if (DiscountTextBox.Text.Trim() != "")
                {
                    double discountArea = 0;
                    bool discountParsed = double.TryParse(DiscountTextBox.Text.Trim(), out discountArea);
                    birthYear += ",  " + string.Format(CultureInfo.InvariantCulture, "{0:0.0}", discountArea) + " ";
                }
                else birthYear += ",  0 ";
            }
            if (billingDateTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + billingDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (referralTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + referralTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (paidTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + paidTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (totalTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + totalTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (instructionTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + instructionTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null ";
            if (routeTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + routeTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (exportRowTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + exportRowTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (dosageTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + dosageTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null ";
            if (medicineTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + medicineTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null ";
            if (RemarkTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + RemarkTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null ";
            if (symptomTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + symptomTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (onsetTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + onsetTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (durationTextBox.Text.Trim() != string.Empty)
            {
                long i = 0;
                bool ss = long.TryParse(durationTextBox.Text.Trim(), out i);
                if (i != 0)
                {
                    birthYear += " ,'" + durationTextBox.Text.Trim() + "'";
                }
                else birthYear += ",null";
            }
            else birthYear += ",null ";
            if (reportStyleComboBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + reportStyleComboBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null  ";
            if (frequencyTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + frequencyTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null ";
            if (exportColumnTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + exportColumnTextBox.Text.Trim().Replace("'", "''") + "' ";
            }
            else birthYear += ",null ";
            if (priceTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + priceTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (quantityTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + quantityTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (miscComboBox.Text.Trim() != string.Empty)
            {
                birthYear += ", " + miscComboBox.SelectedValue.ToString() + " ";
            }
            else birthYear += ", 0";
            if (exportEncodingComboBox.Text.Trim() != string.Empty)
            {
                birthYear += ", " + exportEncodingComboBox.SelectedValue.ToString() + " ";
            }
            else birthYear += ", 5 ";
            if (exportCaptionTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ", '" + exportCaptionTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (reportPageTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + reportPageTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null ";
            if (reportSizeTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ", '" + reportSizeTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (reportSendToTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ", '" + reportSendToTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null";
            if (reportStyleTextBox.Text.Trim() != string.Empty)
            {
                birthYear += " ,'" + reportStyleTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else birthYear += ",null ";
            if (remarkBox.Text.Trim() != string.Empty)
            {
                long remarkNumber = 0;
                bool remarkParsed = long.TryParse(remarkBox.Text.Trim(), out remarkNumber);
                if (remarkNumber != 0)
                {
                    birthYear += " ,'" + remarkBox.Text.Trim() + "'";
                }
                else birthYear += ",null";
            }
            else birthYear += ",null";
            if (doctorLookupSortTextBox.Text.Trim() != string.Empty)
            {
                long sortNumber = 0;
                bool sortParsed = long.TryParse(doctorLookupSortTextBox.Text.Trim(), out sortNumber);
                if (sortNumber != 0)
                {
                    birthYear += " ,'" + doctorLookupSortTextBox.Text.Trim() + "'";
                }
                else birthYear += ",null";
            }
            else birthYear += ",null";
            if (doctorLookupSearchTextBox.Text.Trim() != string.Empty)
            {
                birthYear += ",'" + doctorLookupSearchTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", null ";
            }
            if (printCheckBox.Checked)
                birthYear += " , 1 ";
            else birthYear += " , 0 ";
            if (miscTextBox.Text.Trim() != string.Empty)
                birthYear += ",'" + miscTextBox.Text.Trim().Replace("'", "''") + "'";
            else
                birthYear += ", null ";
            if (miscStatusComboBox.Text != "")
                birthYear += ",'" + miscStatusComboBox.SelectedValue + "'";
            else
                birthYear += ", '11' ";
            if (miscExtraTextBox.Text.Trim() != string.Empty)
                birthYear += ",'" + miscExtraTextBox.Text.Trim().Replace("'", "''") + "'";
            else
                birthYear += ", null ";
            if (prescriptionFilterTextBox.Text.Trim() != string.Empty)
                birthYear += ",'" + prescriptionFilterTextBox.Text.Trim().Replace("'", "''") + "'";
            else
                birthYear += ", null ";
            if (AutoCheckBox.Checked)
                birthYear += " , True ";
            else birthYear += " , False ";
            birthYear += " , " + exportHeaderCheckBox.Checked.ToString();
            birthYear += ",  '" + BuildCheckFlagsAlt() + "'";
            birthYear += ",  '" + BuildCheckFlags() + "'";
            if (chronicCheckBox.Checked)
                birthYear += " , True )";
            else birthYear += " , False )";
            return birthYear;
        }
    }
}
