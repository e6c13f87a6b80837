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
				plannedPurpose3TextBox.Focus();
			}
		}

		private void FocusOnEnter02(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				detailedPurpose3TextBox.Focus();
			}
		}

		private void FocusOnEnter03(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = sharedUse3CheckBox.Focus();
			}
		}

		private void FocusOnEnter04(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				useStartDateTextBox.Focus();
			}
		}

		private void FocusOnEnter05(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = changeSymbolTextBox.Focus();
			}
		}

		private void LookupCodeOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = changeDateTextBox.Focus();
				if (changeSymbolTextBox.Text != string.Empty) {
					try {
						string dv = GetChangeTypeId(changeSymbolTextBox.Text);
						if (dv != "") {
							changeTypeComboBox.SelectedValue = dv;
						} else {
							changeTypeComboBox.Text = "";
							changeTypeComboBox.SelectedIndex = -1;
							changeSymbolTextBox.Text = "";
							changeSymbolTextBox.Focus();
						}
					} catch {
						changeSymbolTextBox.Text = "";
						bool ret2 = changeSymbolTextBox.Focus();
					}
				}
			}
		}

		private void LookupCodeOnKeyPressEnter(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			if (eventArgs.KeyChar == '\r') {
				bool ret = changeDateTextBox.Focus();
				if (changeSymbolTextBox.Text != string.Empty) {
					try {
						string dv = GetChangeTypeId(changeSymbolTextBox.Text);
						if (dv != "") {
							changeTypeComboBox.SelectedValue = dv;
						} else {
							changeTypeComboBox.Text = "";
							changeTypeComboBox.SelectedIndex = -1;
							changeSymbolTextBox.Text = "";
							bool ret2 = changeSymbolTextBox.Focus();
						}
					} catch {
						changeSymbolTextBox.Text = "";
						changeSymbolTextBox.Focus();
					}
				}
			}
		}

		private void FocusOnEnter06(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = changeDateTextBox.Focus();
			}
		}

		private void FocusOnEnter07(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				partAreaTransferTextBox.Focus();
			}
		}

		private void FocusOnEnter08(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = splitMergeCheckBox.Focus();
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
				changeReasonTextBox.Focus();
			}
		}

		private void FocusOnEnter10(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = changeHistoryTextBox.Focus();
			}
		}

		private void FocusOnEnter11(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldParcelTextBox.Focus();
			}
		}

		private void FocusOnEnter12(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldAreaTextBox.Focus();
			}
		}

		private void FocusOnEnter13(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = oldResidentialAreaTextBox.Focus();
			}
		}

		private void FocusOnEnter14(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldPurposeTextBox.Focus();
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
				bool ret = oldUsePeriodTextBox.Focus();
			}
		}

		private void FocusOnEnter16(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = oldLandAddressTextBox.Focus();
			}
		}

		private void FocusOnEnter17(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = oldMapYearTextBox.Focus();
			}
		}

		private void FocusOnEnter18(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = oldSerialNumberTextBox.Focus();
			}
		}

		private void FocusOnEnter19(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldRegisterNumberTextBox.Focus();
			}
		}

		private void FocusOnEnter20(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = oldIssueDateTextBox.Focus();
			}
		}

		private void FocusOnEnter21(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = oldIssuerTextBox.Focus();
			}
		}

		private void FocusOnEnter22(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldBarcodeTextBox.Focus();
			}
		}

		private void FocusOnEnter23(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = oldOwnerTextBox.Focus();
			}
		}

		private void FocusOnEnter24(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = oldOwnerAddressTextBox.Focus();
			}
		}

		private void FocusOnEnter25(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = applicationTypeComboBox.Focus();
			}
		}

		private void FocusWithoutKeyCheck(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			bool ret = xpButtonSaveHouse.Focus();
		}

		private void FocusOnEnter26(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = registerDateTextBox.Focus();
			}
		}

		private void FocusOnEnter27(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = originPapersTextBox.Focus();
			}
		}

		private void FocusOnEnter28(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = notEligibleTextBox.Focus();
			}
		}

		private void FocusOnEnter29(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				eligibleCheckBox.Focus();
			}
		}

		private void FocusOnEnter30(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				certificateTypeComboBox.Focus();
			}
		}

		private void FocusOnEnter31(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = serialNumberTextBox.Focus();
			}
		}

		private void FocusOnEnter32(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = certificateNumberTextBox.Focus();
			}
		}

		private void FormatAmountOnEnterThenFocus(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				if (!IsNonZeroNumber(barcodeTextBox.Text.Trim())) {
					if (certificateNumberTextBox.Text.Trim() != "" && certificateNumberTextBox.Text.Trim() != "0") {
						barcodeTextBox.Text = BuildRecordCode(certificateNumberTextBox.Text.Trim());
					} else {
						barcodeTextBox.Text = BuildPlaceholderCode();
					}
				}
				bool ret = certificateDateTextBox.Focus();
			}
		}

		private void ForwardKeyPress05(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FocusOnEnter33(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = barcodeTextBox.Focus();
			}
		}

		private void FillDefaultTextOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				if (originalFileNumberTextBox.Text.Trim() == "") originalFileNumberTextBox.Text = ExtractTrailingCode(barcodeTextBox.Text);
				bool ret = originalFileNumberTextBox.Focus();
			}
		}

		private void ForwardKeyPress06(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FocusOnEnter34(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = certificateIssuerComboBox.Focus();
			}
		}

		private void ForwardKeyPress07(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FocusOnEnter35(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				financialDutyTextBox.Focus();
			}
		}

		private void FormatAmountOnLeave(object eventSender, System.EventArgs eventArgs) {
			if (!IsNonZeroNumber(barcodeTextBox.Text.Trim())) {
				if (certificateNumberTextBox.Text.Trim() != "" && certificateNumberTextBox.Text.Trim() != "0") {
					barcodeTextBox.Text = BuildRecordCode(certificateNumberTextBox.Text.Trim());
				} else {
					barcodeTextBox.Text = BuildPlaceholderCode();
				}
			}
			bool ret = financialDutyTextBox.Focus();
		}

		private void FocusOnEnter36(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = houseTypeCode.Focus();
			}
		}

		private void SetHouseTypeCodeOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = gradeBox.Focus();
				if (houseTypeCode.Text != string.Empty) {
					try {
						houseTypeCombo.SelectedValue = houseTypeCode.Text;
					} catch {
						System.Windows.Forms.DialogResult result1 = System.Windows.Forms.MessageBox.Show("Không có mã số loại nhà này, vui lòng chọn lại!", LIS.Components.GlobalDefining.messCaption);
						bool ret2 = houseTypeCode.Focus();
					}
				}
			}
		}

		private void SetStructureTypeCodeOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				houseTypeCode.Focus();
				if (structureCode.Text != string.Empty) {
					try {
						structureCombo.SelectedValue = structureCode.Text;
					} catch {
						System.Windows.Forms.DialogResult result1 = System.Windows.Forms.MessageBox.Show("Không có mã số loại kết cấu này, vui lòng chọn lại!", LIS.Components.GlobalDefining.messCaption);
						bool ret2 = structureCode.Focus();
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
				bool ret = sharedOwnershipForm.Focus();
			}
		}

		private void FocusOnEnter41(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				bool ret = privateOwnershipForm.Focus();
			}
		}

		private void FocusOnEnter42(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				structureCode.Focus();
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
