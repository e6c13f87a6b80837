#pragma warning disable 0168
#pragma warning disable 0219
using System.Windows.Forms;

namespace LIS
{
	public partial class FrmChuaDangKy : System.Windows.Forms.Form
	{
        /// <summary>
        /// Each FocusOnEnterKey handler moves focus to one fixed control when Enter is pressed
        /// (Keys.Return is the same key as Keys.Enter). Other keys pass through untouched. The
        /// handler that is wired to a field sets the tab-like order of data entry.
        /// </summary>
        private void FocusOnEnterKey01(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) hasSpouseCheckBox.Focus();
        }

        private void FocusOnEnterKey02(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) spouseIdNumberTextBox.Focus();
        }

        private void FocusOnEnterKey03(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) spouseIdIssueDateTextBox.Focus();
        }

        private void FocusOnEnterKey04(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) spouseIdIssuePlaceTextBox.Focus();
        }

        private void FocusOnEnterKey05(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) spouseEthnicityComboBox.Focus();
        }

        private void FocusOnEnterKey06(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) userTypeCodeTextBox.Focus();
        }

        private void FocusOnEnterKey07(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) spouseNationalityTextBox.Focus();
        }

        /// <summary>
        /// Focus moves to coOwnerCheckBox before the typed code is copied into userTypeComboBox. An
        /// empty userTypeCodeTextBox leaves the previous selection untouched, so clearing the box
        /// never clears the combo.
        /// </summary>
        private void CopyTextToSelectedValueOnEnter(object sender, KeyEventArgs e)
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

        private void FocusOnEnterKey08(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ConfirmButton.Focus();
        }

        private void FocusOnEnterKey09(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgBusinessCheckBox.Focus();
        }

        private void FocusOnEnterKey10(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgPaperTypeComboBox.Focus();
        }

        /// <summary>
        /// Handlers 10 and 11 both lead to orgPaperTypeComboBox, so two fields converge on the same
        /// next stop.
        /// </summary>
        private void FocusOnEnterKey11(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgPaperTypeComboBox.Focus();
        }

        private void FocusOnEnterKey12(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) foundingDecisionTextBox.Focus();
        }

        private void FocusOnEnterKey13(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgIssueDateTextBox.Focus();
        }

        private void FocusOnEnterKey14(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgIssuePlaceTextBox.Focus();
        }

        private void FocusOnEnterKey15(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgHouseNumberTextBox.Focus();
        }

        private void FocusOnEnterKey16(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgPlaceCodeTextBox.Focus();
        }

        /// <summary>
        /// Unlike the other copy handlers, this one assigns the remark text as the route value even
        /// when the text is empty.
        /// </summary>
        private void AssignSelectedValueThenFocus(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                orgPlaceNameComboBox.SelectedValue = orgPlaceCodeTextBox.Text;
                orgTelephoneTextBox.Focus();
            }
        }

        private void FocusOnEnterKey17(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgTelephoneTextBox.Focus();
        }

        private void FocusOnEnterKey18(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) orgAddressTextBox.Focus();
        }

        /// <summary>
        /// Handlers 08 and 19 both end at ConfirmButton, so Enter from either field lands on the
        /// button.
        /// </summary>
        private void FocusOnEnterKey19(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ConfirmButton.Focus();
        }

        private void FocusOnEnterKey20(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) codeTextBox.Focus();
        }

        private void FocusOnEnterKey21(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) miscNameTextBox.Focus();
        }

        private void FocusOnEnterKey22(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) miscValueTextBox.Focus();
        }

        private void FocusOnEnterKey23(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) refundReasonTextBox.Focus();
        }

        private void FocusOnEnterKey24(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) miscCodeTextBox.Focus();
        }

        private void FocusOnEnterKey25(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) addressTextBox.Focus();
        }

        private void FocusOnEnterKey26(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) xpButtonSaveParcel.Focus();
        }

        private void FocusOnEnterKey27(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) parcelCodeTextBox.Focus();
        }

        private void FocusOnEnterKey28(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) parcelNumberTextBox.Focus();
        }

        private void FocusOnEnterKey29(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) parcelPlaceCodeTextBox.Focus();
        }

        /// <summary>
        /// Runs on KeyDown. Focus moves on to ownershipFormComboBox first, so when the typed place
        /// code can't be applied, the catch has to pull focus back to parcelPlaceCodeTextBox so the user
        /// can retype it. An empty parcelPlaceCodeTextBox skips the lookup and keeps the current selection.
        /// </summary>
        private void TrySetSelectedValueWithMessage(object sender, KeyEventArgs e)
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
        /// KeyPress twin of TrySetSelectedValueWithMessage. It matches the carriage-return
        /// character instead of Keys.Return but follows the same steps: move focus, try the code,
        /// and on failure show the message and return focus.
        /// </summary>
        private void TrySetSelectedValueWithMessageOnKeyPress(object sender, KeyPressEventArgs e)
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

        private void FocusOnEnterKey30(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ownershipFormComboBox.Focus();
        }

        private void FocusOnEnterKey31(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) registeredCheckBox.Focus();
        }

        /// <summary>
        /// The numeric key filtering lives in HandleNumericKeyPress. Forwarders 01 to 05 only pass
        /// the event along, so a change there affects every field they are attached to.
        /// </summary>
        private void ForwardKeyPressToHandler01(object sender, KeyPressEventArgs e)
        {
            HandleNumericKeyPress(sender, e);
        }

        /// <summary>
        /// areaBox is copied into purpose1AreaTextBox only while the deduction group is hidden. When the
        /// group is visible, purpose1AreaTextBox keeps its own value.
        /// </summary>
        private void CopyTextIfHiddenThenFocus(object sender, KeyEventArgs e)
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

        private void FocusOnEnterKey32(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) useRightLimitTextBox.Focus();
        }

        private void ForwardKeyPressToHandler02(object sender, KeyPressEventArgs e)
        {
            HandleNumericKeyPress(sender, e);
        }

        private void FocusOnEnterKey33(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) adjacentLimitTextBox.Focus();
        }

        private void FocusOnEnterKey34(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) residentialAreaCheckBox.Focus();
        }

        /// <summary>
        /// Focus goes to certUseBoxOne in both branches. The ethnic selection and the certificate
        /// text are filled only when a delimiter code has been typed.
        /// </summary>
        private void SetFormattedTextOnEnter(object sender, KeyEventArgs e)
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

        private void FocusOnEnterKey35(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) certUseBoxOne.Focus();
        }

        private void FocusOnEnterKey36(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) plannedPurposeTextBox.Focus();
        }

        private void FocusOnEnterKey37(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) detailedPurposeTextBox.Focus();
        }

        private void FocusOnEnterKey38(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) sharedUseCheckBox.Focus();
        }

        /// <summary>
        /// The balance is recalculated on every Enter here, even when nothing has been typed.
        /// </summary>
        private void FocusAndRunActionOnEnter01(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                usePeriodTextBox.Focus();
                RecalculateBalance();
            }
        }

        private void ForwardKeyPressToHandler03(object sender, KeyPressEventArgs e)
        {
            HandleNumericKeyPress(sender, e);
        }

        private void FocusOnEnterKey39(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) originCodeTextBox.Focus();
        }

        /// <summary>
        /// The header text becomes the gender selection with no empty check. The area text is
        /// rebuilt only when autoFillOriginCheckBox is ticked. The next field depends on whether
        /// the deduction group is showing.
        /// </summary>
        private void ApplySelectionAndFocusOnEnter(object sender, KeyEventArgs e)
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
        /// Same focus choice as ApplySelectionAndFocusOnEnter, but nothing is assigned. It suits
        /// fields that only need to skip past the hidden deduction group.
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
        private void FormatTextOnEnter01(object sender, KeyEventArgs e)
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
        /// The paid amount is recalculated after focus has already moved on to
        /// usePeriod2TextBox.
        /// </summary>
        private void FocusAndRunActionOnEnter02(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                usePeriod2TextBox.Focus();
                RecalculatePaid();
            }
        }

        private void ForwardKeyPressToHandler04(object sender, KeyPressEventArgs e)
        {
            HandleNumericKeyPress(sender, e);
        }

        private void ForwardKeyPressToHandler05(object sender, KeyPressEventArgs e)
        {
            HandleNumericKeyPress(sender, e);
        }

        private void FocusOnEnterKey40(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) origin2ComboBox.Focus();
        }

        private void FocusOnEnterKey41(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) certUse2TextBox.Focus();
        }

        private void FocusOnEnterKey42(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) plannedPurpose2TextBox.Focus();
        }

        private void FocusOnEnterKey43(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) detailedPurpose2TextBox.Focus();
        }

        private void FocusOnEnterKey44(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) sharedUseCheckBox.Focus();
        }

        /// <summary>
        /// Mirrors FormatTextOnEnter01 for the second lookup pair. A blank purpose3ComboBox
        /// leaves certUse3TextBox unchanged.
        /// </summary>
        private void FormatTextOnEnter02(object sender, KeyEventArgs e)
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
        /// This uses RecalculateBalanceSimple, not RecalculateBalance, even though both handlers
        /// run on Enter.
        /// </summary>
        private void FocusAndRunActionOnEnter03(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                usePeriod3TextBox.Focus();
                RecalculateBalanceSimple();
            }
        }

        private void FocusOnEnterKey45(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) origin3ComboBox.Focus();
        }

        private void FocusOnEnterKey46(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) certUse3TextBox.Focus();
        }
    }
}
