/*
 * Loads one land parcel from the ThuaDat table into this form's controls, covering land-use,
 * certificate, house, tree and forest details. FillParcelDetails clears the form and loads the
 * parcel's land-use rows first. It then reads the matching row through the shared
 * processData.oConnect connection and copies its columns into text boxes, combo boxes and check
 * boxes, with LandRecordQueries looking up names and codes on that same open connection. When the
 * use-purpose code joins two or three codes with '+', the row is spread over the purpose 2 and
 * purpose 3 panels and the area is divided among them. The command, reader and connection are
 * form-level fields, opened and closed within the one call.
 */
using System;
using System.Windows.Forms;
using LIS;
using LIS.Components;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Data.SqlClient;
using Data;

namespace LIS
{
  public partial class FrmChuaDangKy : Form
  {
    /// <summary>
    /// Fills the form for the parcel whose map sheet is strToBanDo and parcel number is strSoThuTu,
    /// within the commune held in GlobalDefining.strMaXa. When no row matches, every step inside
    /// the reader.Read() branch is skipped, and the form keeps only what ClearMainForm,
    /// LoadPurposeRecords and the two boxes set below leave in it.
    /// </summary>
    private void FillParcelDetails(String strToBanDo, string strSoThuTu)
    {

      // bHienXong stays false while the form is being filled and is set back to true at the end,
      // even when an exception is thrown part-way through.
      bHienXong = false;
      // Runs before any field is filled, so nothing it resets can overwrite values loaded further
      // down.
      ClearMainForm();
      // The parcel's land-use rows give the hidden ids that saving a change updates by; the
      // parcel's own values below then fill the fields the two share.
      LoadPurposeRecords(strToBanDo, strSoThuTu);
      // Keeps the raw Ma_MDSD value for the multi-purpose check further down. It stays empty when
      // no row is found, which skips that branch.
      string strMaDoiTuongSD = "";

      command = new OleDbCommand();

      // These two boxes and the header labels read the form's mapNumber and parcelNumber fields,
      // not the method's arguments, which are what select the row. They match the loaded row only
      // when the fields equal strToBanDo and strSoThuTu.
      mapSheetBox.Text = mapNumber;
      parcelCodeTextBox.Text = parcelNumber;

      // Open is called outside the try, so if it throws, the finally block does not run and
      // bHienXong stays false.
      processData.oConnect.Open();
      try
      {
      // OleDb binds '?' placeholders by position, not by name. The three AddWithValue calls must
      // stay in the order SH_BD, Ma_Thua, Ma_Xa.
      query = "Select * From ThuaDat Where SH_BD = ? and Ma_Thua = ?";
      query = query + "    and Ma_Xa = ? ";
      command = new OleDbCommand(query, processData.oConnect);
      command.Parameters.AddWithValue("@SH_BD", strToBanDo);
      command.Parameters.AddWithValue("@Ma_Thua", strSoThuTu);
      // A null commune code is sent as an empty string, which then matches only rows whose Ma_Xa
      // is empty.
      command.Parameters.AddWithValue("@Ma_Xa", GlobalDefining.strMaXa ?? string.Empty);
      reader = command.ExecuteReader();
      // Only the first matching row is read. Any further rows with the same sheet, parcel and
      // commune are ignored.
      if (reader.Read())
      {
        LandRecordQueries c = new LandRecordQueries();
        //THông tin về thửa đất
        parcelCodeHeaderLabel.Text = "Mã thửa đất: " + c.BuildRecordCode(mapNumber, parcelNumber);
        scannedPapersGroupBox.Text = "Hồ sơ quét thửa đất số:   " + parcelNumber + " (" + mapNumber + ")";
        houseTabParcelLabel.Text = "Tờ bản đồ số: " + mapNumber + ", thửa đất số: " + parcelNumber;
        scanTabParcelLabel.Text = "Tờ số: " + mapNumber + ", thửa đất số: " + parcelNumber;
        // SelectedValue is compared against the combo's value member as a string. A stored code
        // with no matching item leaves the combo without that selection.
        applicationTypeComboBox.SelectedValue = reader["LoaiDon"].ToString();
        areaBox.Text = reader["Dien_Tich"].ToString();
        legalAreaTextBox.Text = reader["DienTichPhapLy"].ToString();
        // Kept separately because purposeCodeTextBox is overwritten with only the first code when
        // the value holds several '+'-joined codes.
        strMaDoiTuongSD = reader["Ma_MDSD"].ToString();
        //VanDeVe nguon gốc sử dụng
        landUseOriginTextBox.Text = reader["NguonGoc"].ToString();
        purposeCodeTextBox.Text = reader["Ma_MDSD"].ToString();
        plannedPurposeTextBox.Text = reader["MDSDQuyHoach"].ToString();
        certUseBoxOne.Text = reader["MDSDKiemKe"].ToString();
        detailedPurposeTextBox.Text = reader["MDSDChiTiet"].ToString();
        oldPurposeTextBox.Text = reader["MDSDCu"].ToString();
        oldMapSheetTextBox.Text = reader["ToCu"].ToString();
        oldParcelTextBox.Text = reader["ThuaCu"].ToString();
        parcelNumberTextBox.Text = reader["ThuaSo"].ToString();
        oldAreaTextBox.Text = reader["DienTichCu"].ToString();
        usePeriodTextBox.Text = reader["HanSuDung"].ToString();
        originCodeTextBox.Text = reader["NguonGocTat"].ToString();
        useRightLimitTextBox.Text = reader["HanCheQSDD"].ToString();
        adjacentLimitTextBox.Text = reader["HanCheQSDThuaLienKe"].ToString();
        oldSerialNumberTextBox.Text = reader["SoPhatHanhCu"].ToString();
        oldRegisterNumberTextBox.Text = reader["SoVaoSoGCNCu"].ToString();
        oldIssueDateTextBox.Text = reader["NgayCapCu"].ToString();
        oldIssuerTextBox.Text = reader["CoQuanCapCu"].ToString();
        oldMapYearTextBox.Text = reader["NamThanhLapBDCu"].ToString();
        changeReasonTextBox.Text = reader["LyDo"].ToString();
        attachedPapersTextBox.Text = reader["GiayToKemTheo"].ToString();
        changeHistoryTextBox.Text = reader["QuaTrinhThayDoi"].ToString();
        firstRegistrationDateTextBox.Text = reader["NgayDangKyLanDau"].ToString();
        certificateDateTextBox.Text = reader["NgayCapGCN"].ToString();
        registerDateTextBox.Text = reader["NgayVaoSoDiaChinh"].ToString();
        serialNumberTextBox.Text = reader["SoPhatHanhGCN"].ToString();
        certificateNumberTextBox.Text = reader["SoGCN"].ToString();
        certificateIssuerComboBox.Text = reader["NoiCapGCN"].ToString();
        ownershipFormComboBox.SelectedValue = reader["HinhThucSoHuu"].ToString();
        legalBasisTextBox.Text = reader["CanCuPhapLy"].ToString();
        changeDateTextBox.Text = reader["ThoiDiemBienDong"].ToString();
        useStartDateTextBox.Text = reader["ThoiDiemSuDungDat"].ToString();
        parcelNoteTextBox.Text = reader["GhiChu"].ToString();
        oldResidentialAreaTextBox.Text = reader["DienTichThoCu"].ToString();
        oldUsePeriodTextBox.Text = reader["HanSuDungCu"].ToString();
        // Convert.ToBoolean on a string accepts only "True" or "False" in any case. A null field
        // gives an empty string and leaves its box unticked.
        eligibleCheckBox.Checked = reader["DuDieuKienCapGiay"].ToString() != string.Empty && Convert.ToBoolean(reader["DuDieuKienCapGiay"].ToString());
        registeredCheckBox.Checked = reader["DaDangKy"].ToString() != string.Empty && Convert.ToBoolean(reader["DaDangKy"].ToString());
        residentialAreaCheckBox.Checked = reader["KhuDanCu"].ToString() != string.Empty && Convert.ToBoolean(reader["KhuDanCu"].ToString());
        partAreaTransferTextBox.Text = reader["ChuyenMotPhanDT"].ToString();
        splitFromParcelTextBox.Text = reader["ThuaCuTach"].ToString();
        oldUsePeriodTextBox.Text = reader["HanSuDungCu"].ToString();
        oldOwnerTextBox.Text = reader["NguoiSDCu"].ToString();
        oldLandAddressTextBox.Text = reader["DiaChiCu"].ToString();
        oldOwnerAddressTextBox.Text = reader["DiaChiChuCu"].ToString();
        notEligibleTextBox.Text = reader["ChuaDuDieuKien"].ToString();
        originPapersTextBox.Text = reader["GiayToVeNguonGoc"].ToString();
        financialDutyTextBox.Text = reader["NghiaVuTaiChinh"].ToString();
        // A place name is resolved to its id through LandRecordQueries. When the column is empty,
        // both the name and the id boxes are cleared rather than left unchanged.
        if (reader["Dia_Danh"].ToString() != string.Empty)
        {
          parcelPlaceNameComboBox.Text = reader["Dia_Danh"].ToString();
          parcelPlaceCodeTextBox.Text = c.GetPlaceNameId(processData.oConnect, reader["Dia_Danh"].ToString());
        }
        else
        {
          parcelPlaceCodeTextBox.Text = string.Empty;
          parcelPlaceNameComboBox.Text = string.Empty;
        }
        if (reader["KyHieuBienDong"].ToString() != string.Empty)
        {
          changeSymbolTextBox.Text = reader["KyHieuBienDong"].ToString();
          // The change symbol is mapped to a change-type code. An empty result leaves
          // changeTypeComboBox with whatever selection it already had.
          string strBienDong = c.GetChangeTypeCode(processData.oConnect, reader["KyHieuBienDong"].ToString());
          {
            if (strBienDong != "")
            { changeTypeComboBox.SelectedValue = strBienDong; }
          }
        }
        else
        {
          changeSymbolTextBox.Text = string.Empty;
          changeTypeComboBox.Text = string.Empty;
        }
        // With no certificate-type code, the combo is not touched at all.
        if (reader["MSLoaiGCN"].ToString() != string.Empty)
        {
          certificateTypeComboBox.SelectedValue = reader["MSLoaiGCN"].ToString();
        }
        // Both "1" and "-1" count as a split or merge. Any other text, including an empty field,
        // clears the box.
        if (reader["TachHop"].ToString() == "1" || reader["TachHop"].ToString() == "-1")
        {
          splitMergeCheckBox.Checked = true;
        }
        else
        {
          splitMergeCheckBox.Checked = false;
        }

        // A stored barcode is shown as is. Otherwise a template is built only for a parcel marked
        // eligible; an ineligible parcel with no stored barcode gets an empty box.
        if (reader["MaVach"].ToString() != string.Empty)
        {
          barcodeTextBox.Text = reader["MaVach"].ToString();
        }
        else
        {
          if (eligibleCheckBox.Checked)
          {
            DateTime dtime = System.DateTime.Now;
            // The province code is left out only when userTypeCode is "1" and the issuing place is
            // "CH". Every other case uses the province-plus-commune form.
            if (userTypeCode == "1")
            {
              if (certificateIssuerComboBox.Text.Trim() == "CH")
              {
                // The template is the commune code, then the last two digits of the current year
                // (Substring(2) of the four-digit year), then six literal 'x' characters.
                barcodeTextBox.Text = LIS.Components.GlobalDefining.strMaXa + dtime.Year.ToString().Substring(2) + "xxxxxx";
              }
              else
              { barcodeTextBox.Text = LIS.Components.GlobalDefining.strMaTinh + LIS.Components.GlobalDefining.strMaXa + dtime.Year.ToString().Substring(2) + "xxxxxx"; }
            }
            else
            {
              barcodeTextBox.Text = LIS.Components.GlobalDefining.strMaTinh + LIS.Components.GlobalDefining.strMaXa + dtime.Year.ToString().Substring(2) + "xxxxxx";
            }
          }
          else
          { barcodeTextBox.Text = "";}
        }

        // Runs after the barcode step so that, with no stored SoHoSoGoc, the number is taken from
        // the barcode just shown, whether stored or generated. An empty barcode passes an empty
        // string.
        if (reader["SoHoSoGoc"].ToString() != "")
        {
          originalFileNumberTextBox.Text = reader["SoHoSoGoc"].ToString();
        }
        else
        {
          originalFileNumberTextBox.Text = ExtractTrailingCode(barcodeTextBox.Text);
        }

        // This is looked up from the Ma_MDSD code, so it must run after purposeCodeTextBox is
        // filled.
        purposeComboBox.Text = c.GetLandTypeName(processData.oConnect, purposeCodeTextBox.Text);
        // The trimmed code is used, so padding in the stored NguonGocTat value does not stop the
        // match.
        originComboBox.SelectedValue = originCodeTextBox.Text.Trim();

        // This is the single-purpose layout: the extra area box, the purpose 2 panel and the
        // purpose 3 controls are hidden, and the multi-purpose box is unticked. The split branch
        // below changes it only for '+'-joined codes.
        isUpdated = true;
        purpose1AreaLabel.Visible = false;
        purpose1AreaTextBox.Visible = false;
        multiplePurposesCheckBox.Checked = false;
        multiplePurposesCheckBox.Visible = true;
        splitInfoLabel.Visible = true;
        purpose2GroupBox.Visible = false;
        hasPurpose3CheckBox.Visible = false;
        purpose3NoteLabel.Visible = false;
        mainPurpose3CheckBox.Visible = false;
        mainPurpose3Label.Visible = false;
        
        // Codes of three characters or fewer are always treated as single-purpose. A longer code
        // is split only if it also contains '+'.
        if(strMaDoiTuongSD.Length > 3)
        {
          int iCount = 0;
          string strToThua = "";
          string strToThua2 = "";
          string strToThua3 = "";
          string strMDSDKK = "";
          string strMDSDKK1 = "";
          string strMDSDKK2 = "";
          string strMDSDKK3 = "";
          string strMDSDQH = "";
          string strMDSDQH1 = "";
          string strMDSDQH2 = "";
          string strMDSDQH3 = "";
          double dblDTSD = 0, dblDTR = 0, dblDTChung = 0, dblDTSuDung = 0;
          bool bSDDO = false;
          bool bSDTAT = false;
          bool bSDXay = false;
          string strSDChung = reader["SuDungChung"].ToString();
          bool bLDat = true;
          bool bLDat2 = false;
          bool bLDat3 = false;
          string strLoaiDat = reader["MucDichChinh"].ToString();

          // For example, "ODT+CLN" gives iCount 2 with strToThua "ODT" and strToThua2 "CLN".
          // Because the code contains '+', Split always returns at least two parts, even for
          // "ODT+", which gives an empty second code.
          if (strMaDoiTuongSD.Contains("+"))
          {
            string[] strMDSD = strMaDoiTuongSD.Split('+');
            iCount = strMDSD.Length;
            if (strMDSD.Length > 1)
            {
              strToThua = strMDSD[0];
              strToThua2 = strMDSD[1];
              if (strMDSD.Length > 2)
              {// la 3 to thua
                strToThua3 = strMDSD[2];
              }               
            }
            // When MDSDKiemKe has no '+', the whole value stays as the first code and the second
            // and third stay empty. The MDSDQuyHoach split below follows the same rule.
            strMDSDKK = reader["MDSDKiemKe"].ToString();
            strMDSDKK1 = strMDSDKK;
            strMDSD = strMDSDKK.Split('+');
            if (strMDSD.Length > 1)
            {
              strMDSDKK1 = strMDSD[0];
              strMDSDKK2 = strMDSD[1];
              if (strMDSD.Length > 2)
              {// la 3 to thua
                strMDSDKK3 = strMDSD[2];
              } 
            }
            strMDSDQH = reader["MDSDQuyHoach"].ToString();
            strMDSDQH1 = strMDSDQH;
            strMDSD = strMDSDQH.Split('+');
            if (strMDSD.Length > 1)
            {
              strMDSDQH1 = strMDSD[0];
              strMDSDQH2 = strMDSD[1];
              if (strMDSD.Length > 2)
              {// la 3 to thua
                strMDSDQH3 = strMDSD[2];
              } 
            }
            // SuDungChung holds one "1" flag per purpose. For example, "1+0+1" ticks shared use
            // for purposes 1 and 3. A value with no '+' leaves all three flags false.
            strMDSD = strSDChung.Split('+');
            if (strMDSD.Length > 1)
            {
              if (strMDSD[0].Trim() == "1") bSDDO = true;
              if (strMDSD[1].Trim() == "1") bSDTAT = true;
              if (strMDSD.Length > 2)
              {
                if (strMDSD[2].Trim() == "1") bSDXay = true;
              }              
            }
            // The first purpose counts as main unless its part is "0", while purposes 2 and 3
            // count as main only for "1". So a MucDichChinh with no '+' marks only the first
            // purpose as main.
            strMDSD = strLoaiDat.Split('+');
            if (strMDSD.Length > 1)
            {
              if (strMDSD[0].Trim() == "0") bLDat = false;
              if (strMDSD[1].Trim() == "1") bLDat2 = true;
              if (strMDSD.Length > 2)
              {
                if (strMDSD[2].Trim() == "1") bLDat3 = true;
              }
            }
           
            // Always true at this point, since the code contains '+'.
            if(iCount >1)
            {
              purpose2GroupBox.Visible = true;
              purpose1AreaLabel.Visible = true;
              purpose1AreaTextBox.Visible = true;
              // A column that fails to parse leaves its area at 0. Parsing follows the current
              // culture's decimal separator.
              bool bl = double.TryParse(reader["Dien_Tich"].ToString(), out dblDTSD);
              double.TryParse(reader["DienTichTho"].ToString(), out dblDTR);
              double.TryParse(reader["DienTich2"].ToString(), out dblDTChung);
              // For example, a total of 300 with 120 for the first purpose leaves 180 for purpose
              // 2.
              dblDTSuDung = dblDTSD - dblDTR;

              // The first-purpose boxes filled earlier from the row are overwritten here with the
              // first code and with the DatO columns.
              purposeCodeTextBox.Text = strToThua;
              certUseBoxOne.Text = strMDSDKK1;
              plannedPurposeTextBox.Text = strMDSDQH1;
              detailedPurposeTextBox.Text = reader["MDSDDatO"].ToString();
              usePeriodTextBox.Text = reader["HanSuDungDatO"].ToString();
              originCodeTextBox.Text = reader["NguonGocDatO"].ToString();

              sharedUseCheckBox.Checked = bSDDO;
              mainPurposeCheckBox.Checked = bLDat;

              purpose1AreaTextBox.Text = dblDTR.ToString();
              // Looked up again because the earlier lookup used the full '+'-joined code, and the
              // box now holds only the first code.
              purposeComboBox.Text = c.GetLandTypeName(processData.oConnect, purposeCodeTextBox.Text);
              originComboBox.SelectedValue = originCodeTextBox.Text.Trim();

              // Purpose 2 takes MDSDChiTiet, HanSuDung and NguonGocTat, the columns first shown in
              // the first-purpose boxes before this branch.
              purpose2ComboBox.Text = strToThua2;
              certUse2TextBox.Text = strMDSDKK2;
              plannedPurpose2TextBox.Text = strMDSDQH2;
              detailedPurpose2TextBox.Text = reader["MDSDChiTiet"].ToString();
              usePeriod2TextBox.Text = reader["HanSuDung"].ToString();
              sharedUse2CheckBox.Checked = bSDTAT;
              mainPurpose2CheckBox.Checked = bLDat2;
              purpose2AreaTextBox.Text = dblDTSuDung.ToString();
              origin2ComboBox.Text = reader["NguonGocTat"].ToString();
              if (iCount > 2)
              { 
                // The three-purpose layout is applied before the purpose 3 controls are filled. In
                // the two-purpose case, SetPurposeTwoLayout runs after purpose 2 is filled.
                SetPurposeTwoThreeLayout();
                purpose3ComboBox.Text = strToThua3;
                certUse3TextBox.Text = strMDSDKK3;
                plannedPurpose3TextBox.Text = strMDSDQH3;
                detailedPurpose3TextBox.Text = reader["MDSDChiTiet2"].ToString();
                sharedUse3CheckBox.Checked = bSDXay;
                mainPurpose3CheckBox.Checked = bLDat3;

                // DienTich2 becomes the third purpose's area and is also taken from purpose 2. For
                // example, 300 - 120 - 50 gives 130 for purpose 2 and 50 for purpose 3.
                dblDTSuDung = dblDTSD - dblDTR - dblDTChung;
                purpose2AreaTextBox.Text = dblDTSuDung.ToString();
                purpose3AreaTextBox.Text = dblDTChung.ToString();
                origin2ComboBox.Text = reader["NguonGocTat"].ToString();
                origin3ComboBox.Text = reader["NguonGocTat2"].ToString();
                usePeriod3TextBox.Text = reader["HanSuDung2"].ToString();
              }
              else // khong tach thua
                SetPurposeTwoLayout();
            }
          }
        }
        // The house, tree and forest fields are filled for every found row, whether or not the
        // purpose code was split.
        houseAddress.Text = reader["DiaChiNha"].ToString();
        floorCount.Text = reader["SoTang"].ToString();
        buildingArea.Text = reader["DienTichXayDung"].ToString();
        floorArea.Text = reader["DienTichSan"].ToString();
        sharedOwnershipForm.Text = reader["HinhThucSoHuuChung"].ToString();
        privateOwnershipForm.Text = reader["HinhThucSoHuuRieng"].ToString();
        gradeBox.Text = reader["CapHang"].ToString();
        completionYear.Text = reader["NamHoanThanhXayDung"].ToString();
        ownershipTerm.Text = reader["ThoiHanSoHuu"].ToString();
        oldFloorCount.Text = reader["SoTangCu"].ToString();
        oldBuildingArea.Text = reader["DienTichXayDungCu"].ToString();
        oldFloorArea.Text = reader["DienTichSanCu"].ToString();
        oldSharedOwnershipForm.Text = reader["HinhThucSoHuuChungCu"].ToString();
        oldPrivateOwnershipForm.Text = reader["HinhThucSoHuuRiengCu"].ToString();
        oldGradeBox.Text = reader["CapHangCu"].ToString();
        oldCompletionYear.Text = reader["NamHoanThanhXayDungCu"].ToString();
        oldOwnershipTerm.Text = reader["ThoiHanSoHuuCu"].ToString();

        // The house-type name is mapped to its code, which selects the combo item. Text is then
        // set to the stored name, so the stored name is what the combo shows.
        if (reader["LoaiNha"].ToString() != string.Empty)
        {
          houseTypeCode.Text = c.GetHouseTypeCode(processData.oConnect, reader["LoaiNha"].ToString());
          houseTypeCombo.SelectedValue = houseTypeCode.Text;
          houseTypeCombo.Text = reader["LoaiNha"].ToString();
        }
        else
        {
          houseTypeCode.Text = string.Empty;
          houseTypeCombo.Text = string.Empty;
        }

        if (reader["KetCau"].ToString() != string.Empty)
        {
          structureCode.Text = c.GetStructureTypeCode(processData.oConnect, reader["KetCau"].ToString());
          structureCombo.SelectedValue = structureCode.Text;
          structureCombo.Text = reader["KetCau"].ToString();
        }
        else
        {
          structureCode.Text = string.Empty;
          structureCombo.Text = string.Empty;
        }

        if (reader["LoaiNhaCu"].ToString() != string.Empty)
        {
          oldHouseTypeCode.Text = c.GetHouseTypeCode(processData.oConnect, reader["LoaiNhaCu"].ToString());
          int iTemp = 0;
          // The old house-type code goes through int parsing before selection. For example, "02"
          // selects value "2", and text that does not parse selects "0".
          bool bl = int.TryParse(oldHouseTypeCode.Text, out iTemp);
          oldHouseTypeCombo.SelectedValue = iTemp.ToString();
          oldHouseTypeCombo.Text = reader["LoaiNhaCu"].ToString();
        }
        else
        {
          oldHouseTypeCode.Text = string.Empty;
          oldHouseTypeCombo.Text = string.Empty;
        }

        if (reader["KetCauCu"].ToString() != string.Empty)
        {
          oldStructureCode.Text = c.GetStructureTypeCode(processData.oConnect, reader["KetCauCu"].ToString());
          oldStructureCombo.SelectedValue = oldStructureCode.Text;
          oldStructureCombo.Text = reader["KetCauCu"].ToString();
        }
        else
        {
          oldStructureCode.Text = string.Empty;
          oldStructureCombo.Text = string.Empty;
        }

        treeAreaTextBox.Text = reader["DienTichCoCay"].ToString();
        treeTypeTextBox.Text = reader["LoaiCayGanVoiDat"].ToString();
        treeOriginTextBox.Text = reader["NguonGocTaoLapCay"].ToString();
        oldCertTreeTextBox.Text = reader["ThongTinCayTrenGCNCu"].ToString();
        treeChangeTextBox.Text = reader["ThongTinCayCoThayDoi"].ToString();
        forestArea.Text = reader["DienTichCoRung"].ToString();
        sharedForestArea.Text = reader["DienTichRungChung"].ToString();
        privateForestArea.Text = reader["DienTichRungRieng"].ToString();

        forestOwnershipTerm.Text = reader["ThoiHanSoHuuRung"].ToString();
        forestAssignmentRecord.Text = reader["HoSoGiaoRung"].ToString();
        forestFundSource.Text = reader["NguonVonTrongRung"].ToString();

        forestCertInfoOld.Text = reader["ThongTinRungTrenGCNCu"].ToString();
        forestChangeInfo.Text = reader["ThongTinRungCoThayDoi"].ToString();
        forestArea.Text = reader["DienTichCoRung"].ToString();

        // These flags follow the same empty-or-Convert.ToBoolean rule as the eligibility boxes
        // above.
        forestSelfFundedCheck.Checked = reader["TuTrongRung"].ToString() != string.Empty && Convert.ToBoolean(reader["TuTrongRung"].ToString());
        stateAllocatedCheck.Checked = reader["NhaNuocGiaoKTT"].ToString() != string.Empty && Convert.ToBoolean(reader["NhaNuocGiaoKTT"].ToString());
        forestTransferredCheck.Checked = reader["NhanChuyenQuyen"].ToString() != string.Empty && Convert.ToBoolean(reader["NhanChuyenQuyen"].ToString());

        if (reader["MSTrangThaiRung"].ToString() != string.Empty)
        {
          forestStatusComboBox.SelectedValue = reader["MSTrangThaiRung"].ToString();
        }
        else
        {
          // An index of -1 clears any forest-status selection instead of keeping a previous one.
          forestStatusComboBox.SelectedIndex = -1;
        }

        // Called only for a found row, after every field is filled, while processData.oConnect is
        // still open.
        LoadPaperGrid();
      }
      }
      finally
      {
      // These steps run whether or not a row matched, and also when anything above throws.
      command.Dispose();
      // The null check covers a reader field that was never assigned.
      if (reader != null) reader.Close();
      processData.oConnect.Close();
      // Set last, after the connection is closed, so bHienXong turns true only once the fill has
      // finished or failed.
      bHienXong = true;
      }
    }
  }
}
