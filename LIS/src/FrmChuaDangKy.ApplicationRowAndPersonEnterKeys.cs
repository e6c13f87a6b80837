/*
 * Turns the person and parcel entry form into one new row of registrationTable, and moves keyboard
 * focus between its fields when Enter is pressed. BuildApplicationRow reads the owner, spouse,
 * address, parcel and previous-certificate controls. It pads blank identity values so the labelled
 * lines keep their spacing, and it fetches the commune, district and province titles through
 * LandRecordQueries before it appends the row. Most Enter handlers only move focus. The two
 * place-code handlers also resolve a typed code into placeNameComboBox and then rebuild or clear
 * the spouse and owner address boxes, with one special place name that keeps a hand-typed owner
 * address. HandleNumericKeyPress limits keystrokes to digits, control keys and one decimal point.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Data;

namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        
        /// <summary>
        /// Adds exactly one new row to registrationTable per call. A single reused string builds the
        /// successive display fields, so each step must finish writing its column before the string
        /// is overwritten.
        /// </summary>
        private void BuildApplicationRow()
        {
            // queries is used only at the end, for the three administrative-unit titles read over
            // DatabaseHelper.oConnect.
            LandRecordQueries queries = new LandRecordQueries();
            // The new row has registrationTable's columns but stays detached until Rows.Add at the
            // end, so an exception anywhere in between leaves the table without a half-filled row.
            registrationRow = registrationTable.NewRow();
            registrationRow["MaCSD"] = ownerCode;
            registrationRow["MaXa"] = LIS.Components.GlobalDefining.strMaXa;

                // The owner's title prefix is one of four fixed strings: the household box picks
                // the household form and maleCheck picks the male or female honorific.
                if (householdCheck.Checked)
                { if(maleCheck.Checked)
                { sqlText = "Hộ ông: ";
                }
                else 
                    sqlText = "Hộ bà: "; 
                }
                else
                {if(maleCheck.Checked)
                    sqlText = "Ông: ";
                    else 
                        sqlText ="Bà: ";
                }
                
                registrationRow["TieuDeHoTen1"] = sqlText ;
                
                // The full name is the surname and the given name joined by one space, so "Nguyen
                // Van" and "An" give "Nguyen Van An" before Caseinput and ToUpper run.
                sqlText = surnameBox.Text + " " + givenNameBox.Text;
                registrationRow["HoTen1"] = textFormatter.Caseinput(sqlText).ToUpper();
                // ThongTinChu1 is one line of four labelled values: birth year, ID number, issue
                // date and issuing police office. An empty value is replaced by the same run of
                // spaces, so the next label keeps a gap instead of closing up.
                sqlText = "Sinh năm: ";
                if (birthYearTextBox.Text.Trim() != string.Empty)
                {   sqlText += birthYearTextBox.Text.Trim();
                }
                else
                    sqlText += "             ";
                sqlText += "     CMND số: ";
                if (idNumberTextBox.Text.Trim() != string.Empty)
                { sqlText += idNumberTextBox.Text.Trim();
                }
                else
                    sqlText += "             ";
                sqlText += "    cấp ngày: ";
                if (idIssueDateTextBox.Text.Trim() != string.Empty)
                { sqlText += idIssueDateTextBox.Text.Trim();
                }
                else
                    sqlText += "             ";
                sqlText += "     tại Công an ";
                // Only the issuing place goes through Caseinput; the year, number and date are
                // copied trimmed but otherwise as typed.
                if (idIssuePlaceTextBox.Text.Trim() != string.Empty)
                { sqlText += textFormatter.Caseinput(idIssuePlaceTextBox.Text.Trim());
                    
                }
                else
                    sqlText += "             ";
                registrationRow["ThongTinChu1"] = sqlText ;
                // An empty spouse name gives an empty heading. Otherwise the household form and
                // the has-spouse form both use the spouse label with the honorific opposite to
                // maleCheck (male owner gives "Bà ", female gives "Ông ").
                if (spouseNameTextBox.Text.Trim() != string.Empty)
                {
                    if (householdCheck.Checked)
                    {
                       sqlText = "Họ tên vợ hoặc chồng của chủ hộ: " ;
                       if(maleCheck.Checked)
                        sqlText +="Bà ";
                       else
                           sqlText +="Ông ";
                    }
                    else
                    {
                        if (hasSpouseCheckBox.Checked)
                        {
                            sqlText = "Họ tên vợ hoặc chồng: ";
                            if(maleCheck.Checked)
                          sqlText +="Bà ";
                        else
                            sqlText +="Ông ";
                        }
                        else
                        {
                        // With neither the household box nor the spouse box ticked, the heading
                        // has no label, only an honorific. coOwnerFemaleCheckBox chooses it
                        // instead of maleCheck: checked gives "Ông ", unchecked gives "Bà ".
                        sqlText = "";
                        if(coOwnerFemaleCheckBox.Checked)
                            sqlText += "Ông ";
                        else
                            sqlText += "Bà ";
                        }
                    }
                }
                else
                    sqlText = "" ;
                registrationRow["TieuDeHoTen2"] = sqlText;
                // HoTen2 and ThongTinChu2 are filled even when the spouse name is empty, so the
                // second info line then holds only labels and padding.
                registrationRow["HoTen2"] = textFormatter.Caseinput(spouseNameTextBox.Text).ToUpper();
                // This builds the same four-part layout and padding as the owner line, from the
                // spouse controls.
                sqlText = "Sinh năm: ";
                if (spouseBirthYearTextBox.Text.Trim() != string.Empty)
                {
                    sqlText += spouseBirthYearTextBox.Text.Trim();
                }
                else
                    sqlText += "             ";
                sqlText += "     CMND số: ";
                if (spouseIdNumberTextBox.Text.Trim() != string.Empty)
                {
                    sqlText += spouseIdNumberTextBox.Text.Trim();
                }
                else
                    sqlText += "             ";
                sqlText += "    cấp ngày: ";
                if (spouseIdIssueDateTextBox.Text.Trim() != string.Empty)
                {
                    sqlText += spouseIdIssueDateTextBox.Text.Trim();
                }
                else
                    sqlText += "             ";
                sqlText += "     tại Công an ";
                if (spouseIdIssuePlaceTextBox.Text.Trim() != string.Empty)
                {
                    sqlText +=  textFormatter.Caseinput(spouseIdIssuePlaceTextBox.Text.Trim());
                }
                else
                    sqlText += "             ";
                registrationRow["ThongTinChu2"] =  sqlText;

                // The place name is compared against three spellings of one special name. When it
                // matches, the hand-typed owner address is used as it stands. Otherwise the
                // address is rebuilt from the house number, the place name and the address field.
                if (placeNameComboBox.Text== "X©m canh" || placeNameComboBox.Text== "x©m canh" || placeNameComboBox.Text== "X©m Canh")
                    sqlText = ownerAddressTextBox.Text;
                else
                { if (houseNumberTextBox.Text.Trim() != string.Empty)
                    sqlText = houseNumberTextBox.Text.Trim() + " ";
                else
                    sqlText = "";
                // Example: house number "12", place "P" and address "A" give "12 P A". With no
                // house number the result is "P A".
                sqlText = sqlText + placeNameComboBox.Text + " " + address;
                }
                registrationRow["DiaChi1"] =   textFormatter.Caseinput(sqlText);
                registrationRow["DiaChiDat"] = textFormatter.Caseinput(parcelPlaceNameComboBox.Text + " " + address);
                // The fallback relies on sqlText still holding the owner address built above, so
                // this step must stay before sqlText is reused for TENTC.
                if (spouseAddressTextBox.Text.Trim()!=string.Empty)
                    registrationRow["DiaChi2"] = textFormatter.Caseinput(spouseAddressTextBox.Text.Trim()); 
                else
                    registrationRow["DiaChi2"] = textFormatter.Caseinput(sqlText);
                // TENTC is the organisation name when one is typed; otherwise it is the owner's
                // full name. The organisation test is on untrimmed text, so a box holding only
                // spaces still counts as filled.
                if (organisationNameTextBox.Text != string.Empty)
                    sqlText = textFormatter.Caseinput(organisationNameTextBox.Text);
                else
                    sqlText = textFormatter.Caseinput(surnameBox.Text + " " + givenNameBox.Text);
                registrationRow["TENTC"] = textFormatter.Caseinput(sqlText.ToUpper());
                registrationRow["ToBanDo"] = mapNumber;
                registrationRow["ThuaSo"] = parcelNumber;
                // A blank area becomes 0. Any non-empty text is parsed with double.Parse, and an
                // exception from it stops the method before the row is added.
                if (areaBox.Text.Trim() != string.Empty)
                registrationRow["DienTich"] = double.Parse(areaBox.Text.Trim());
                else
                    registrationRow["DienTich"] = 0;
                registrationRow["NguonGoc"] = textFormatter.Caseinput(landUseOriginTextBox.Text);
                registrationRow["MDSuDung"] = textFormatter.Caseinput(purposeCodeTextBox.Text);
                // An application type whose selected value is "0" always stores an empty use
                // period, whatever usePeriodTextBox holds.
                if (applicationTypeComboBox.SelectedValue.ToString() == "0")
                {
                        registrationRow["HanSuDung"] = "" ;
                }
                else
                {if (usePeriodTextBox.Text.Trim() != string.Empty)
                    registrationRow["HanSuDung"] = textFormatter.Caseinput(usePeriodTextBox.Text);
                else
                    registrationRow["HanSuDung"] = "";
                }
                registrationRow["HanCheQSD"] = textFormatter.Caseinput(useRightLimitTextBox.Text);
                
                // The previous-certificate fields are copied as typed. Only the issuer, and below
                // it the reason and the attached papers, pass through Caseinput.
                registrationRow["ToCu"] = oldMapSheetTextBox.Text;
                registrationRow["ThuaCu"] = oldParcelTextBox.Text;

                // The old area and old residential area follow the same rule as DienTich: blank
                // becomes 0 and anything else is parsed.
                if (oldAreaTextBox.Text.Trim() != string.Empty)
                    registrationRow["DienTichCu"] = double.Parse(oldAreaTextBox.Text.Trim());
                else
                    registrationRow["DienTichCu"] = 0;
                if (oldResidentialAreaTextBox.Text.Trim() != string.Empty)
                    registrationRow["DienTichThoCu"] = double.Parse(oldResidentialAreaTextBox.Text.Trim());
                else
                    registrationRow["DienTichThoCu"] = 0;
                registrationRow["MDSDCu"] = oldPurposeTextBox.Text;
                registrationRow["SoPhatHanhCu"] = oldSerialNumberTextBox.Text;
                registrationRow["SoVaoSoGCNCu"] = oldRegisterNumberTextBox.Text;
                registrationRow["CoQuanCapCu"] = textFormatter.Caseinput(oldIssuerTextBox.Text);
                registrationRow["NgayCapCu"] = oldIssueDateTextBox.Text;
                registrationRow["HanSuDungCu"] = oldUsePeriodTextBox.Text;
                registrationRow["LyDo"] = textFormatter.Caseinput(changeReasonTextBox.Text);
                registrationRow["GiayToKemTheo"] = textFormatter.Caseinput(attachedPapersTextBox.Text);
                 // Each call runs three separate title queries. The commune title is stored after
                 // Caseinput only, while the district and province titles are also uppercased.
                 registrationRow["TenXa"] = textFormatter.Caseinput(queries.GetAdminUnitTitle(DatabaseHelper.oConnect));
                 registrationRow["TenHuyen"] = textFormatter.Caseinput(queries.GetDistrictTitle(DatabaseHelper.oConnect)).ToUpper();
                 registrationRow["TenTinh"]= textFormatter.Caseinput(queries.GetProvinceTitle(DatabaseHelper.oConnect)).ToUpper();
                // The row joins the table only here, after every column above has been set.
                registrationTable.Rows.Add(registrationRow);
        }
        /// <summary>
        /// This is a KeyPress filter: setting Handled discards the character. Control characters
        /// such as Backspace and Enter always pass, and digits and '.' pass the first test.
        /// </summary>
        private void HandleNumericKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                // Example: with "12.5" in the box, IndexOf('.') returns 2, so another '.' is
                // discarded; with "125" it returns -1 and the point is accepted.
                e.Handled = true;
            }
        }
        /// <summary>
        /// This and the handlers like it react only to Return in KeyDown and move focus to one
        /// fixed control, leaving the text untouched.
        /// </summary>
        private void FocusGivenNameBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                givenNameBox.Focus();
            }
        }
        private void FocusBirthYearTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                birthYearTextBox.Focus();
            }
        }
        private void FocusDeathYearTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                deathYearTextBox.Focus();
            }
        }
        private void FocusIdTypeComboBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                idTypeComboBox.Focus();
            }
        }
        private void FocusIdNumberTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                idNumberTextBox.Focus();
            }
        }
        private void FocusIdIssueDateTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                idIssueDateTextBox.Focus();
            }
        }
        private void FocusIdIssuePlaceTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                idIssuePlaceTextBox.Focus();
            }
        }
        private void FocusEthnicityComboBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ethnicityComboBox.Focus();
            }
        }
        private void FocusHouseNumberTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                houseNumberTextBox.Focus();
            }
        }
        private void FocusSpouseAddressTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                spouseAddressTextBox.Focus();
            }
        }
        private void FocusOwnerAddressTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ownerAddressTextBox.Focus();
            }
        }
        private void FocusPlaceCodeTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                placeCodeTextBox.Focus();
            }
        }
        /// <summary>
        /// This KeyDown handler moves focus to the nationality box first. It then tries to turn the
        /// typed place code into a selected place name and refreshes the address boxes from it. An
        /// empty code leaves everything else unchanged.
        /// </summary>
        private void ApplyPlaceCodeOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nationalityTextBox.Focus();
                if (placeCodeTextBox.Text != string.Empty)
                {
                    try
                    {
                        // Assigning SelectedValue selects the list entry with that value, and the
                        // name checks below read placeNameComboBox.Text after that assignment.
                        placeNameComboBox.SelectedValue = placeCodeTextBox.Text;
                        if (spouseNameTextBox.Text != "")
                        {
                            // A spouse address is written only when a spouse name exists. For
                            // ordinary places it is "house,place, province", e.g. "12,P, Q", or
                            // "P, Q" without a house number. For the special place name it is
                            // cleared.
                            if (placeNameComboBox.Text != "x©m canh" && placeNameComboBox.Text != "X©m canh" && placeNameComboBox.Text != "X©m Canh")
                            {
                                if (houseNumberTextBox.Text != "")
                                    spouseAddressTextBox.Text = houseNumberTextBox.Text + "," + placeNameComboBox.Text + ", " + provinceName;
                                else
                                    spouseAddressTextBox.Text = placeNameComboBox.Text + ", " + provinceName;
                            }
                            else
                            {
                                spouseAddressTextBox.Text = "";
                            }
                        }
                        // For any place except the special name, the owner address box is cleared,
                        // because the address is built from the house number and place name
                        // instead. This check trims the combo text, while the spouse check above
                        // does not.
                        if (placeNameComboBox.Text.Trim() != "X©m canh" && placeNameComboBox.Text.Trim() != "x©m canh" && placeNameComboBox.Text.Trim() != "X©m Canh")
                        {
                            ownerAddressTextBox.Text = "";
                        }
                    }
                    catch
                    {
                        // Any exception raised in the try block shows the unknown-code message and
                        // returns focus to the code box, overriding the earlier move to
                        // nationality.
                        MessageBox.Show("Không có mã địa danh này, vui lòng chọn lại!",LIS.Components.GlobalDefining.messCaption);
                        placeCodeTextBox.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// This is the KeyPress twin of ApplyPlaceCodeOnEnter and does the same lookup and address
        /// rules. It differs in focus: it leaves focus alone up front and then moves it to the
        /// spouse address (ordinary place) or the owner address (special place), and only when a
        /// spouse name is present.
        /// </summary>
        private void ApplyPlaceCodeOnKeyPressEnter(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (placeCodeTextBox.Text != string.Empty)
                {
                    try
                    {
                        placeNameComboBox.SelectedValue = placeCodeTextBox.Text;
                        if (spouseNameTextBox.Text != "")
                        {
                            if (placeNameComboBox.Text != "x©m canh" && placeNameComboBox.Text != "X©m canh" && placeNameComboBox.Text != "X©m Canh")
                            {
                                if (houseNumberTextBox.Text != "")
                                    spouseAddressTextBox.Text = houseNumberTextBox.Text + "," + placeNameComboBox.Text + ", " + provinceName;
                                else
                                    spouseAddressTextBox.Text = placeNameComboBox.Text + ", " + provinceName;
                                spouseAddressTextBox.Focus() ;
                            }
                            else
                            {
                                // For the special place the owner address must be typed by hand,
                                // so focus goes there and the spouse address is emptied until it
                                // is copied later.
                                ownerAddressTextBox.Focus();
                                spouseAddressTextBox.Text = "";
                            }
                        }
                        if (placeNameComboBox.Text.Trim() != "X©m canh" && placeNameComboBox.Text.Trim() != "x©m canh" && placeNameComboBox.Text.Trim() != "X©m Canh")
                        {
                            ownerAddressTextBox.Text = "";
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Không có mã địa danh này, vui lòng chọn lại!", LIS.Components.GlobalDefining.messCaption);
                        placeCodeTextBox.Focus();
                    }
                }
            } 
        }
        private void FocusNationalityTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nationalityTextBox.Focus();
            }
        }
        /// <summary>
        /// After the owner address is typed for the special place name, pressing Enter copies it
        /// into the spouse address. That fills the box the place-code handlers left empty for this
        /// case.
        /// </summary>
        private void FocusTelephoneAndCopyHamletAddressOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                telephoneTextBox.Focus();
                if (placeNameComboBox.Text == "x©m canh" || placeNameComboBox.Text == "X©m canh" || placeNameComboBox.Text == "X©m Canh")
                {
                    spouseAddressTextBox.Text = ownerAddressTextBox.Text;
                }
            }
        }
        private void FocusHouseholdBookTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                householdBookTextBox.Focus();
            }
        }
        private void FocusHouseholdBookDateTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                householdBookDateTextBox.Focus();
            }
        }
        private void FocusOwnerOccupationTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ownerOccupationTextBox.Focus();
            }
        }
        /// <summary>
        /// The spouse name entered next decides whether the place-code handlers write a spouse
        /// address and whether BuildApplicationRow writes a spouse heading.
        /// </summary>
        private void FocusSpouseNameTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                spouseNameTextBox.Focus();
            }
        }
        private void FocusSpouseBirthYearTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                spouseBirthYearTextBox.Focus();
            }
        }
        private void FocusSpouseDeathYearTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                spouseDeathYearTextBox.Focus();
            }
        }
    }
}
