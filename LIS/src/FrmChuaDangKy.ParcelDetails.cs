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
    /// Loads the ThuaDat row for one map sheet and parcel number in the current commune and copies
    /// it into the form. It covers area, use, origin, certificates, barcode, file number,
    /// split-purpose details, house, trees and forest. If no row matches, the form is left cleared.
    /// </summary>
    private void FillParcelDetails(String strToBanDo, string strSoThuTu)
    {

      // bHienXong stays false while the form is being filled and is set back to true at the end,
      // even when an exception is thrown part-way through.
      bHienXong = false;
      ClearMainForm();
      // The parcel's land-use rows give the hidden ids that saving a change updates by; the
      // parcel's own values below then fill the fields the two share.
      LoadPurposeRecords(strToBanDo, strSoThuTu);
      string strMaDoiTuongSD = "";

      command = new OleDbCommand();

      mapSheetBox.Text = mapNumber;
      contactNoteTextBox.Text = parcelNumber;

      processData.oConnect.Open();
      try
      {
      // OLE DB binds "?" placeholders by position, not by name, so the three AddWithValue calls
      // below must stay in the same order as SH_BD, Ma_Thua, Ma_Xa.
      query = "Select * From ThuaDat Where SH_BD = ? and Ma_Thua = ?";
      query = query + "    and Ma_Xa = ? ";
      command = new OleDbCommand(query, processData.oConnect);
      command.Parameters.AddWithValue("@SH_BD", strToBanDo);
      command.Parameters.AddWithValue("@Ma_Thua", strSoThuTu);
      // A null commune code is sent as an empty string rather than null, so the query always gets
      // a value for Ma_Xa.
      command.Parameters.AddWithValue("@Ma_Xa", (object)GlobalDefining.strMaXa ?? string.Empty);
      reader = command.ExecuteReader();
      if (reader.Read())
      {
        LandRecordQueries c = new LandRecordQueries();
        //THông tin về thửa đất
        summaryExtraLabel.Text = "Mã thửa đất: " + c.BuildRecordCode(mapNumber, parcelNumber);
        resultGroup.Text = "Hồ sơ quét thửa đất số:   " + parcelNumber + " (" + mapNumber + ")";
        billingRemarkLabel.Text = "Tờ bản đồ số: " + mapNumber + ", thửa đất số: " + parcelNumber;
        billingRefLabel.Text = "Tờ số: " + mapNumber + ", thửa đất số: " + parcelNumber;
        miscComboBox.SelectedValue = (String)reader["LoaiDon"].ToString();
        areaBox.Text = reader["Dien_Tich"].ToString();
        statusTextBox.Text = reader["DienTichPhapLy"].ToString();
        strMaDoiTuongSD = reader["Ma_MDSD"].ToString();
        //VanDeVe nguon gốc sử dụng
        exportCellTextBox.Text = reader["NguonGoc"].ToString();
        exportDelimiterTextBox.Text = reader["Ma_MDSD"].ToString();
        exportTemplateTextBox.Text = reader["MDSDQuyHoach"].ToString();
        certUseBoxOne.Text = reader["MDSDKiemKe"].ToString();
        detailedPurposeTextBox.Text = reader["MDSDChiTiet"].ToString();
        unitTextBox.Text = reader["MDSDCu"].ToString();
        notesTextBox.Text = reader["ToCu"].ToString();
        balanceTextBox.Text = reader["ThuaCu"].ToString();
        referralTextBox.Text = reader["ThuaSo"].ToString();
        discountTextBox.Text = reader["DienTichCu"].ToString();
        exportSuffixTextBox.Text = reader["HanSuDung"].ToString();
        exportHeaderTextBox.Text = reader["NguonGocTat"].ToString();
        billingDateTextBox.Text = reader["HanCheQSDD"].ToString();
        reportPageTextBox.Text = reader["HanCheQSDThuaLienKe"].ToString();
        paidTextBox.Text = reader["SoPhatHanhCu"].ToString();
        totalTextBox.Text = reader["SoVaoSoGCNCu"].ToString();
        instructionTextBox.Text = reader["NgayCapCu"].ToString();
        routeTextBox.Text = reader["CoQuanCapCu"].ToString();
        miscTextBox.Text = reader["NamThanhLapBDCu"].ToString();
        exportRowTextBox.Text = reader["LyDo"].ToString();
        dosageTextBox.Text = reader["GiayToKemTheo"].ToString();
        medicineTextBox.Text = reader["QuaTrinhThayDoi"].ToString();
        reportSizeTextBox.Text = reader["NgayDangKyLanDau"].ToString();
        onsetTextBox.Text = reader["NgayCapGCN"].ToString();
        reportSendToTextBox.Text = reader["NgayVaoSoDiaChinh"].ToString();
        RemarkTextBox.Text = reader["SoPhatHanhGCN"].ToString();
        symptomTextBox.Text = reader["SoGCN"].ToString();
        reportStyleComboBox.Text = reader["NoiCapGCN"].ToString();
        exportEncodingComboBox.SelectedValue = reader["HinhThucSoHuu"].ToString();
        miscExtraTextBox.Text = reader["CanCuPhapLy"].ToString();
        exportColumnTextBox.Text = reader["ThoiDiemBienDong"].ToString();
        doctorLookupExtraTextBox.Text = reader["ThoiDiemSuDungDat"].ToString();
        frequencyTextBox.Text = reader["GhiChu"].ToString();
        priceTextBox.Text = reader["DienTichThoCu"].ToString();
        quantityTextBox.Text = reader["HanSuDungCu"].ToString();
        // Convert.ToBoolean on a string accepts only "True" or "False" in any case. A null field
        // gives an empty string and throws FormatException, as do "0" and "1".
        chronicCheckBox.Checked = Convert.ToBoolean(reader["DuDieuKienCapGiay"].ToString());
        AutoCheckBox.Checked = Convert.ToBoolean(reader["DaDangKy"].ToString());
        exportHeaderCheckBox.Checked = Convert.ToBoolean(reader["KhuDanCu"].ToString());
        doctorLookupSearchTextBox.Text = reader["ChuyenMotPhanDT"].ToString();
        doctorLookupFilterTextBox.Text = reader["ThuaCuTach"].ToString();
        quantityTextBox.Text = reader["HanSuDungCu"].ToString();
        noteTextBox.Text = reader["NguoiSDCu"].ToString();
        refundAmountTextBox.Text = reader["DiaChiCu"].ToString();
        prescriptionTypeTextBox.Text = reader["DiaChiChuCu"].ToString();
        refundTextBox.Text = reader["ChuaDuDieuKien"].ToString();
        reportStyleTextBox.Text = reader["GiayToVeNguonGoc"].ToString();
        prescriptionFilterTextBox.Text = reader["NghiaVuTaiChinh"].ToString();
        // The place name is shown as text, and its id is resolved through a separate lookup on the
        // same open connection.
        if (reader["Dia_Danh"].ToString() != string.Empty)
        {
          contactTypeComboBox.Text = reader["Dia_Danh"].ToString();
          contactTextBox.Text = c.GetPlaceNameId(processData.oConnect, reader["Dia_Danh"].ToString());
        }
        else
        {
          contactTextBox.Text = string.Empty;
          contactTypeComboBox.Text = string.Empty;
        }
        if (reader["KyHieuBienDong"].ToString() != string.Empty)
        {
          exportCaptionTextBox.Text = reader["KyHieuBienDong"].ToString();
          // If the lookup returns an empty code, the combo keeps whatever selection it already
          // had.
          string strBienDong = c.GetChangeTypeCode(processData.oConnect, reader["KyHieuBienDong"].ToString());
          {
            if (strBienDong != "")
            { exportCaptionComboBox.SelectedValue = strBienDong; }
          }
        }
        else
        {
          exportCaptionTextBox.Text = string.Empty;
          exportCaptionComboBox.Text = string.Empty;
        }
        if (reader["MSLoaiGCN"].ToString() != string.Empty)
        {
          miscStatusComboBox.SelectedValue = reader["MSLoaiGCN"].ToString();
        }
        // Both "1" and "-1" are read as set, so either numeric form of true in the field ticks the
        // box.
        if (reader["TachHop"].ToString() == "1" || reader["TachHop"].ToString() == "-1")
        {
          printCheckBox.Checked = true;
        }
        else
        {
          printCheckBox.Checked = false;
        }

        // A stored barcode always wins. Otherwise a placeholder is built only when the parcel
        // qualifies for a certificate.
        if (reader["MaVach"].ToString() != string.Empty)
        {
          remarkBox.Text = reader["MaVach"].ToString();
        }
        else
        {
          if (chronicCheckBox.Checked)
          {
            // For the year 2024, Substring(2) gives "24". With commune code "12345" the short form
            // is "1234524xxxxxx", and the long form puts the province code in front.
            DateTime dtime = System.DateTime.Now;
            // The province code is left out only when patientName is "1" and the issuing place is
            // "CH". Every other case uses the province-plus-commune form.
            if (patientName == "1")
            {
              if (reportStyleComboBox.Text.Trim() == "CH")
              {
                remarkBox.Text = LIS.Components.GlobalDefining.strMaXa + dtime.Year.ToString().Substring(2) + "xxxxxx";
              }
              else
              { remarkBox.Text = LIS.Components.GlobalDefining.strMaTinh + LIS.Components.GlobalDefining.strMaXa + dtime.Year.ToString().Substring(2) + "xxxxxx"; }
            }
            else
            {
              remarkBox.Text = LIS.Components.GlobalDefining.strMaTinh + LIS.Components.GlobalDefining.strMaXa + dtime.Year.ToString().Substring(2) + "xxxxxx";
            }
          }
          else
          { remarkBox.Text = "";}
        }

        if (reader["SoHoSoGoc"].ToString() != "")
        {
          durationTextBox.Text = reader["SoHoSoGoc"].ToString();
        }
        else
        {
          // If no original file number is stored, it is taken from the end of the barcode text
          // just set above, which may be the placeholder.
          durationTextBox.Text = ExtractTrailingCode(remarkBox.Text);
        }

        // This is looked up from the Ma_MDSD code, so it must run after exportDelimiterTextBox is
        // filled.
        ethnicComboBox.Text = c.GetLandTypeName(processData.oConnect, exportDelimiterTextBox.Text);
        genderComboBox.SelectedValue = exportHeaderTextBox.Text.Trim();

        isUpdated = true;
        areaLabel.Visible = false;
        PaidTextBox.Visible = false;
        exportNumberCheckBox.Checked = false;
        exportNumberCheckBox.Visible = true;
        exportDateTagLabel.Visible = true;
        DeductionGroupBox.Visible = false;
        prescriptionCheckBox.Visible = false;
        prescriptionNoteLabel.Visible = false;
        gcnSharedCheck.Visible = false;
        mainPurposeLabel.Visible = false;
        
        // A parcel with several land uses stores them joined by "+", for example "ONT+CLN". Codes
        // of three characters or fewer are treated as a single use, and the split-purpose panel
        // stays hidden.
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

          if (strMaDoiTuongSD.Contains("+"))
          {
            // Only the first three parts are used, and any further parts are ignored. iCount still
            // holds the full part count.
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
            strMDSDKK = reader["MDSDKiemKe"].ToString();
            // Without a "+", the whole value is kept as the first use and the second and third
            // stay empty.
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
            // SuDungChung holds per-use shared-use flags such as "1+0+1". They are read only when
            // there are at least two parts, and each part is set only by "1".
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
            // MucDichChinh marks the main purpose for each use. The first use is main by default
            // and is cleared only by an explicit "0". The others become main only on "1".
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
           
            if(iCount >1)
            {
              DeductionGroupBox.Visible = true;
              areaLabel.Visible = true;
              PaidTextBox.Visible = true;
              // A value that fails TryParse leaves its area at 0, so the derived areas below still
              // compute.
              bool bl = double.TryParse(reader["Dien_Tich"].ToString(), out dblDTSD);
              double.TryParse(reader["DienTichTho"].ToString(), out dblDTR);
              bool bl2 = double.TryParse(reader["DienTich2"].ToString(), out dblDTChung);
              // The second use's area is the total minus the residential area. For example, 500 -
              // 200 = 300.
              dblDTSuDung = dblDTSD - dblDTR;

              // The combined values written earlier are replaced with the first use only, and the
              // use, term and origin come from the residential-land columns.
              exportDelimiterTextBox.Text = strToThua;
              certUseBoxOne.Text = strMDSDKK1;
              exportTemplateTextBox.Text = strMDSDQH1;
              detailedPurposeTextBox.Text = reader["MDSDDatO"].ToString();
              exportSuffixTextBox.Text = reader["HanSuDungDatO"].ToString();
              exportHeaderTextBox.Text = reader["NguonGocDatO"].ToString();

              exportFooterCheckBox.Checked = bSDDO;
              mainPurposeCheckBox.Checked = bLDat;

              PaidTextBox.Text = dblDTR.ToString();
              // The type name and origin are looked up again because the first use's code has just
              // changed.
              ethnicComboBox.Text = c.GetLandTypeName(processData.oConnect, exportDelimiterTextBox.Text);
              genderComboBox.SelectedValue = exportHeaderTextBox.Text.Trim();

              FirstLookupComboBox.Text = strToThua2;
              FirstResultTextBox.Text = strMDSDKK2;
              patientLookupPhoneTextBox.Text = strMDSDQH2;
              detailBox.Text = reader["MDSDChiTiet"].ToString();
              patientLookupFilterTextBox.Text = reader["HanSuDung"].ToString();
              areaVisibleCheck.Checked = bSDTAT;
              mainPurpose2CheckBox.Checked = bLDat2;
              BalanceTextBox.Text = dblDTSuDung.ToString();
              origin2ComboBox.Text = reader["NguonGocTat"].ToString();
              if (iCount > 2)
              { 
                // The three-use layout is applied before its fields are filled.
                SetPurposeTwoThreeLayout();
                SecondLookupComboBox.Text = strToThua3;
                SecondResultTextBox.Text = strMDSDKK3;
                doctorLookupPhoneTextBox.Text = strMDSDQH3;
                detailedPurpose3TextBox.Text = reader["MDSDChiTiet2"].ToString();
                doctorLookupFlagCheckBox.Checked = bSDXay;
                gcnSharedCheck.Checked = bLDat3;

                // With three uses, DienTich2 is the third use's area and is also taken off. For
                // example, 500 - 200 - 100 = 200.
                dblDTSuDung = dblDTSD - dblDTR - dblDTChung;
                BalanceTextBox.Text = dblDTSuDung.ToString();
                DiscountTextBox.Text = dblDTChung.ToString();
                origin2ComboBox.Text = reader["NguonGocTat"].ToString();
                doctorLookupCombo.Text = reader["NguonGocTat2"].ToString();
                doctorLookupCodeTextBox.Text = reader["HanSuDung2"].ToString();
              }
              else // khong tach thua
                SetPurposeTwoLayout();
            }
          }
        }
        houseAddress.Text = reader["DiaChiNha"].ToString();
        floorCount.Text = reader["SoTang"].ToString();
        buildingArea.Text = reader["DienTichXayDung"].ToString();
        floorArea.Text = reader["DienTichSan"].ToString();
        miscFooterOtherTextBox.Text = reader["HinhThucSoHuuChung"].ToString();
        miscFooterExtraTextBox.Text = reader["HinhThucSoHuuRieng"].ToString();
        gradeBox.Text = reader["CapHang"].ToString();
        completionYear.Text = reader["NamHoanThanhXayDung"].ToString();
        miscFooterCodeTextBox.Text = reader["ThoiHanSoHuu"].ToString();
        billingTotalTextBox.Text = reader["SoTangCu"].ToString();
        oldBuildingArea.Text = reader["DienTichXayDungCu"].ToString();
        oldFloorArea.Text = reader["DienTichSanCu"].ToString();
        oldSharedOwnershipForm.Text = reader["HinhThucSoHuuChungCu"].ToString();
        oldPrivateOwnershipForm.Text = reader["HinhThucSoHuuRiengCu"].ToString();
        oldGradeBox.Text = reader["CapHangCu"].ToString();
        oldCompletionYear.Text = reader["NamHoanThanhXayDungCu"].ToString();
        oldOwnershipTerm.Text = reader["ThoiHanSoHuuCu"].ToString();

        // House and structure types are stored as names. The code for each is resolved and
        // selected, and then the name is written back as the combo text.
        if (reader["LoaiNha"].ToString() != string.Empty)
        {
          miscFooterStatusTextBox.Text = c.GetHouseTypeCode(processData.oConnect, reader["LoaiNha"].ToString());
          houseTypeCombo.SelectedValue = miscFooterStatusTextBox.Text;
          houseTypeCombo.Text = reader["LoaiNha"].ToString();
        }
        else
        {
          miscFooterStatusTextBox.Text = string.Empty;
          houseTypeCombo.Text = string.Empty;
        }

        if (reader["KetCau"].ToString() != string.Empty)
        {
          billingTaxTextBox.Text = c.GetStructureTypeCode(processData.oConnect, reader["KetCau"].ToString());
          miscFooterComboBox.SelectedValue = billingTaxTextBox.Text;
          miscFooterComboBox.Text = reader["KetCau"].ToString();
        }
        else
        {
          billingTaxTextBox.Text = string.Empty;
          miscFooterComboBox.Text = string.Empty;
        }

        if (reader["LoaiNhaCu"].ToString() != string.Empty)
        {
          stockNoteTextBox.Text = c.GetHouseTypeCode(processData.oConnect, reader["LoaiNhaCu"].ToString());
          int iTemp = 0;
          // If the looked-up code is not an integer, iTemp stays 0 and the combo is asked to
          // select "0".
          bool bl = int.TryParse(stockNoteTextBox.Text, out iTemp);
          oldHouseTypeCombo.SelectedValue = iTemp.ToString();
          oldHouseTypeCombo.Text = reader["LoaiNhaCu"].ToString();
        }
        else
        {
          stockNoteTextBox.Text = string.Empty;
          oldHouseTypeCombo.Text = string.Empty;
        }

        if (reader["KetCauCu"].ToString() != string.Empty)
        {
          billingCodeTextBox.Text = c.GetStructureTypeCode(processData.oConnect, reader["KetCauCu"].ToString());
          oldStructureCombo.SelectedValue = billingCodeTextBox.Text;
          oldStructureCombo.Text = reader["KetCauCu"].ToString();
        }
        else
        {
          billingCodeTextBox.Text = string.Empty;
          oldStructureCombo.Text = string.Empty;
        }

        billingPhoneTextBox.Text = reader["DienTichCoCay"].ToString();
        billingAddressTextBox.Text = reader["LoaiCayGanVoiDat"].ToString();
        billingNameTextBox.Text = reader["NguonGocTaoLapCay"].ToString();
        billingEmailTextBox.Text = reader["ThongTinCayTrenGCNCu"].ToString();
        billingNoteTextBox.Text = reader["ThongTinCayCoThayDoi"].ToString();
        forestArea.Text = reader["DienTichCoRung"].ToString();
        refundBalanceTextBox.Text = reader["DienTichRungChung"].ToString();
        privateForestArea.Text = reader["DienTichRungRieng"].ToString();

        forestOwnershipTerm.Text = reader["ThoiHanSoHuuRung"].ToString();
        forestAssignmentRecord.Text = reader["HoSoGiaoRung"].ToString();
        forestFundSource.Text = reader["NguonVonTrongRung"].ToString();

        forestCertInfoOld.Text = reader["ThongTinRungTrenGCNCu"].ToString();
        forestChangeInfo.Text = reader["ThongTinRungCoThayDoi"].ToString();
        forestArea.Text = reader["DienTichCoRung"].ToString();

        forestSelfFundedCheck.Checked = Convert.ToBoolean(reader["TuTrongRung"].ToString());
        stateAllocatedCheck.Checked = Convert.ToBoolean(reader["NhaNuocGiaoKTT"].ToString());
        summaryCheckBox.Checked = Convert.ToBoolean(reader["NhanChuyenQuyen"].ToString());

        // With no forest status code, the selection is cleared rather than left at its previous
        // value.
        if (reader["MSTrangThaiRung"].ToString() != string.Empty)
        {
          summaryTypeComboBox.SelectedValue = reader["MSTrangThaiRung"].ToString();
        }
        else
        {
          summaryTypeComboBox.SelectedIndex = -1;
        }

        // The paper grid is loaded only after every field is filled and only when a row was found.
        LoadPaperGrid();
      }
      }
      finally
      {
      // These steps run whether or not a row matched, and also when anything above throws.
      command.Dispose();
      if (reader != null) reader.Close();
      processData.oConnect.Close();
      bHienXong = true;
      }
    }
  }
}
