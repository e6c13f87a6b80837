/*
 * Event handlers for the registration form's fields: they copy combo-box selections into companion
 * code boxes, move focus along the entry sequence, enable buttons and set certificate issuer text
 * by registration type, and keep the per-purpose area boxes adding up to the total area. The
 * hamlet filter builds a condition fragment in the shared sqlQuery field and passes it to
 * FillOwnerList. Tab selection comes down to 1 for the first tab and 2 for any other, either
 * stored in tabState or returned. The area recalculations reread all four area boxes on every
 * call, so each result depends only on the boxes' current text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace LIS
{
    public partial class FrmDangKy : Form
    {
        private void FilterByHamlet(object sender, EventArgs e)
        {
            // Starts from an empty fragment, so while the combo shows the all-hamlets entry
            // compared below, FillOwnerList gets no hamlet condition and ResetForm is not called.
            sqlQuery = "";
            if (hamletComboBox.Text.Trim() != "- TÊt c¶ th«n(Êp, khu phè) -")
            {
                ResetForm();
                // The fragment begins with " and " so it can follow another condition, and single
                // quotes in the hamlet name are doubled before it is quoted.
                sqlQuery = sqlQuery + " and  Dia_DanhO = '" + hamletComboBox.Text.Trim().Replace("'", "''") + "' ";
            }
            FillOwnerList(sqlQuery, "", "");
        }

        /// <summary>
        /// Syncs the location code with the chosen location and builds the spouse address. The
        /// three spellings compared below are treated as one special location, which leaves the
        /// spouse address blank. Any exception, for example a null SelectedValue, is swallowed, so
        /// focus and address are then left unchanged.
        /// </summary>
        private void UpdateAddressText(object sender, EventArgs e)
        {
            try
            {
                txtLocationCode.Text = cboLocation.SelectedValue.ToString();
                // Writes the copied code back as the selected value, keeping the combo and the
                // code box on the same entry.
                cboLocation.SelectedValue = txtLocationCode.Text;
                if (txtSpouseName.Text != "")
                {
                    if (cboLocation.Text != "x©m canh" && cboLocation.Text != "X©m canh" && cboLocation.Text != "X©m Canh")
                    {
                        if (txtHouseNumber2.Text != "")
                        {
                            // For example, house number "12" and location "A" give "12,A, "
                            // followed by provinceName; note there is no space after the first
                            // comma.
                            txtSpouseAddress.Text = txtHouseNumber2.Text + "," + cboLocation.Text + ", " + provinceName;
                        }
                        else
                            txtSpouseAddress.Text = cboLocation.Text + ", " + provinceName;
                        txtNationality.Focus();
                    }
                    else
                    {

                        txtNationality.Focus();
                        txtSpouseAddress.Text = "";

                    }
                }
                else
                {
                    // Unlike the spouse branch above, this comparison trims the location text
                    // first.
                    if (cboLocation.Text.Trim() != "X©m canh" && cboLocation.Text.Trim() != "x©m canh" && cboLocation.Text.Trim() != "X©m Canh")
                    {
                        // With no spouse name, an ordinary location clears txtAddress, while the
                        // special location leaves it as it was.
                        txtAddress.Text = "";
                        txtNationality.Focus();
                    }
                    else
                    {
                        txtNationality.Focus();
                        
                    }
                    txtSpouseAddress.Text = "";
                }
            }
            catch { }

        }

        private void SyncSelectedCode(object sender, EventArgs e)
        {
            try
            {
                // No focus change happens if SelectedValue is null, because the exception is
                // swallowed before Focus runs.
                txtLocationCode2.Text = cboLocation2.SelectedValue.ToString();
                txtEnterprisePhone.Focus();
            }
            catch { }

        }

        private void ApplyRegistrationType(object sender, EventArgs e)
        {
            // Button state depends only on this value: "0", "1" and "2" each enable only their
            // matching button, and any other value, such as "3", enables btnTypeZero and
            // btnTypeTwo.
            string lt = cmbRegistrationType.SelectedValue.ToString();
            if (lt == "0")
            {
                btnTypeZero.Enabled = true;
                // "0" is the only value that clears the checkbox; every other value checks it on
                // the line after the inner branches.
                chkTypeSelected.Checked = false;
                btnTypeOne.Enabled = false;
                btnTypeTwo.Enabled = false;
            }
            else
            {
                if (lt == "1")
                {
                    btnTypeZero.Enabled = false;
                    btnTypeOne.Enabled = true;
                    btnTypeTwo.Enabled = false;
                }
                else if (lt == "2")
                {
                    btnTypeZero.Enabled = false;
                    btnTypeOne.Enabled = false;
                    btnTypeTwo.Enabled = true;
                }
                else
                {
                    btnTypeZero.Enabled = true;
                    btnTypeOne.Enabled = false;
                    btnTypeTwo.Enabled = true;
                }
                chkTypeSelected.Checked = true;
            }
            // The issuer text depends on both inputs: a kind code other than "1" gives "CT"; kind
            // "1" with type "0" gives "CH"; kind "1" with any other type gives "CS".
            if (txtKindCode.Text.Trim() != "1")
            {
                certificateIssuerCombo.Text = "CT";
            }
            else
            {
                if (lt == "0")
                {
                    certificateIssuerCombo.Text = "CH";
                }
                else
                {

                    certificateIssuerCombo.Text = "CS";
                }
            }
        }

        private void OpenUserForm(object sender, EventArgs e)
        {
            frmUser objfrmUser = new frmUser();
            // Opened without a dialog, so each call creates another independent window.
            objfrmUser.Show();
        }

        private void OpenVerificationUnitForm(object sender, EventArgs e)
        {
            frmDonViKiemDinh frmDonViKiemDinh = new frmDonViKiemDinh();
            frmDonViKiemDinh.Show();
        }

        private void OpenDefenseUnitForm(object sender, EventArgs e)
        {
            frmDonViDoVe frmDonViDoVe = new frmDonViDoVe();
            frmDonViDoVe.Show();
        }

        private void ToggleOwnerLayout(object sender, EventArgs e)
        {
            // The compact layout moves both sections up to take the space of the hidden owner
            // group; unchecking restores their original positions.
            if (chkCompactLayout.Checked)
            {
                grpFirstSection.Location = new Point(7, 29);
                grpSecondSection.Location = new Point(7, 132);
                grpOwnerInfo.Visible = false;
            }
            else
            {
                grpFirstSection.Location = new Point(8, 122);
                grpSecondSection.Location = new Point(8, 212);
                grpOwnerInfo.Visible = true;
            }
        }

        private void SetKindFromSelection(object sender, EventArgs e)
        {
            // ApplyRegistrationType reads this code to choose the issuer text, but setting it here
            // does not rerun that method.
            txtKindCode.Text = cboLandUseType.SelectedValue.ToString();
            btnConfirm.Focus();

        }
        
        private void SetEnterpriseKindFromSelection(object sender, EventArgs e)
        {
            txtLandUseCode2.Text = cboLandUseType2.SelectedValue.ToString();
            cboEnterpriseIdType.Focus();
        }
        private void UpdateTabState(object sender, EventArgs e)
        {
            // Only the first tab counts as state 1, and every other tab maps to 2; GetTabIndex
            // applies the same rule but returns the value instead of storing it.
            TabPage tp = tabMain.TabPages[0];
            if (tabMain.SelectedTab == tp)
            {
                tabState = 1;
            }
            else
            {
                tabState = 2;
            }

        }
        private int GetTabIndex()
        {
            int type = 1;
            TabPage tp = tabMain.TabPages[0];
            if (tabMain.SelectedTab == tp)
            {
                type = 1;
            }
            else
            {
                type = 2;
            }
            return type;
        }
        private void FocusTxtDecisionNo(object sender, EventArgs e)
        {
            txtDecisionNo.Focus();
            
        }
        private void FocusTxtIdNumber(object sender, EventArgs e)
        {
            
            txtIdNumber.Focus();
            
        }
        private void FocusTxtSpouseIdNumber(object sender, EventArgs e)
        {
            txtSpouseIdNumber.Focus();
            
        }
        private void RecalculateAreaFromTotal()
        {
            double total = 0, first = 0, second = 0, third = 0;
            // TryParse leaves 0 in a value whose text is empty or not a number, so a blank total
            // skips the update and a blank part counts as zero.
            double.TryParse(areaBox.Text.Trim(), out total);
            double.TryParse(purposeAreaBox.Text.Trim(), out first);
            double.TryParse(purposeAreaBox2.Text.Trim(), out second);
            double.TryParse(purposeAreaBox3.Text.Trim(), out third);

            if (total > 0)
            {
                if (grpAreaDetails.Visible)
                {
                    if (!purposeAreaBox3.Visible)
                    {
                        // With two parts shown, the second part takes the remainder, for example
                        // total 120 and first 45.5 give 74.5; this happens only while the details
                        // group is visible.
                        second = total - first;
                        second = Math.Round(second, 1);
                        purposeAreaBox2.Text = second.ToString();

                    }
                    else
                    {
                        // With three parts shown, the third takes what is left after the first
                        // two, rounded to one decimal.
                        third = total - first - second;
                        third = Math.Round(third, 1);
                        purposeAreaBox3.Text = third.ToString();
                    }
                }
            }
        }
        private void RecalculateDeduction()
        {
            double total = 0, first = 0, second = 0, third = 0;
            double.TryParse(areaBox.Text.Trim(), out total);
            double.TryParse(purposeAreaBox.Text.Trim(), out first);
            double.TryParse(purposeAreaBox2.Text.Trim(), out second);
            double.TryParse(purposeAreaBox3.Text.Trim(), out third);

            if (total > 0)
            {
                if (!purposeAreaBox3.Visible)
                {
                    // Unlike RecalculateAreaFromTotal, this keeps the second part and gives the
                    // remainder to the first part, and it does not check whether grpAreaDetails is
                    // visible.
                    first = total - second;
                    first = Math.Round(first, 1);
                    purposeAreaBox.Text = first.ToString();

                }
                else
                {
                    third = total - first - second;
                    third = Math.Round(third, 1);
                    purposeAreaBox3.Text = third.ToString();
                }
            }
        }
        private void RecalculateAreaB()
        {
            double total = 0, first = 0, second = 0, third = 0;
            double.TryParse(areaBox.Text.Trim(), out total);
            double.TryParse(purposeAreaBox.Text.Trim(), out first);
            double.TryParse(purposeAreaBox2.Text.Trim(), out second);
            double.TryParse(purposeAreaBox3.Text.Trim(), out third);
            if (total > 0)
            {

                // Always writes the second part, whether or not the third box is visible, and does
                // not round: total 100, first 30, third 20.5 give 49.5.
                second = total - first - third;
                purposeAreaBox2.Text = second.ToString();
            }
        }
        private void FocusConfirmCheck(object sender, EventArgs e)
        {
            chkConfirmed.Focus();
        }
        private void FocusArea2AndFillCertificatePurpose(object sender, EventArgs e)
        {
          
            purposeAreaBox2.Focus();
            // The certificate purpose code is taken from the purpose combo's displayed text, not
            // from its selected value.
            certificatePurposeBox2.Text = GetLandTypeGcnCode(purposeCombo2.Text);

        }
        private void FocusArea3AndFillCertificatePurpose(object sender, EventArgs e)
        {
           
            purposeAreaBox3.Focus();
            certificatePurposeBox3.Text = GetLandTypeGcnCode(purposeCombo3.Text);

        }
        private void FocusCertificateSerialBox(object sender, EventArgs e)
        {
            certificateSerialBox.Focus();
        }
        private void HandleEmptyEvent(object sender, EventArgs e)
        {

        }
        protected override void Dispose(bool disposing)
        {
            // Releases the components container only when called from Dispose, not from a
            // finalizer; the base form then disposes its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
