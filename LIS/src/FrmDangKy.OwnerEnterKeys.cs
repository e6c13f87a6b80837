/*
 * Fills one new row of dataTable from the form's controls and a few fields (selectedOwner,
 * address, mapSheetNumber, parcelCode), then appends it; the rest are key handlers that move focus
 * on Enter. BuildRecordRow uses the sqlQuery field as a scratch string for every composed value,
 * so the order of its steps matters: the DiaChi2 fallback reads what DiaChi1 left there. The
 * location-code handlers select an entry in cboLocation from a typed code. They also rewrite
 * txtSpouseAddress and txtAddress, and BuildRecordRow later copies those into the row. Three
 * spellings of one special cboLocation entry switch all of these to a hand-typed address path.
 */
using System;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public partial class FrmDangKy : Form
    {
        /// <summary>
        /// Builds the row in a fixed column order and ends with dataTable.Rows.Add, so nothing
        /// reaches the table if any step throws first. A parse failure in an area box or a failing
        /// title lookup leaves dataRow created but never added.
        /// </summary>
        private void BuildRecordRow()
        {
            // Used only at the end, for the commune, district and province titles, each read
            // through dataProcessor.oConnect.
            Data.LandRecordQueries queries = new Data.LandRecordQueries();
            dataRow = dataTable.NewRow();
            dataRow["MaCSD"] = selectedOwner;
            dataRow["MaXa"] = LIS.Components.GlobalDefining.strMaXa;
            // The first owner's title prefix comes from two checkboxes: household head picks one
            // of the first pair and maleCheckBox picks within it. Head and male gives "Hộ ông: ";
            // neither gives "Bà: ".
            if (chkIsHouseholdHead.Checked)
            {
                if (maleCheckBox.Checked)
                {
                    sqlQuery = "Hộ ông: ";
                }
                else
                {
                    sqlQuery = "Hộ bà: ";
                }
            }
            else
            {
                if (maleCheckBox.Checked)
                {
                    sqlQuery = "Ông: ";
                }
                else
                {
                    sqlQuery = "Bà: ";
                }
            }
            dataRow["TieuDeHoTen1"] = sqlQuery;
            // The full name is the family and given names joined by one space and upper-cased.
            // With both boxes empty, the value passed to NVL is a single space.
            sqlQuery = familyNameBox.Text + " " + givenNameBox.Text;
            dataRow["HoTen1"] = textFormatter.NVL(sqlQuery).ToUpper();
            // Each identity field in ThongTinChu1 is either the trimmed text or a fixed run of
            // spaces, so the labels keep their place when a value is blank. Example: year "1960"
            // and no ID number gives "Sinh năm: 1960     CMND số: " followed by the padding, then
            // the issue-date label.
            sqlQuery = "Sinh năm: ";
            if (txtBirthYear.Text.Trim() != string.Empty)
            {
                sqlQuery += txtBirthYear.Text.Trim();
            }
            else
            {
                sqlQuery += "             ";
            }
            sqlQuery += "     CMND số: ";
            if (txtIdNumber.Text.Trim() != string.Empty)
            {
                sqlQuery += txtIdNumber.Text.Trim();
            }
            else
            {
                sqlQuery += "             ";
            }
            sqlQuery += "    cấp ngày: ";
            if (txtIdIssueDate.Text.Trim() != string.Empty)
            {
                sqlQuery += txtIdIssueDate.Text.Trim();
            }
            else
            {
                sqlQuery += "             ";
            }
            sqlQuery += "     tại Công an ";
            if (txtIdIssuePlace.Text.Trim() != string.Empty)
            {
                sqlQuery += textFormatter.NVL(txtIdIssuePlace.Text.Trim());
            }
            else
            {
                sqlQuery += "             ";
            }
            dataRow["ThongTinChu1"] = sqlQuery;
            // The second owner block is only titled when txtSpouseName has text. With it empty,
            // TieuDeHoTen2 is an empty string, but HoTen2 and ThongTinChu2 are still filled below.
            if (txtSpouseName.Text.Trim() != string.Empty)
            {
                // For a household head, the spouse prefix is the opposite of the owner's sex: a
                // male head gets "Bà ", a female head gets "Ông ".
                if (chkIsHouseholdHead.Checked)
                {
                    sqlQuery = "Họ tên vợ hoặc chồng của chủ hộ: ";
                    if (maleCheckBox.Checked)
                    {
                        sqlQuery += "Bà ";
                    }
                    else
                    {
                        sqlQuery += "Ông ";
                    }
                }
                else
                {
                    // Starts empty so that, when chkIsMarried is unchecked, only the prefix chosen
                    // by chkCoOwnerIsFemale is written.
                    sqlQuery = "";
                    // For a married non-head, the rule is the same opposite-sex choice under a
                    // different label. Otherwise only chkCoOwnerIsFemale decides: checked gives
                    // "Ông ", unchecked gives "Bà ".
                    if (chkIsMarried.Checked)
                    {
                        sqlQuery = "Họ tên vợ hoặc chồng: ";
                        if (maleCheckBox.Checked)
                        {
                            sqlQuery += "Bà ";
                        }
                        else
                        {
                            sqlQuery += "Ông ";
                        }
                    }
                    else if (chkCoOwnerIsFemale.Checked)
                    {
                        sqlQuery += "Ông ";
                    }
                    else
                    {
                        sqlQuery += "Bà ";
                    }
                }
            }
            else
            {
                sqlQuery = "";
            }
            dataRow["TieuDeHoTen2"] = sqlQuery;
            // Written even when txtSpouseName is empty, so HoTen2 can be an empty or NVL-formatted
            // value while TieuDeHoTen2 is "".
            dataRow["HoTen2"] = textFormatter.NVL(txtSpouseName.Text).ToUpper();
            // Same padded layout as ThongTinChu1, built from the spouse boxes. With every spouse
            // box empty, the text still holds all four labels and padding.
            sqlQuery = "Sinh năm: ";
            if (txtSpouseBirthYear.Text.Trim() != string.Empty)
            {
                sqlQuery += txtSpouseBirthYear.Text.Trim();
            }
            else
            {
                sqlQuery += "             ";
            }
            sqlQuery += "     CMND số: ";
            if (txtSpouseIdNumber.Text.Trim() != string.Empty)
            {
                sqlQuery += txtSpouseIdNumber.Text.Trim();
            }
            else
            {
                sqlQuery += "             ";
            }
            sqlQuery += "    cấp ngày: ";
            if (txtSpouseIssueDate.Text.Trim() != string.Empty)
            {
                sqlQuery += txtSpouseIssueDate.Text.Trim();
            }
            else
            {
                sqlQuery += "             ";
            }
            sqlQuery += "     tại Công an ";
            if (txtSpouseIssuePlace.Text.Trim() != string.Empty)
            {
                sqlQuery += textFormatter.NVL(txtSpouseIssuePlace.Text.Trim());
            }
            else
            {
                sqlQuery += "             ";
            }
            dataRow["ThongTinChu2"] = sqlQuery;
            // Only these three exact spellings count as the special entry, and the comparison is
            // case-sensitive text equality. For it, DiaChi1 is the hand-typed txtAddress taken
            // untrimmed.
            if (cboLocation.Text == "X©m canh" ||
                cboLocation.Text == "x©m canh" ||
                cboLocation.Text == "X©m Canh")
            {
                sqlQuery = txtAddress.Text;
            }
            else
            {
                // Otherwise the address is assembled from the optional house number, the location
                // text and the address field. Example: house number "12", location "A", address
                // "B" gives "12 A B"; with no house number it gives "A B".
                if (txtHouseNumber2.Text.Trim() != string.Empty)
                {
                    sqlQuery = txtHouseNumber2.Text.Trim() + " ";
                }
                else
                {
                    sqlQuery = "";
                }
                sqlQuery = sqlQuery + cboLocation.Text + " " + address;
            }
            dataRow["DiaChi1"] = textFormatter.NVL(sqlQuery);
            // The land address always uses districtCombo plus the address field, whatever branch
            // set DiaChi1.
            dataRow["DiaChiDat"] = textFormatter.NVL(districtCombo.Text + " " + address);
            if (txtSpouseAddress.Text.Trim() != string.Empty)
            {
                dataRow["DiaChi2"] = textFormatter.NVL(txtSpouseAddress.Text.Trim());
            }
            else
            {
                // With no spouse address given, DiaChi2 falls back to the value built for
                // DiaChi1. This relies on sqlQuery not being reassigned between the two writes.
                dataRow["DiaChi2"] = textFormatter.NVL(sqlQuery);
            }
            // TENTC prefers the enterprise name. That test is on untrimmed text, so a box holding
            // only spaces still wins over the owner's name.
            if (txtEnterpriseName.Text != string.Empty)
            {
                sqlQuery = textFormatter.NVL(txtEnterpriseName.Text);
            }
            else
            {
                sqlQuery = textFormatter.NVL(familyNameBox.Text + " " + givenNameBox.Text);
            }
            dataRow["TENTC"] = textFormatter.NVL(sqlQuery.ToUpper());
            dataRow["ToBanDo"] = mapSheetNumber;
            dataRow["ThuaSo"] = parcelCode;
            // An empty area box stores 0. Non-empty text goes through double.Parse, which throws
            // on text it cannot read, and the exception is not caught here.
            if (areaBox.Text.Trim() != string.Empty)
            {
                dataRow["DienTich"] = (double.Parse(areaBox.Text.Trim()));
            }
            else
            {
                dataRow["DienTich"] = (0);
            }
            dataRow["NguonGoc"] = textFormatter.NVL(txtNguonGoc.Text);
            dataRow["MDSuDung"] = textFormatter.NVL(purposeCodeBox.Text);
            // Registration type "0" always leaves HanSuDung empty, whatever usageTermBox1
            // contains.
            if (cmbRegistrationType.SelectedValue.ToString() == "0")
            {
                dataRow["HanSuDung"] = "";
            }
            else
            {
                // For other registration types, HanSuDung holds the term only when usageTermBox1
                // has non-blank text, and an empty string otherwise.
                if (usageTermBox1.Text.Trim() != string.Empty)
                {
                    dataRow["HanSuDung"] = (textFormatter.NVL(usageTermBox1.Text));
                }
                else
                {
                    dataRow["HanSuDung"] = "";
                }
            }
            dataRow["HanCheQSD"] = textFormatter.NVL(txtHanCheQSD.Text);
            // These previous-certificate fields are stored raw, without NVL or trimming, unlike
            // most other text columns.
            dataRow["ToCu"] = (txtToCu.Text);
            dataRow["ThuaCu"] = (txtThuaCu.Text);
            // The two former-area columns follow the area rule: blank becomes 0, and anything else
            // must parse as a double.
            if (txtDTC.Text.Trim() != string.Empty)
            {
                dataRow["DienTichCu"] = (double.Parse(txtDTC.Text.Trim()));
            }
            else
            {
                dataRow["DienTichCu"] = (0);
            }
            if (txtDTTC.Text.Trim() != string.Empty)
            {
                dataRow["DienTichThoCu"] = (double.Parse(txtDTTC.Text.Trim()));
            }
            else
            {
                dataRow["DienTichThoCu"] = (0);
            }
            dataRow["MDSDCu"] = (txtMDSDCu.Text);
            dataRow["SoPhatHanhCu"] = (txtSoPhatHanhCu.Text);
            dataRow["SoVaoSoGCNCu"] = (txtSoVaoGCNCu.Text);
            dataRow["CoQuanCapCu"] = textFormatter.NVL(txtCoQuanCapCu.Text);
            dataRow["NgayCapCu"] = (txtNgayCapCu.Text);
            dataRow["HanSuDungCu"] = (txtHanSuDungCu.Text);
            dataRow["LyDo"] = textFormatter.NVL(rtxtLyDoDangKy.Text);
            dataRow["GiayToKemTheo"] = textFormatter.NVL(rtxtGiayToKemTheo.Text);
            // The three title columns come from database queries at row-build time, so each call
            // to BuildRecordRow queries again. District and province are upper-cased after NVL.
            dataRow["TenXa"] = textFormatter.NVL(queries.GetAdminUnitTitle(dataProcessor.oConnect));
            dataRow["TenHuyen"] = textFormatter.NVL(queries.GetDistrictTitle(dataProcessor.oConnect)).ToUpper();
            dataRow["TenTinh"] = textFormatter.NVL(queries.GetProvinceTitle(dataProcessor.oConnect)).ToUpper();
            dataTable.Rows.Add(dataRow);
        }

        /// <summary>
        /// Blocks any character that is not a control key, a digit or '.', so Backspace still
        /// works. A second '.' is also blocked whenever the box's current text already has one.
        /// This holds only for a TextBox sender, because of the cast.
        /// </summary>
        private void FilterDecimalKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        #region Key_down
        /// <summary>
        /// Each handler in this region acts only on Return and moves focus to one fixed control.
        /// Other keys pass through untouched.
        /// </summary>
        private void FocusGivenNameBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                givenNameBox.Focus();
            }
        }

        private void MoveFocusToBirthYear(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtBirthYear.Focus();
            }
        }

        private void FocusTxtDeathYearOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDeathYear.Focus();
            }
        }

        private void FocusCboIdType1OnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cboIdType1.Focus();
            }
        }

        private void MoveFocusToIdNumber(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtIdNumber.Focus();
            }
        }

        private void MoveFocusToIssueDate(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtIdIssueDate.Focus();
            }
        }

        private void MoveFocusToIssuePlace(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtIdIssuePlace.Focus();
            }
        }

        private void FocusCboEthnicity1OnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cboEthnicity1.Focus();
            }
        }

        private void MoveFocusToHouseNumber(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtHouseNumber2.Focus();
            }
        }

        private void FocusTxtSpouseAddressOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSpouseAddress.Focus();
            }
        }

        private void MoveFocusToAddressOverride(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtAddress.Focus();
            }
        }

        private void FocusTxtLocationCodeOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtLocationCode.Focus();
            }
        }

        /// <summary>
        /// Focus moves to txtNationality before the lookup, so a failed lookup has to pull it back
        /// to txtLocationCode in the catch.
        /// </summary>
        private void LookUpCommuneOnReturnKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtNationality.Focus();
                if (txtLocationCode.Text != string.Empty)
                {
                    try
                    {
                        // The typed code is used as the combo's value. The catch below shows the
                        // same message for any exception raised in this block, whether from the
                        // selection or from the address rebuild.
                        cboLocation.SelectedValue = txtLocationCode.Text;
                        // The spouse address is only rebuilt when txtSpouseName has text.
                        if (txtSpouseName.Text != "")
                        {
                            if (cboLocation.Text != "x©m canh" && cboLocation.Text != "X©m canh" && cboLocation.Text != "X©m Canh")
                            {
                                if (txtHouseNumber2.Text != "")
                                {
                                    // The spouse address is rebuilt from the house number,
                                    // location text and provinceName. Example: "12", "A", "P"
                                    // gives "12,A, P" (no space after the first comma); without a
                                    // house number it gives "A, P".
                                    txtSpouseAddress.Text = txtHouseNumber2.Text + "," + cboLocation.Text + ", " + provinceName;
                                }
                                else
                                {
                                    txtSpouseAddress.Text = cboLocation.Text + ", " + provinceName;
                                }
                            }
                            else
                            {
                                // For the special entry the spouse address is cleared here, and
                                // MoveFocusAndCopyAddress later fills it from txtAddress.
                                txtSpouseAddress.Text = "";
                            }
                        }
                        // Clears the hand-typed override for every ordinary location, so
                        // txtAddress keeps a value only while the special entry is selected.
                        // BuildRecordRow reads it only in that case.
                        if (cboLocation.Text.Trim() != "X©m canh" && cboLocation.Text.Trim() != "x©m canh" && cboLocation.Text.Trim() != "X©m Canh")
                        {
                            txtAddress.Text = "";
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Không có mã địa danh này, vui lòng chọn lại!", GlobalDefining.messCaption);
                        txtLocationCode.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// KeyPress counterpart of LookUpCommuneOnReturnKey; (char)13 is the Enter character. It
        /// differs in where focus goes: to the spouse address, or to the override address for the
        /// special entry.
        /// </summary>
        private void LookUpCommuneOnEnterPress(object sender, KeyPressEventArgs e)
        {
            // The lookup and address logic matches the KeyDown version. Unlike it, focus does not
            // move when txtSpouseName is empty and the lookup succeeds.
            if (e.KeyChar == (char)13)
            {
                if (txtLocationCode.Text != string.Empty)
                {
                    try
                    {
                        cboLocation.SelectedValue = txtLocationCode.Text;
                        if (txtSpouseName.Text != "")
                        {
                            if (cboLocation.Text != "x©m canh" && cboLocation.Text != "X©m canh" && cboLocation.Text != "X©m Canh")
                            {
                                if (txtHouseNumber2.Text != "")
                                {
                                    txtSpouseAddress.Text = txtHouseNumber2.Text + "," + cboLocation.Text + ", " + provinceName;
                                }
                                else
                                {
                                    txtSpouseAddress.Text = cboLocation.Text + ", " + provinceName;
                                }
                                txtSpouseAddress.Focus();
                            }
                            else
                            {
                                // For the special entry, the user is sent to txtAddress to type
                                // the address by hand, and the spouse address is cleared.
                                txtAddress.Focus();
                                txtSpouseAddress.Text = "";
                            }
                        }
                        // Runs whether or not a spouse name was given, so the override address is
                        // cleared for ordinary locations in both handlers.
                        if (cboLocation.Text.Trim() != "X©m canh" && cboLocation.Text.Trim() != "x©m canh" && cboLocation.Text.Trim() != "X©m Canh")
                        {
                            txtAddress.Text = "";
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Không có mã địa danh này, vui lòng chọn lại!", GlobalDefining.messCaption);
                        txtLocationCode.Focus();
                    }
                }
            }
        }

        private void FocusTxtNationalityOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtNationality.Focus();
            }
        }

        /// <summary>
        /// For the special entry, Enter copies the hand-typed txtAddress into the spouse address.
        /// That keeps DiaChi2 in step with DiaChi1.
        /// </summary>
        private void MoveFocusAndCopyAddress(object sender, KeyEventArgs e)
        {
            // Focus moves to txtPhone on every Return, but the copy happens only for the three
            // special spellings, compared untrimmed.
            if (e.KeyCode == Keys.Return)
            {
                txtPhone.Focus();
                if (cboLocation.Text == "x©m canh" || cboLocation.Text == "X©m canh" || cboLocation.Text == "X©m Canh")
                {
                    txtSpouseAddress.Text = txtAddress.Text;
                }
            }
        }

        private void FocusTxtHouseholdNumberOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtHouseholdNumber.Focus();
            }
        }

        private void FocusTxtHouseholdIssueDateOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtHouseholdIssueDate.Focus();
            }
        }

        private void FocusTxtOccupationOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtOccupation.Focus();
            }
        }

        private void MoveFocusToSpouseName(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSpouseName.Focus();
            }
        }

        private void MoveFocusToSpouseBirthYear(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSpouseBirthYear.Focus();
            }
        }

        private void FocusTxtSpouseDeathYearOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSpouseDeathYear.Focus();
            }
        }
        #endregion
    }
}
