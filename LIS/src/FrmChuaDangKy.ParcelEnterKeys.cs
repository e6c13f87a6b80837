using System;
using System.Windows.Forms;
using LIS.Components;
using System.Data.SqlClient;

namespace LIS
{
	public partial class FrmChuaDangKy : System.Windows.Forms.Form
	{
		private void FocusOnEnter01(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				doctorLookupPhoneTextBox.Focus();
			}
		}

		private void FocusOnEnter02(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				detailedPurpose3TextBox.Focus();
			}
		}

		private void FocusOnEnter03(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = doctorLookupFlagCheckBox.Focus();
			}
		}

		private void FocusOnEnter04(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				doctorLookupExtraTextBox.Focus();
			}
		}

		private void FocusOnEnter05(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = exportCaptionTextBox.Focus();
			}
		}

		private void LookupCodeOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = exportColumnTextBox.Focus();
				if (exportCaptionTextBox.Text != string.Empty) {
					try {
						string dv = GetChangeTypeId(exportCaptionTextBox.Text);
						if (dv != "") {
							exportCaptionComboBox.SelectedValue = dv;
						} else {
							exportCaptionComboBox.Text = "";
							exportCaptionComboBox.SelectedIndex = -1;
							exportCaptionTextBox.Text = "";
							exportCaptionTextBox.Focus();
						}
					} catch {
						exportCaptionTextBox.Text = "";
						bool ret2 = exportCaptionTextBox.Focus();
					}
				}
			}
		}

		private void LookupCodeOnKeyPressEnter(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			if (eventArgs.KeyChar == '\r') {
				bool ret = exportColumnTextBox.Focus();
				if (exportCaptionTextBox.Text != string.Empty) {
					try {
						string dv = GetChangeTypeId(exportCaptionTextBox.Text);
						if (dv != "") {
							exportCaptionComboBox.SelectedValue = dv;
						} else {
							exportCaptionComboBox.Text = "";
							exportCaptionComboBox.SelectedIndex = -1;
							exportCaptionTextBox.Text = "";
							bool ret2 = exportCaptionTextBox.Focus();
						}
					} catch {
						exportCaptionTextBox.Text = "";
						exportCaptionTextBox.Focus();
					}
				}
			}
		}

		private void FocusOnEnter06(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = exportColumnTextBox.Focus();
			}
		}

		private void FocusOnEnter07(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				doctorLookupSearchTextBox.Focus();
			}
		}

		private void FocusOnEnter08(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = printCheckBox.Focus();
			}
		}

		private void ForwardKeyPress01(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void ForwardKeyPress02(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FocusOnEnter09(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				exportRowTextBox.Focus();
			}
		}

		private void FocusOnEnter10(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = medicineTextBox.Focus();
			}
		}

		private void FocusOnEnter11(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				balanceTextBox.Focus();
			}
		}

		private void FocusOnEnter12(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				discountTextBox.Focus();
			}
		}

		private void FocusOnEnter13(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = priceTextBox.Focus();
			}
		}

		private void FocusOnEnter14(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				unitTextBox.Focus();
			}
		}

		private void ForwardKeyPress03(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void ForwardKeyPress04(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FocusOnEnter15(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = quantityTextBox.Focus();
			}
		}

		private void FocusOnEnter16(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = refundAmountTextBox.Focus();
			}
		}

		private void FocusOnEnter17(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = miscTextBox.Focus();
			}
		}

		private void FocusOnEnter18(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = paidTextBox.Focus();
			}
		}

		private void FocusOnEnter19(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				totalTextBox.Focus();
			}
		}

		private void FocusOnEnter20(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = instructionTextBox.Focus();
			}
		}

		private void FocusOnEnter21(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = routeTextBox.Focus();
			}
		}

		private void FocusOnEnter22(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				doctorLookupSortTextBox.Focus();
			}
		}

		private void FocusOnEnter23(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = noteTextBox.Focus();
			}
		}

		private void FocusOnEnter24(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = prescriptionTypeTextBox.Focus();
			}
		}

		private void FocusOnEnter25(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = miscComboBox.Focus();
			}
		}

		private void FocusWithoutKeyCheck(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			bool ret = xpButtonRemoveTreatment.Focus();
		}

		private void FocusOnEnter26(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = reportSendToTextBox.Focus();
			}
		}

		private void FocusOnEnter27(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = reportStyleTextBox.Focus();
			}
		}

		private void FocusOnEnter28(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = refundTextBox.Focus();
			}
		}

		private void FocusOnEnter29(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				chronicCheckBox.Focus();
			}
		}

		private void FocusOnEnter30(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				miscStatusComboBox.Focus();
			}
		}

		private void FocusOnEnter31(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = RemarkTextBox.Focus();
			}
		}

		private void FocusOnEnter32(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = symptomTextBox.Focus();
			}
		}

		private void FormatAmountOnEnterThenFocus(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				if (!IsNonZeroNumber(remarkBox.Text.Trim())) {
					if (symptomTextBox.Text.Trim() != "" && symptomTextBox.Text.Trim() != "0") {
						remarkBox.Text = BuildRecordCode(symptomTextBox.Text.Trim());
					} else {
						remarkBox.Text = BuildPlaceholderCode();
					}
				}
				bool ret = onsetTextBox.Focus();
			}
		}

		private void ForwardKeyPress05(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FocusOnEnter33(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = remarkBox.Focus();
			}
		}

		private void FillDefaultTextOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				if (durationTextBox.Text.Trim() == "") durationTextBox.Text = ExtractTrailingCode(remarkBox.Text);
				bool ret = durationTextBox.Focus();
			}
		}

		private void ForwardKeyPress06(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FocusOnEnter34(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = reportStyleComboBox.Focus();
			}
		}

		private void ForwardKeyPress07(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FocusOnEnter35(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				prescriptionFilterTextBox.Focus();
			}
		}

		private void FormatAmountOnLeave(object eventSender, System.EventArgs eventArgs) {
			if (!IsNonZeroNumber(remarkBox.Text.Trim())) {
				if (symptomTextBox.Text.Trim() != "" && symptomTextBox.Text.Trim() != "0") {
					remarkBox.Text = BuildRecordCode(symptomTextBox.Text.Trim());
				} else {
					remarkBox.Text = BuildPlaceholderCode();
				}
			}
			bool ret = prescriptionFilterTextBox.Focus();
		}

		private void FocusOnEnter36(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = miscFooterStatusTextBox.Focus();
			}
		}

		private void SetHouseTypeCodeOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = gradeBox.Focus();
				if (miscFooterStatusTextBox.Text != string.Empty) {
					try {
						houseTypeCombo.SelectedValue = miscFooterStatusTextBox.Text;
					} catch {
						System.Windows.Forms.DialogResult result1 = System.Windows.Forms.MessageBox.Show("Không có mã số loại nhà này, vui lòng chọn lại!", LIS.Components.GlobalDefining.messCaption);
						bool ret2 = miscFooterStatusTextBox.Focus();
					}
				}
			}
		}

		private void SetStructureTypeCodeOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				miscFooterStatusTextBox.Focus();
				if (billingTaxTextBox.Text != string.Empty) {
					try {
						miscFooterComboBox.SelectedValue = billingTaxTextBox.Text;
					} catch {
						System.Windows.Forms.DialogResult result1 = System.Windows.Forms.MessageBox.Show("Không có mã số loại kết cấu này, vui lòng chọn lại!", LIS.Components.GlobalDefining.messCaption);
						bool ret2 = billingTaxTextBox.Focus();
					}
				}
			}
		}

		private void FocusOnEnter37(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = floorCount.Focus();
			}
		}

		private void FocusOnEnter38(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = buildingArea.Focus();
			}
		}

		private void FocusOnEnter39(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				floorArea.Focus();
			}
		}

		private void FocusOnEnter40(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = miscFooterOtherTextBox.Focus();
			}
		}

		private void FocusOnEnter41(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = miscFooterExtraTextBox.Focus();
			}
		}

		private void FocusOnEnter42(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				billingTaxTextBox.Focus();
			}
		}

		private void ForwardKeyPress08(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void ForwardKeyPress09(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void ForwardKeyPress10(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void ForwardKeyPress11(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void ForwardKeyPress12(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void ForwardKeyPress13(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void ForwardKeyPress14(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void ForwardKeyPress15(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}
	}
}
