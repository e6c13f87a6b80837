/*
 * Moves keyboard focus through the registration form's spouse, enterprise, owner, place, area and
 * land-purpose fields, so a user can fill them in order by pressing Enter. Most handlers check for
 * Keys.Return and call Focus on one fixed next control. A few also copy a typed code into a
 * combo's SelectedValue, fill a certificate purpose box from GetLandTypeGcnCode, or run
 * RecalculateAreaFromTotal, RecalculateDeduction or RecalculateAreaB after focus moves.
 * grpAreaDetails.Visible decides whether the second purpose block is part of the sequence. The
 * KeyPress handlers on area fields all pass their arguments to the shared FilterDecimalKeyPress.
 */
using System;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public partial class FrmDangKy : Form
    {
        /// <summary>
        /// Keys.Return and Keys.Enter are the same WinForms value, so this fires on the main Enter
        /// key. Any other key leaves focus where it is, and the key is still processed normally.
        /// </summary>
        private void FocusChkIsMarriedOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                chkIsMarried.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtSpouseIdNumber, continuing the spouse section after
        /// chkIsMarried.
        /// </summary>
        private void FocusTxtSpouseIdNumberOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSpouseIdNumber.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtSpouseIssueDate.
        /// </summary>
        private void FocusTxtSpouseIssueDateOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSpouseIssueDate.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtSpouseIssuePlace.
        /// </summary>
        private void FocusTxtSpouseIssuePlaceOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSpouseIssuePlace.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to cboEthnicity2.
        /// </summary>
        private void FocusCboEthnicity2OnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cboEthnicity2.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtKindCode, whose text FocusAndSelectValueOnEnter later turns into
        /// a cboLandUseType selection.
        /// </summary>
        private void FocusTxtKindCodeOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtKindCode.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtSpouseNationality.
        /// </summary>
        private void FocusTxtSpouseNationalityOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSpouseNationality.Focus();
            }
        }

        private void FocusAndSelectValueOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Focus moves to chkIsLandOwner before the combo is set. The move happens even
                // when txtKindCode is empty.
                chkIsLandOwner.Focus();
                // An empty txtKindCode skips the assignment, so cboLandUseType keeps whatever it
                // was showing. Any non-empty text is passed as the value, whether or not the combo
                // lists it.
                if (txtKindCode.Text != String.Empty)
                {
                    cboLandUseType.SelectedValue = txtKindCode.Text;
                }
            }
        }

        /// <summary>
        /// Enter moves focus to btnConfirm, the last stop of this part of the sequence.
        /// </summary>
        private void FocusBtnConfirmOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnConfirm.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to chkIsEnterprise2.
        /// </summary>
        private void FocusChkIsEnterprise2OnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                chkIsEnterprise2.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to cboEnterpriseIdType.
        /// </summary>
        private void FocusCboEnterpriseIdTypeOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cboEnterpriseIdType.Focus();
            }
        }

        /// <summary>
        /// Does the same thing as FocusCboEnterpriseIdTypeOnEnter: Enter moves focus to
        /// cboEnterpriseIdType.
        /// </summary>
        private void FocusCboEnterpriseIdTypeOnEnterAgain(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cboEnterpriseIdType.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtDecisionNo.
        /// </summary>
        private void FocusTxtDecisionNoOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDecisionNo.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtDocumentDate.
        /// </summary>
        private void FocusTxtDocumentDateOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDocumentDate.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtDecisionIssuer.
        /// </summary>
        private void FocusTxtDecisionIssuerOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDecisionIssuer.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtEnterpriseHouseNumber.
        /// </summary>
        private void FocusTxtEnterpriseHouseNumberOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtEnterpriseHouseNumber.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtLocationCode2, the code box that CopyTextAndFocusOnEnter reads.
        /// </summary>
        private void FocusTxtLocationCode2OnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtLocationCode2.Focus();
            }
        }

        private void CopyTextAndFocusOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The code in txtLocationCode2 is assigned to cboLocation2.SelectedValue with no
                // empty check, so an empty box is assigned as well. The assignment runs before
                // focus moves on.
                cboLocation2.SelectedValue = txtLocationCode2.Text;
                txtEnterprisePhone.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtEnterprisePhone, the same target that CopyTextAndFocusOnEnter
        /// reaches after copying the location code.
        /// </summary>
        private void FocusTxtEnterprisePhoneOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtEnterprisePhone.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtAddress2.
        /// </summary>
        private void FocusTxtAddress2OnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtAddress2.Focus();
            }
        }

        /// <summary>
        /// Does the same thing as FocusBtnConfirmOnEnter: Enter moves focus to btnConfirm.
        /// </summary>
        private void FocusBtnConfirmOnEnterAgain(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnConfirm.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtThua.
        /// </summary>
        private void FocusTxtThuaOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtThua.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtOwnerIdNumber.
        /// </summary>
        private void FocusTxtOwnerIdNumberOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtOwnerIdNumber.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtOwnerIssueDate.
        /// </summary>
        private void FocusTxtOwnerIssueDateOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtOwnerIssueDate.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtOwnerIssuePlace.
        /// </summary>
        private void FocusTxtOwnerIssuePlaceOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtOwnerIssuePlace.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtOwnerAddress.
        /// </summary>
        private void FocusTxtOwnerAddressOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtOwnerAddress.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtTen.
        /// </summary>
        private void FocusTxtTenOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtTen.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtContactInfo.
        /// </summary>
        private void FocusTxtContactInfoOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtContactInfo.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to parcelNumberBox.
        /// </summary>
        private void FocusParcelNumberBoxOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                parcelNumberBox.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to mapSheetBox.
        /// </summary>
        private void FocusMapSheetBoxOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mapSheetBox.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to txtPlaceCode, whose text the two FocusAndApplyPlaceCode handlers
        /// apply to districtCombo.
        /// </summary>
        private void FocusTxtPlaceCodeOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtPlaceCode.Focus();
            }
        }

        private void FocusAndApplyPlaceCodeOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Focus moves to txtPlaceDetail first. If the assignment below throws, the catch
                // moves focus back to txtPlaceCode, so focus ends on txtPlaceDetail only when the
                // code is accepted.
                txtPlaceDetail.Focus();
                if (txtPlaceCode.Text != String.Empty)
                {
                    try
                    {
                        // The bare catch handles any exception from this assignment: it shows a
                        // message with GlobalDefining.messCaption as the caption and sends the
                        // user back to re-enter the code. The returned DialogResult is not used.
                        districtCombo.SelectedValue = txtPlaceCode.Text;
                    }
                    catch
                    {
                        DialogResult result = MessageBox.Show("Không có mã địa danh này, vui lòng chọn lại!", GlobalDefining.messCaption);
                        txtPlaceCode.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// KeyPress version of FocusAndApplyPlaceCodeOnEnter. Character 13 is the carriage return
        /// that Enter produces. The steps are the same: move focus, apply a non-empty code, and on
        /// an exception show the message and return to txtPlaceCode.
        /// </summary>
        private void FocusAndApplyPlaceCodeOnEnterKeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char) (13))
            {
                txtPlaceDetail.Focus();
                if (txtPlaceCode.Text != String.Empty)
                {
                    try
                    {
                        districtCombo.SelectedValue = txtPlaceCode.Text;
                    }
                    catch
                    {
                        DialogResult result = MessageBox.Show("Không có mã địa danh này, vui lòng chọn lại!", GlobalDefining.messCaption);
                        txtPlaceCode.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Enter moves focus to txtPlaceDetail. No code is applied to districtCombo here.
        /// </summary>
        private void FocusTxtPlaceDetailOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtPlaceDetail.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to chkConfirmed.
        /// </summary>
        private void FocusChkConfirmedOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                chkConfirmed.Focus();
            }
        }

        /// <summary>
        /// Passes the same sender and args to FilterDecimalKeyPress, so its filtering applies to
        /// whichever control raised the event.
        /// </summary>
        private void FilterDecimalKeyPressInTxtDienTichPhapLy(System.Object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        private void CopyTextWhenHiddenAndFocusOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // With the detail group hidden, the total area is copied into purposeAreaBox so that
                // field still carries a value. When the group is shown, purposeAreaBox is left for
                // the user to fill.
                if (!grpAreaDetails.Visible)
                {
                    purposeAreaBox.Text = areaBox.Text;
                }
                // Focus moves to privateAreaBox whether or not the copy ran. The copy runs first,
                // so purposeAreaBox already holds the area when focus leaves.
                privateAreaBox.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to commonAreaBox.
        /// </summary>
        private void FocusCommonAreaBoxOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                commonAreaBox.Focus();
            }
        }

        /// <summary>
        /// Same delegation to FilterDecimalKeyPress as the other area KeyPress handlers.
        /// </summary>
        private void FilterDecimalKeyPressInTxtDienTichCu(System.Object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        /// <summary>
        /// Enter moves focus to usagePurposeBox.
        /// </summary>
        private void FocusUsagePurposeBoxOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                usagePurposeBox.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to usageTermBox.
        /// </summary>
        private void FocusUsageTermBoxOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                usageTermBox.Focus();
            }
        }

        /// <summary>
        /// Both blocks test the same key, so Enter gives certificatePurposeBox focus twice. Only the
        /// second block fills values. An empty purposeCodeBox leaves purposeNameComboBox and
        /// certificatePurposeBox untouched.
        /// </summary>
        private void ApplyPurposeCodeOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                certificatePurposeBox.Focus();
            }
            if (e.KeyCode == Keys.Return)
            {
                certificatePurposeBox.Focus();
                if (purposeCodeBox.Text != string.Empty)
                {
                    // The combo gets the raw code, while certificatePurposeBox gets the value
                    // GetLandTypeGcnCode derives from that same code. The combo is set first.
                    purposeNameComboBox.SelectedValue = purposeCodeBox.Text;
                    // certificatePurposeBox is overwritten with the code derived from purposeCodeBox on
                    // every Enter. Text typed there earlier is lost.
                    certificatePurposeBox.Text = GetLandTypeGcnCode(purposeCodeBox.Text);
                }
            }
        }

        /// <summary>
        /// Enter moves focus to certificatePurposeBox without filling it, unlike
        /// ApplyPurposeCodeOnEnter.
        /// </summary>
        private void FocusCertificatePurposeBoxOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                certificatePurposeBox.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to plannedPurposeBox.
        /// </summary>
        private void FocusPlannedPurposeBoxOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                plannedPurposeBox.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to detailedPurposeBox.
        /// </summary>
        private void FocusDetailedPurposeBoxOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                detailedPurposeBox.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to sharedUseCheckBox, which FocusSharedUseCheckBoxOnEnterAgain also
        /// targets.
        /// </summary>
        private void FocusSharedUseCheckBoxOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                sharedUseCheckBox.Focus();
            }
        }

        private void FocusUsageTermBox1AndRecalculateAreaOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                usageTermBox1.Focus();
                // The recalculation runs on every Enter, even if the area text is unchanged. Focus
                // has already moved to usageTermBox1 when it runs.
                RecalculateAreaFromTotal();
            }
        }

        /// <summary>
        /// Same delegation to FilterDecimalKeyPress as the other area KeyPress handlers.
        /// </summary>
        private void FilterDecimalKeyPressInTxtDienTichThoCu(System.Object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        /// <summary>
        /// Enter moves focus to originSourceBox, whose code ApplyOriginCodeOnEnter applies to
        /// sourceComboBox.
        /// </summary>
        private void FocusOriginSourceBoxOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                originSourceBox.Focus();
            }
        }

        private void ApplyOriginCodeOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The origin code is assigned on every Enter, including when originSourceBox is
                // empty.
                sourceComboBox.SelectedValue = originSourceBox.Text;
                // The report text is rebuilt only while chkTypeSelected is checked. Otherwise
                // areaReportTextBox keeps its current text. This step runs before the focus
                // change, so when the group is hidden the report box already holds the new text
                // when it gets focus.
                if (chkTypeSelected.Checked)
                {
                    areaReportTextBox.Text = BuildAreaReportText();
                }
                // When grpAreaDetails is hidden, its second purpose combo is skipped and focus goes
                // straight to the report box. This must match FocusVisibleOrNextOnEnter so both
                // paths lead to the same next field.
                if (grpAreaDetails.Visible)
                {
                    purposeCombo2.Focus();
                }
                else
                {
                    areaReportTextBox.Focus();
                }
            }
        }

        /// <summary>
        /// Uses the same Visible test and targets as the end of ApplyOriginCodeOnEnter, but does
        /// not apply the origin code or rebuild the report.
        /// </summary>
        private void FocusVisibleOrNextOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (grpAreaDetails.Visible)
                {
                    purposeCombo2.Focus();
                }
                else
                {
                    areaReportTextBox.Focus();
                }
            }
        }

        private void FillCertificatePurpose2OnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Focus moves to purposeAreaBox2 before the certificate code is filled, and it
                // moves even when purposeCombo2 is empty.
                purposeAreaBox2.Focus();
                // The derived code is filled only when purposeCombo2 shows text. An empty class
                // leaves certificatePurposeBox2 as it was.
                if (purposeCombo2.Text != string.Empty)
                {
                    certificatePurposeBox2.Text = GetLandTypeGcnCode(purposeCombo2.Text);
                }
            }
        }

        private void FocusUsageTermBox2AndRecalculateDeductionOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                usageTermBox2.Focus();
                // Enter recalculates the deduction after moving focus to usageTermBox2.
                RecalculateDeduction();
            }
        }

        /// <summary>
        /// Same delegation to FilterDecimalKeyPress as the other area KeyPress handlers.
        /// </summary>
        private void FilterDecimalKeyPressInBuildingArea(System.Object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        /// <summary>
        /// Same delegation to FilterDecimalKeyPress as the other area KeyPress handlers.
        /// </summary>
        private void FilterDecimalKeyPressInFloorArea(System.Object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        /// <summary>
        /// Enter moves focus to originSourceCombo2.
        /// </summary>
        private void FocusOriginSourceCombo2OnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                originSourceCombo2.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to certificatePurposeBox2 without changing its text.
        /// </summary>
        private void FocusCertificatePurposeBox2OnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                certificatePurposeBox2.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to plannedPurposeBox2.
        /// </summary>
        private void FocusPlannedPurposeBox2OnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                plannedPurposeBox2.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to detailedPurposeBox2.
        /// </summary>
        private void FocusDetailedPurposeBox2OnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                detailedPurposeBox2.Focus();
            }
        }

        private void FocusSharedUseCheckBoxOnEnterAgain(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Focus returns to sharedUseCheckBox, which is also reached from
                // FocusSharedUseCheckBoxOnEnter, so the sequence loops back to that checkbox.
                sharedUseCheckBox.Focus();
            }
        }

        private void FillCertificatePurpose3OnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Focus moves to purposeAreaBox3 first, in the same order as
                // FillCertificatePurpose2OnEnter uses for the second block.
                purposeAreaBox3.Focus();
                // An empty purposeCombo3 leaves certificatePurposeBox3 unchanged. Otherwise it is
                // overwritten with the derived code.
                if (purposeCombo3.Text != string.Empty)
                {
                    certificatePurposeBox3.Text = GetLandTypeGcnCode(purposeCombo3.Text);
                }
            }
        }

        private void FocusThirdUsageTermAndRecalculateAreaBOnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // RecalculateAreaB runs on every Enter, after focus has already moved to
                // thirdUsageTermTextBox.
                thirdUsageTermTextBox.Focus();
                RecalculateAreaB();
            }
        }

        /// <summary>
        /// Enter moves focus to originSourceCombo3.
        /// </summary>
        private void FocusOriginSourceCombo3OnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                originSourceCombo3.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to certificatePurposeBox3 without changing its text.
        /// </summary>
        private void FocusCertificatePurposeBox3OnEnter(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                certificatePurposeBox3.Focus();
            }
        }
    }
}
