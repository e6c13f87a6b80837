/*
 * Loads one land-user record from the CHUSD table into this form's individual or organisation tab,
 * and builds the INSERT statement that writes the individual tab back to the same table.
 * LoadCitizenData opens the shared processData.oConnect and reads the row matching the owner code
 * and GlobalDefining.strMaXa. It then picks a tab from MA_DTSD: "1" selects the individual layout
 * and any other value the organisation layout. After filling the controls it resets the parcel
 * selection, sets the owner buttons and calls LoadParcels. BuildPersonInsertSql reads the same
 * individual controls, substitutes defaults for blank ones and returns one SQL string without
 * running it.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using LIS.Components;
using Data;
namespace LIS
{
    /// <summary>
    /// ​Chưa đăng ký
    /// </summary>
    public partial class FrmChuaDangKy : System.Windows.Forms.Form
    {

        /// <summary>
        /// Fills the form from the first CHUSD row whose Ma_CSD equals ownerCode and whose Ma_Xa
        /// equals GlobalDefining.strMaXa. If no row matches, the controls and buttons are left as
        /// they were and only the cleanup runs. The connection is opened before the try block, so
        /// if opening fails the finally block is skipped and the exception propagates.
        /// </summary>
        private void LoadCitizenData(string ownerCode)
        {
            command = new OleDbCommand();
            processData.oConnect.Open();
            try
            {

            // OleDb binds ? placeholders by position, not by name, so the two AddWithValue calls
            // below must stay in the same order as Ma_CSD and Ma_Xa in this text.
            query = "Select * From CHUSD Where Ma_CSD = ?  and Ma_Xa = ? ";
            command = new OleDbCommand(query, processData.oConnect);
            command.Parameters.AddWithValue("?", ownerCode);
            command.Parameters.AddWithValue("?", GlobalDefining.strMaXa);

            // The reader stays open on processData.oConnect for the whole fill, including the
            // place-name lookups made on that same connection further down.
            reader = command.ExecuteReader();
            if (reader.Read())
            {
                // MA_DTSD decides everything that follows. Exactly "1" selects the individual tab
                // and field set. Any other value, including the empty string a null column gives,
                // selects the organisation tab.
                userTypeCode = reader["MA_DTSD"].ToString();

                if (userTypeCode != "1")
                {
                    TabPage tp = ownerKindTabControl.TabPages[1];
                    ownerKindTabControl.SelectedTab = tp;
                    // Copies whatever organisation name the box already holds into the header;
                    // when a row is read, the header is replaced further down with the name taken
                    // from this row.
                    if (organisationNameTextBox.Text != string.Empty)
                    {
                        ownerNameHeaderLabel.Text = organisationNameTextBox.Text;
                    }
                }
                else
                {
                    TabPage tp = ownerKindTabControl.TabPages[0];
                    ownerKindTabControl.SelectedTab = tp;
                }
                // One query helper serves both branches for turning the stored place name into an
                // id.
                LandRecordQueries landRecordQueries = new LandRecordQueries();

                if (userTypeCode == "1")
                {
                    surnameBox.Text = reader["Ho_CSD"].ToString();
                    givenNameBox.Text = reader["Ten_CSD"].ToString();
                    ownerNameHeaderLabel.Text = surnameBox.Text + " " + givenNameBox.Text;
                    idNumberTextBox.Text = reader["SO_CMND"].ToString();
                    birthYearTextBox.Text = reader["NAM_SINH"].ToString();
                    deathYearTextBox.Text = reader["NamMat"].ToString();
                    idIssueDateTextBox.Text = reader["NGAY_CAP"].ToString();
                    idIssuePlaceTextBox.Text = reader["CAP_TAI"].ToString();
                    nationalityTextBox.Text = reader["QuocTich"].ToString();
                    householdBookTextBox.Text = reader["SO_HOKHAU"].ToString();
                    householdBookDateTextBox.Text = reader["NgayCapHK"].ToString();
                    ownerAddressTextBox.Text = reader["DIA_CHI"].ToString();
                    houseNumberTextBox.Text = reader["SoNha"].ToString();
                    spouseNameTextBox.Text = reader["HO_TEN(V/C)"].ToString();
                    spouseBirthYearTextBox.Text = reader["NamSinhVC"].ToString();
                    spouseDeathYearTextBox.Text = reader["NamMatVC"].ToString();
                    spouseIdNumberTextBox.Text = reader["CMNDVC"].ToString();
                    spouseIdIssueDateTextBox.Text = reader["NgayCapVC"].ToString();
                    spouseIdIssuePlaceTextBox.Text = reader["CapTaiVC"].ToString();
                    spouseNationalityTextBox.Text = reader["QuocTichVC"].ToString();
                    ownerOccupationTextBox.Text = reader["NgheNghiep"].ToString();
                    telephoneTextBox.Text = reader["DienThoai"].ToString();

                    idTypeComboBox.Text = reader["LoaiGiayTo1"].ToString();
                    spouseIdTypeComboBox.Text = reader["LoaiGiayTo2"].ToString();
                    userTypeComboBox.SelectedValue = reader["MA_DTSD"].ToString();
                    // Convert.ToBoolean accepts only "True" or "False" text, with case ignored. A
                    // null flag column reads as an empty string and throws FormatException here;
                    // the finally block still closes the reader and connection.
                    householdCheck.Checked = System.Convert.ToBoolean(reader["CHUHO"].ToString());
                    maleCheck.Checked = System.Convert.ToBoolean(reader["Gioi_Tinh"].ToString());
                    hasSpouseCheckBox.Checked = System.Convert.ToBoolean(reader["VoChong"].ToString());
                    coOwnerFemaleCheckBox.Checked = System.Convert.ToBoolean(reader["GioiTinhDongSuDung"].ToString());
                    personBusinessCheckBox.Checked = System.Convert.ToBoolean(reader["DN"].ToString());
                    coOwnerCheckBox.Checked = System.Convert.ToBoolean(reader["DongChuSuDung"].ToString());
                    // Reassigns the same MA_DTSD value already read above, so userTypeCode does
                    // not change.
                    userTypeCode = reader["MA_DTSD"].ToString();
                    if (reader["Dia_danho"].ToString() != string.Empty)
                    {
                        // The stored place name is turned into an id through landRecordQueries on
                        // the already-open connection. The id goes into the code box and then
                        // drives the combo's SelectedValue. Text is then set to the stored name,
                        // so the combo shows the name as read.
                        placeCodeTextBox.Text = landRecordQueries.GetPlaceNameId(processData.oConnect, reader["Dia_danho"].ToString());
                        placeNameComboBox.SelectedValue = placeCodeTextBox.Text;
                        placeNameComboBox.Text = reader["Dia_danho"].ToString();
                        // When the trimmed place name is any of these three spellings and DIA_CHI
                        // is not empty, the address box is set from DIA_CHI. In this branch the
                        // box already holds that value from above, so the visible result does not
                        // change.
                        if (placeNameComboBox.Text.Trim() == "x©m canh" || placeNameComboBox.Text.Trim() == "X©m canh" || placeNameComboBox.Text.Trim() == "X©m Canh") { if (reader["DIA_CHI"].ToString() != "") ownerAddressTextBox.Text = reader["DIA_CHI"].ToString(); }
                    }
                    else
                    {
                        // With no stored place name both place controls are blanked, so text left
                        // in them from an earlier fill does not remain.
                        placeCodeTextBox.Text = string.Empty;
                        placeNameComboBox.Text = string.Empty;
                    }
                    spouseAddressTextBox.Text = reader["DiaChiVC"].ToString();
                    // The ethnicity combos are set only when a code is stored; with an empty code
                    // they keep their current selection.
                    if (reader["MSDanToc1"].ToString() != string.Empty)
                    {
                        ethnicityComboBox.SelectedValue = reader["MSDanToc1"].ToString();
                    }
                    if (reader["MSDanToc2"].ToString() != string.Empty)
                    {
                        spouseEthnicityComboBox.SelectedValue = reader["MSDanToc2"].ToString();
                    }

                }
                else
                {
                    // The organisation name falls back to surname, one space and given name when
                    // TenTC is blank. For example, Ho_CSD "A" and Ten_CSD "B" give "A B".
                    if (reader["TenTC"].ToString().Trim() == "")
                    {
                        organisationNameTextBox.Text = reader["Ho_CSD"].ToString() + " " + reader["Ten_CSD"].ToString();
                    }
                    else
                    {
                        organisationNameTextBox.Text = reader["TenTC"].ToString();
                    }
                    ownerNameHeaderLabel.Text = organisationNameTextBox.Text;
                    // SO_CMND is only a first value for the document number; the paper-type checks
                    // below may overwrite it or clear it.
                    if (reader["SO_CMND"].ToString() != "")
                    {
                        foundingDecisionTextBox.Text = reader["SO_CMND"].ToString();
                    }

                    string strLoaiGiayTo1 = reader["LoaiGiayTo1"].ToString().Trim();
                    // Five personal-document codes are excluded here. If LoaiGiayTo1 is one of
                    // them, the organisation paper type and number are both cleared, even when
                    // SO_CMND was copied above. Any other code is shown in the paper-type combo.
                    if (!strLoaiGiayTo1.Equals("CMND") && !strLoaiGiayTo1.Equals("CCCD") && !strLoaiGiayTo1.Equals("CMQ§") && !strLoaiGiayTo1.Equals("GKS") && !strLoaiGiayTo1.Equals("Hé chiÕu"))
                    {
                        orgPaperTypeComboBox.Text = reader["LoaiGiayTo1"].ToString().Trim();
                        // For the two codes handled here, the number comes from that code's own
                        // column and is blanked when that column is empty. Any other non-personal
                        // code keeps the SO_CMND value set above.
                        if (strLoaiGiayTo1 == "Q§TL")
                        {
                            if (reader["So_QDTL"].ToString() != "")
                            {
                                foundingDecisionTextBox.Text = reader["So_QDTL"].ToString();
                            }
                            else
                            {
                                foundingDecisionTextBox.Text = "";
                            }
                        }
                        else if (strLoaiGiayTo1 == "GPKD")
                        {
                            if (reader["GiayPhepDKKD"].ToString() != "")
                            {
                                foundingDecisionTextBox.Text = reader["GiayPhepDKKD"].ToString();
                            }
                            else
                            {
                                foundingDecisionTextBox.Text = "";
                            }
                        }
                    }
                    else
                    {
                        orgPaperTypeComboBox.Text = "";
                        foundingDecisionTextBox.Text = "";
                    }


                    // The issue date takes the first non-empty value of NGAY_CAP, NGAY_QD and
                    // NgayCapDKKD, in that order. If all three are empty the box is cleared.
                    if (reader["NGAY_CAP"].ToString() != "")
                    {
                        orgIssueDateTextBox.Text = reader["NGAY_CAP"].ToString();
                    }
                    else
                    {
                        if (reader["NGAY_QD"].ToString() != "")
                        {
                            orgIssueDateTextBox.Text = reader["NGAY_QD"].ToString();
                        }
                        else
                        {
                            if (reader["NgayCapDKKD"].ToString() != "")
                            {
                                orgIssueDateTextBox.Text = reader["NgayCapDKKD"].ToString();
                            }
                            else
                            {
                                orgIssueDateTextBox.Text = "";
                            }
                        }
                    }


                    // The issue place uses CAP_TAI, then CoQuanQDTL, and otherwise an empty
                    // string.
                    if (reader["CAP_TAI"].ToString() != "")
                    {
                        orgIssuePlaceTextBox.Text = reader["CAP_TAI"].ToString();
                    }
                    else
                    {
                        if (reader["CoQuanQDTL"].ToString() != "")
                        {
                            orgIssuePlaceTextBox.Text = reader["CoQuanQDTL"].ToString();
                        }
                        else
                        {
                            orgIssuePlaceTextBox.Text = "";
                        }
                    }
                    orgTelephoneTextBox.Text = reader["DienThoai"].ToString();
                    // MA_DTSD fills both the code box and the type combo, so the two show the same
                    // code.
                    orgUserTypeCodeTextBox.Text = reader["MA_DTSD"].ToString();
                    orgUserTypeComboBox.SelectedValue = reader["MA_DTSD"].ToString();

                    if (reader["Dia_danho"].ToString() != string.Empty)
                    {
                        orgPlaceCodeTextBox.Text = landRecordQueries.GetPlaceNameId(processData.oConnect, reader["Dia_danho"].ToString());
                        orgPlaceNameComboBox.SelectedValue = orgPlaceCodeTextBox.Text;
                        orgPlaceNameComboBox.Text = reader["Dia_danho"].ToString();
                        // This is the same three-spelling check as in the individual branch, but
                        // here it is the only place this method fills orgAddressTextBox. For any
                        // other place name the organisation address box keeps its previous text.
                        if (orgPlaceNameComboBox.Text.Trim() == "x©m canh" || orgPlaceNameComboBox.Text.Trim() == "X©m canh" || orgPlaceNameComboBox.Text.Trim() == "X©m Canh") { if (reader["DIA_CHI"].ToString() != "") orgAddressTextBox.Text = reader["DIA_CHI"].ToString(); }
                    }
                    else
                    {
                        orgPlaceCodeTextBox.Text = string.Empty;
                        orgPlaceNameComboBox.Text = string.Empty;
                    }
                    // DN goes through Convert.ToBoolean like the individual flags, so the same
                    // empty-value rule applies.
                    orgBusinessCheckBox.Checked = System.Convert.ToBoolean(reader["DN"].ToString());
                    orgHouseNumberTextBox.Text = reader["SoNha"].ToString();
                }

                // Clearing the parcel header and the map and parcel numbers drops any parcel
                // selection held from before, ahead of the LoadParcels call.
                parcelCodeHeaderLabel.Text = null;
                mapNumber = null;
                parcelNumber = null;
                // An owner record now exists, so adding is disabled and delete and update are
                // enabled.
                xpButtonAddOwner.Enabled = false;
                // This enabled state is provisional; the check below sets the final value.
                ConfirmButton.Enabled = true;
                xpButtonDeleteOwner.Enabled = true;
                xpButtonUpdateOwner.Enabled = true;
                LoadParcels();
                // When GlobalDefining.bTinh is true, Confirm stays enabled. Otherwise it follows
                // GlobalDefining.VISA, so bTinh false with VISA false leaves it disabled.
                if (GlobalDefining.bTinh)
                    ConfirmButton.Enabled = true;
                else
                    ConfirmButton.Enabled = GlobalDefining.VISA;
            }
            }
            finally
            {
                // Runs whether or not a row was found or a fill step threw. It disposes the
                // command, closes the reader and closes the shared connection, since calling Open
                // on an already open connection would throw on the next load.
                if (command != null) command.Dispose();
                if (reader != null) reader.Close();
                processData.oConnect.Close();
            }
        }
        /// <summary>
        /// Returns the INSERT text for one individual owner built from the individual-tab controls,
        /// and also stores it in the sqlText field; nothing is executed here. Values are appended
        /// in the exact order of the 37 listed columns, so adding or moving a column means moving
        /// its value block to the same position. Text values are trimmed and each single quote is
        /// doubled, so the value stays inside its quoted literal. The b flag affects only CHUHO.
        /// </summary>
        private string BuildPersonInsertSql(bool b)
        {
            // The column list is split over three lines; the values appended below map to these
            // columns by position only.
            sqlText = " INSERT INTO CHUSD ( Ma_Xa, MA_DTSD,Ma_CSD, HO_CSD, TEN_CSD, LoaiGiayTo1, So_CMND,Ngay_cap,Cap_Tai,Nam_Sinh,So_HoKhau,NgayCapHK,Dia_danho,DIA_CHI,";
            sqlText += "  [HO_TEN(V/C)],DiaChiVC, NamSinhVC, LoaiGiayTo2, CMNDVC,NgayCapVC, CapTaiVC,SoNha, TenTC,  ";
            sqlText += "  DongChuSuDung,QuocTich, NgheNghiep, QuocTichVC, NamMat, NamMatVC, DienThoai, CHUHO, VoChong, GioiTinhDongSuDung,DN, MSDanToc1, MSDanToc2,Gioi_Tinh)";
            sqlText = sqlText + " Values('" + GlobalDefining.strMaXa.Replace("'", "''") + "',";
            if (userTypeCodeTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " '" + userTypeCodeTextBox.Text.Trim().Replace("'", "''") + "', ";
            }
            else
            {
                sqlText = sqlText + " '1'," + ""; // Thu tuc khac thi ma doi tuong = 1
            }
            // The owner code is always written quoted, so an empty box becomes an empty string
            // rather than null.
            sqlText = sqlText + " '" + ownerCodeTextBox.Text.Trim().Replace("'", "''") + "' ";

            // Surname and given name fall back to a single period instead of null when blank. For
            // example, an empty given-name box adds ", '.' ".
            if (surnameBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + ", '" + surnameBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ", '.' ";
            }
            if (givenNameBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + ", '" + givenNameBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ", '.' ";
            }

            // A blank document type is written as 'CMND'; the spouse document type below uses the
            // same default.
            if (idTypeComboBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + ", '" + idTypeComboBox.Text.Trim().Replace("'", "''") + "' ";
            }
            else
            {
                sqlText = sqlText + ", 'CMND' ";
            }

            // From here most optional text fields follow one pattern: trimmed, quoted text when
            // present and the literal null when blank.
            if (idNumberTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + idNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }
            if (idIssueDateTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + idIssueDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }
            if (idIssuePlaceTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + idIssuePlaceTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }

            if (birthYearTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + birthYearTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }

            if (householdBookTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + householdBookTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }
            if (householdBookDateTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + householdBookDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }
            // The place name is stored as the combo's visible text, not its selected id.
            if (placeNameComboBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + placeNameComboBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }

            if (ownerAddressTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + ownerAddressTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }

            if (spouseNameTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + spouseNameTextBox.Text.Trim().Replace("'","''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }
            if (spouseAddressTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + spouseAddressTextBox.Text.Trim().Replace("'","''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }
            if (spouseBirthYearTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + spouseBirthYearTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }


            if (spouseIdTypeComboBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + ", '" + spouseIdTypeComboBox.Text.Trim().Replace("'", "''") + "' ";
            }
            else
            {
                sqlText = sqlText + ", 'CMND' ";
            }
            if (spouseIdNumberTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + spouseIdNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }
            if (spouseIdIssueDateTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + spouseIdIssueDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }
            if (spouseIdIssuePlaceTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + spouseIdIssuePlaceTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }
            if (houseNumberTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + houseNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }
            // The organisation name is included even in this individual insert, and is null when
            // its box is empty.
            if (organisationNameTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + organisationNameTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }

            // The co-owner flag is written as 1 or 0, while the later flags use True or False
            // text.
            if (coOwnerCheckBox.Checked)
            {
                sqlText = sqlText + " , 1 ";
            }
            else
            {
                sqlText = sqlText + ", 0 ";
            }
            if (nationalityTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + nationalityTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                // A blank nationality gets a fixed default string, while a blank spouse
                // nationality below becomes null.
                sqlText = sqlText + ",'ViÖt Nam' ";
            }
            if (ownerOccupationTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + ownerOccupationTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }
            if (spouseNationalityTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + spouseNationalityTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }
            if (deathYearTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + deathYearTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }
            if (spouseDeathYearTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + spouseDeathYearTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }
            if (telephoneTextBox.Text.Trim() != string.Empty)
            {
                sqlText = sqlText + " ,'" + telephoneTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText = sqlText + ",null";
            }
            // With b true the household box is written as it stands. With b false it is inverted,
            // so a checked box is written as False and an unchecked one as True.
            if (b)
            {
                sqlText = sqlText + " ,  " + householdCheck.Checked.ToString();
            }
            else
            {
                sqlText = sqlText + " ,  " + (!householdCheck.Checked).ToString();
            }
            // bool.ToString gives True or False, and that text goes into the statement unquoted.
            sqlText = sqlText + " ,  " + hasSpouseCheckBox.Checked.ToString();
            sqlText = sqlText + " ,  " + coOwnerFemaleCheckBox.Checked.ToString();
            sqlText = sqlText + " ,  " + personBusinessCheckBox.Checked.ToString();


            // Ethnicity is tested by the combo's visible text but written as its SelectedValue
            // without quotes. For example, a SelectedValue of 3 adds ", 3 ", and blank text writes
            // 1; the spouse combo works the same way.
            if (ethnicityComboBox.Text != "")
            {
                sqlText = sqlText + ", " + ethnicityComboBox.SelectedValue + " ";
            }
            else
            {
                sqlText = sqlText + ", 1 ";
            }
            if (spouseEthnicityComboBox.Text != "")
            {
                sqlText = sqlText + ", " + spouseEthnicityComboBox.SelectedValue + " ";
            }
            else
            {
                sqlText = sqlText + ", 1 ";
            }

            // The sex flag closes the values list and the parenthesis; it matches Gioi_Tinh, the
            // last column.
            sqlText = sqlText + " ,  " + maleCheck.Checked.ToString() + ")";
            return sqlText;
        }
    }
}
