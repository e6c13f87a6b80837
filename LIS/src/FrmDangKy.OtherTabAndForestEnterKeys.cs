/*
 * Keyboard handlers for the registration form's later tab and forest section. Most react only to
 * the Return key and move focus to one fixed next control, which sets the Enter-driven entry
 * order. The Validate handlers first move focus on, then, if the typed code is non-empty, assign
 * it as SelectedValue of the matching combo box; an exception or a resulting SelectedIndex of -1
 * counts as an unknown code, which shows a warning and moves focus again. Three KeyPress handlers
 * share one decimal filter, OnForestStatusSelectedIndexChanged mirrors the forest status combo
 * back into its code box, and locDau performs table-driven character replacement.
 */
using System;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public partial class FrmDangKy : Form
    {

        /// <summary>
        /// Other keys pass through untouched; only Return moves focus. Most handlers in this file
        /// follow this same shape with a different target control.
        /// </summary>
        private void OnEnterFocusAfterRegistrationNo(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                afterRegistrationNoTextBox.Focus();
            }
        }

        private void OnEnterFocusAfterUnit(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                afterUnitTextBox.Focus();
            }
        }

        private void OnEnterFocusAfterDecisionType(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                afterDecisionTypeTextBox.Focus();
            }
        }

        private void OnEnterFocusSurveyDocumentCode(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                surveyDocumentCodeTextBox.Focus();
            }
        }

        /// <summary>
        /// Focus moves on before the check, so a valid code leaves the user in the next field,
        /// while an invalid one pulls focus away again in the catch. An empty box skips the lookup
        /// and leaves the combo's current selection unchanged.
        /// </summary>
        private void OnEnterValidateSurveyDocumentCode(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                afterRegistrationFieldTextBox.Focus();
                if (surveyDocumentCodeTextBox.Text != string.Empty)
                {
                    try
                    {
                        // Matches the typed code against the combo's value member. If the
                        // assignment throws or selects nothing, the catch warns the user and
                        // moves focus.
                        surveyDocumentComboBox.SelectedValue = surveyDocumentCodeTextBox.Text;
                        if (surveyDocumentComboBox.SelectedIndex == -1)
                        {
                            throw new ArgumentException();
                        }
                    }
                    catch
                    {
                        // MessageBox.Show blocks until the user dismisses it, so the focus change
                        // on the next line happens only after that.
                        MessageBox.Show("Không có mã số loại Quyết định này, vui lòng chọn lại!", GlobalDefining.messCaption);
                        registrationTypeCodeTextBox.Focus();
                    }
                }
            }
        }

        private void OnEnterFocusBeforeAgency(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                beforeAgencyTextBox.Focus();
            }
        }

        private void OnEnterFocusAfterUnitField(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                afterUnitFieldTextBox.Focus();
            }
        }

        private void OnEnterFocusUnitText(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                unitTextBox.Focus();
            }
        }

        /// <summary>
        /// Runs when Return is pressed in the unit code box: focus goes to agencyTextBox first,
        /// then the unit code is looked up in unitComboBox.
        /// </summary>
        private void OnEnterValidateUnit(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                agencyTextBox.Focus();
                if (unitTextBox.Text != string.Empty)
                {
                    try
                    {
                        // Same lookup pattern as the other code fields. An exception from the
                        // assignment, or no selection after it, is treated as an unknown code.
                        unitComboBox.SelectedValue = unitTextBox.Text;
                        if (unitComboBox.SelectedIndex == -1)
                        {
                            throw new ArgumentException();
                        }
                    }
                    catch
                    {
                        DialogResult r = MessageBox.Show("Không có mã số đơn vị đo vẽ này, vui lòng chọn lại!", GlobalDefining.messCaption);
                        registrationTypeCodeTextBox.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Next link in the chain unit code, agency code, before-agency field; each step checks the
        /// code it is leaving while focus is already on the next box.
        /// </summary>
        private void OnEnterValidateAgency(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                beforeAgencyFieldTextBox.Focus();
                if (agencyTextBox.Text != string.Empty)
                {
                    try
                    {
                        // An exception from selecting an agency code, or no selection after it, is
                        // treated as a code missing from the list.
                        agencyComboBox.SelectedValue = agencyTextBox.Text;
                        if (agencyComboBox.SelectedIndex == -1)
                        {
                            throw new ArgumentException();
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Không có mã số cơ quan kiểm định này, vui lòng chọn lại!", GlobalDefining.messCaption);
                        registrationTypeCodeTextBox.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Check boxes are only given focus here; none of these handlers changes their checked
        /// state.
        /// </summary>
        private void OnEnterFocusThirdCheckBox(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                thirdCheckBox.Focus();
            }
        }

        /// <summary>
        /// Checks handlerTextBox against handlerComboBox after focus has moved to
        /// beforeHandlerTextBox; an empty handler code is accepted without a lookup.
        /// </summary>
        private void OnEnterValidateHandler(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                beforeHandlerTextBox.Focus();
                if (handlerTextBox.Text != string.Empty)
                {
                    try
                    {
                        // The typed handler code selects the matching combo entry. An exception, or
                        // no selection, means no such code.
                        handlerComboBox.SelectedValue = handlerTextBox.Text;
                        if (handlerComboBox.SelectedIndex == -1)
                        {
                            throw new ArgumentException();
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Không có mã số cán bộ thụ lý này, vui lòng chọn lại!", GlobalDefining.messCaption);
                        registrationTypeCodeTextBox.Focus();
                    }
                }
            }
        }

        private void OnEnterFocusBeforeHandler(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                beforeHandlerTextBox.Focus();
            }
        }

        private void OnEnterFocusReviewer(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                reviewerTextBox.Focus();
            }
        }

        /// <summary>
        /// Same flow as the handler check, but for the reviewer code, with focus moving to
        /// beforeReviewerTextBox first.
        /// </summary>
        private void OnEnterValidateReviewer(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                beforeReviewerTextBox.Focus();
                if (reviewerTextBox.Text != string.Empty)
                {
                    try
                    {
                        // The typed reviewer code selects the matching combo entry. An exception, or
                        // no selection, means no such code.
                        reviewerComboBox.SelectedValue = reviewerTextBox.Text;
                        if (reviewerComboBox.SelectedIndex == -1)
                        {
                            throw new ArgumentException();
                        }
                    }
                    catch
                    {
                        DialogResult r = MessageBox.Show("Không có mã số cán bộ thẩm tra này, vui lòng chọn lại!", GlobalDefining.messCaption);
                        registrationTypeCodeTextBox.Focus();
                    }
                }
            }
        }

        private void OnEnterFocusBeforeReviewer(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                beforeReviewerTextBox.Focus();
            }
        }

        private void OnEnterFocusBeforeCheckBox(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                beforeCheckBoxTextBox.Focus();
            }
        }

        private void OnEnterFocusSecondCheckBox(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                secondCheckBox.Focus();
            }
        }

        private void OnEnterFocusFirstCheckBox(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                firstCheckBox.Focus();
            }
        }

        /// <summary>
        /// Besides moving focus to the shared area box, this step fills in the private area box.
        /// </summary>
        private void OnEnterFocusForestSharedAreaAndCopyArea(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                forestSharedAreaTextBox.Focus();
                // Overwrites forestPrivateAreaTextBox with forestArea's text on every Return here,
                // so anything typed there earlier is replaced.
                forestPrivateAreaTextBox.Text = forestArea.Text;
            }
        }

        /// <summary>
        /// The three KeyPress handlers differ only in name; each passes its sender and event
        /// straight to FilterDecimalKeyPress, so all area boxes share one filter.
        /// </summary>
        private void FilterDecimalKeyPressInTxtDTChung(object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        private void FilterDecimalKeyPressInTxtDTRieng(object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        private void FilterDecimalKeyPressInTxtDienTich(object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        /// <summary>
        /// Moves on from the shared area to the private area box.
        /// </summary>
        private void OnEnterFocusForestPrivateArea(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                forestPrivateAreaTextBox.Focus();
            }
        }

        private void OnEnterFocusForestStatus(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                forestStatusCode.Focus();
            }
        }

        private void FocusForestOwnershipTermOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                forestOwnershipTerm.Focus();
            }
        }

        private void OnEnterFocusSelfPlantedForest(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                selfPlantedForestCheckBox.Focus();
            }
        }

        /// <summary>
        /// After focus moves to forestOwnershipTerm, the typed status code is checked; unlike the
        /// checks above, a failed lookup returns focus to forestStatusCode itself so the user can
        /// retype it.
        /// </summary>
        private void OnEnterValidateForestStatus(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                forestOwnershipTerm.Focus();
                if (forestStatusCode.Text != string.Empty)
                {
                    try
                    {
                        // When this assignment changes the selection and
                        // OnForestStatusSelectedIndexChanged handles the combo's
                        // SelectedIndexChanged event, that handler writes the selected value back
                        // into forestStatusCode.
                        forestStatusComboBox.SelectedValue = forestStatusCode.Text;
                        if (forestStatusComboBox.SelectedIndex == -1)
                        {
                            throw new ArgumentException();
                        }
                    }
                    catch
                    {
                        DialogResult r = MessageBox.Show("Không có mã số trạng thái rừng này, vui lòng chọn lại!", GlobalDefining.messCaption);
                        forestStatusCode.Focus();
                    }
                }
            }
        }

        private void FocusForestAssignmentFileOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                forestAssignmentFile.Focus();
            }
        }

        private void OnEnterFocusForestNote(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                forestNoteTextBox.Focus();
            }
        }

        private void FocusForestChangeInfoOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                forestChangeInfo.Focus();
            }
        }

        /// <summary>
        /// Last hop of the forest-section Enter chain: focus goes to submitButton2.
        /// </summary>
        private void OnEnterFocusSubmitButton(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                submitButton2.Focus();
            }
        }

        /// <summary>
        /// Keeps the code box in step with the combo. A selection writes its value as text, and no
        /// selection (index -1) clears the box. The -1 check keeps ToString from being called on
        /// SelectedValue when nothing is selected.
        /// </summary>
        private void OnForestStatusSelectedIndexChanged(object sender, EventArgs e)
        {
            if (forestStatusComboBox.SelectedIndex != -1)
            {
                forestStatusCode.Text = forestStatusComboBox.SelectedValue.ToString();
            }
            else
            {
                forestStatusCode.Text = "";
            }
        }

        /// <summary>
        /// Table-driven replacement. Row 0 of accentMap holds one replacement for each later row,
        /// and every entry of row g is replaced by entry g-1 of row 0. For example, each
        /// accentMap[1][i] becomes accentMap[0][0], and each accentMap[2][i] becomes
        /// accentMap[0][1]. Replacements run in row order on the running string, and row 0 is never
        /// scanned because the loop starts at 1. The method is static, so it needs no form
        /// instance.
        /// </summary>
        public static string locDau(string str)
        {
            for (int group = 1; group < accentMap.Length; group++)
            {
                for (int i = 0; i < accentMap[group].Length; i++)
                {
                    str = str.Replace(accentMap[group][i], accentMap[0][group - 1]);
                }
            }
            // If no table entry occurs in the input, the string comes back unchanged.
            return str;
        }

    }
}
