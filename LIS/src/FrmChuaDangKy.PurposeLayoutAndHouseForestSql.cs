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
            hasPurpose3CheckBox.Visible = false;
            purpose3NoteLabel.Visible = false;
            hasPurpose3CheckBox.Checked = false;
            purpose2GroupBox.Text = "Mục đích sử dụng 2, 3";
            SetPurposeThreeControlsVisible(true);
        }

        private void SetPurposeTwoLayout()
        {
            hasPurpose3CheckBox.Visible = true;
            purpose3NoteLabel.Visible = true;
            purpose2GroupBox.Text = "Mục đích sử dụng 2";
            SetPurposeThreeControlsVisible(false);
        }

        private void SetPurposeThreeControlsVisible(bool visible)
        {
            mainPurpose3CheckBox.Visible = visible;
            mainPurpose3Label.Visible = visible;
            purpose3ComboBox.Visible = visible;
            plannedPurpose3TextBox.Visible = visible;
            certUse3TextBox.Visible = visible;
            detailedPurpose3TextBox.Visible = visible;
            usePeriod3TextBox.Visible = visible;
            purpose3AreaTextBox.Visible = visible;
            origin3ComboBox.Visible = visible;
            xpButtonSavePurposes.Visible = visible;
            purpose3Label.Visible = visible;
            origin3Label.Visible = visible;
            usePeriod3Label.Visible = visible;
            detailedPurpose3Label.Visible = visible;
            purpose3AreaLabel.Visible = visible;
            certUse3Label.Visible = visible;
            plannedPurpose3Label.Visible = visible;
            sharedUse3Label.Visible = visible;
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
            birthYear += ",  HinhThucSoHuuChung = " + QuoteOrNull(sharedOwnershipForm.Text.Trim());
            birthYear += ",  HinhThucSoHuuRieng = " + QuoteOrNull(privateOwnershipForm.Text.Trim());
            birthYear += ",  KetCau = " + QuoteOrNull(structureCombo.Text.Trim());
            birthYear += ",  LoaiNha = " + QuoteOrNull(houseTypeCombo.Text.Trim());
            birthYear += ",  CapHang = " + QuoteOrNull(gradeBox.Text.Trim());
            birthYear += ",  NamHoanThanhXayDung = " + QuoteOrNull(completionYear.Text.Trim());
            birthYear += ", ThoiHanSoHuu = " + QuoteOrNull(ownershipTerm.Text.Trim());
            birthYear += ",  DienTichXayDungCu = " + QuoteOrNull(oldBuildingArea.Text.Trim());
            birthYear += ",  DiaChiNhaCu = " + QuoteOrNull(oldHouseAddress.Text);
            birthYear += ",  DienTichSanCu = " + QuoteOrNull(oldFloorArea.Text.Trim());
            birthYear += ",  SoTangCu = " + QuoteOrNull(oldFloorCount.Text.Trim());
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
            birthYear += ",  DienTichRungChung = " + QuoteOrNull(sharedForestArea.Text.Trim());
            birthYear += ",  DienTichRungRieng = " + QuoteOrNull(privateForestArea.Text.Trim());
            birthYear += ",  ThoiHanSoHuuRung = " + QuoteOrNull(forestOwnershipTerm.Text.Trim());
            birthYear += ",  MSTrangThaiRung = " + QuoteOrNull(forestStatusCode.Text.Trim());
            birthYear += ",  HoSoGiaoRung = " + QuoteOrNull(forestAssignmentRecord.Text.Trim());
            birthYear += ",  NguonVonTrongRung = " + QuoteOrNull(forestFundSource.Text.Trim());
            birthYear += ",  ThongTinRungTrenGCNCu = " + QuoteOrNull(forestCertInfoOld.Text.Trim());
            birthYear += ",  ThongTinRungCoThayDoi = " + QuoteOrNull(forestChangeInfo.Text.Trim());
            birthYear += ",  TuTrongRung = " + (forestSelfFundedCheck.Checked ? "1 " : "0 ");
            birthYear += ",  NhaNuocGiaoKTT = " + (stateAllocatedCheck.Checked ? "1 " : "0 ");
            birthYear += ",  NhanChuyenQuyen = " + (forestTransferredCheck.Checked ? "1 " : "0 ");
            birthYear += ",  DienTichCoCay = " + QuoteOrNull(treeAreaTextBox.Text.Trim());
            birthYear += ",  LoaiCayGanVoiDat = " + QuoteOrNull(treeTypeTextBox.Text.Trim());
            birthYear += ",  NguonGocTaoLapCay = " + QuoteOrNull(treeOriginTextBox.Text.Trim());
            birthYear += ",  ThongTinCayTrenGCNCu = " + QuoteOrNull(oldCertTreeTextBox.Text.Trim());
            birthYear += ",  ThongTinCayCoThayDoi = " + QuoteOrNull(treeChangeTextBox.Text.Trim());
            birthYear += "  Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and SH_BD = " + mapNumber + " and Ma_Thua = " + parcelNumber;
            return birthYear;
        }
    }
}
