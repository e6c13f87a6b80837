using System;
using System.Windows.Forms;
using LIS.Components;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared; 
namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        private void SetPurposeTwoThreeLayout()
        {
            prescriptionCheckBox.Visible = false;
            prescriptionNoteLabel.Visible = false;
            prescriptionCheckBox.Checked = false;
            DeductionGroupBox.Text = "Mục đích sử dụng 2, 3";
            SetPurposeThreeControlsVisible(true);
        }

        private void SetPurposeTwoLayout()
        {
            prescriptionCheckBox.Visible = true;
            prescriptionNoteLabel.Visible = true;
            DeductionGroupBox.Text = "Mục đích sử dụng 2";
            SetPurposeThreeControlsVisible(false);
        }

        private void SetPurposeThreeControlsVisible(bool visible)
        {
            gcnSharedCheck.Visible = visible;
            mainPurposeLabel.Visible = visible;
            SecondLookupComboBox.Visible = visible;
            doctorLookupPhoneTextBox.Visible = visible;
            SecondResultTextBox.Visible = visible;
            detailedPurpose3TextBox.Visible = visible;
            doctorLookupCodeTextBox.Visible = visible;
            DiscountTextBox.Visible = visible;
            doctorLookupCombo.Visible = visible;
            actionButton.Visible = visible;
            captionOne.Visible = visible;
            doctorLookupActiveCheckBox.Visible = visible;
            doctorLookupNameLabel.Visible = visible;
            captionFive.Visible = visible;
            captionTwo.Visible = visible;
            captionThree.Visible = visible;
            captionFour.Visible = visible;
            doctorLookupFlagLabel.Visible = visible;
        }

        private static String QuoteOrNull(String value)
        {
            if (value != "")
            {
                return "'" + value.Replace("'", "''") + "'";
            }
            return "null ";
        }

        private string BuildUpdateBuildingQuery()
        {
            birthYear = "Update ThuaDat Set ";
            birthYear += "  DienTichXayDung = " + QuoteOrNull(buildingArea.Text.Trim());
            birthYear += ",  DiaChiNha = " + QuoteOrNull(houseAddress.Text);
            birthYear += ",  DienTichSan = " + QuoteOrNull(floorArea.Text.Trim());
            birthYear += ",  SoTang = " + QuoteOrNull(floorCount.Text.Trim());
            birthYear += ",  HinhThucSoHuuChung = " + QuoteOrNull(miscFooterOtherTextBox.Text.Trim());
            birthYear += ",  HinhThucSoHuuRieng = " + QuoteOrNull(miscFooterExtraTextBox.Text.Trim());
            birthYear += ",  KetCau = " + QuoteOrNull(miscFooterComboBox.Text.Trim());
            birthYear += ",  LoaiNha = " + QuoteOrNull(houseTypeCombo.Text.Trim());
            birthYear += ",  CapHang = " + QuoteOrNull(gradeBox.Text.Trim());
            birthYear += ",  NamHoanThanhXayDung = " + QuoteOrNull(completionYear.Text.Trim());
            birthYear += ", ThoiHanSoHuu = " + QuoteOrNull(miscFooterCodeTextBox.Text.Trim());
            birthYear += ",  DienTichXayDungCu = " + QuoteOrNull(oldBuildingArea.Text.Trim());
            birthYear += ",  DiaChiNhaCu = " + QuoteOrNull(oldHouseAddress.Text);
            birthYear += ",  DienTichSanCu = " + QuoteOrNull(oldFloorArea.Text.Trim());
            birthYear += ",  SoTangCu = " + QuoteOrNull(billingTotalTextBox.Text.Trim());
            birthYear += ",  HinhThucSoHuuChungCu = " + QuoteOrNull(oldSharedOwnershipForm.Text.Trim());
            birthYear += ",  HinhThucSoHuuRiengCu = " + QuoteOrNull(oldPrivateOwnershipForm.Text.Trim());
            birthYear += ",  KetCauCu = " + QuoteOrNull(oldStructureCombo.Text.Trim());
            birthYear += ",  LoaiNhaCu = " + QuoteOrNull(oldHouseTypeCombo.Text.Trim());
            birthYear += ",  CapHangCu = " + QuoteOrNull(oldGradeBox.Text.Trim());
            birthYear += ",  NamHoanThanhXayDungCu = " + QuoteOrNull(oldCompletionYear.Text.Trim());
            birthYear += ", ThoiHanSoHuuCu = " + QuoteOrNull(oldOwnershipTerm.Text.Trim());
            birthYear += "  Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and SH_BD = " + mapNumber + " and Ma_Thua = " + parcelNumber;
            return birthYear;
        }

        private string BuildUpdateForestQuery()
        {
            birthYear = "Update ThuaDat Set ";
            birthYear += "  DienTichCoRung = " + QuoteOrNull(forestArea.Text.Trim());
            birthYear += ",  DienTichRungChung = " + QuoteOrNull(refundBalanceTextBox.Text.Trim());
            birthYear += ",  DienTichRungRieng = " + QuoteOrNull(privateForestArea.Text.Trim());
            birthYear += ",  ThoiHanSoHuuRung = " + QuoteOrNull(forestOwnershipTerm.Text.Trim());
            birthYear += ",  MSTrangThaiRung = " + QuoteOrNull(forestStatusCode.Text.Trim());
            birthYear += ",  HoSoGiaoRung = " + QuoteOrNull(forestAssignmentRecord.Text.Trim());
            birthYear += ",  NguonVonTrongRung = " + QuoteOrNull(forestFundSource.Text.Trim());
            birthYear += ",  ThongTinRungTrenGCNCu = " + QuoteOrNull(forestCertInfoOld.Text.Trim());
            birthYear += ",  ThongTinRungCoThayDoi = " + QuoteOrNull(forestChangeInfo.Text.Trim());
            birthYear += ",  TuTrongRung = " + (forestSelfFundedCheck.Checked ? "1 " : "0 ");
            birthYear += ",  NhaNuocGiaoKTT = " + (stateAllocatedCheck.Checked ? "1 " : "0 ");
            birthYear += ",  NhanChuyenQuyen = " + (summaryCheckBox.Checked ? "1 " : "0 ");
            birthYear += ",  DienTichCoCay = " + QuoteOrNull(billingPhoneTextBox.Text.Trim());
            birthYear += ",  LoaiCayGanVoiDat = " + QuoteOrNull(billingAddressTextBox.Text.Trim());
            birthYear += ",  NguonGocTaoLapCay = " + QuoteOrNull(billingNameTextBox.Text.Trim());
            birthYear += ",  ThongTinCayTrenGCNCu = " + QuoteOrNull(billingEmailTextBox.Text.Trim());
            birthYear += ",  ThongTinCayCoThayDoi = " + QuoteOrNull(billingNoteTextBox.Text.Trim());
            birthYear += "  Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and SH_BD = " + mapNumber + " and Ma_Thua = " + parcelNumber;
            return birthYear;
        }
    }
}
