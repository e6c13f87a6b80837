/*
 * Loads one parcel row from the ThuaDat table into the registration form and fills its land,
 * purpose, certificate, house, tree and forest controls from the row's columns. The row is found
 * by map-sheet number, parcel number and the global commune code. The form is cleared first, then
 * the shared connection on dataProcessor is opened and only the first matching row is read. Names
 * and codes for place, change type, land type, house and structure are looked up through a
 * LandRecordQueries object on that same open connection. When the purpose code holds '+'-separated
 * groups, the companion columns are split and spread over the second and third purpose rows.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Linq;
using Data;

namespace LIS
{
    public partial class FrmDangKy : Form
    {

        /// <summary>
        /// thông tin thửa đất
        /// </summary>
        private void LoadParcelRecord(string strSheetCode, string strParcelCode)
        {
            // isDirty stays false through every control assignment below and becomes true only
            // after the reader and connection are closed at the end.
            isDirty = false;
            // ClearForm and ResetPurposeFields run before the query, so when no row matches, the
            // form is left blank apart from the sheet and parcel boxes.
            ClearForm();
            ResetPurposeFields();
          
            // Keeps the raw Ma_MDSD value so the split check further down still sees the whole
            // code after purposeCodeBox is overwritten with the first group; it stays empty when
            // no row is found.
            string  strMaMDSD = "";
            command = new OleDbCommand();
            // These boxes show the fields mapSheetNumber and parcelCode, while the query filters
            // on the strSheetCode and strParcelCode parameters.
            mapSheetNumberBox.Text = mapSheetNumber;
            parcelNumberBox.Text = parcelCode;
            // Opened here and closed only at the end; every hsXuLy lookup below is passed this
            // connection while the reader is still open on it.
            dataProcessor.oConnect.Open();
            //Kiểm tra xem thửa đất tồn tại chưa?
            sqlQuery2 = "Select * From ThuaDat Where SH_BD = ? and Ma_Thua = ?";
            // The three '?' placeholders are bound by position in OleDb, not by name, so the
            // AddWithValue calls must stay in SH_BD, Ma_Thua, Ma_Xa order.
            sqlQuery2 = sqlQuery2 + "    and Ma_Xa = ? ";
            //tra ra thong tin thua dat
            command = new OleDbCommand(sqlQuery2, dataProcessor.oConnect);
            command.Parameters.AddWithValue("?", strSheetCode);
            command.Parameters.AddWithValue("?", strParcelCode);
            // A null commune code is sent as an empty string rather than a null parameter.
            command.Parameters.AddWithValue("?", LIS.Components.GlobalDefining.strMaXa ?? string.Empty);
            reader = command.ExecuteReader();
            // Only the first matching row is used; with no match, every fill is skipped and
            // control goes straight to the cleanup.
            if (reader.Read())
            {

                LandRecordQueries hsXuLy = new LandRecordQueries();
                //Ma thua dat
                lblOwnerName.Text = "Mã thửa đất: " + hsXuLy.BuildRecordCode(mapSheetNumber, parcelCode);
                lblRecordTitle.Text = "Hồ sơ quét thửa đất số:   " + parcelCode + " (" + mapSheetNumber + ")";
                tbToBanDo.Text = "Tờ bản đồ số: " + mapSheetNumber + ", thửa đất số: " + parcelCode;
                tbSoPhatHanhGCN1.Text = "Tờ số: " + mapSheetNumber + ", thửa đất số: " + parcelCode;
                cmbRegistrationType.SelectedValue = reader["LoaiDon"].ToString() ;//Loại hồ sơ: Đặc thù hoặc thông thường
                areaBox.Text = reader["Dien_Tich"].ToString();
                txtDienTichPhapLy.Text = reader["DienTichPhapLy"].ToString();
                // Captured separately because purposeCodeBox below may later be replaced by the
                // first group only.
                strMaMDSD = reader["Ma_MDSD"].ToString();
                txtNguonGoc.Text = reader["NguonGoc"].ToString();
                
                //MDSD
                purposeCodeBox.Text = reader["Ma_MDSD"].ToString();
                plannedPurposeBox.Text = reader["MDSDQuyHoach"].ToString();
                certificatePurposeBox.Text = reader["MDSDKiemKe"].ToString();
                detailedPurposeBox.Text = reader["MDSDChiTiet"].ToString();
                txtMDSDCu.Text = reader["MDSDCu"].ToString();
                txtToCu.Text = reader["ToCu"].ToString();
                txtThuaCu.Text = reader["ThuaCu"].ToString();
                txtIDUseBB.Text = reader["ThuaSo"].ToString();
                txtDienTichCu.Text = reader["DienTichCu"].ToString();
                usageTermBox1.Text = reader["HanSuDung"].ToString();
                originSourceBox.Text = reader["NguonGocTat"].ToString();
                txtHanCheQSD.Text = reader["HanCheQSDD"].ToString();
                txtHCQSDTL.Text = reader["HanCheQSDThuaLienKe"].ToString();
                txtSoPhatHanhCu.Text = reader["SoPhatHanhCu"].ToString();
                txtSoVaoSoGCNCu.Text = reader["SoVaoSoGCNCu"].ToString();
                txtNgayCapCu.Text = reader["NgayCapCu"].ToString();
                txtCoQuanCapCu.Text = reader["CoQuanCapCu"].ToString();
                txtSoCapNoLA.Text = reader["NamThanhLapBDCu"].ToString();
                txtLyDo.Text = reader["LyDo"].ToString();
                txtGiayToKemTheo.Text = reader["GiayToKemTheo"].ToString();
                txtQuaTrinhDT.Text = reader["QuaTrinhThayDoi"].ToString();
                txtNgayDKLanDau.Text = reader["NgayDangKyLanDau"].ToString();
                txtNgayCapGCN.Text = reader["NgayCapGCN"].ToString();
                txtNgayVaoSo.Text = reader["NgayVaoSoDiaChinh"].ToString();
                certificateSerialBox.Text = reader["SoPhatHanhGCN"].ToString();
                txtSoGCN.Text = reader["SoGCN"].ToString();
                certificateIssuerCombo.Text = reader["NoiCapGCN"].ToString();
                cbHinhThucSoHuu.SelectedValue = reader["HinhThucSoHuu"].ToString();
                txtCanCuPL.Text = reader["CanCuPhapLy"].ToString();
                txtThoiDiemBD.Text = reader["ThoiDiemBienDong"].ToString();
                txtLiDoSD.Text = reader["ThoiDiemSuDungDat"].ToString();
                txtGhiChu.Text = reader["GhiChu"].ToString();
                txtDienTichThoCu.Text = reader["DienTichThoCu"].ToString();
                txtHSDCu.Text = reader["HanSuDungCu"].ToString();
                txtMaVachCu.Text = reader["MaVachCu"].ToString();
                // Convert.ToBoolean on a string accepts only "True" or "False" (any case). A null
                // flag reads as an empty string and leaves its box unticked.
                ckbDuDieuKienCapGCN.Checked = reader["DuDieuKienCapGiay"].ToString() != string.Empty && Convert.ToBoolean(reader["DuDieuKienCapGiay"].ToString());
                chkConfirmed.Checked = reader["DaDangKy"].ToString() != string.Empty && Convert.ToBoolean(reader["DaDangKy"].ToString());
                chDuDieuKien.Checked = reader["KhuDanCu"].ToString() != string.Empty && Convert.ToBoolean(reader["KhuDanCu"].ToString());
                textBox15.Text = reader["ChuyenMotPhanDT"].ToString();
                txtThuaCuTach.Text = reader["ThuaCuTach"].ToString();
                txtHSDCu.Text = reader["HanSuDungCu"].ToString();
                txtNguoiSDCu.Text = reader["NguoiSDCu"].ToString();
                txtDiaChiCu.Text = reader["DiaChiCu"].ToString();
                txtDiaChiChuCu.Text = reader["DiaChiChuCu"].ToString();
                txtChuaDuDK.Text = reader["ChuaDuDieuKien"].ToString();
                txtGiayToNguonGoc.Text = reader["GiayToVeNguonGoc"].ToString();
                txtNghiaVuTC.Text = reader["NghiaVuTaiChinh"].ToString();
                //Địa danh thay đổi
                if (reader["Dia_Danh"].ToString() != string.Empty)
                {
                    // The place name itself goes to the combo, and its id comes from
                    // GetPlaceNameId.
                    districtCombo.Text = reader["Dia_Danh"].ToString();
                    txtDiaDanh.Text = hsXuLy.GetPlaceNameId(dataProcessor.oConnect, reader["Dia_Danh"].ToString());

                }
                else
                {
                    txtDiaDanh.Text = string.Empty;
                    districtCombo.Text = string.Empty;
                }
                //Biến động lần đầu
                if (reader["KyHieuBienDong"].ToString() != string.Empty)
                {
                    txtKyHieuBienDong.Text = reader["KyHieuBienDong"].ToString() ;
                    // The change-type combo is changed only when the lookup returns a non-empty
                    // code; otherwise it keeps the state ClearForm left.
                    string strLoaiBienDong = hsXuLy.GetChangeTypeCode(dataProcessor.oConnect, reader["KyHieuBienDong"].ToString());
                    if (strLoaiBienDong != "")
                    {
                        cbqtLoaiBienDong.SelectedValue = strLoaiBienDong;

                    }                    
                }
                else
                {
                    txtKyHieuBienDong.Text = string.Empty;
                    cbqtLoaiBienDong.Text = string.Empty;
                   
                }
                //Loại giấy chứng nhận
                if (reader["MSLoaiGCN"].ToString() != string.Empty)
                {
                    // When MSLoaiGCN is empty, this combo keeps whatever ClearForm left.
                    txtMaLoaiDon.SelectedValue = reader["MSLoaiGCN"].ToString() ;
                }
               
                // Only the exact texts "1" or "-1" tick the box; empty, "0" or any other text
                // unticks it.
                if (reader["TachHop"].ToString() == "1" || reader["TachHop"].ToString() == "-1")
                {
                    chkTachHop.Checked = true;
                }
                else
                {
                    chkTachHop.Checked = false;
                }

                //Mã số vạch
                if (reader["MaVach"].ToString() != string.Empty)
                {
                    txtMaVach.Text = reader["MaVach"].ToString();

                }
                else
                {
                    // Reads the eligibility box ticked from DuDieuKienCapGiay above, so that
                    // assignment must come first.
                    if (ckbDuDieuKienCapGCN.Checked)
                    {
                        // A placeholder barcode is built from the commune code, the last two
                        // digits of the current four-digit year from Substring(2), and "xxxxxx".
                        // The province code is put in front unless landUseCode is "1" and the
                        // trimmed issuer text is exactly "CH".
                        System.DateTime ngayHienTai = System.DateTime.Now;
                        if (landUseCode == "1")
                        {
                            if (certificateIssuerCombo.Text.Trim() == "CH")
                            {
                                txtMaVach.Text = LIS.Components.GlobalDefining.strMaXa + ngayHienTai.Year.ToString().Substring(2) + "xxxxxx";
                            }
                            else
                            {
                                txtMaVach.Text = LIS.Components.GlobalDefining.strMaTinh + LIS.Components.GlobalDefining.strMaXa + ngayHienTai.Year.ToString().Substring(2) + "xxxxxx";
                            }
                        }
                        else
                        {
                            txtMaVach.Text = LIS.Components.GlobalDefining.strMaTinh + LIS.Components.GlobalDefining.strMaXa + ngayHienTai.Year.ToString().Substring(2) + "xxxxxx";
                        }
                    }
                    else
                    {
                        // A record without a stored barcode that is not marked eligible gets an
                        // empty barcode.
                        txtMaVach.Text = "";
                    }

                    
                }

                //So ho so goc
                if (reader["SoHoSoGoc"].ToString() != "")
                {
                    txtSoHoSoGoc.Text = reader["SoHoSoGoc"].ToString();
                }
                else
                {
                    // Must run after the barcode block, because an empty SoHoSoGoc is taken from
                    // the last six characters of txtMaVach; with a built placeholder that yields
                    // "xxxxxx".
                    txtSoHoSoGoc.Text = GetLastSixChars(txtMaVach.Text);
                }

                //Tên loại đất
                purposeNameComboBox.Text = hsXuLy.GetLandTypeName(dataProcessor.oConnect, purposeCodeBox.Text);

                // This must run after originSourceBox is filled. The split branch below sets it
                // again with the first group's origin.
                sourceComboBox.SelectedValue = originSourceBox.Text.Trim();
                // The layout is reset to the single-purpose view before the split check, so a
                // record without groups shows only the house toggle, unticked, with the area
                // details, forest toggle and third-row controls hidden.
                initialized = true;
                multiRecordLabel.Visible = false; purposeAreaBox.Visible = false;
                houseModeCheck.Checked = false;
                houseModeCheck.Visible = true;
                houseModeLabel.Visible = true; grpAreaDetails.Visible = false; forestModeCheck.Visible = false; forestModeLabel.Visible = false; mainPurposeCheckBox3.Visible = false; secondaryLabel.Visible = false;
                // Splitting needs a code longer than three characters that also contains '+'. For
                // example, "A+B" has length 3 and is shown unsplit, while "AB+CD" enters.
                if (strMaMDSD.Length > 3)
                {
                    int nTachLoaiDat = 0;
                    string strMaMDSD1 = ""; string strMaMDSD2 = ""; string strMaMDSD3 = "";
                    string strMaNguonGoc1 = ""; string strMaNguonGoc2 = ""; string strMaNguonGoc3 = "";
                    string strMaQuyHoach1 = ""; string strMaQuyHoach2 = ""; string strMaQuyHoach3 = "";
                    string strMaKiemKe1 = ""; string strMaKiemKe2 = ""; string strMaKiemKe3 = "";
                    // dSoDo is the total area, dSoTho the first-group area and dSoLieu the
                    // third-group area; dSoKq is what is left for the second group.
                    double dSoDo = 0; double dSoTho = 0; double dSoLieu = 0; double dSoKq = 0;
                    bool bl1 = false, bl2 = false, bl3 = false;
                    // blSDChung starts true, and only a "0" in the first MucDichChinh group clears
                    // it.
                    string strSuDungChung = reader["SuDungChung"].ToString(); bool blSDChung = true;
                    bool bl2Tho = false, bl3Tho = false; string strTachLoaiDat = reader["MucDichChinh"].ToString();
                    if (strMaMDSD.Contains('+'))
                    {
                        //Tach dat thanh nhieu loai
                        string[] s = strMaMDSD.Split('+');
                        // Counts the groups; anything after the third group is ignored by all the
                        // splits below.
                        nTachLoaiDat = s.Length;
                        if (s.Length > 1)
                        {
                            strMaMDSD1 = s[0];
                            strMaMDSD2 = s[1];
                            if (s.Length > 2)
                            {
                                strMaMDSD3 = s[2];
                            }

                        }
                        //Nguon goc
                        string strMaNguonGoc = reader["NguonGocTat"].ToString();

                        // The whole value is put in group 1 first, so a companion column without
                        // '+' fills only the first row and leaves rows two and three empty.
                        strMaNguonGoc1 = strMaNguonGoc;
                        s = strMaNguonGoc.Split('+');
                        if (s.Length > 1)
                        {
                            strMaNguonGoc1 = s[0];
                            strMaNguonGoc2 = s[1];
                            if (s.Length > 2)
                            {
                                strMaNguonGoc3 = s[2];
                            }

                        }

                        //Thong tin kiem ke
                        string sstrMaKiemKe = reader["MDSDKiemKe"].ToString();                      
                        // The inventory codes follow the same rule: an unsplit value stays whole
                        // in row one.
                        strMaKiemKe1 = sstrMaKiemKe;
                        s = sstrMaKiemKe.Split('+');
                        if (s.Length > 1)
                        {
                            strMaKiemKe1 = s[0];
                            strMaKiemKe2 = s[1];
                            if (s.Length > 2)
                            {
                                strMaKiemKe3 = s[2];
                            }

                        }

                        //Thong tin quy hoach
                        string strMaQH = reader["MDSDQuyHoach"].ToString();
                        // The planning codes follow the same rule.
                        strMaQuyHoach1 = strMaQH;
                        s = strMaQH.Split('+');
                        if (s.Length > 1)
                        {
                            strMaQuyHoach1 = s[0];
                            strMaQuyHoach2 = s[1];
                            if (s.Length > 2)
                            {
                                strMaQuyHoach3 = s[2];
                            }

                        }

                        //Su dung chung riêng
                        s = strSuDungChung.Split('+');

                        // The shared-use flags become true only for a trimmed "1"; missing groups
                        // stay false.
                        if (s.Length > 1)
                        {
                            if (s[0].Trim() == "1") bl1 = true;
                            if (s[1].Trim() == "1") bl2 = true;
                            if (s.Length > 2)
                            {
                                if (s[2].Trim() == "1") bl3 = true;
                            }

                        }

                        //Thong tin qsd đất
                        s = strTachLoaiDat.Split('+');

                        // Same split for MucDichChinh: row one is main purpose unless its value is
                        // "0", while rows two and three are main purpose only when their value is
                        // "1".
                        if (s.Length > 1)
                        {
                            if (s[0].Trim() == "0") blSDChung = false;
                            if (s[1].Trim() == "1") bl2Tho = true;
                            if (s.Length > 2)
                            {
                                if (s[2].Trim() == "1") bl3Tho = true;
                            }

                        }

                        // This branch is the only place where the area details, the multi-record
                        // label and the first-row area box are shown.
                        if (nTachLoaiDat > 1)//Có tách loại đất, đưa nguồn gốc vào đất ở và đất vườn (ao)
                        {
                            grpAreaDetails.Visible = true;
                            multiRecordLabel.Visible = true; purposeAreaBox.Visible = true;
                            // An empty or non-numeric area column leaves its value at 0, so the
                            // subtraction still runs.
                            Double.TryParse(reader["Dien_Tich"].ToString(), out dSoDo);
                            bool bResult1 = Double.TryParse(reader["DienTichTho"].ToString(), out dSoTho);
                            bool bResult2 = Double.TryParse(reader["DienTich2"].ToString(), out dSoLieu);
                            // The second row gets the remainder. For example, Dien_Tich 300 and
                            // DienTichTho 100 give 200.
                            dSoKq = dSoDo - dSoTho;

                            purposeCodeBox.Text = strMaMDSD1;
                            certificatePurposeBox.Text = strMaKiemKe1; plannedPurposeBox.Text = strMaQuyHoach1;
                            // The first row takes the dedicated DatO columns for detail, term and
                            // origin instead of values split from the shared columns.
                            detailedPurposeBox.Text = reader["MDSDDatO"].ToString();
                            usageTermBox1.Text = reader["HanSuDungDatO"].ToString(); originSourceBox.Text = reader["NguonGocDatO"].ToString();

                            sharedUseCheckBox.Checked = bl1; mainPurposeCheckBox.Checked = blSDChung;
                            purposeAreaBox.Text = dSoTho.ToString();
                            purposeNameComboBox.Text = hsXuLy.GetLandTypeName(dataProcessor.oConnect, purposeCodeBox.Text);
                            // Resets the origin combo to the first row's origin now that
                            // originSourceBox holds NguonGocDatO.
                            sourceComboBox.SelectedValue = originSourceBox.Text.Trim();
                            //Đất vườn

                            purposeCombo2.Text = strMaMDSD2; certificatePurposeBox2.Text = strMaKiemKe2; plannedPurposeBox2.Text = strMaQuyHoach2;
                            // The second row takes the whole MDSDChiTiet and HanSuDung values, not
                            // split parts.
                            detailedPurposeBox2.Text = reader["MDSDChiTiet"].ToString(); usageTermBox2.Text = reader["HanSuDung"].ToString();
                            sharedUseCheckBox2.Checked = bl2; mainPurposeCheckBox2.Checked = bl2Tho;
                            purposeAreaBox2.Text = dSoKq.ToString();
                            // The second-row origin gets the full NguonGocTat text, including any
                            // '+' separators, not strMaNguonGoc2.
                            originSourceCombo2.Text = reader["NguonGocTat"].ToString();


                            // With three groups, the third row takes DienTich2 and the second row
                            // is recomputed. For example, 300 - 100 - 50 gives 150 for row two and
                            // 50 for row three.
                            if (nTachLoaiDat > 2)//Có hơn 2 loại sử dụng
                            {
                                // ShowHousePurposeFields runs for three groups and
                                // HideHousePurposeFields for exactly two.
                                ShowHousePurposeFields();
                                purposeCombo3.Text = strMaMDSD3; certificatePurposeBox3.Text = strMaKiemKe3; plannedPurposeBox3.Text = strMaQuyHoach3;
                                detailedPurposeBox3.Text = reader["MDSDChiTiet2"].ToString();
                                sharedUseCheckBox3.Checked = bl3;
                                mainPurposeCheckBox3.Checked = bl3Tho;
                                dSoKq = dSoDo - dSoTho - dSoLieu;
                                purposeAreaBox2.Text = dSoKq.ToString(); 
                                purposeAreaBox3.Text = dSoLieu.ToString();
                                originSourceCombo2.Text = reader["NguonGocTat"].ToString();
                                originSourceCombo3.Text = reader["NguonGocTat2"].ToString();
                                thirdUsageTermTextBox.Text = reader["HanSuDung2"].ToString();
                            }
                            else
                            {
                                HideHousePurposeFields();
                            }

                        }
                    }
                }

                // The house, tree and forest columns are read for every found row, split or not.
                houseAddress.Text = reader["DiaChiNha"].ToString();
                floorCount.Text = reader["SoTang"].ToString();
                buildingArea.Text = reader["DienTichXayDung"].ToString();
                floorArea.Text = reader["DienTichSan"].ToString();
                sharedOwnershipForm.Text = reader["HinhThucSoHuuChung"].ToString();
                privateOwnershipForm.Text = reader["HinhThucSoHuuRieng"].ToString();
                houseGrade.Text = reader["CapHang"].ToString();
                completionYear.Text = reader["NamHoanThanhXayDung"].ToString();
                ownershipTerm.Text = reader["ThoiHanSoHuu"].ToString();
                oldFloorCount.Text = reader["SoTangCu"].ToString();
                oldBuildingArea.Text = reader["DienTichXayDungCu"].ToString();
                oldFloorArea.Text = reader["DienTichSanCu"].ToString();
                oldSharedOwnershipForm.Text = reader["HinhThucSoHuuChungCu"].ToString();
                oldPrivateOwnershipForm.Text = reader["HinhThucSoHuuRiengCu"].ToString();
                oldHouseGrade.Text = reader["CapHangCu"].ToString();
                oldCompletionYear.Text = reader["NamHoanThanhXayDungCu"].ToString();
                oldOwnershipTerm.Text = reader["ThoiHanSoHuuCu"].ToString();
                if (reader["LoaiNha"].ToString() != string.Empty)
                {
                    // The stored house type is turned into a code by GetHouseTypeCode, and the
                    // combo is then selected by that code.
                    txtLoaiNha.Text = hsXuLy.GetHouseTypeCode(dataProcessor.oConnect, reader["LoaiNha"].ToString());
                    houseType.SelectedValue = txtLoaiNha.Text;
                }
                else
                {
                    txtLoaiNha.Text = string.Empty;
                    houseType.Text = string.Empty;
                }

                if (reader["KetCau"].ToString() != string.Empty)
                {
                    // The structure is handled the same way, through GetStructureTypeCode.
                    txtKetCau.Text = hsXuLy.GetStructureTypeCode(dataProcessor.oConnect, reader["KetCau"].ToString());
                    structure.SelectedValue = txtKetCau.Text;

                }
                else
                {
                    txtKetCau.Text = string.Empty;
                    structure.Text = string.Empty;
                }

                if (reader["LoaiNhaCu"].ToString() != string.Empty)
                {
                    txtLoaiNhaCu.Text = hsXuLy.GetHouseTypeCode(dataProcessor.oConnect, reader["LoaiNhaCu"].ToString());
                    int nLoaiNha = 0;
                    // The old house-type code is parsed to an int before selection, so "05"
                    // selects "5", and a non-numeric code selects "0".
                    bool bResult = Int32.TryParse(txtLoaiNhaCu.Text, out nLoaiNha);
                    oldHouseType.SelectedValue = nLoaiNha.ToString();
                }
                else
                {
                    txtLoaiNhaCu.Text = string.Empty;
                    oldHouseType.Text = string.Empty;
                }

                if (reader["KetCauCu"].ToString() != string.Empty)
                {
                    // The old structure is selected by its looked-up code, without integer
                    // parsing.
                    oldStructureCodeTextBox.Text = hsXuLy.GetStructureTypeCode(dataProcessor.oConnect, reader["KetCauCu"].ToString());
                    oldStructure.SelectedValue = oldStructureCodeTextBox.Text;

                }
                else
                {
                    oldStructureCodeTextBox.Text = string.Empty;
                    oldStructure.Text = string.Empty;
                }

                //Cay va rung
                treeArea.Text = reader["DienTichCoCay"].ToString();
                treeType.Text = reader["LoaiCayGanVoiDat"].ToString();
                treeOrigin.Text = reader["NguonGocTaoLapCay"].ToString();
                treeOldCertInfo.Text = reader["ThongTinCayTrenGCNCu"].ToString();
                treeChangeInfo.Text = reader["ThongTinCayCoThayDoi"].ToString();
                forestArea.Text = reader["DienTichCoRung"].ToString();

                forestSharedAreaTextBox.Text = reader["DienTichRungChung"].ToString();
                forestPrivateAreaTextBox.Text = reader["DienTichRungRieng"].ToString();
                forestOwnershipTerm.Text = reader["ThoiHanSoHuuRung"].ToString();
                forestAssignmentFile.Text = reader["HoSoGiaoRung"].ToString();
                forestCapitalSource.Text = reader["NguonVonTrongRung"].ToString();
                forestNoteTextBox.Text = reader["ThongTinRungTrenGCNCu"].ToString();
                forestChangeInfo.Text = reader["ThongTinRungCoThayDoi"].ToString();
                forestArea.Text = reader["DienTichCoRung"].ToString();
                // These use the same guard as the earlier flags: an empty value unticks, and
                // otherwise only "True" or "False" text is accepted.
                selfPlantedForestCheckBox.Checked = reader["TuTrongRung"].ToString() != string.Empty && Convert.ToBoolean(reader["TuTrongRung"].ToString());
                stateAssignedKtt.Checked = reader["NhaNuocGiaoKTT"].ToString() != string.Empty && Convert.ToBoolean(reader["NhaNuocGiaoKTT"].ToString());               
                receivesTransfer.Checked = reader["NhanChuyenQuyen"].ToString() != string.Empty && Convert.ToBoolean(reader["NhanChuyenQuyen"].ToString());

                if (reader["MSTrangThaiRung"].ToString() != string.Empty)
                {
                    forestStatusComboBox.SelectedValue = reader["MSTrangThaiRung"].ToString();
                }
                else
                {
                    // An empty forest status clears the selection through index -1.
                    forestStatusComboBox.SelectedIndex = -1;
                }
                // Called only when a row was found, while the reader and connection are still
                // open.
                BindDocumentGrid();

            }
            // Runs whether or not a row matched: the command is disposed, then the reader is
            // closed, then the connection is closed.
            command.Dispose();
            reader.Close();
            dataProcessor.oConnect.Close();
            // Set to true even when no row was found and the form stayed blank.
            isDirty = true;
        }
    }
}
