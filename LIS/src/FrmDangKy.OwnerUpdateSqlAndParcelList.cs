/*
 * Builds the SQL text that saves the owner form and loads that owner's parcels into the list view.
 * BuildOwnerUpdateQuery handles an individual or household owner, and BuildLegalEntityUpdateQuery
 * handles an owner held under a licence or decision. Both return an UPDATE on CHUSD, built into
 * the shared sqlQuery field, and both limit it to the row for selectedOwner and
 * GlobalDefining.strMaXa. ResetForm sets the controls back to the defaults that those builders
 * read. LoadParcels runs a query through dataProcessor, fills parcelListView and sets
 * mapSheetNumber and parcelCode. OnParcelSelectionChanged reads those two values back from the
 * list when the selection changes, before it loads a parcel record.
 */
using Data;
using LIS.Components;

namespace LIS {
    public partial class FrmDangKy : System.Windows.Forms.Form {
        /// <summary>
        /// Doubles every single quote so that the value can sit inside a '...' SQL literal: O'Brien
        /// becomes O''Brien. A null input comes back as null, and concatenating null into a C#
        /// string adds nothing, so the literal ends up as ''.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Tạo câu lệnh cập nhật thông tin chủ sử dụng
        /// </summary>
        private string BuildOwnerUpdateQuery()
        {
            // The statement is built in the shared sqlQuery field, so each call overwrites
            // whatever the last builder left there. The result is returned and also stays in
            // sqlQuery. A later builder call before the string is executed replaces it.
            sqlQuery = " Update CHUSD Set ";
            // bool.ToString() gives True or False with no quotes, so these flag columns are
            // written as bare words in the SET list.
            sqlQuery = sqlQuery + "  ChuHo = " + chkIsHouseholdHead.Checked.ToString();
            sqlQuery = sqlQuery + ", Gioi_Tinh =  " + maleCheckBox.Checked.ToString();
            sqlQuery = sqlQuery + ", VoChong = " + chkIsMarried.Checked.ToString();
            sqlQuery = sqlQuery + ", DongChuSuDung =  " + chkIsLandOwner.Checked.ToString();
            sqlQuery = sqlQuery + ", GioiTinhDongSuDung = " + chkCoOwnerIsFemale.Checked.ToString();
            sqlQuery = sqlQuery + ", DN = " + chkIsEnterprise.Checked.ToString();

            // Every text column follows the same rule. If the trimmed text is empty, or only
            // whitespace, the column is set to SQL null. Otherwise the trimmed text is quoted and
            // its quotes are doubled. For example, "  Nguyen  " gives , HO_CSD = 'Nguyen'.
            if (familyNameBox.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", HO_CSD = '" + familyNameBox.Text.Trim().Replace("'", "''") +
                            "'";
            }
            else
                sqlQuery = sqlQuery + ", HO_CSD = null ";
            if (givenNameBox.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", Ten_CSD = '" + givenNameBox.Text.Trim().Replace("'", "''") +
                            "'";
            }
            else
                sqlQuery = sqlQuery + ", Ten_CSD = null ";
            if (txtIdNumber.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", So_CMND = '" + txtIdNumber.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", So_CMND = null ";

            if (txtIdIssueDate.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", Ngay_cap = '" + txtIdIssueDate.Text.Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", Ngay_cap = null ";
            if (txtIdIssuePlace.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", Cap_Tai = '" + txtIdIssuePlace.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", Cap_Tai = null ";

            if (txtBirthYear.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", Nam_Sinh = '" + txtBirthYear.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", Nam_Sinh = null ";
            if (txtDeathYear.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", NamMat = '" + txtDeathYear.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", NamMat = null ";

            if (txtSpouseIdNumber.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", CMNDVC = '" + txtSpouseIdNumber.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", CMNDVC = null ";

            if (txtSpouseIssueDate.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", NgayCapVC = '" + txtSpouseIssueDate.Text.Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", NgayCapVC = null ";
            if (txtSpouseIssuePlace.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", CapTaiVC = '" + txtSpouseIssuePlace.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", CapTaiVC = null ";

            if (txtSpouseBirthYear.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", NamSinhVC = '" + txtSpouseBirthYear.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", NamSinhVC = null ";

            if (txtHouseholdNumber.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ",So_HoKhau = '" + txtHouseholdNumber.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", So_HoKhau = null ";

            if (txtHouseholdIssueDate.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", NgayCapHK = '" + txtHouseholdIssueDate.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", NgayCapHK = null ";

            // Unlike the text boxes, the combo text is tested and stored without Trim, and a space
            // follows the closing quote.
            if (cboLocation.Text != string.Empty)
                sqlQuery = sqlQuery + ", Dia_DanhO = '" + cboLocation.Text.Replace("'", "''") + "' ";
            else
                sqlQuery = sqlQuery + ", Dia_DanhO = null ";

            if (txtAddress.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", Dia_Chi = '" + txtAddress.Text.Trim().Replace("'", "''") +
                            "'";
            }
            else
                sqlQuery = sqlQuery + ", Dia_Chi = null ";

            // One spouse name is written to two columns. The first column name holds parentheses
            // and a slash, so it must stay in square brackets for the SQL to parse.
            if (txtSpouseName.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ",  [HO_TEN(V/C)] = '" + txtSpouseName.Text.Trim().Replace("'", "''") + "'";
                sqlQuery = sqlQuery + ",  HoTenVoChong = '" + txtSpouseName.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery = sqlQuery + ", [HO_TEN(V/C)] = null ";
                sqlQuery = sqlQuery + ", HoTenVoChong = null ";
            }
            if (txtSpouseAddress.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ",  DiaChiVC = '" + txtSpouseAddress.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", DiaChiVC = null ";

            if (txtSpouseNationality.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ",  QuocTichVC = '" + txtSpouseNationality.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", QuocTichVC = null ";

            if (cboIdType1.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ",  LoaiGiayTo1 = '" + cboIdType1.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", LoaiGiayTo1 = null ";

            if (cboIdType2.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ",  LoaiGiayTo2 = '" + cboIdType2.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", LoaiGiayTo2 = null ";
            if (txtSpouseDeathYear.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", NamMatVC = '" + txtSpouseDeathYear.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", NamMatVC = null ";

            if (txtPhone.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", DienThoai = '" + txtPhone.Text.Trim().Replace("'", "''") +
                            "'";
            }
            else
                sqlQuery = sqlQuery + ", DienThoai = null ";
            if (txtEnterpriseName.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ",  TenTC = '" + txtEnterpriseName.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", TenTC = null ";
            if (txtHouseNumber2.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", SoNha = '" + txtHouseNumber2.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", SoNha = null ";
            // An empty nationality is not stored as null. It falls back to the same literal that
            // ResetForm puts into txtNationality, so this builder never writes null to QuocTich.
            if (txtNationality.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ",QuocTich = '" + txtNationality.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", QuocTich = 'ViÖt Nam' ";
            if (txtOccupation.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", NgheNghiep = '" + txtOccupation.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", NgheNghiep = null ";

            // An empty kind code writes '1' rather than null. BuildLegalEntityUpdateQuery uses '3'
            // for the same column.
            if (txtKindCode.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,Ma_DTSD = '" + txtKindCode.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + " ,Ma_DTSD ='1'";
            // The test reads the combo's Text, but the stored value is SelectedValue.
            // Convert.ToString(null) returns an empty string, so typed text with no matching item
            // writes MSDanToc1 = ''. An empty combo writes '1'.
            if (cboEthnicity1.Text != "")
            {
                sqlQuery = sqlQuery + ", MSDanToc1 = '" + EscapeSqlText(System.Convert.ToString(cboEthnicity1.SelectedValue)) + "'";
            }
            else
                sqlQuery = sqlQuery + ", MSDanToc1 = '1'";
            if (cboEthnicity2.Text != "")
            {
                sqlQuery = sqlQuery + ", MSDanToc2 = '" + EscapeSqlText(System.Convert.ToString(cboEthnicity2.SelectedValue)) + "'";
            }
            else
                sqlQuery = sqlQuery + ", MSDanToc2 = '1'";

            // The WHERE clause needs both selectedOwner and GlobalDefining.strMaXa to match. Both
            // pass through EscapeSqlText, and a null owner code turns into Ma_CSD = ''.
            sqlQuery = sqlQuery + "  Where Ma_CSD = '" + EscapeSqlText(selectedOwner) + "' and Ma_Xa = '" +
                        EscapeSqlText(GlobalDefining.strMaXa)  + "'";

            return sqlQuery;
        }

        /// <summary>
        /// Cập nhật thông tin cho chủ sử dụng bị quản lý bằng giấy phép
        /// </summary>
        private string BuildLegalEntityUpdateQuery()
        {
            // This builder saves the licence-held owner from the second group of controls, into
            // the same CHUSD row and the shared sqlQuery field. It leaves out the spouse, birth
            // and household columns that BuildOwnerUpdateQuery writes.
            sqlQuery = " Update CHUSD Set ";

            // DN is the first assignment and has no leading comma, so every later fragment must
            // start with a comma.
            sqlQuery = sqlQuery + " DN = " + chkIsEnterprise2.Checked.ToString();

            // The enterprise name is stored as both HO_CSD and TenTC, and Ten_CSD is always
            // cleared. HO_CSD therefore holds the whole name on this path.
            if (txtEnterpriseName.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", HO_CSD = '" + txtEnterpriseName.Text.Trim().Replace("'", "''") + "'";
                sqlQuery = sqlQuery + ", Ten_CSD = null ";
                sqlQuery = sqlQuery + ", TenTC = '" + txtEnterpriseName.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery = sqlQuery + ", HO_CSD = null ";
                sqlQuery = sqlQuery + ", Ten_CSD = null ";
                sqlQuery = sqlQuery + ", TenTC = null ";
            }
            // The decision or licence number always goes to So_CMND, whatever document type is
            // chosen.
            if (txtDecisionNo.Text.Trim() != "")
                sqlQuery = sqlQuery + ", So_CMND = '" + txtDecisionNo.Text.Trim().Replace("'", "''") + "'";
            else
                sqlQuery = sqlQuery + ", So_CMND = null ";
            // The trimmed document type picks a second column for the number. An empty combo
            // leaves loaiGiayTo1 as "", which matches neither code below.
            string loaiGiayTo1 = "";
            if (cboEnterpriseIdType.Text.Trim() != string.Empty)
                loaiGiayTo1 = cboEnterpriseIdType.Text.Trim();

            // The number goes to So_QDTL or GiayPhepDKKD only when the type equals one of the two
            // literal codes exactly. For example, type "GPKD" and number 123 add , GiayPhepDKKD =
            // '123'. Any other type writes neither column, so their stored values stay as they
            // were.
            if (txtDecisionNo.Text.Trim() != string.Empty)
            {
                if (loaiGiayTo1 == "Q§TL")
                {
                    sqlQuery = sqlQuery + ", So_QDTL = '" + txtDecisionNo.Text.Trim().Replace("'", "''") + "'";
                }
                else if (loaiGiayTo1 == "GPKD")
                {
                    sqlQuery = sqlQuery + ", GiayPhepDKKD = '" + txtDecisionNo.Text.Trim().Replace("'", "''") + "'";
                }
            }
            else
            {
                if (loaiGiayTo1 == "Q§TL")
                {
                    sqlQuery = sqlQuery + ", So_QDTL =  null ";
                }
                else if (loaiGiayTo1 == "GPKD")
                {
                    sqlQuery = sqlQuery + ", GiayPhepDKKD =  null ";
                }
            }
            // The emptiness test trims the date text, but the value stored here is the untrimmed
            // text.
            if (txtDocumentDate.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", Ngay_cap = '" + txtDocumentDate.Text.Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", Ngay_cap = null ";
            if (txtDecisionIssuer.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", Cap_Tai = '" + txtDecisionIssuer.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", Cap_Tai = null ";

            if (cboLocation2.Text != string.Empty)
                sqlQuery = sqlQuery + ", Dia_DanhO = '" + cboLocation2.Text.Replace("'", "''") + "' ";
            else
                sqlQuery = sqlQuery + ", Dia_DanhO = null ";

            if (txtAddress2.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", Dia_Chi = '" + txtAddress2.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", Dia_Chi = null ";
            if (cboEnterpriseIdType.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ",  LoaiGiayTo1 = '" + cboEnterpriseIdType.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", LoaiGiayTo1 = null ";
            if (txtEnterprisePhone.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", DienThoai = '" + txtEnterprisePhone.Text.Trim().Replace("'", "''") +
                            "'";
            }
            else
                sqlQuery = sqlQuery + ", DienThoai = null ";

            if (txtEnterpriseHouseNumber.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", SoNha = '" + txtEnterpriseHouseNumber.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + ", SoNha = null ";

            // An empty land-use code falls back to '3' for this kind of owner.
            if (txtLandUseCode2.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,Ma_DTSD = '" + txtLandUseCode2.Text.Trim().Replace("'", "''") + "'";
            }
            else
                sqlQuery = sqlQuery + " ,Ma_DTSD = '3'";

            // The row is matched on the same owner and strMaXa pair as BuildOwnerUpdateQuery, so
            // both builders write to the same CHUSD row.
            sqlQuery = sqlQuery + "  Where Ma_CSD = '" + EscapeSqlText(selectedOwner) + "' and Ma_Xa = '" +
                        EscapeSqlText(GlobalDefining.strMaXa)  + "'";

            return sqlQuery;
        }

        /// <summary>
        ///  Đặt lại thông tin trên form về giá trị mặc định
        /// </summary>
        private void ResetForm()
        {
            // The shared dataProcessor connection is opened only so that GetProvinceName can run,
            // and it is closed on the last line. Any new lookup added here must sit between the
            // Open and Close calls.
            LandRecordQueries objLoadData = new LandRecordQueries();
            dataProcessor.oConnect.Open();
            familyNameBox.Text = null;
            givenNameBox.Text = null;
            lblFullName.Text = null;
            txtIdNumber.Text = null;
            txtBirthYear.Text = null;
            txtDeathYear.Text = null;
            txtIdIssueDate.Text = null;
            // The ID issue place is not blanked. It defaults to the province name read from the
            // database through the connection opened above.
            txtIdIssuePlace.Text = objLoadData.GetProvinceName(dataProcessor.oConnect);
            txtHouseholdNumber.Text = null;
            // The nationality box gets the same literal that BuildOwnerUpdateQuery writes when the
            // box is empty, so a reset form saves the same value either way.
            txtNationality.Text = "ViÖt Nam";
            txtSpouseNationality.Text = null;
            txtAddress.Text = null;
            txtHouseNumber2.Text = null;
            txtSpouseName.Text = null;
            txtSpouseBirthYear.Text = null;
            txtSpouseDeathYear.Text = null;
            txtSpouseIdNumber.Text = null;
            txtSpouseIssueDate.Text = null;
            txtSpouseIssuePlace.Text = null;
            txtSpouseAddress.Text = null;
            txtPhone.Text = null;
            txtOccupation.Text = null;

            // The land-use combos reset to "1" and "3", the same strings the two builders write to
            // Ma_DTSD when their code boxes are empty.
            cboLandUseType.SelectedValue = "1";
            cboIdType1.Text = "CMND";
            cboIdType2.Text = "CMND";
            // With these defaults a new owner saves as household head, male, married and
            // enterprise-flagged, and not as a co-owner, until the user changes the boxes.
            chkIsHouseholdHead.Checked = true;
            maleCheckBox.Checked = true;
            chkIsMarried.Checked = true;
            chkCoOwnerIsFemale.Checked = false;
            chkIsEnterprise.Checked = true;
            chkIsLandOwner.Checked = false;

            //Cho trường hợp SD là giấy phép
            txtEnterpriseName.Text = null;
            // This block resets the controls that only BuildLegalEntityUpdateQuery reads. An empty
            // cboEnterpriseIdType makes that builder set LoaiGiayTo1 to null and skip both
            // type-specific number columns.
            cboLandUseType2.SelectedValue = "3";
            cboEnterpriseIdType.Text = "";
            txtDocumentDate.Text = null;
            txtDecisionIssuer.Text = null;
            chkIsEnterprise2.Checked = true;
            txtEnterprisePhone.Text = null;
            txtDecisionNo.Text = null;
            txtEnterpriseHouseNumber.Text = null;
            txtAddress2.Text = null;
          // SelectedValue is set to the integer 1 here. The builders read it back through
          // Convert.ToString, so a matching item would save as '1'.
          cboEthnicity1.SelectedValue = 1;
          cboEthnicity2.SelectedValue = 1;
        dataProcessor.oConnect.Close();
        }

        /// <summary>
        /// Hàm "Tải lại các Thừa Theo CSDD"
        /// </summary>
        private void LoadParcels()
        {
            // The parcel query goes into sqlQuery2, not sqlQuery, so an update string waiting in
            // sqlQuery is kept. ConnectDB runs it, and the rows are read from
            // dataProcessor.oDataSet.Tables[0]. The column order matters: SH_BD becomes each
            // item's text and Ma_Thua becomes SubItems[1], which the selection code reads back.
            sqlQuery2 = "Select SH_BD, Ma_Thua From ThuaDat Where Ma_CSD ='" +
                    EscapeSqlText(selectedOwner) + "' and Ma_Xa = '" + EscapeSqlText(GlobalDefining.strMaXa) + 
                    "' ";
            dataProcessor.ConnectDB(sqlQuery2);

            parcelListView.Items.Clear();

            ListViewLoader objDatfind = new ListViewLoader();
            objDatfind.FillListView(parcelListView, dataProcessor.oDataSet.Tables[0]);
            LandRecordQueries objLoadData = new LandRecordQueries();
          
            // The area and parcel-count labels come from separate LandRecordQueries calls on
            // dataProcessor's connection for the same selectedOwner.
            lb_CSDD.Text = objLoadData.GetAreaByOwnerCode(dataProcessor.oConnect,selectedOwner);
            lb_ThuaSo.Text = "Tổng Thửa:    " + objLoadData.CountParcelsByOwnerCode(dataProcessor.oConnect, selectedOwner);

            // The owner code box is refreshed from selectedOwner on every reload.
            txtOwnerCode.Text = selectedOwner;

            // The first row is selected, and mapSheetNumber and parcelCode are also set directly
            // from it. When the owner has no parcels, both fields keep the values they had before.
            if (parcelListView.Items.Count > 0 )
            {
                parcelListView.Items[0].Selected = true;
                mapSheetNumber = parcelListView.Items[0].Text;
                parcelCode = parcelListView.Items[0].SubItems[1].Text;
            }
        }

        /// <summary>
        /// This overload runs the same load but reselects the row whose text and second column
        /// equal sheetMap and numParcel, instead of the first row. It does not assign
        /// mapSheetNumber or parcelCode itself.
        /// </summary>
        private void LoadParcels(string sheetMap, string numParcel)
        {
            sqlQuery2 = "Select SH_BD, Ma_Thua From ThuaDat Where Ma_CSD ='" +
                    EscapeSqlText(selectedOwner) + "' and Ma_Xa = '" + EscapeSqlText(GlobalDefining.strMaXa) +
                    "' ";
            dataProcessor.ConnectDB(sqlQuery2);

            parcelListView.Items.Clear();

            ListViewLoader objDatfind = new ListViewLoader();
            objDatfind.FillListView(parcelListView, dataProcessor.oDataSet.Tables[0]);
            LandRecordQueries objLoadData = new LandRecordQueries();
            
            lb_CSDD.Text = objLoadData.GetAreaByOwnerCode(dataProcessor.oConnect, selectedOwner);
            lb_ThuaSo.Text = "Tổng Thửa:    " + objLoadData.CountParcelsByOwnerCode(dataProcessor.oConnect, selectedOwner);

            txtOwnerCode.Text = selectedOwner;

            if (parcelListView.Items.Count > 0 )
            {
                // The reselection happens only when the list has rows, so an empty result leaves
                // nothing selected.
                objDatfind.SelectItemByTextAndSubItem(parcelListView, sheetMap, numParcel);
            }
        }

        /// <summary>
        /// Khi chọn thửa đất trong danh sách
        /// </summary>
        private void OnParcelSelectionChanged(object sender, System.EventArgs e)
        {
            // When nothing is selected the handler does nothing. Otherwise the first selected
            // index gives the map sheet from the item text and the parcel code from SubItems[1].
            if (parcelListView.SelectedItems.Count > 0)
            {
                mapSheetNumber = parcelListView.Items[parcelListView.SelectedIndices[0]].Text;
                parcelCode = parcelListView.Items[parcelListView.SelectedIndices[0]].SubItems[1].Text;

                // The shared dataSet is cleared and disposed and the reader is disposed before
                // LoadParcelRecord loads the newly selected sheet and parcel pair.
                dataSet.Clear();

                dataSet.Dispose();
                reader.Dispose();

                this.LoadParcelRecord(mapSheetNumber, parcelCode);
            }
        }
    }
}
