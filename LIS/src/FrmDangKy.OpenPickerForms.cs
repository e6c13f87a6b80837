namespace LIS
{
    public partial class FrmDangKy : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds a title prefix for the co-owner form from two check boxes. Household head and
        /// male gives "Hộ ông", and household head and not male gives "Hộ bà". Otherwise the prefix
        /// is "Ông" or "Bà". An unchecked male box always gives the female form.
        /// </summary>
        private void OpenLandOwnerForm(object sender, System.EventArgs e)
        {
            frmDongChuSuDung frmCN = new frmDongChuSuDung();
            string strGioiTinh ="";
            if (chkIsHouseholdHead.Checked)
            {
                if (maleCheckBox.Checked)
                {
                   strGioiTinh ="Hộ ông";
                }
                else {
                    strGioiTinh = "Hộ bà";
                
                }
            }
            else
            {
                if (maleCheckBox.Checked)
                {
                    strGioiTinh = "Ông";
                }
                else {
                    strGioiTinh = "Bà";
                
                }
              
            }

            // Show is non-modal and raises the form's Load event before it returns. The owner data
            // passed next is therefore applied after Load has run, and this method returns without
            // waiting for the form to close.
            frmCN.Show();
            frmCN.loadDataParaChuSuDung(selectedOwner, strGioiTinh,familyNameBox.Text.Trim(),givenNameBox.Text.Trim());
            	
        }

        private void OpenHamletForm(object sender, System.EventArgs e)
        {
            // Each call creates and shows a new non-modal instance, and earlier ones stay open.
            frmKhuPho frmKhuPho = new frmKhuPho();
            frmKhuPho.Show();
        }

        private void OnRecordSelected(object sender, System.EventArgs e)
        {
            // With nothing selected, as during the deselect step of a selection change, the
            // handler does nothing and the previously loaded owner stays on the form.
            if (recordList.SelectedItems.Count > 0)
            {
                // When several items are selected, only the first one counts, and its Text is
                // taken as the owner code.
                selectedOwner = recordList.Items[recordList.SelectedIndices[0]].Text;
                txtOwnerCode.Text = selectedOwner;

                LoadOwnerRecord(selectedOwner);
            }
        }

        /// <summary>
        /// Opens the shared connection itself and closes it at the end, so the connection must be
        /// closed on entry. Opening an OleDbConnection that is already open throws
        /// InvalidOperationException.
        /// </summary>
        private void LoadOwnerRecord(string strSoTo)
        {
            command = new System.Data.OleDb.OleDbCommand();
            dataProcessor.oConnect.Open();
            // OLE DB binds ? placeholders by position, not by name, so the two parameters below
            // must stay in this order.
            sqlQuery2 = "Select * From CHUSD Where Ma_CSD = ?  and Ma_Xa = ? ";
            command = new System.Data.OleDb.OleDbCommand(sqlQuery2, dataProcessor.oConnect);
            // A null owner code is sent as an empty string rather than null.
            command.Parameters.AddWithValue("@Ma_CSD", strSoTo ?? string.Empty);
            command.Parameters.AddWithValue("@Ma_Xa", System.Convert.ToString(LIS.Components.GlobalDefining.strMaXa));
            reader = command.ExecuteReader();

            // Only the first matching row is read. With no row, the form and buttons are left
            // unchanged, and the cleanup below still runs.
            if (reader.Read())
            {
                landUseCode = reader["MA_DTSD"].ToString();
                // A code of "1" selects the first tab and the personal fields. Any other code,
                // including an empty one, selects the second tab and the organisation fields. The
                // tabs are picked by index, so reordering them changes this.
                if (landUseCode != "1")
                {
                    System.Windows.Forms.TabPage TabItem = tabMain.TabPages[1];
                    tabMain.SelectedTab = TabItem;
                    if (txtEnterpriseName.Text != string.Empty)
                        lblFullName.Text = txtEnterpriseName.Text;
                }
                else
                {
                    System.Windows.Forms.TabPage TabItem = tabMain.TabPages[0];
                    tabMain.SelectedTab = TabItem;
                }

                Data.LandRecordQueries o = new Data.LandRecordQueries();

                if (landUseCode == "1")
                {

                    familyNameBox.Text = reader["Ho_CSD"].ToString();
                    givenNameBox.Text = reader["Ten_CSD"].ToString();
                    lblFullName.Text = familyNameBox.Text + " " + givenNameBox.Text;
                    txtIdNumber.Text = reader["SO_CMND"].ToString();
                    txtBirthYear.Text = reader["NAM_SINH"].ToString();
                    txtDeathYear.Text = reader["NamMat"].ToString();
                    txtIdIssueDate.Text = reader["NGAY_CAP"].ToString();
                    txtIdIssuePlace.Text = reader["CAP_TAI"].ToString();
                    txtNationality.Text = reader["QuocTich"].ToString();
                    txtHouseholdNumber.Text = reader["SO_HOKHAU"].ToString();

                    txtHouseholdIssueDate.Text = reader["NgayCapHK"].ToString();
                    txtAddress.Text = reader["DIA_CHI"].ToString();
                    txtHouseNumber2.Text = reader["SoNha"].ToString();
                    txtSpouseName.Text = reader["HO_TEN(V/C)"].ToString();
                    txtSpouseBirthYear.Text = reader["NamSinhVC"].ToString();
                    txtSpouseDeathYear.Text = reader["NamMatVC"].ToString();
                    txtSpouseIdNumber.Text = reader["CMNDVC"].ToString();
                    txtSpouseIssueDate.Text = reader["NgayCapVC"].ToString();
                    txtSpouseIssuePlace.Text = reader["CapTaiVC"].ToString();
                    txtSpouseNationality.Text = reader["QuocTichVC"].ToString();
                    txtOccupation.Text = reader["NgheNghiep"].ToString();
                    txtPhone.Text = reader["DienThoai"].ToString();
                    cboIdType1.Text = reader["LoaiGiayTo1"].ToString();
                    cboIdType2.Text = reader["LoaiGiayTo2"].ToString();
                    txtKindCode.Text = reader["MA_DTSD"].ToString();        //Mã đối tượng sử dụng
                    cboLandUseType.SelectedValue = reader["MA_DTSD"].ToString();
                    // Convert.ToBoolean on a string accepts only "True" or "False", in any case
                    // and with surrounding spaces. Any other text throws FormatException,
                    // including the empty string that a null column gives through ToString.
                    chkIsHouseholdHead.Checked = System.Convert.ToBoolean(reader["CHUHO"].ToString());
                    maleCheckBox.Checked = System.Convert.ToBoolean(reader["Gioi_Tinh"].ToString());
                    chkIsMarried.Checked = System.Convert.ToBoolean(reader["VoChong"].ToString());
                    chkCoOwnerIsFemale.Checked = System.Convert.ToBoolean(reader["GioiTinhDongSuDung"].ToString());
                    chkIsEnterprise.Checked = System.Convert.ToBoolean(reader["DN"].ToString());

                    chkIsLandOwner.Checked = System.Convert.ToBoolean(reader["DongChuSuDung"].ToString());
                    landUseCode = reader["MA_DTSD"].ToString();

                    if (reader["Dia_danho"].ToString() != string.Empty)
                    {
                        txtLocationCode.Text = o.GetPlaceNameId(dataProcessor.oConnect, reader["Dia_danho"].ToString());
                        cboLocation.SelectedValue = txtLocationCode.Text;
                        cboLocation.Text = reader["Dia_danho"].ToString();
                        // The place name is compared in three fixed spellings only, and any other
                        // case variant skips this step.
                        if (cboLocation.Text.Trim() == "x©m canh" || cboLocation.Text.Trim() == "X©m canh" || cboLocation.Text.Trim() == "X©m Canh")
                        {
                            if (reader["DIA_CHI"].ToString() != "")
                                txtAddress.Text = reader["DIA_CHI"].ToString();
                        }
                    }
                    else
                    {
                        txtLocationCode.Text = string.Empty;
                        cboLocation.Text = string.Empty;
                    }
                    txtSpouseAddress.Text = reader["DiaChiVC"].ToString();

                    if (reader["MSDanToc1"].ToString() != string.Empty)
                    {
                        cboEthnicity1.SelectedValue = reader["MSDanToc1"].ToString();
                    }
                    if (reader["MSDanToc2"].ToString() != string.Empty)
                    {
                        cboEthnicity2.SelectedValue = reader["MSDanToc2"].ToString();
                    }
                }

                else
                {
                    // When TenTC is blank after trimming, the family and given names are joined by
                    // one space instead. For example, "A" and "B" give "A B".
                    if (reader["TenTC"].ToString().Trim() == "")
                        txtEnterpriseName.Text = reader["Ho_CSD"].ToString() + " " + reader["Ten_CSD"].ToString();
                    else
                        txtEnterpriseName.Text = reader["TenTC"].ToString();

                    string strLoaiGT = reader["LoaiGiayTo1"].ToString().Trim();

                    // The five listed types clear both the document type and the number. Any other
                    // type is kept, and its number is chosen below from SO_CMND, So_QDTL or
                    // GiayPhepDKKD.
                    if (strLoaiGT != "CMND" && strLoaiGT != "CCCD" && strLoaiGT != "CMQ§" && strLoaiGT != "GKS" && strLoaiGT != "Hé chiÕu")
                    {
                        cboEnterpriseIdType.Text = reader["LoaiGiayTo1"].ToString().Trim();
                        if (reader["SO_CMND"].ToString() != "")
                        {
                            txtDecisionNo.Text = reader["SO_CMND"].ToString();
                        }

                        // For this type the decision number replaces any SO_CMND value set above,
                        // and a blank decision number clears the box.
                        if (strLoaiGT == "Q§TL")
                        {
                            if (reader["So_QDTL"].ToString().Trim() != "")
                                txtDecisionNo.Text = reader["So_QDTL"].ToString().Trim();
                            else
                                txtDecisionNo.Text = "";
                        }
                        else if (strLoaiGT == "GPKD")
                        {
                            if (reader["GiayPhepDKKD"].ToString() != "")
                                txtDecisionNo.Text = reader["GiayPhepDKKD"].ToString().Trim();
                            else
                                txtDecisionNo.Text = "";
                        }
                        else
                        {
                            if (reader["SO_CMND"].ToString() != "")
                                txtDecisionNo.Text = reader["SO_CMND"].ToString().Trim();
                        }
                    }
                    else
                    {
                        cboEnterpriseIdType.Text = "";
                        txtDecisionNo.Text = "";
                    }

                    // The date falls back in order: NGAY_CAP, then NGAY_QD, then NgayCapDKKD, then
                    // empty. A record with only NgayCapDKKD set shows that date.
                    if (reader["NGAY_CAP"].ToString() != "")
                    {
                        txtDocumentDate.Text = reader["NGAY_CAP"].ToString();
                    }
                    else
                    {
                        if (reader["NGAY_QD"].ToString() != "")
                        {
                            txtDocumentDate.Text = reader["NGAY_QD"].ToString();
                        }
                        else
                        {
                            if (reader["NgayCapDKKD"].ToString() != "")
                            {
                                txtDocumentDate.Text = reader["NgayCapDKKD"].ToString();
                            }
                            else
                            {
                                txtDocumentDate.Text = "";
                            }
                        }
                    }


                    // The issuer uses the same kind of fallback: CAP_TAI first, then CoQuanQDTL,
                    // then empty.
                    if (reader["CAP_TAI"].ToString() != "")
                    {
                        txtDecisionIssuer.Text = reader["CAP_TAI"].ToString();
                    }
                    else
                    {
                        if (reader["CoQuanQDTL"].ToString() != "")
                        {
                            txtDecisionIssuer.Text = reader["CoQuanQDTL"].ToString();
                        }
                        else
                        {
                            txtDecisionIssuer.Text = "";
                        }
                    }


                    txtEnterprisePhone.Text = reader["DienThoai"].ToString();      //số điện thoại

                    txtLandUseCode2.Text = reader["MA_DTSD"].ToString();        //Mã đối tượng sử dụng

                    cboLandUseType2.SelectedValue = reader["MA_DTSD"].ToString();
                    if (reader["Dia_danho"].ToString() != string.Empty)
                    {
                        txtLocationCode2.Text = o.GetPlaceNameId(dataProcessor.oConnect, reader["Dia_danho"].ToString());
                        cboLocation2.SelectedValue = txtLocationCode2.Text;
                        cboLocation2.Text = reader["Dia_danho"].ToString();
                        if (cboLocation2.Text.Trim() == "x©m canh" || cboLocation2.Text.Trim() == "X©m canh" || cboLocation2.Text.Trim() == "X©m Canh")
                        {
                            if (reader["DIA_CHI"].ToString() != "")
                                txtAddress2.Text = reader["DIA_CHI"].ToString();
                        }
                    }
                    else
                    {
                        txtLocationCode2.Text = string.Empty;
                        cboLocation2.Text = string.Empty;
                    }

                    chkIsEnterprise2.Checked = System.Convert.ToBoolean(reader["DN"].ToString());
                    txtEnterpriseHouseNumber.Text = reader["SoNha"].ToString();

                }
                // These are cleared before LoadParcels, so no value from the previously loaded
                // owner is carried into it.
                lblOwnerName.Text = null;
                mapSheetNumber = null;

                parcelCode = null;

                btnNew.Enabled = false;
                btnConfirm.Enabled = true;
                btnDelete.Enabled = true;
                btnSave.Enabled = true;

                LoadParcels();
                // This overrides the btnConfirm value set above. The button stays enabled when
                // bTinh is true, and otherwise follows VISA.
                if (LIS.Components.GlobalDefining.bTinh)
                {
                    btnConfirm.Enabled = true;
                }
                else
                {
                    btnConfirm.Enabled = LIS.Components.GlobalDefining.VISA;
                }

            }
            command.Dispose();
            reader.Close();
            dataProcessor.oConnect.Close();
        }
}
}
