using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Data;

namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        
        /// <summary>
        /// Adds exactly one new row to patientTable per call. A single reused string builds the
        /// successive display fields, so each step must finish writing its column before the string
        /// is overwritten.
        /// </summary>
        private void BuildApplicationRow()
        {
            LandRecordQueries queries = new LandRecordQueries();
            selectedRow = patientTable.NewRow();
            selectedRow["MaCSD"] = ownerCode;
            selectedRow["MaXa"] = LIS.Components.GlobalDefining.strMaXa;

                // The title depends on two checkboxes. Household plus male gives "Hộ ông: ", and
                // neither gives "Bà: ".
                if (householdCheck.Checked)
                { if(maleCheck.Checked)
                { birthYear = "Hộ ông: ";
                }
                else 
                    birthYear = "Hộ bà: "; 
                }
                else
                {if(maleCheck.Checked)
                    birthYear = "Ông: ";
                    else 
                        birthYear ="Bà: ";
                }
                
                selectedRow["TieuDeHoTen1"] = birthYear ;
                
                birthYear = surnameBox.Text + " " + givenNameBox.Text;
                selectedRow["HoTen1"] = textFormatter.Caseinput(birthYear).ToUpper();
                birthYear = "Sinh năm: ";
                // An empty owner field is replaced by 13 spaces so the labels keep their printed
                // positions. For example, a missing ID number still leaves "CMND số: " followed by
                // a blank gap.
                if (emergencyTextBox.Text.Trim() != string.Empty)
                {   birthYear += emergencyTextBox.Text.Trim();
                }
                else
                    birthYear += "             ";
                birthYear += "     CMND số: ";
                if (CodeTextBox.Text.Trim() != string.Empty)
                { birthYear += CodeTextBox.Text.Trim();
                }
                else
                    birthYear += "             ";
                birthYear += "    cấp ngày: ";
                if (zipTextBox.Text.Trim() != string.Empty)
                { birthYear += zipTextBox.Text.Trim();
                }
                else
                    birthYear += "             ";
                birthYear += "     tại Công an ";
                if (insuranceNoTextBox.Text.Trim() != string.Empty)
                { birthYear += textFormatter.Caseinput(insuranceNoTextBox.Text.Trim());
                    
                }
                else
                    birthYear += "             ";
                selectedRow["ThongTinChu1"] = birthYear ;
                // When the spouse name is empty, the spouse title is blank. The spouse detail line
                // below is still built with blank padding.
                if (insuranceTextBox.Text.Trim() != string.Empty)
                {
                    // For a household, the spouse title takes the gender opposite to the owner's.
                    // An owner marked male gets "Bà ".
                    if (householdCheck.Checked)
                    {
                       birthYear = "Họ tên vợ hoặc chồng của chủ hộ: " ;
                       if(maleCheck.Checked)
                        birthYear +="Bà ";
                       else
                           birthYear +="Ông ";
                    }
                    else
                    {
                        if (cardCheckBox.Checked)
                        {
                            birthYear = "Họ tên vợ hoặc chồng: ";
                            if(maleCheck.Checked)
                          birthYear +="Bà ";
                        else
                            birthYear +="Ông ";
                        }
                        else
                        {
                        birthYear = "";
                        if(agreeCheckBox.Checked)
                            birthYear += "Ông ";
                        else
                            birthYear += "Bà ";
                        }
                    }
                }
                else
                    birthYear = "" ;
                selectedRow["TieuDeHoTen2"] = birthYear;
                selectedRow["HoTen2"] = textFormatter.Caseinput(insuranceTextBox.Text).ToUpper();
                birthYear = "Sinh năm: ";
                if (jobTitleTextBox.Text.Trim() != string.Empty)
                {
                    birthYear += jobTitleTextBox.Text.Trim();
                }
                else
                    birthYear += "             ";
                birthYear += "     CMND số: ";
                if (ItemTextBox.Text.Trim() != string.Empty)
                {
                    birthYear += ItemTextBox.Text.Trim();
                }
                else
                    birthYear += "             ";
                birthYear += "    cấp ngày: ";
                if (reportCommentTextBox.Text.Trim() != string.Empty)
                {
                    birthYear += reportCommentTextBox.Text.Trim();
                }
                else
                    birthYear += "             ";
                birthYear += "     tại Công an ";
                if (reportSubtitleTextBox.Text.Trim() != string.Empty)
                {
                    birthYear +=  textFormatter.Caseinput(reportSubtitleTextBox.Text.Trim());
                }
                else
                    birthYear += "             ";
                selectedRow["ThongTinChu2"] =  birthYear;

                // The address text is compared against three fixed spellings. A match means the
                // typed hamlet text is used as it stands, with no appended address. Any other
                // value gets the optional house/street prefix and the address suffix.
                if (bloodTypeComboBox.Text== "X©m canh" || bloodTypeComboBox.Text== "x©m canh" || bloodTypeComboBox.Text== "X©m Canh")
                    birthYear = relativeTextBox.Text;
                else
                { if (relativeNameTextBox.Text.Trim() != string.Empty)
                    birthYear = relativeNameTextBox.Text.Trim() + " ";
                else
                    birthYear = "";
                birthYear = birthYear + bloodTypeComboBox.Text + " " + address;
                }
                selectedRow["DiaChi1"] =   textFormatter.Caseinput(birthYear);
                selectedRow["DiaChiDat"] = textFormatter.Caseinput(contactTypeComboBox.Text + " " + address);
                // A typed address 2 wins. Otherwise DiaChi2 reuses the same text that was just
                // stored in DiaChi1.
                if (weightTextBox.Text.Trim()!=string.Empty)
                    selectedRow["DiaChi2"] = textFormatter.Caseinput(weightTextBox.Text.Trim()); 
                else
                    selectedRow["DiaChi2"] = textFormatter.Caseinput(birthYear);
                // The certificate name defaults to the owner's full name when its own box is
                // empty. Unlike other checks, this one does not trim, so a box holding only spaces
                // counts as filled.
                if (reportSubjectTextBox.Text != string.Empty)
                    birthYear = textFormatter.Caseinput(reportSubjectTextBox.Text);
                else
                    birthYear = textFormatter.Caseinput(surnameBox.Text + " " + givenNameBox.Text);
                selectedRow["TENTC"] = textFormatter.Caseinput(birthYear.ToUpper());
                selectedRow["ToBanDo"] = mapNumber;
                selectedRow["ThuaSo"] = parcelNumber;
                // Empty area becomes 0. Non-empty text goes through double.Parse, which throws on
                // input the key filter lets through, such as a lone ".". The parse also uses the
                // current culture's decimal separator.
                if (areaBox.Text.Trim() != string.Empty)
                selectedRow["DienTich"] = double.Parse(areaBox.Text.Trim());
                else
                    selectedRow["DienTich"] = 0;
                selectedRow["NguonGoc"] = textFormatter.Caseinput(exportCellTextBox.Text);
                selectedRow["MDSuDung"] = textFormatter.Caseinput(birthYear);
                // A selected value of "0" forces an empty usage term, even when the term box has
                // text.
                if (miscComboBox.SelectedValue.ToString() == "0")
                {
                        selectedRow["HanSuDung"] = "" ;
                }
                else
                {if (exportSuffixTextBox.Text.Trim() != string.Empty)
                    selectedRow["HanSuDung"] = textFormatter.Caseinput(exportSuffixTextBox.Text);
                else
                    selectedRow["HanSuDung"] = "";
                }
                selectedRow["HanCheQSD"] = textFormatter.Caseinput(billingDateTextBox.Text);
                
                selectedRow["ToCu"] = notesTextBox.Text;
                selectedRow["ThuaCu"] = balanceTextBox.Text;

                // Same empty-to-zero rule as the current area. The previous land area and previous
                // residential area are parsed independently.
                if (discountTextBox.Text.Trim() != string.Empty)
                    selectedRow["DienTichCu"] = double.Parse(discountTextBox.Text.Trim());
                else
                    selectedRow["DienTichCu"] = 0;
                if (priceTextBox.Text.Trim() != string.Empty)
                    selectedRow["DienTichThoCu"] = double.Parse(priceTextBox.Text.Trim());
                else
                    selectedRow["DienTichThoCu"] = 0;
                selectedRow["MDSDCu"] = unitTextBox.Text;
                selectedRow["SoPhatHanhCu"] = paidTextBox.Text;
                selectedRow["SoVaoSoGCNCu"] = totalTextBox.Text;
                selectedRow["CoQuanCapCu"] = textFormatter.Caseinput(routeTextBox.Text);
                selectedRow["NgayCapCu"] = instructionTextBox.Text;
                selectedRow["HanSuDungCu"] = quantityTextBox.Text;
                selectedRow["LyDo"] = textFormatter.Caseinput(exportRowTextBox.Text);
                selectedRow["GiayToKemTheo"] = textFormatter.Caseinput(dosageTextBox.Text);
                 // The three administrative names are read through DatabaseHelper.oConnect each
                 // time a row is built. The district and province names are upper-cased, and the
                 // commune name is not.
                 selectedRow["TenXa"] = textFormatter.Caseinput(queries.GetAdminUnitTitle(DatabaseHelper.oConnect));
                 selectedRow["TenHuyen"] = textFormatter.Caseinput(queries.GetDistrictTitle(DatabaseHelper.oConnect)).ToUpper();
                 selectedRow["TenTinh"]= textFormatter.Caseinput(queries.GetProvinceTitle(DatabaseHelper.oConnect)).ToUpper();
                patientTable.Rows.Add(selectedRow);
        }
        private void HandleNumericKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only control keys, digits and '.' pass through. Control keys include Backspace, so
            // editing still works.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Each Enter handler below moves focus to a fixed next control. This sets the data-entry
        /// order, so renaming or reordering controls changes the tab path.
        /// </summary>
        private void OnFirstNameEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                givenNameBox.Focus();
            }
        }
        private void OnSecondNameEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                emergencyTextBox.Focus();
            }
        }
        private void OnBirthYearOneEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                miscOtherTextBox.Focus();
            }
        }
        private void OnIdCardPlaceOneEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                reportLayoutComboBox.Focus();
            }
        }
        private void OnIdCardNumberOneEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CodeTextBox.Focus();
            }
        }
        private void OnIssueDateOneEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                zipTextBox.Focus();
            }
        }
        private void OnIssuePlaceOneEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                insuranceNoTextBox.Focus();
            }
        }
        private void OnSpouseNameOneEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                prescriptionTypeComboBox.Focus();
            }
        }
        private void OnAddressOneEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                relativeNameTextBox.Focus();
            }
        }
        private void OnAddressTwoEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                weightTextBox.Focus();
            }
        }
        private void OnAddressNoteEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                relativeTextBox.Focus();
            }
        }
        private void OnCommuneEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                heightTextBox.Focus();
            }
        }
        private void OnCommuneCodeEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Focus moves before the lookup. If the code is rejected, the catch sends focus
                // back to the code box.
                commentTextBox.Focus();
                if (heightTextBox.Text != string.Empty)
                {
                    try
                    {
                        // Assigning SelectedValue runs inside the try. If anything in this block
                        // throws, the catch shows the "no such place code" message and returns
                        // focus to the code box. Nothing that was already assigned is rolled back.
                        bloodTypeComboBox.SelectedValue = heightTextBox.Text;
                        if (insuranceTextBox.Text != "")
                        {
                            // Address 2 is only prefilled when a spouse name has been entered. For
                            // the three fixed spellings the field is cleared so the hamlet handler
                            // can fill it later.
                            if (bloodTypeComboBox.Text != "x©m canh" && bloodTypeComboBox.Text != "X©m canh" && bloodTypeComboBox.Text != "X©m Canh")
                            {
                                if (relativeNameTextBox.Text != "")
                                    weightTextBox.Text = relativeNameTextBox.Text + "," + bloodTypeComboBox.Text + ", " + provinceName;
                                else
                                    weightTextBox.Text = bloodTypeComboBox.Text + ", " + provinceName;
                            }
                            else
                            {
                                weightTextBox.Text = "";
                            }
                        }
                        // This runs whether or not a spouse name exists. Any value other than the
                        // three spellings clears the hamlet text, so stale hamlet input never
                        // reaches DiaChi1 or DiaChi2.
                        if (bloodTypeComboBox.Text.Trim() != "X©m canh" && bloodTypeComboBox.Text.Trim() != "x©m canh" && bloodTypeComboBox.Text.Trim() != "X©m Canh")
                        {
                            relativeTextBox.Text = "";
                        }
                    }
                    catch
                    {
                        DialogResult dlr = MessageBox.Show("Không có mã địa danh này, vui lòng chọn lại!",LIS.Components.GlobalDefining.messCaption);
                        heightTextBox.Focus();
                    }
                }
            }
        }
        private void OnCommuneCodeKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (heightTextBox.Text != string.Empty)
                {
                    try
                    {
                        // This mirrors the KeyDown handler, but it also moves focus according to
                        // the branch taken. If both handlers are wired, the lookup runs twice on
                        // one Enter press. The focus set here is applied last.
                        bloodTypeComboBox.SelectedValue = heightTextBox.Text;
                        if (insuranceTextBox.Text != "")
                        {
                            if (bloodTypeComboBox.Text != "x©m canh" && bloodTypeComboBox.Text != "X©m canh" && bloodTypeComboBox.Text != "X©m Canh")
                            {
                                if (relativeNameTextBox.Text != "")
                                    weightTextBox.Text = relativeNameTextBox.Text + "," + bloodTypeComboBox.Text + ", " + provinceName;
                                else
                                    weightTextBox.Text = bloodTypeComboBox.Text + ", " + provinceName;
                                weightTextBox.Focus() ;
                            }
                            else
                            {
                                relativeTextBox.Focus();
                                weightTextBox.Text = "";
                            }
                        }
                        if (bloodTypeComboBox.Text.Trim() != "X©m canh" && bloodTypeComboBox.Text.Trim() != "x©m canh" && bloodTypeComboBox.Text.Trim() != "X©m Canh")
                        {
                            relativeTextBox.Text = "";
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Không có mã địa danh này, vui lòng chọn lại!", LIS.Components.GlobalDefining.messCaption);
                        heightTextBox.Focus();
                    }
                }
            } 
        }
        private void OnDistrictEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                commentTextBox.Focus();
            }
        }
        private void OnHamletEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                refundStatusTextBox.Focus();
                // For the three fixed spellings, address 2 copies the hamlet text as typed. This
                // is the same rule BuildApplicationRow applies when building DiaChi1.
                if (bloodTypeComboBox.Text == "x©m canh" || bloodTypeComboBox.Text == "X©m canh" || bloodTypeComboBox.Text == "X©m Canh")
                {
                    weightTextBox.Text = relativeTextBox.Text;
                }
            }
        }
        private void OnLandAreaEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                reportRecipientTextBox.Focus();
            }
        }
        private void OnOldLandAreaEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                districtTextBox.Focus();
            }
        }
        private void OnLandCodeEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cityTextBox.Focus();
            }
        }
        private void OnSecondOwnerNameEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                insuranceTextBox.Focus();
            }
        }
        private void OnBirthYearTwoEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                jobTitleTextBox.Focus();
            }
        }
        private void OnIdCardTwoEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                miscFlagTextBox.Focus();
            }
        }
    }
}
