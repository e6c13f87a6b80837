/*
 * Switches the form between a layout that shows a third land-use purpose and one that hides it,
 * and builds two SQL UPDATE statements that write one parcel's house attributes and its forest and
 * tree attributes into ThuaDat from the form's controls. Both query builders pass each text value
 * through QuoteOrNull, so blank fields become SQL null and other text becomes a quoted literal.
 * They also store the statement in the shared sqlText field as well as returning it. Both target
 * the row chosen by GlobalDefining.strMaXa, mapNumber and parcelNumber, so those values must be
 * set before either builder runs.
 */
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
        /// <summary>
        /// Combined layout: purpose 3 is always shown, so the opt-in checkbox and its note are
        /// hidden and the group box is titled for purposes 2 and 3.
        /// </summary>
        private void SetPurposeTwoThreeLayout()
        {
            hasPurpose3CheckBox.Visible = false;
            purpose3NoteLabel.Visible = false;
            // Clears the hidden checkbox so no earlier opt-in state is left behind while it cannot
            // be seen.
            hasPurpose3CheckBox.Checked = false;
            purpose2GroupBox.Text = "Mục đích sử dụng 2, 3";
            SetPurposeThreeControlsVisible(true);
        }

        /// <summary>
        /// Reverse of the combined layout: the opt-in checkbox and note come back and the purpose-3
        /// inputs are hidden, but the checkbox's checked state is not changed here.
        /// </summary>
        private void SetPurposeTwoLayout()
        {
            hasPurpose3CheckBox.Visible = true;
            purpose3NoteLabel.Visible = true;
            purpose2GroupBox.Text = "Mục đích sử dụng 2";
            SetPurposeThreeControlsVisible(false);
        }

        /// <summary>
        /// Toggles every purpose-3 input and label together with xpButtonSavePurposes, so both
        /// layouts show or hide the same set of controls.
        /// </summary>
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

        /// <summary>
        /// An exact empty string becomes the bare keyword "null " and anything else is wrapped in
        /// quotes with inner quotes doubled, so 12'5 becomes '12''5'. Whitespace-only text is not
        /// empty, which is why most callers trim first.
        /// </summary>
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
            sqlText = "Update ThuaDat Set ";
            sqlText += "  DienTichXayDung = " + QuoteOrNull(buildingArea.Text.Trim());
            // houseAddress is not trimmed, so an address of only spaces is stored as quoted spaces
            // rather than null.
            sqlText += ",  DiaChiNha = " + QuoteOrNull(houseAddress.Text);
            sqlText += ",  DienTichSan = " + QuoteOrNull(floorArea.Text.Trim());
            sqlText += ",  SoTang = " + QuoteOrNull(floorCount.Text.Trim());
            sqlText += ",  HinhThucSoHuuChung = " + QuoteOrNull(sharedOwnershipForm.Text.Trim());
            sqlText += ",  HinhThucSoHuuRieng = " + QuoteOrNull(privateOwnershipForm.Text.Trim());
            sqlText += ",  KetCau = " + QuoteOrNull(structureCombo.Text.Trim());
            sqlText += ",  LoaiNha = " + QuoteOrNull(houseTypeCombo.Text.Trim());
            sqlText += ",  CapHang = " + QuoteOrNull(gradeBox.Text.Trim());
            sqlText += ",  NamHoanThanhXayDung = " + QuoteOrNull(completionYear.Text.Trim());
            sqlText += ", ThoiHanSoHuu = " + QuoteOrNull(ownershipTerm.Text.Trim());
            // The second block repeats the same columns, with the Cu suffix, and fills them from
            // the old* controls.
            sqlText += ",  DienTichXayDungCu = " + QuoteOrNull(oldBuildingArea.Text.Trim());
            sqlText += ",  DiaChiNhaCu = " + QuoteOrNull(oldHouseAddress.Text);
            sqlText += ",  DienTichSanCu = " + QuoteOrNull(oldFloorArea.Text.Trim());
            sqlText += ",  SoTangCu = " + QuoteOrNull(oldFloorCount.Text.Trim());
            sqlText += ",  HinhThucSoHuuChungCu = " + QuoteOrNull(oldSharedOwnershipForm.Text.Trim());
            sqlText += ",  HinhThucSoHuuRiengCu = " + QuoteOrNull(oldPrivateOwnershipForm.Text.Trim());
            sqlText += ",  KetCauCu = " + QuoteOrNull(oldStructureCombo.Text.Trim());
            sqlText += ",  LoaiNhaCu = " + QuoteOrNull(oldHouseTypeCombo.Text.Trim());
            sqlText += ",  CapHangCu = " + QuoteOrNull(oldGradeBox.Text.Trim());
            sqlText += ",  NamHoanThanhXayDungCu = " + QuoteOrNull(oldCompletionYear.Text.Trim());
            sqlText += ", ThoiHanSoHuuCu = " + QuoteOrNull(oldOwnershipTerm.Text.Trim());
            // Ma_Xa is quoted, but mapNumber and parcelNumber are appended unquoted as numeric
            // literals: with map 12 and parcel 345 the clause ends "SH_BD = 12 and Ma_Thua = 345".
            sqlText += "  Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and SH_BD = " + mapNumber + " and Ma_Thua = " + parcelNumber;
            return sqlText;
        }

        private string BuildUpdateForestQuery()
        {
            sqlText = "Update ThuaDat Set ";
            sqlText += "  DienTichCoRung = " + QuoteOrNull(forestArea.Text.Trim());
            sqlText += ",  DienTichRungChung = " + QuoteOrNull(sharedForestArea.Text.Trim());
            sqlText += ",  DienTichRungRieng = " + QuoteOrNull(privateForestArea.Text.Trim());
            sqlText += ",  ThoiHanSoHuuRung = " + QuoteOrNull(forestOwnershipTerm.Text.Trim());
            sqlText += ",  MSTrangThaiRung = " + QuoteOrNull(forestStatusCode.Text.Trim());
            sqlText += ",  HoSoGiaoRung = " + QuoteOrNull(forestAssignmentRecord.Text.Trim());
            sqlText += ",  NguonVonTrongRung = " + QuoteOrNull(forestFundSource.Text.Trim());
            sqlText += ",  ThongTinRungTrenGCNCu = " + QuoteOrNull(forestCertInfoOld.Text.Trim());
            sqlText += ",  ThongTinRungCoThayDoi = " + QuoteOrNull(forestChangeInfo.Text.Trim());
            // Checkbox columns are written as literal 1 or 0 and are never null, unlike the
            // text-backed columns.
            sqlText += ",  TuTrongRung = " + (forestSelfFundedCheck.Checked ? "1 " : "0 ");
            sqlText += ",  NhaNuocGiaoKTT = " + (stateAllocatedCheck.Checked ? "1 " : "0 ");
            sqlText += ",  NhanChuyenQuyen = " + (forestTransferredCheck.Checked ? "1 " : "0 ");
            // The remaining columns come from the tree-related text boxes and use the same
            // empty-to-null rule.
            sqlText += ",  DienTichCoCay = " + QuoteOrNull(treeAreaTextBox.Text.Trim());
            sqlText += ",  LoaiCayGanVoiDat = " + QuoteOrNull(treeTypeTextBox.Text.Trim());
            sqlText += ",  NguonGocTaoLapCay = " + QuoteOrNull(treeOriginTextBox.Text.Trim());
            sqlText += ",  ThongTinCayTrenGCNCu = " + QuoteOrNull(oldCertTreeTextBox.Text.Trim());
            sqlText += ",  ThongTinCayCoThayDoi = " + QuoteOrNull(treeChangeTextBox.Text.Trim());
            // The filter matches the building query's, so both statements update the same parcel
            // row.
            sqlText += "  Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and SH_BD = " + mapNumber + " and Ma_Thua = " + parcelNumber;
            return sqlText;
        }
    }
}
