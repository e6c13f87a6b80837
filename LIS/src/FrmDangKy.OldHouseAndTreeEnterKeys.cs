/*
 * Handles keyboard entry on the registration form's house, older-house, tree, decision and contact
 * fields, and saves the house and forest sections. Most handlers run on a key event and move focus
 * to a fixed next control when the key is Return, so repeated Return presses walk the user through
 * a set field order. Code text boxes and their combo boxes are kept in step in both directions:
 * selection handlers copy the selected value into the text box, and Return handlers on the text
 * box look the typed code up in the list. The two save handlers check that the required area
 * fields are filled in, pass SQL from BuildHouseUpdateSql or BuildForestUpdateSql to
 * dataProcessor.DoSQL, and report the boolean result in a message box.
 */
using System;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
	public partial class FrmDangKy : System.Windows.Forms.Form
	{
		#region Private Event

        /// <summary>
        /// The decimal key filter is shared with FilterDecimalKeyPressInPrivateAreaBox, so both input groups accept
        /// the same characters.
        /// </summary>
        private void FilterDecimalKeyPressInCommonAreaBox(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        /// <summary>
        /// Like every Focus...OnEnter handler here, this reacts only to Return; any other key
        /// leaves focus where it is and passes through to the control.
        /// </summary>
        private void FocusHouseGradeOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                houseGrade.Focus();
            }
        }

        private void FocusCompletionYearOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                completionYear.Focus();
            }
        }

        private void FocusOwnershipTermOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ownershipTerm.Focus();
            }
        }

        private void FocusOldHouseAddressOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                oldHouseAddress.Focus();
            }
        }

        private void FocusOldFloorCountOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                oldFloorCount.Focus();
            }
        }

        private void FocusOldBuildingAreaOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                oldBuildingArea.Focus();
            }
        }

        private void FocusOldFloorAreaOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                oldFloorArea.Focus();
            }
        }

        /// <summary>
        /// Besides moving on, this pre-fills the ownership split for the older house, treating the
        /// whole floor area as private.
        /// </summary>
        private void CopyOldFloorAreaOnReturn(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The copy happens only when the floor area is not blank after trimming; a blank
                // or whitespace-only value leaves both ownership boxes as they were.
                if (oldFloorArea.Text.Trim() != "")
                {
                    // Example: floor area "85.5" gives shared "0" and private "85.5". The text is
                    // copied untrimmed, so " 85.5" is copied with its leading space.
                    oldSharedOwnershipForm.Text = "0";
                    oldPrivateOwnershipForm.Text = oldFloorArea.Text;
                }
                // Focus moves to the shared box whether or not the copy ran, so the user can still
                // change the pre-filled split.
                oldSharedOwnershipForm.Focus();
            }
        }

        private void FocusOldPrivateOwnershipFormOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                oldPrivateOwnershipForm.Focus();
            }
        }

        private void FocusOldStructureCodeTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                oldStructureCodeTextBox.Focus();
            }
        }

        /// <summary>
        /// Focus is first moved on to the house type code box and pulled back only if the code is
        /// rejected, so a valid code lets the user continue and an invalid one returns them to
        /// retype it.
        /// </summary>
        private void ValidateStructureTypeCodeOnReturn(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                oldHouseTypeCodeTextBox.Focus();
                // An empty box skips the lookup and leaves the combo box's current selection as it
                // is. A box holding only spaces is not empty and is looked up.
                if (oldStructureCodeTextBox.Text != string.Empty)
                {
                    try
                    {
                        // Setting SelectedValue fires the selection handler, which writes the
                        // value back into oldStructureCodeTextBox. A valid typed code and the list therefore
                        // stay in step.
                        oldStructure.SelectedValue = oldStructureCodeTextBox.Text;
                        // A code that matches no item leaves SelectedIndex at -1. Throwing here
                        // sends that case to the same catch as an exception from the assignment,
                        // for example when "99" is not in the list.
                        if (oldStructure.SelectedIndex == -1)
                        {
                            throw new InvalidOperationException();
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Không có mã số loại kết cấu này, vui lòng chọn lại!", GlobalDefining.messCaption);
                        // Focus goes back to the code box, overriding the earlier move to the
                        // house type code box.
                        oldStructureCodeTextBox.Focus();
                    }
                }
            }
        }

        private void FocusOldHouseTypeCodeTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                oldHouseTypeCodeTextBox.Focus();
            }
        }

        /// <summary>
        /// Uses the same look-up-then-refocus pattern as the structure code check, for the older
        /// house type list, moving on to oldHouseGrade on success.
        /// </summary>
        private void ValidateHouseTypeCodeOnReturn(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                oldHouseGrade.Focus();
                if (oldHouseTypeCodeTextBox.Text != string.Empty)
                {
                    try
                    {
                        oldHouseType.SelectedValue = oldHouseTypeCodeTextBox.Text;
                        // SelectedIndex of -1 means the typed code matched no item; the throw
                        // routes it to the error message below.
                        if (oldHouseType.SelectedIndex == -1)
                        {
                            throw new InvalidOperationException();
                        }
                    }
                    catch
                    {
                        DialogResult answer = MessageBox.Show("Không có mã số loại nhà này, vui lòng chọn lại!", GlobalDefining.messCaption);
                        // Returns the user to the house type code box after the message, in place
                        // of the earlier move to oldHouseGrade.
                        oldHouseTypeCodeTextBox.Focus();
                    }
                }
            }
        }

        private void FocusOldHouseGradeOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                oldHouseGrade.Focus();
            }
        }

        private void FocusOldCompletionYearOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                oldCompletionYear.Focus();
            }
        }

        private void FocusOldOwnershipTermOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                oldOwnershipTerm.Focus();
            }
        }

        private void FocusForestTypeOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                forestType.Focus();
            }
        }

        private void FocusTreeAreaOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                treeArea.Focus();
            }
        }

        private void FocusTreeTypeOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                treeType.Focus();
            }
        }

        /// <summary>
        /// This key filter goes through the same FilterDecimalKeyPress as the common area box.
        /// </summary>
        private void FilterDecimalKeyPressInPrivateAreaBox(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        private void FocusTreeOriginOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                treeOrigin.Focus();
            }
        }

        private void FocusTreeOldCertInfoOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                treeOldCertInfo.Focus();
            }
        }

        private void FocusTreeChangeInfoOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                treeChangeInfo.Focus();
            }
        }

        private void FocusRefreshButtonOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                refreshButton.Focus();
            }
        }

        /// <summary>
        /// Copies the selected structure code into its text box after a selection change.
        /// </summary>
        private void SyncTextFromSelectedStructureType(object sender, System.EventArgs e)
        {
            // The -1 check skips the no-selection state, in which SelectedValue has no item to
            // read; the text box then keeps its last code.
            if (structure.SelectedIndex != -1)
            {
                structureCodeTextBox.Text = structure.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Works like the structure handler above, for the house type list and its code box.
        /// </summary>
        private void SyncTextFromSelectedHouseType(object sender, System.EventArgs e)
        {
            if (houseType.SelectedIndex != -1)
            {
                houseTypeCodeTextBox.Text = houseType.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Works like the structure handler above, for the older house type list and its code box.
        /// </summary>
        private void SyncTextFromSelectedOldHouseType(object sender, System.EventArgs e)
        {
            if (oldHouseType.SelectedIndex != -1)
            {
                oldHouseTypeCodeTextBox.Text = oldHouseType.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// This keeps oldStructureCodeTextBox in step with oldStructure. ValidateStructureTypeCodeOnReturn
        /// drives the other direction, so either side can be edited.
        /// </summary>
        private void SyncTextFromSelectedOldStructure(object sender, System.EventArgs e)
        {
            // When nothing is selected, for example after a failed code lookup, the text box is
            // left unchanged instead of being cleared.
            if (oldStructure.SelectedIndex != -1)
            {
                oldStructureCodeTextBox.Text = oldStructure.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Starts the chain through the tax, valuation, issue date, signer, note, remark and status
        /// fields; each handler moves to one fixed box.
        /// </summary>
        private void FocusTaxFieldOnReturn(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                taxTextBox.Focus();
            }
        }

        private void FocusValuationFieldOnReturn(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                valuationTextBox.Focus();
            }
        }

        private void FocusIssueDateFieldOnReturn(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                issueDateTextBox.Focus();
            }
        }

        private void FocusSignerFieldOnReturn(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                signerTextBox.Focus();
            }
        }

        private void FocusNoteFieldOnReturn(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                noteTextBox.Focus();
            }
        }

        private void FocusRemarkFieldOnReturn(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                remarkTextBox.Focus();
            }
        }

        private void FocusStatusFieldOnReturn(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                statusTextBox.Focus();
            }
        }

        /// <summary>
        /// Returns the chain to txtTen; only Return moves focus.
        /// </summary>
        private void FocusTxtTenOnEnterAgain(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtTen.Focus();
            }
        }

        /// <summary>
        /// Handles the contact part of the chain: email, fax, ward and district each receive focus
        /// from their own handler.
        /// </summary>
        private void FocusEmailFieldOnReturn(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                emailTextBox.Focus();
            }
        }

        private void FocusFaxFieldOnReturn(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                faxTextBox.Focus();
            }
        }

        private void FocusWardFieldOnReturn(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                wardTextBox.Focus();
            }
        }

        private void FocusDistrictFieldOnReturn(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                districtTextBox.Focus();
            }
        }

        /// <summary>
        /// Moves focus to the current house address box, which leads into the house section.
        /// </summary>
        private void FocusHouseAddressOnEnter(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                houseAddress.Focus();
            }
        }

        /// <summary>
        /// Saves the house section only when buildingArea holds something other than whitespace; no
        /// other field is checked here.
        /// </summary>
        private void SaveLandAreaInfo(System.Object sender, System.EventArgs e)
        {
            // A value of "   " counts as blank after Trim, so the warning is shown and nothing is
            // sent to the database.
            if (buildingArea.Text.Trim() == "")
            {
                DialogResult answer = MessageBox.Show("Vui lòng nhập diện tích !", GlobalDefining.messCaption);
            }
            else
            {
                // The SQL is built when the button is clicked, and DoSQL's boolean result is the
                // only success signal this handler reads.
                bool saved = dataProcessor.DoSQL(BuildHouseUpdateSql());
                if (saved)
                {
                    // True from DoSQL shows the confirmation; false falls through to the retry
                    // message.
                    DialogResult answer = MessageBox.Show("Da cap nhat thong tin nhà và tai san khac gan voi dat!", GlobalDefining.messCaption);
                }
                else
                {
                    MessageBox.Show("Chua cap nhat duoc, vui long lam lai !", GlobalDefining.messCaption);
                }
            }
        }

        /// <summary>
        /// Saves the forest and perennial tree section when at least one of the two area boxes is
        /// filled in.
        /// </summary>
        private void SaveForestPerennialAreaInfo(System.Object sender, System.EventArgs e)
        {
            // Rejects the save only when both areas are blank. Example: forest "" and tree "2.5"
            // passes and the save runs.
            if (forestArea.Text.Trim() == "" && treeArea.Text.Trim() == "")
            {
                DialogResult answer = MessageBox.Show("Vui lòng nhập diện tích rừng hoặc cây lâu năm !", GlobalDefining.messCaption);

            }
            else
            {
                // As with the house save, the SQL is built at click time and the boolean from
                // DoSQL picks the message.
                bool saved = dataProcessor.DoSQL(BuildForestUpdateSql());
                if (saved)
                {
                    DialogResult answer = MessageBox.Show("Da cap nhat thong tin tai san khac gan voi dat!", GlobalDefining.messCaption);
                }
                else
                {
                    DialogResult answer = MessageBox.Show("Chua cap nhat duoc, vui long lam lai !", GlobalDefining.messCaption);
                }
            }
        }

        /// <summary>
        /// Each Mirror handler copies the selected value's text into its code box on every
        /// selection change, with no check on SelectedIndex first.
        /// </summary>
        private void MirrorRegistrationTypeCode(System.Object sender, System.EventArgs e)
        {
            registrationTypeCodeTextBox.Text = registrationTypeComboBox.SelectedValue.ToString();
        }

        /// <summary>
        /// Keeps the survey document code box showing the code of the chosen item.
        /// </summary>
        private void MirrorSurveyDocumentCode(System.Object sender, System.EventArgs e)
        {
            surveyDocumentCodeTextBox.Text = surveyDocumentComboBox.SelectedValue.ToString();
        }

        /// <summary>
        /// Keeps the unit code box in step with unitComboBox.
        /// </summary>
        private void MirrorUnitCode(System.Object sender, System.EventArgs e)
        {
            unitTextBox.Text = unitComboBox.SelectedValue.ToString();
        }

        /// <summary>
        /// Keeps the agency code box in step with agencyComboBox.
        /// </summary>
        private void MirrorAgencyCode(System.Object sender, System.EventArgs e)
        {
            agencyTextBox.Text = agencyComboBox.SelectedValue.ToString();
        }

        /// <summary>
        /// Keeps the handler code box in step with handlerComboBox.
        /// </summary>
        private void MirrorHandlerCode(System.Object sender, System.EventArgs e)
        {
            handlerTextBox.Text = handlerComboBox.SelectedValue.ToString();
        }

        /// <summary>
        /// Keeps the reviewer code box in step with reviewerComboBox.
        /// </summary>
        private void MirrorReviewerCode(System.Object sender, System.EventArgs e)
        {
            reviewerTextBox.Text = reviewerComboBox.SelectedValue.ToString();
        }

        /// <summary>
        /// This handler tests the key code first. Its body runs only for Return.
        /// </summary>
        private void ValidateRegistrationTypeCodeOnReturn(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            // Focus moves on to the decision content box before the lookup; the catch below moves
            // it back when the lookup throws.
            decisionContentTextBox.Focus();
            // An empty code box skips the lookup, so Return simply moves on with the combo box
            // unchanged.
            if (registrationTypeCodeTextBox.Text != string.Empty)
            {
                try
                {
                    // A successful assignment raises the selection change handled by
                    // MirrorRegistrationTypeCode. That handler rewrites registrationTypeCodeTextBox from the
                    // selected value.
                    registrationTypeComboBox.SelectedValue = registrationTypeCodeTextBox.Text;
                }
                catch
                {
                    // This message and the refocus run only when assigning SelectedValue throws.
                    DialogResult answer = MessageBox.Show("Không có mã số loại Quyết định này, vui lòng chọn lại!", GlobalDefining.messCaption);
                    // Focus returns to the code box in place of the earlier move to
                    // decisionContentTextBox, so the user can retype the code.
                    registrationTypeCodeTextBox.Focus();
                }
            }
        }

        /// <summary>
        /// Starts the decision chain: number, date, authority and note each receive focus from
        /// their own Return handler.
        /// </summary>
        private void FocusDecisionNumberFieldOnReturn(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                decisionNumberTextBox.Focus();
            }
        }

        private void FocusDecisionDateFieldOnReturn(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                decisionDateTextBox.Focus();
            }
        }

        private void FocusDecisionAuthorityFieldOnReturn(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                decisionAuthorityTextBox.Focus();
            }
        }

        private void FocusDecisionNoteFieldOnReturn(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                decisionNoteTextBox.Focus();
            }
        }

        /// <summary>
        /// This step leads back to registrationTypeCodeTextBox, whose validation handler then runs on the
        /// next Return.
        /// </summary>
        private void FocusRegistrationTypeCodeTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                registrationTypeCodeTextBox.Focus();
            }
        }

        /// <summary>
        /// Moves focus to the decision signer box; FocusDecisionSignerTextBoxOnEnter below targets
        /// the same control.
        /// </summary>
        private void FocusDecisionSignerFieldOnReturn(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                decisionSignerTextBox.Focus();
            }
        }

        /// <summary>
        /// Moves focus to the field that follows registration.
        /// </summary>
        private void FocusAfterRegistrationFieldTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                afterRegistrationFieldTextBox.Focus();
            }
        }

        /// <summary>
        /// Moves focus to agencyTextBox, which MirrorAgencyCode also writes when the agency list
        /// selection changes.
        /// </summary>
        private void FocusAgencyTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                agencyTextBox.Focus();
            }
        }

        /// <summary>
        /// Moves focus to the field before the agency box.
        /// </summary>
        private void FocusBeforeAgencyFieldTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                beforeAgencyFieldTextBox.Focus();
            }
        }

        /// <summary>
        /// Also targets decisionSignerTextBox, so more than one control can lead into the signer
        /// field.
        /// </summary>
        private void FocusDecisionSignerTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                decisionSignerTextBox.Focus();
            }
        }

        /// <summary>
        /// Handles the decision address part of the chain: fax, ward, district, province and
        /// country each receive focus from their own handler.
        /// </summary>
        private void FocusDecisionFaxFieldOnReturn(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                decisionFaxTextBox.Focus();
            }
        }

        private void FocusDecisionWardFieldOnReturn(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                decisionWardTextBox.Focus();
            }
        }

        private void FocusDecisionDistrictFieldOnReturn(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                decisionDistrictTextBox.Focus();
            }
        }

        private void FocusDecisionProvinceFieldOnReturn(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                decisionProvinceTextBox.Focus();
            }
        }

        /// <summary>
        /// Ends the decision address chain at the country box.
        /// </summary>
        private void FocusDecisionCountryFieldOnReturn(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                decisionCountryTextBox.Focus();
            }
        }
        #endregion
	}
}
