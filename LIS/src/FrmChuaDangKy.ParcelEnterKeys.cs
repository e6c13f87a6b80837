using System;
using System.Windows.Forms;
using LIS.Components;
using System.Data.SqlClient;

namespace LIS
{
	public partial class FrmChuaDangKy : System.Windows.Forms.Form
	{
		/// <summary>
		/// Enter-key handlers in this file move focus to the next field of the parcel form, and any
		/// other key leaves focus where it is. The target of each handler fixes the order the user
		/// steps through when pressing Enter, so rewiring a KeyDown event changes that order.
		/// </summary>
		private void FocusPlannedPurpose3TextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				plannedPurpose3TextBox.Focus();
			}
		}

		private void FocusDetailedPurpose3TextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				detailedPurpose3TextBox.Focus();
			}
		}

		private void FocusSharedUse3CheckBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				sharedUse3CheckBox.Focus();
			}
		}

		private void FocusUseStartDateTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				useStartDateTextBox.Focus();
			}
		}

		private void FocusChangeSymbolTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				changeSymbolTextBox.Focus();
			}
		}

		/// <summary>
		/// Looks up the typed change symbol and selects the matching change type. Focus moves to
		/// the change date first, so an empty symbol simply advances. The failure paths below then
		/// pull focus back to the symbol box.
		/// </summary>
		private void ApplyChangeSymbolOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				changeDateTextBox.Focus();
				// An empty symbol leaves the change type combo untouched.
				if (changeSymbolTextBox.Text != string.Empty) {
					try {
						string dv = GetChangeTypeId(changeSymbolTextBox.Text);
						// An empty id from GetChangeTypeId means no match. The combo selection is
						// cleared to index -1 and the symbol is blanked so the user retypes it.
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
						changeSymbolTextBox.Focus();
					}
				}
			}
		}

		/// <summary>
		/// Same steps as ApplyChangeSymbolOnEnter, triggered from KeyPress by the carriage-return
		/// character instead of KeyDown Return. Keep both in step when changing the lookup.
		/// </summary>
		private void ApplyChangeSymbolOnKeyPressEnter(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			if (eventArgs.KeyChar == '\r') {
				changeDateTextBox.Focus();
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
						changeSymbolTextBox.Focus();
					}
				}
			}
		}

		private void FocusChangeDateTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				changeDateTextBox.Focus();
			}
		}

		private void FocusPartAreaTransferTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				partAreaTransferTextBox.Focus();
			}
		}

		private void FocusSplitMergeCheckBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				splitMergeCheckBox.Focus();
			}
		}

		/// <summary>
		/// The area and number boxes all route KeyPress to HandleNumericKeyPress, so the character
		/// filter lives in one place.
		/// </summary>
		private void FilterDecimalKeyPressInAreaBox(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FilterDecimalKeyPressInOldResidentialAreaTextBox(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FocusChangeReasonTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				changeReasonTextBox.Focus();
			}
		}

		private void FocusChangeHistoryTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				changeHistoryTextBox.Focus();
			}
		}

		private void FocusOldParcelTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldParcelTextBox.Focus();
			}
		}

		private void FocusOldAreaTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldAreaTextBox.Focus();
			}
		}

		private void FocusOldResidentialAreaTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldResidentialAreaTextBox.Focus();
			}
		}

		private void FocusOldPurposeTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldPurposeTextBox.Focus();
			}
		}

		private void FilterDecimalKeyPressInOldAreaTextBox(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FilterDecimalKeyPressInOldParcelTextBox(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FocusOldUsePeriodTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldUsePeriodTextBox.Focus();
			}
		}

		private void FocusOldLandAddressTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldLandAddressTextBox.Focus();
			}
		}

		private void FocusOldMapYearTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldMapYearTextBox.Focus();
			}
		}

		private void FocusOldSerialNumberTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldSerialNumberTextBox.Focus();
			}
		}

		private void FocusOldRegisterNumberTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldRegisterNumberTextBox.Focus();
			}
		}

		private void FocusOldIssueDateTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldIssueDateTextBox.Focus();
			}
		}

		private void FocusOldIssuerTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldIssuerTextBox.Focus();
			}
		}

		private void FocusOldBarcodeTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldBarcodeTextBox.Focus();
			}
		}

		private void FocusOldOwnerTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldOwnerTextBox.Focus();
			}
		}

		private void FocusOldOwnerAddressTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				oldOwnerAddressTextBox.Focus();
			}
		}

		private void FocusApplicationTypeComboBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				applicationTypeComboBox.Focus();
			}
		}

		/// <summary>
		/// There is no key test here, so any key pressed moves focus to the save button.
		/// </summary>
		private void FocusXpButtonSaveHouseOnKeyDown(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			xpButtonSaveHouse.Focus();
		}

		private void FocusRegisterDateTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				registerDateTextBox.Focus();
			}
		}

		private void FocusOriginPapersTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				originPapersTextBox.Focus();
			}
		}

		private void FocusNotEligibleTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				notEligibleTextBox.Focus();
			}
		}

		private void FocusEligibleCheckBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				eligibleCheckBox.Focus();
			}
		}

		private void FocusCertificateTypeComboBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				certificateTypeComboBox.Focus();
			}
		}

		private void FocusSerialNumberTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				serialNumberTextBox.Focus();
			}
		}

		private void FocusCertificateNumberTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				certificateNumberTextBox.Focus();
			}
		}

		/// <summary>
		/// On Enter, fills the barcode when its current text fails IsNonZeroNumber, overwriting
		/// what was typed. A certificate number other than blank or "0" feeds BuildRecordCode;
		/// otherwise BuildPlaceholderCode supplies the value. A barcode that passes the check is
		/// kept as it is.
		/// </summary>
		private void FillBarcodeOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				if (!IsNonZeroNumber(barcodeTextBox.Text.Trim())) {
					if (certificateNumberTextBox.Text.Trim() != "" && certificateNumberTextBox.Text.Trim() != "0") {
						barcodeTextBox.Text = BuildRecordCode(certificateNumberTextBox.Text.Trim());
					} else {
						barcodeTextBox.Text = BuildPlaceholderCode();
					}
				}
				// Focus goes to the certificate date whether or not anything was filled.
				certificateDateTextBox.Focus();
			}
		}

		private void FilterDecimalKeyPressInOldMapSheetTextBox(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FocusBarcodeTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				barcodeTextBox.Focus();
			}
		}

		/// <summary>
		/// Derives the original file number from the barcode only when the box is blank, so a value
		/// the user typed survives repeated Enter presses.
		/// </summary>
		private void FillOriginalFileNumberOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				if (originalFileNumberTextBox.Text.Trim() == "") originalFileNumberTextBox.Text = ExtractTrailingCode(barcodeTextBox.Text);
				originalFileNumberTextBox.Focus();
			}
		}

		private void FilterDecimalKeyPressInLegalAreaTextBox(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FocusCertificateIssuerComboBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				certificateIssuerComboBox.Focus();
			}
		}

		private void FilterDecimalKeyPressInPurpose1AreaTextBox(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FocusFinancialDutyTextBoxOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				financialDutyTextBox.Focus();
			}
		}

		/// <summary>
		/// Same barcode fill rule as FillBarcodeOnEnter, run when the barcode box loses focus, so
		/// tabbing or clicking away also fills it. Unlike the Enter version, it moves focus to the
		/// financial duty box.
		/// </summary>
		private void FillBarcodeOnLeave(object eventSender, System.EventArgs eventArgs) {
			if (!IsNonZeroNumber(barcodeTextBox.Text.Trim())) {
				if (certificateNumberTextBox.Text.Trim() != "" && certificateNumberTextBox.Text.Trim() != "0") {
					barcodeTextBox.Text = BuildRecordCode(certificateNumberTextBox.Text.Trim());
				} else {
					barcodeTextBox.Text = BuildPlaceholderCode();
				}
			}
			financialDutyTextBox.Focus();
		}

		private void FocusHouseTypeCodeOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				houseTypeCode.Focus();
			}
		}

		/// <summary>
		/// Selects the house type whose value equals the typed code. Focus moves to the grade box
		/// first. Only an exception from the selection shows the message and sends focus back to
		/// the code box, and an empty code just advances.
		/// </summary>
		private void ApplyHouseTypeCodeOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				gradeBox.Focus();
				if (houseTypeCode.Text != string.Empty) {
					try {
						houseTypeCombo.SelectedValue = houseTypeCode.Text;
					} catch {
						System.Windows.Forms.MessageBox.Show("Không có mã số loại nhà này, vui lòng chọn lại!", LIS.Components.GlobalDefining.messCaption);
						houseTypeCode.Focus();
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as ApplyHouseTypeCodeOnEnter for the structure code. It advances to the
		/// house type code, giving the order structure code, house type code, grade.
		/// </summary>
		private void ApplyStructureCodeOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				houseTypeCode.Focus();
				if (structureCode.Text != string.Empty) {
					try {
						structureCombo.SelectedValue = structureCode.Text;
					} catch {
						System.Windows.Forms.MessageBox.Show("Không có mã số loại kết cấu này, vui lòng chọn lại!", LIS.Components.GlobalDefining.messCaption);
						structureCode.Focus();
					}
				}
			}
		}

		private void FocusFloorCountOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				floorCount.Focus();
			}
		}

		private void FocusBuildingAreaOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				buildingArea.Focus();
			}
		}

		private void FocusFloorAreaOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				floorArea.Focus();
			}
		}

		private void FocusSharedOwnershipFormOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				sharedOwnershipForm.Focus();
			}
		}

		private void FocusPrivateOwnershipFormOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				privateOwnershipForm.Focus();
			}
		}

		private void FocusStructureCodeOnEnter(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs) {
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return) {
				structureCode.Focus();
			}
		}

		private void FilterDecimalKeyPressInPurpose2AreaTextBox(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FilterDecimalKeyPressInPurpose3AreaTextBox(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FilterDecimalKeyPressInForestArea(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FilterDecimalKeyPressInSharedForestArea(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FilterDecimalKeyPressInPrivateForestArea(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FilterDecimalKeyPressInCompletionYear(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FilterDecimalKeyPressInFloorArea(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}

		private void FilterDecimalKeyPressInBuildingArea(object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs) {
			HandleNumericKeyPress(eventSender, eventArgs);
		}
	}
}
