/*
 * Moves keyboard focus along a fixed field order when Enter is pressed, keeps code text boxes and
 * their lookup lists matched in both directions, and saves the house section and the
 * forest-and-trees section. Most methods are event handlers on the form's controls. A key handler
 * either only shifts focus or, in the Apply...OnEnter ones, also pushes a typed code into a list's
 * SelectedValue, while the Copy...OnSelect handlers write a chosen list value back into its code
 * box. The two save handlers check that an area was entered, pass a query from a Build...Query
 * method to processData.DoSQL, and report its true or false result in a message box.
 */
namespace LIS
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    using LIS.Components;
    using System;
    using System.Windows.Forms;

    public partial class FrmChuaDangKy : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each Focus...OnEnter handler acts only on Enter (Keys.Return) and moves focus to one
        /// fixed control, so the chain of handlers sets the field order. Every other key passes
        /// through untouched. Changing a target reorders data entry, and a target that is hidden or
        /// disabled leaves focus where it was, because Focus() then returns false.
        /// </summary>
        private void FocusGradeBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyCode carries no modifier flags, so Shift+Enter or Ctrl+Enter also passes this
            // test and moves focus.
            if (e.KeyCode == Keys.Return)
            {
                // Neither e.Handled nor e.SuppressKeyPress is set, so the Enter key still goes
                // through the rest of normal key processing after focus has moved.
                this.gradeBox.Focus();
            }
        }

        private void FocusCompletionYearOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.completionYear.Focus();
            }
        }

        private void FocusOwnershipTermOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.ownershipTerm.Focus();
            }
        }

        private void FocusOldHouseAddressOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.oldHouseAddress.Focus();
            }
        }

        private void FocusOldFloorCountOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.oldFloorCount.Focus();
            }
        }

        private void FocusOldBuildingAreaOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.oldBuildingArea.Focus();
            }
        }

        private void FocusOldFloorAreaOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.oldFloorArea.Focus();
            }
        }

        private void FocusOldSharedOwnershipFormOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.oldSharedOwnershipForm.Focus();
            }
        }

        private void FocusOldPrivateOwnershipFormOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.oldPrivateOwnershipForm.Focus();
            }
        }

        private void FocusOldStructureCodeOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.oldStructureCode.Focus();
            }
        }

        /// <summary>
        /// Pairs the typed structure code with oldStructureCombo and then continues to
        /// oldHouseTypeCode, where ApplyOldHouseTypeCodeOnEnter repeats the same steps for the next
        /// pair, so the two handlers form one chain.
        /// </summary>
        private void ApplyOldStructureCodeOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Focus moves forward before the lookup, so a normal entry needs no extra step.
                // Only the catch block below pulls focus back, and it runs only when the
                // assignment throws.
                this.oldHouseTypeCode.Focus();
                // This is an exact comparison, not a trimmed one. A box holding only spaces counts
                // as non-empty, and those spaces are assigned as the value to select.
                if (this.oldStructureCode.Text != string.Empty)
                {
                    try
                    {
                        // The typed text is assigned as it stands, with no trimming or conversion
                        // first.
                        this.oldStructureCombo.SelectedValue = this.oldStructureCode.Text;
                    }
                    catch
                    {
                        // Any exception from the assignment lands here. It is discarded, and the
                        // message uses the shared caption GlobalDefining.messCaption.
                        MessageBox.Show("Không có mã số loại kết cấu này, vui lòng chọn lại!", GlobalDefining.messCaption);
                        // Returning focus to the code box undoes the forward move made above, so
                        // the user retypes the code before going on.
                        this.oldStructureCode.Focus();
                    }
                }
            }
        }

        private void FocusOldHouseTypeCodeOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.oldHouseTypeCode.Focus();
            }
        }

        /// <summary>
        /// This does the same for the house-type list: it selects the entry for the code typed in
        /// oldHouseTypeCode and moves on to oldGradeBox. An empty box skips the lookup, so the
        /// current selection stays.
        /// </summary>
        private void ApplyOldHouseTypeCodeOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.oldGradeBox.Focus();
                // Same exact, untrimmed empty test as for the structure code.
                if (this.oldHouseTypeCode.Text != string.Empty)
                {
                    try
                    {
                        this.oldHouseTypeCombo.SelectedValue = this.oldHouseTypeCode.Text;
                    }
                    catch
                    {
                        // Reached only when the assignment throws. The focus call below then takes
                        // the user back from oldGradeBox to the code box.
                        MessageBox.Show("Không có mã số loại nhà này, vui lòng chọn lại!", GlobalDefining.messCaption);
                        this.oldHouseTypeCode.Focus();
                    }
                }
            }
        }

        private void FocusOldGradeBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.oldGradeBox.Focus();
            }
        }

        private void FocusOldCompletionYearOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.oldCompletionYear.Focus();
            }
        }

        private void FocusOldOwnershipTermOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.oldOwnershipTerm.Focus();
            }
        }

        private void FocusStockNameTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.stockNameTextBox.Focus();
            }
        }

        private void FocusTreeAreaTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.treeAreaTextBox.Focus();
            }
        }

        private void FocusTreeTypeTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.treeTypeTextBox.Focus();
            }
        }

        /// <summary>
        /// The sender and event arguments are passed on unchanged, so all KeyPress filtering for
        /// this box happens in HandleNumericKeyPress, and any change there also changes this box.
        /// </summary>
        private void FilterDecimalKeyPressInParcelCodeTextBox(object sender, KeyPressEventArgs e)
        {
            this.HandleNumericKeyPress(sender, e);
        }

        private void FocusTreeOriginTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.treeOriginTextBox.Focus();
            }
        }

        private void FocusOldCertTreeTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.oldCertTreeTextBox.Focus();
            }
        }

        private void FocusTreeChangeTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.treeChangeTextBox.Focus();
            }
        }

        /// <summary>
        /// Enter on this field only focuses the save button and does not click it, so saving still
        /// takes a click or a key press on the button itself.
        /// </summary>
        private void FocusXpButtonSaveForestTreesOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.xpButtonSaveForestTrees.Focus();
            }
        }

        /// <summary>
        /// The Copy...CodeOnSelect handlers copy the selected entry's value into the paired
        /// code box, the reverse of typing a code. The -1 guard skips the moment when nothing is
        /// selected, for example while the list is rebound, where SelectedValue.ToString() could
        /// throw.
        /// </summary>
        private void CopyStructureCodeOnSelect(object sender, System.EventArgs e)
        {
            // ToString() turns the list's value into text, so a value of 12 is written as "12".
            // That is the same text form the Apply handlers later assign back to SelectedValue.
            if (!(this.structureCombo.SelectedIndex == -1))
            {
                this.structureCode.Text = this.structureCombo.SelectedValue.ToString();
            }
        }

        private void CopyHouseTypeCodeOnSelect(object sender, System.EventArgs e)
        {
            if (!(this.houseTypeCombo.SelectedIndex == -1))
            {
                // houseTypeCode is the current-house counterpart of oldHouseTypeCode. This handler
                // writes only the code box and does not move focus.
                this.houseTypeCode.Text = this.houseTypeCombo.SelectedValue.ToString();
            }
        }

        private void CopyOldHouseTypeCodeOnSelect(object sender, System.EventArgs e)
        {
            if (!(this.oldHouseTypeCombo.SelectedIndex == -1))
            {
                // This write changes oldHouseTypeCode, the box ApplyOldHouseTypeCodeOnEnter reads.
                // Picking from the list and typing a code therefore keep the two in step.
                this.oldHouseTypeCode.Text = this.oldHouseTypeCombo.SelectedValue.ToString();
            }
        }

        private void CopyOldStructureCodeOnSelect(object sender, System.EventArgs e)
        {
            if (!(this.oldStructureCombo.SelectedIndex == -1))
            {
                // This keeps oldStructureCode, the code box read by ApplyOldStructureCodeOnEnter,
                // in step with the structure list.
                this.oldStructureCode.Text = this.oldStructureCombo.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// The log handlers below each send focus to one log control. The order in which the fields
        /// are visited depends on which control each handler is attached to.
        /// </summary>
        private void FocusLogDetailTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.logDetailTextBox.Focus();
            }
        }

        private void FocusDebugCheckBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.debugCheckBox.Focus();
            }
        }

        private void FocusLogTargetTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.logTargetTextBox.Focus();
            }
        }

        private void FocusLogMessageTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.logMessageTextBox.Focus();
            }
        }

        private void FocusLogFatalTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.logFatalTextBox.Focus();
            }
        }

        private void FocusTraceCheckBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.traceCheckBox.Focus();
            }
        }

        private void FocusLogSourceTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.logSourceTextBox.Focus();
            }
        }

        private void FocusLogErrorTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.logErrorTextBox.Focus();
            }
        }

        private void FocusLogCodeTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.logCodeTextBox.Focus();
            }
        }

        private void FocusLogWarnTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.logWarnTextBox.Focus();
            }
        }

        private void FocusLogInfoTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.logInfoTextBox.Focus();
            }
        }

        private void FocusLogExtraTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.logExtraTextBox.Focus();
            }
        }

        /// <summary>
        /// Enter here lands on houseAddress. The house section is then saved separately by
        /// SaveHouseClick.
        /// </summary>
        private void FocusHouseAddressOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.houseAddress.Focus();
            }
        }

        /// <summary>
        /// Saves the house section. A blank building area blocks the save. Otherwise the query from
        /// BuildUpdateBuildingQuery runs through processData.DoSQL, and its result decides which
        /// message is shown.
        /// </summary>
        private void SaveHouseClick(object sender, System.EventArgs e)
        {
            // Trim() makes whitespace-only input count as blank, so "  " is refused while "0"
            // passes. No numeric check and no check of other fields is made here.
            if (this.buildingArea.Text.Trim() == "")
            {
                DialogResult dlr = MessageBox.Show("Vui lòng nhập diện tích !", GlobalDefining.messCaption);
            }
            else
            {
                // The query is built only after the area check, so on this path
                // BuildUpdateBuildingQuery always runs with a non-blank buildingArea.
                bool blnOk = this.processData.DoSQL(this.BuildUpdateBuildingQuery());
                // Only DoSQL's boolean is used. Both branches just show a message and leave the
                // form's fields as they are, so after a false result the user can press save
                // again.
                if (blnOk)
                {
                    DialogResult dlr = MessageBox.Show("Da cap nhat thong tin nhà và tai san khac gan voi dat!", GlobalDefining.messCaption);
                }
                else
                {
                    MessageBox.Show("Chua cap nhat duoc, vui long lam lai !", GlobalDefining.messCaption);
                }
            }
        }

        /// <summary>
        /// Saves forest and perennial-crop details. The save is refused only when both forestArea
        /// and treeAreaTextBox are blank, so one filled area is enough.
        /// </summary>
        private void SaveForestAndTreesClick(object sender, System.EventArgs e)
        {
            // Example: forestArea "" with treeAreaTextBox " 3 " passes, while forestArea " " with
            // treeAreaTextBox "" is refused, because both trim to empty.
            if (this.forestArea.Text.Trim() == "" && this.treeAreaTextBox.Text.Trim() == "")
            {
                DialogResult dlr = MessageBox.Show("Vui lòng nhập diện tích rừng hoặc cây lâu năm !", GlobalDefining.messCaption);
            }
            else
            {
                // BuildUpdateForestQuery is called even when one of the two areas is blank,
                // because the check above needs only one of them.
                bool blnOk = this.processData.DoSQL(this.BuildUpdateForestQuery());
                // A false result only shows the retry message. Nothing on the form is reset or
                // rolled back here.
                if (blnOk)
                {
                    DialogResult dlr = MessageBox.Show("Da cap nhat thong tin tai san khac gan voi dat!", GlobalDefining.messCaption);
                }
                else
                {
                    DialogResult dlr = MessageBox.Show("Chua cap nhat duoc, vui long lam lai !", GlobalDefining.messCaption);
                }
            }
        }

        /// <summary>
        /// Unlike the four house and structure handlers above, these code-copying handlers have no SelectedIndex
        /// check. They read SelectedValue directly, so a list with no selection reaches ToString()
        /// on whatever SelectedValue returns.
        /// </summary>
        private void CopyDecisionTypeCodeOnSelect(object sender, System.EventArgs e)
        {
            // The code box is overwritten on every selection change, which replaces any code typed
            // there by hand.
            this.decisionTypeCodeTextBox.Text = this.decisionTypeComboBox.SelectedValue.ToString();
        }

        private void CopyInspectorCodeOnSelect(object sender, System.EventArgs e)
        {
            // Same one-way copy for the inspector pair. The box receives the value's ToString()
            // text.
            this.inspectorCodeTextBox.Text = this.inspectorComboBox.SelectedValue.ToString();
        }

        private void CopyVerifierCodeOnSelect(object sender, System.EventArgs e)
        {
            // Same copy for the verifier pair. No focus change is made.
            this.verifierCodeTextBox.Text = this.verifierComboBox.SelectedValue.ToString();
        }

        private void CopyApproverCodeOnSelect(object sender, System.EventArgs e)
        {
            // Same copy for the approver pair. FocusApproverCodeTextBoxOnEnter is what brings the
            // user to this code box by keyboard.
            this.approverCodeTextBox.Text = this.approverComboBox.SelectedValue.ToString();
        }

        private void CopySurveyorCodeOnSelect(object sender, System.EventArgs e)
        {
            // Same copy for the surveyor pair.
            this.surveyorCodeTextBox.Text = this.surveyorComboBox.SelectedValue.ToString();
        }

        private void CopySurveyDocumentCodeOnSelect(object sender, System.EventArgs e)
        {
            // Same copy for the survey document pair.
            this.surveyDocumentCodeTextBox.Text = this.surveyDocumentComboBox.SelectedValue.ToString();
        }

        /// <summary>
        /// This looks up the decision type from the code typed in decisionTypeCodeTextBox and moves focus to
        /// reportExportTextBox. An empty code box skips the lookup and leaves the current
        /// selection.
        /// </summary>
        private void ApplyDecisionTypeOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Focus leaves the decision type pair for reportExportTextBox before the lookup,
                // in the same order as the old structure and house-type handlers.
                this.reportExportTextBox.Focus();
                if (this.decisionTypeCodeTextBox.Text != string.Empty)
                {
                    try
                    {
                        // If the assignment succeeds and CopyDecisionTypeCodeOnSelect is attached
                        // to this list's selection event, that handler writes the selected value
                        // back into decisionTypeCodeTextBox.
                        this.decisionTypeComboBox.SelectedValue = this.decisionTypeCodeTextBox.Text;
                    }
                    catch
                    {
                        MessageBox.Show("Không có mã số loại Quyết định này, vui lòng chọn lại!", GlobalDefining.messCaption);
                        // Focus returns to the code box so the typed code can be corrected. This
                        // overrides the move to reportExportTextBox made above.
                        this.decisionTypeCodeTextBox.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// The four billing handlers send focus to billingRateTextBox, billingDiscountTextBox,
        /// billingPaidTextBox and billingBalanceTextBox in turn. Which control raises each handler
        /// is decided where the handlers are attached.
        /// </summary>
        private void FocusBillingRateTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.billingRateTextBox.Focus();
            }
        }

        private void FocusBillingDiscountTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.billingDiscountTextBox.Focus();
            }
        }

        private void FocusBillingPaidTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.billingPaidTextBox.Focus();
            }
        }

        private void FocusBillingBalanceTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.billingBalanceTextBox.Focus();
            }
        }

        /// <summary>
        /// Leads into the decision type code box, whose own Enter handler is
        /// ApplyDecisionTypeOnEnter rather than a plain focus move.
        /// </summary>
        private void FocusDecisionTypeCodeTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.decisionTypeCodeTextBox.Focus();
            }
        }

        /// <summary>
        /// This handler and FocusReportPrintTextBoxFromReportBodyTextBoxOnEnter both land on
        /// reportPrintTextBox, so two fields share one next stop. Retargeting one of them leaves
        /// the other unchanged.
        /// </summary>
        private void FocusReportPrintTextBoxFromReportCopyTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.reportPrintTextBox.Focus();
            }
        }

        private void FocusLogTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.logTextBox.Focus();
            }
        }

        private void FocusApproverCodeTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.approverCodeTextBox.Focus();
            }
        }

        private void FocusExportLogTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.exportLogTextBox.Focus();
            }
        }

        /// <summary>
        /// Second route into reportPrintTextBox, this one named for reportBodyTextBox.
        /// </summary>
        private void FocusReportPrintTextBoxFromReportBodyTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.reportPrintTextBox.Focus();
            }
        }

        /// <summary>
        /// The report handlers below send focus to the copy, body, header, footer, sign, date and
        /// note boxes. Each one targets a single fixed control, as the focus handlers above do.
        /// </summary>
        private void FocusReportCopyTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.reportCopyTextBox.Focus();
            }
        }

        private void FocusReportBodyTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.reportBodyTextBox.Focus();
            }
        }

        private void FocusReportHeaderTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.reportHeaderTextBox.Focus();
            }
        }

        private void FocusReportFooterTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.reportFooterTextBox.Focus();
            }
        }

        private void FocusReportSignTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.reportSignTextBox.Focus();
            }
        }

        private void FocusReportDateTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.reportDateTextBox.Focus();
            }
        }

        /// <summary>
        /// Moves focus to reportNoteTextBox. No handler shown here sends focus on from that box.
        /// </summary>
        private void FocusReportNoteTextBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.reportNoteTextBox.Focus();
            }
        }
    }
}
