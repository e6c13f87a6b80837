/*
 * Holds the parts of the registration form that switch the land-use purpose controls between house
 * mode and forest mode, and that build SQL UPDATE statements for the house and forest details of a
 * parcel. ResetPurposeFields returns the panel to its default state with both modes off and every
 * purpose field emptied. ShowHousePurposeFields and HideHousePurposeFields switch between showing
 * purposes 2 and 3, with the forest option hidden, and showing only purpose 2, with the forest
 * option offered. The two Build methods turn each input box into a SQL value through ToSqlValue
 * and concatenate the results into the shared sqlQuery field, which they also return. Each
 * statement targets the single ThuaDat row selected by the commune code, mapSheetNumber and
 * parcelCode.
 */
using LIS.Components;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace LIS
{
    public partial class FrmDangKy : Form
    {
        /// <summary>
        /// Đặt lại các checkbox chế độ nhà/rừng, ẩn group box Mục đích sử dụng 2
        /// và xoá trắng các thông tin đã nhập
        /// </summary>
        private void ResetPurposeFields()
        {
            // The house checkbox is unchecked but stays visible, so the user can turn house mode
            // on again, while the forest option and the detail group are hidden.
            this.houseModeCheck.Checked = false;
            this.houseModeCheck.Visible = true;
            this.houseModeLabel.Visible = true;
            this.grpAreaDetails.Visible = false;
            this.forestModeCheck.Visible = false;
            this.forestModeLabel.Visible = false;
            this.forestModeCheck.Checked = false;

            // Xoá trắng và đặt lại các giá trị
            this.purposeCodeBox.Text = "";
            // Assigning null to a control's Text leaves it empty, so this has the same effect as
            // the empty string used on the line above.
            this.plannedPurposeBox.Text = null;
            this.certificatePurposeBox.Text = null;
            this.detailedPurposeBox.Text = null;
            // Unlike every other field here, the origin box is refilled with a fixed default value
            // instead of being cleared.
            this.originSourceBox.Text = "CNQ-KTT";
            this.usageTermBox1.Text = null;
            this.purposeAreaBox.Text = null;
            this.purposeCombo2.Text = null;
            this.plannedPurposeBox2.Text = null;
            this.certificatePurposeBox2.Text = null;
            this.detailedPurposeBox2.Text = null;
            this.usageTermBox2.Text = null;
            this.purposeAreaBox2.Text = null;
            this.originSourceCombo2.Text = null;
            this.purposeCombo3.Text = null;
            this.plannedPurposeBox3.Text = null;
            this.certificatePurposeBox3.Text = null;
            this.detailedPurposeBox3.Text = null;
            this.thirdUsageTermTextBox.Text = null;
            this.purposeAreaBox3.Text = null;
            this.originSourceCombo3.Text = null;
            // All three shared-use checkboxes and all three code boxes are cleared, so no purpose
            // row keeps values from an earlier parcel.
            this.sharedUseCheckBox.Checked = false;
            this.sharedUseCheckBox2.Checked = false;
            this.sharedUseCheckBox3.Checked = false;
            this.msCodeBox1.Text = null;
            this.msCodeBox2.Text = null;
            this.msCodeBox3.Text = null;
        }

        /// <summary>
        /// Hiển thị các control Mục đích sử dụng 2, 3
        /// </summary>
        private void ShowHousePurposeFields()
        {
            // Ẩn và bỏ chọn checkbox rừng
            this.forestModeCheck.Visible = false;
            this.forestModeLabel.Visible = false;
            // The forest option is also unchecked, not just hidden, so that forest mode cannot
            // stay active while purposes 2 and 3 are shown.
            this.forestModeCheck.Checked = false;

            // Hiển thị các control Mục đích sử dụng 2, 3
            this.mainPurposeCheckBox3.Visible = true;
            // The checkbox and label for the third purpose are shown here, and
            // HideHousePurposeFields hides them again.
            this.secondaryLabel.Visible = true;
            this.grpAreaDetails.Text = "Mục đích sử dụng 2, 3";
            this.purposeCombo3.Visible = true;
            this.plannedPurposeBox3.Visible = true;
            this.certificatePurposeBox3.Visible = true;
            this.detailedPurposeBox3.Visible = true;
            this.thirdUsageTermTextBox.Visible = true;
            this.purposeAreaBox3.Visible = true;
            this.originSourceCombo3.Visible = true;
            // The submit button and the applicant and parcel labels appear only together with
            // purpose 3, and HideHousePurposeFields hides the same set.
            this.submitButton.Visible = true;
            this.applicantIdLabel.Visible = true;
            this.villageLabel.Visible = true;
            this.wardLabel.Visible = true;
            this.districtLabel.Visible = true;
            this.applicantNameLabel.Visible = true;
            this.areaLabel.Visible = true;
            this.ownerLabel.Visible = true;
            this.landNoLabel.Visible = true;
        }

        /// <summary>
        /// Ẩn các control Mục đích sử dụng 3, chỉ còn Mục đích sử dụng 2
        /// </summary>
        private void HideHousePurposeFields()
        {
            // Hiển thị checkbox rừng
            this.forestModeCheck.Visible = true;
            // The forest option becomes visible again, but its checked state is left as it was.
            this.forestModeLabel.Visible = true;

            // Ẩn các control Mục đích sử dụng 3
            this.grpAreaDetails.Text = "Mục đích sử dụng 2";
            // Only the controls for purpose 3 are hidden. The purpose 2 controls keep whatever
            // visibility they already had.
            this.purposeCombo3.Visible = false;
            this.plannedPurposeBox3.Visible = false;
            this.certificatePurposeBox3.Visible = false;
            this.detailedPurposeBox3.Visible = false;
            this.thirdUsageTermTextBox.Visible = false;
            this.purposeAreaBox3.Visible = false;
            this.originSourceCombo3.Visible = false;
            this.submitButton.Visible = false;
            this.applicantIdLabel.Visible = false;
            this.villageLabel.Visible = false;
            this.wardLabel.Visible = false;
            this.districtLabel.Visible = false;
            this.applicantNameLabel.Visible = false;
            this.areaLabel.Visible = false;
            this.ownerLabel.Visible = false;
            this.landNoLabel.Visible = false;
            this.mainPurposeCheckBox3.Visible = false;
            this.secondaryLabel.Visible = false;
        }

        /// <summary>
        /// Giá trị SQL của một ô nhập: null nếu rỗng, ngược lại chuỗi trong dấu nháy
        /// </summary>
        private static string ToSqlValue(string value)
        {
            // Only the exact empty string becomes SQL null. A whitespace-only value would be
            // written as a quoted string, which is why most callers Trim first.
            if (value == "")
                return "null ";
            // Each single quote is doubled before the value is wrapped in quotes. For example, a'b
            // becomes 'a''b'.
            return "'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Câu lệnh cập nhật thông tin nhà ở của thửa đất
        /// </summary>
        private string BuildHouseUpdateSql()
        {
            // Assigning to sqlQuery discards any earlier statement, so the field always holds the
            // statement built last.
            this.sqlQuery = "Update ThuaDat Set ";
            // Every column is written on each call. An empty box sets its column to null and does
            // not leave the stored value in place.
            this.sqlQuery += "  DienTichXayDung = " + ToSqlValue(this.buildingArea.Text.Trim());
            // The address is not trimmed, so surrounding spaces are stored, and a blank address
            // with spaces is written as a string rather than null.
            this.sqlQuery += ",  DiaChiNha = " + ToSqlValue(this.houseAddress.Text);
            this.sqlQuery += ",  DienTichSan = " + ToSqlValue(this.floorArea.Text.Trim());
            this.sqlQuery += ",  SoTang = " + ToSqlValue(this.floorCount.Text.Trim());
            this.sqlQuery += ",  HinhThucSoHuuChung = " + ToSqlValue(this.sharedOwnershipForm.Text.Trim());
            this.sqlQuery += ",  HinhThucSoHuuRieng = " + ToSqlValue(this.privateOwnershipForm.Text.Trim());
            this.sqlQuery += ",  KetCau = " + ToSqlValue(this.structure.Text.Trim());
            this.sqlQuery += ",  LoaiNha = " + ToSqlValue(this.houseType.Text.Trim());
            this.sqlQuery += ",  CapHang = " + ToSqlValue(this.houseGrade.Text.Trim());
            this.sqlQuery += ",  NamHoanThanhXayDung = " + ToSqlValue(this.completionYear.Text.Trim());
            this.sqlQuery += ", ThoiHanSoHuu = " + ToSqlValue(this.ownershipTerm.Text.Trim());
            // The columns ending in Cu take their values from the matching old-value boxes, so the
            // current and previous house data are saved in the same statement.
            this.sqlQuery += ",  DienTichXayDungCu = " + ToSqlValue(this.oldBuildingArea.Text.Trim());
            this.sqlQuery += ",  DiaChiNhaCu = " + ToSqlValue(this.oldHouseAddress.Text);
            this.sqlQuery += ",  DienTichSanCu = " + ToSqlValue(this.oldFloorArea.Text.Trim());
            this.sqlQuery += ",  SoTangCu = " + ToSqlValue(this.oldFloorCount.Text.Trim());
            this.sqlQuery += ",  HinhThucSoHuuChungCu = " + ToSqlValue(this.oldSharedOwnershipForm.Text.Trim());
            this.sqlQuery += ",  HinhThucSoHuuRiengCu = " + ToSqlValue(this.oldPrivateOwnershipForm.Text.Trim());
            this.sqlQuery += ",  KetCauCu = " + ToSqlValue(this.oldStructure.Text.Trim());
            this.sqlQuery += ",  LoaiNhaCu = " + ToSqlValue(this.oldHouseType.Text.Trim());
            this.sqlQuery += ",  CapHangCu = " + ToSqlValue(this.oldHouseGrade.Text.Trim());
            this.sqlQuery += ",  NamHoanThanhXayDungCu = " + ToSqlValue(this.oldCompletionYear.Text.Trim());
            this.sqlQuery += ", ThoiHanSoHuuCu = " + ToSqlValue(this.oldOwnershipTerm.Text.Trim());
            // Only the commune code is quoted. mapSheetNumber and parcelCode are appended as they
            // are, so both must already hold the current parcel before this call.
            this.sqlQuery += "  Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and SH_BD = " + this.mapSheetNumber + " and Ma_Thua = " + this.parcelCode;
            // The returned string is the same one left in sqlQuery.
            return this.sqlQuery;
        }

        /// <summary>
        /// Câu lệnh cập nhật thông tin rừng và cây lâu năm của thửa đất
        /// </summary>
        private string BuildForestUpdateSql()
        {
            // The same rules apply as in BuildHouseUpdateSql: the previous statement is replaced,
            // and each empty box writes null.
            this.sqlQuery = "Update ThuaDat Set ";
            this.sqlQuery += "  DienTichCoRung = " + ToSqlValue(this.forestArea.Text.Trim());
            this.sqlQuery += ",  DienTichRungChung = " + ToSqlValue(this.forestSharedAreaTextBox.Text.Trim());
            this.sqlQuery += ",  DienTichRungRieng = " + ToSqlValue(this.forestPrivateAreaTextBox.Text.Trim());
            this.sqlQuery += ",  ThoiHanSoHuuRung = " + ToSqlValue(this.forestOwnershipTerm.Text.Trim());
            this.sqlQuery += ",  MSTrangThaiRung = " + ToSqlValue(this.forestStatusCode.Text.Trim());
            this.sqlQuery += ",  HoSoGiaoRung = " + ToSqlValue(this.forestAssignmentFile.Text.Trim());
            this.sqlQuery += ",  NguonVonTrongRung = " + ToSqlValue(this.forestCapitalSource.Text.Trim());
            this.sqlQuery += ",  ThongTinRungTrenGCNCu = " + ToSqlValue(this.forestNoteTextBox.Text.Trim());
            this.sqlQuery += ",  ThongTinRungCoThayDoi = " + ToSqlValue(this.forestChangeInfo.Text.Trim());
            // The three checkbox columns are written as the literal 1 or 0, so they are never
            // null, unlike the text columns.
            this.sqlQuery += ",  TuTrongRung = " + (this.selfPlantedForestCheckBox.Checked ? "1 " : "0 ");
            this.sqlQuery += ",  NhaNuocGiaoKTT = " + (this.stateAssignedKtt.Checked ? "1 " : "0 ");
            this.sqlQuery += ",  NhanChuyenQuyen = " + (this.receivesTransfer.Checked ? "1 " : "0 ");
            // The tree columns follow the forest columns in the same statement, so one call
            // updates both groups.
            this.sqlQuery += ",  DienTichCoCay = " + ToSqlValue(this.treeArea.Text.Trim());
            this.sqlQuery += ",  LoaiCayGanVoiDat = " + ToSqlValue(this.treeType.Text.Trim());
            this.sqlQuery += ",  NguonGocTaoLapCay = " + ToSqlValue(this.treeOrigin.Text.Trim());
            this.sqlQuery += ",  ThongTinCayTrenGCNCu = " + ToSqlValue(this.treeOldCertInfo.Text.Trim());
            this.sqlQuery += ",  ThongTinCayCoThayDoi = " + ToSqlValue(this.treeChangeInfo.Text.Trim());
            // The row filter is built exactly as in BuildHouseUpdateSql, so both statements update
            // the same parcel row.
            this.sqlQuery += "  Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and SH_BD = " + this.mapSheetNumber + " and Ma_Thua = " + this.parcelCode;
            return this.sqlQuery;
        }
    }
}
