#pragma warning disable 0168
#pragma warning disable 0219
using System.Windows.Forms;

namespace LIS
{
	public partial class FrmChuaDangKy : System.Windows.Forms.Form
	{
        /// <summary>
        /// Each Focus...OnEnter handler moves focus to one fixed control when Enter is pressed
        /// (Keys.Return is the same key as Keys.Enter). Other keys pass through untouched. The
        /// handler that is wired to a field sets the tab-like order of data entry.
        /// </summary>
        private void FocusHasSpouseCheckBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) hasSpouseCheckBox.Focus();
        }

        private void FocusSpouseIdNumberTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) spouseIdNumberTextBox.Focus();
        }

        private void FocusSpouseIdIssueDateTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) spouseIdIssueDateTextBox.Focus();
        }

        private void FocusSpouseIdIssuePlaceTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) spouseIdIssuePlaceTextBox.Focus();
        }

        private void FocusSpouseEthnicityComboBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) spouseEthnicityComboBox.Focus();
        }

        private void FocusUserTypeCodeTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) userTypeCodeTextBox.Focus();
        }

        private void FocusSpouseNationalityTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) spouseNationalityTextBox.Focus();
        }

        /// <summary>
        /// Focus moves to coOwnerCheckBox before the typed code is copied into userTypeComboBox. An
        /// empty userTypeCodeTextBox leaves the previous selection untouched, so clearing the box
        /// never clears the combo.
        /// </summary>
        private void ApplyUserTypeCodeOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                coOwnerCheckBox.Focus();
                if (userTypeCodeTextBox.Text != string.Empty)
                {
                    userTypeComboBox.SelectedValue = userTypeCodeTextBox.Text;
                }
            }
        }

        private void FocusConfirmButtonFromXpButtonDeleteOwnerOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ConfirmButton.Focus();
        }

        private void FocusOrgBusinessCheckBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgBusinessCheckBox.Focus();
        }

        private void FocusOrgPaperTypeComboBoxFromOrgUserTypeCodeTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgPaperTypeComboBox.Focus();
        }

        /// <summary>
        /// The user type code box and the user type list both lead to orgPaperTypeComboBox, so two fields converge on the same
        /// next stop.
        /// </summary>
        private void FocusOrgPaperTypeComboBoxFromOrgUserTypeComboBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgPaperTypeComboBox.Focus();
        }

        private void FocusFoundingDecisionTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) foundingDecisionTextBox.Focus();
        }

        private void FocusOrgIssueDateTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgIssueDateTextBox.Focus();
        }

        private void FocusOrgIssuePlaceTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgIssuePlaceTextBox.Focus();
        }

        private void FocusOrgHouseNumberTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgHouseNumberTextBox.Focus();
        }

        private void FocusOrgPlaceCodeTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgPlaceCodeTextBox.Focus();
        }

        /// <summary>
        /// Unlike the other copy handlers, this one assigns the remark text as the route value even
        /// when the text is empty.
        /// </summary>
        private void ApplyOrgPlaceCodeOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                orgPlaceNameComboBox.SelectedValue = orgPlaceCodeTextBox.Text;
                orgTelephoneTextBox.Focus();
            }
        }

        private void FocusOrgTelephoneTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgTelephoneTextBox.Focus();
        }

        private void FocusOrgAddressTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgAddressTextBox.Focus();
        }

        /// <summary>
        /// The delete and update owner buttons both move on to ConfirmButton, so Enter from either
        /// lands on that button.
        /// </summary>
        private void FocusConfirmButtonFromXpButtonUpdateOwnerOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ConfirmButton.Focus();
        }

        private void FocusCodeTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) codeTextBox.Focus();
        }

        private void FocusMiscNameTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) miscNameTextBox.Focus();
        }

        private void FocusMiscValueTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) miscValueTextBox.Focus();
        }

        private void FocusRefundReasonTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) refundReasonTextBox.Focus();
        }

        private void FocusMiscCodeTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) miscCodeTextBox.Focus();
        }

        private void FocusAddressTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) addressTextBox.Focus();
        }

        private void FocusXpButtonSaveParcelOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) xpButtonSaveParcel.Focus();
        }

        private void FocusParcelCodeTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) parcelCodeTextBox.Focus();
        }

        private void FocusParcelNumberTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) parcelNumberTextBox.Focus();
        }

        private void FocusParcelPlaceCodeTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) parcelPlaceCodeTextBox.Focus();
        }

        /// <summary>
        /// Runs on KeyDown. Focus moves on to ownershipFormComboBox first, so when the typed place
        /// code can't be applied, the catch has to pull focus back to parcelPlaceCodeTextBox so the user
        /// can retype it. An empty parcelPlaceCodeTextBox skips the lookup and keeps the current selection.
        /// </summary>
        private void ApplyParcelPlaceCodeOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ownershipFormComboBox.Focus();
                if (parcelPlaceCodeTextBox.Text != string.Empty)
                {
                    try
                    {
                        // Any exception from this assignment is treated as an unknown place code.
                        // The user sees the message, and the combo keeps whatever it held before.
                        parcelPlaceNameComboBox.SelectedValue = parcelPlaceCodeTextBox.Text;
                    }
                    catch
                    {
                        MessageBox.Show("Không có mã địa danh này, vui lòng chọn lại!", LIS.Components.GlobalDefining.messCaption);
                        parcelPlaceCodeTextBox.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// KeyPress twin of ApplyParcelPlaceCodeOnEnter. It matches the carriage-return
        /// character instead of Keys.Return but follows the same steps: move focus, try the code,
        /// and on failure show the message and return focus.
        /// </summary>
        private void ApplyParcelPlaceCodeOnKeyPressEnter(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                ownershipFormComboBox.Focus();
                if (parcelPlaceCodeTextBox.Text != string.Empty)
                {
                    try
                    {
                        parcelPlaceNameComboBox.SelectedValue = parcelPlaceCodeTextBox.Text;
                    }
                    catch
                    {
                        MessageBox.Show("Không có mã địa danh này, vui lòng chọn lại!", LIS.Components.GlobalDefining.messCaption);
                        parcelPlaceCodeTextBox.Focus();
                    }
                }
            }
        }

        private void FocusOwnershipFormComboBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ownershipFormComboBox.Focus();
        }

        private void FocusRegisteredCheckBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) registeredCheckBox.Focus();
        }

        /// <summary>
        /// The numeric key filtering lives in HandleNumericKeyPress. Forwarders 01 to 05 only pass
        /// the event along, so a change there affects every field they are attached to.
        /// </summary>
        private void FilterDecimalKeyPressInFloorCount(object sender, KeyPressEventArgs e)
        {
            HandleNumericKeyPress(sender, e);
        }

        /// <summary>
        /// areaBox is copied into purpose1AreaTextBox only while the purpose 2 group is hidden. When the
        /// group is visible, purpose1AreaTextBox keeps its own value.
        /// </summary>
        private void FillPurpose1AreaOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!purpose2GroupBox.Visible)
                {
                    purpose1AreaTextBox.Text = areaBox.Text;
                }
                legalAreaTextBox.Focus();
            }
        }

        private void FocusUseRightLimitTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) useRightLimitTextBox.Focus();
        }

        private void FilterDecimalKeyPressInOldCompletionYear(object sender, KeyPressEventArgs e)
        {
            HandleNumericKeyPress(sender, e);
        }

        private void FocusAdjacentLimitTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) adjacentLimitTextBox.Focus();
        }

        private void FocusResidentialAreaCheckBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) residentialAreaCheckBox.Focus();
        }

        /// <summary>
        /// Focus goes to certUseBoxOne in both branches. The ethnic selection and the certificate
        /// text are filled only when a delimiter code has been typed.
        /// </summary>
        private void ApplyPurposeCodeOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) certUseBoxOne.Focus();
            if (e.KeyCode == Keys.Return)
            {
                certUseBoxOne.Focus();
                if (purposeCodeTextBox.Text != string.Empty)
                {
                    purposeComboBox.SelectedValue = purposeCodeTextBox.Text;
                    // The certificate box gets GetLandTypeGcnCode of the same text that was just
                    // used as the ethnic selection value.
                    certUseBoxOne.Text = GetLandTypeGcnCode(purposeCodeTextBox.Text);
                }
            }
        }

        private void FocusCertUseBoxOneOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) certUseBoxOne.Focus();
        }

        private void FocusPlannedPurposeTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) plannedPurposeTextBox.Focus();
        }

        private void FocusDetailedPurposeTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) detailedPurposeTextBox.Focus();
        }

        private void FocusSharedUseCheckBoxFromResidentialAreaCheckBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) sharedUseCheckBox.Focus();
        }

        /// <summary>
        /// The purpose areas are recalculated on every Enter here, even when nothing has been typed.
        /// </summary>
        private void FocusUsePeriodAndRecalculateOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                usePeriodTextBox.Focus();
                RecalculateAreasAfterPurpose1();
            }
        }

        private void FilterDecimalKeyPressInOldFloorArea(object sender, KeyPressEventArgs e)
        {
            HandleNumericKeyPress(sender, e);
        }

        private void FocusOriginCodeTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) originCodeTextBox.Focus();
        }

        /// <summary>
        /// The header text becomes the gender selection with no empty check. The area text is
        /// rebuilt only when autoFillOriginCheckBox is ticked. The next field depends on whether
        /// the purpose 2 group is showing.
        /// </summary>
        private void ApplyOriginCodeOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                originComboBox.SelectedValue = originCodeTextBox.Text;
                if (autoFillOriginCheckBox.Checked)
                {
                    landUseOriginTextBox.Text = BuildAreaText();
                }

                if (purpose2GroupBox.Visible)
                {
                    purpose2ComboBox.Focus();
                }
                else
                {
                    landUseOriginTextBox.Focus();
                }
            }
        }

        /// <summary>
        /// Same focus choice as ApplyOriginCodeOnEnter, but nothing is assigned. It suits
        /// fields that only need to skip past the hidden purpose 2 group.
        /// </summary>
        private void FocusVisibleOrAlternateOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (purpose2GroupBox.Visible)
                {
                    purpose2ComboBox.Focus();
                }
                else
                {
                    landUseOriginTextBox.Focus();
                }
            }
        }

        /// <summary>
        /// This reads the combo's displayed Text rather than its SelectedValue. A blank combo
        /// leaves certUse2TextBox unchanged.
        /// </summary>
        private void FillCertUse2OnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                purpose2AreaTextBox.Focus();
                if (purpose2ComboBox.Text != string.Empty)
                {
                    certUse2TextBox.Text = GetLandTypeGcnCode(purpose2ComboBox.Text);
                }
            }
        }

        /// <summary>
        /// The purpose areas are recalculated after focus has already moved on to
        /// usePeriod2TextBox.
        /// </summary>
        private void FocusUsePeriod2AndRecalculateOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                usePeriod2TextBox.Focus();
                RecalculateAreasAfterPurpose2();
            }
        }

        private void FilterDecimalKeyPressInOldBuildingArea(object sender, KeyPressEventArgs e)
        {
            HandleNumericKeyPress(sender, e);
        }

        private void FilterDecimalKeyPressInOldFloorCount(object sender, KeyPressEventArgs e)
        {
            HandleNumericKeyPress(sender, e);
        }

        private void FocusOrigin2ComboBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) origin2ComboBox.Focus();
        }

        private void FocusCertUse2TextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) certUse2TextBox.Focus();
        }

        private void FocusPlannedPurpose2TextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) plannedPurpose2TextBox.Focus();
        }

        private void FocusDetailedPurpose2TextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) detailedPurpose2TextBox.Focus();
        }

        private void FocusSharedUseCheckBoxFromOldMapYearTextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) sharedUseCheckBox.Focus();
        }

        /// <summary>
        /// Mirrors FillCertUse2OnEnter for the second lookup pair. A blank purpose3ComboBox
        /// leaves certUse3TextBox unchanged.
        /// </summary>
        private void FillCertUse3OnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                purpose3AreaTextBox.Focus();
                if (purpose3ComboBox.Text != string.Empty)
                {
                    certUse3TextBox.Text = GetLandTypeGcnCode(purpose3ComboBox.Text);
                }
            }
        }

        /// <summary>
        /// This uses RecalculatePurpose2Area, not RecalculateAreasAfterPurpose1, even though both handlers
        /// run on Enter.
        /// </summary>
        private void FocusUsePeriod3AndRecalculateOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                usePeriod3TextBox.Focus();
                RecalculatePurpose2Area();
            }
        }

        private void FocusOrigin3ComboBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) origin3ComboBox.Focus();
        }

        private void FocusCertUse3TextBoxOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) certUse3TextBox.Focus();
        }
    }
}
