/*
 * Drives keyboard entry on the registration form. Most handlers move focus to the next field when
 * Enter is pressed, and numeric boxes pass each keystroke to the shared FilterDecimalKeyPress. A
 * few Enter handlers do more before or after moving on: they look up a code typed into txtThuaDat,
 * fill txtMaHS or txtNguoiKy with generated text when those are blank, check typed codes by
 * assigning them to combo boxes, or put the whole floor area into private ownership. These
 * handlers move focus forward first and, when a lookup or check fails, pull focus back to the box
 * being checked, so the later Focus call decides where the user lands.
 */
using System;
using System.Windows.Forms;

using LIS.Components;
using System.Data.OleDb;

namespace LIS
{
	public partial class FrmDangKy : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each Focus...OnEnter handler moves focus to the next field only on Enter. Other keys pass
		/// through, and the Focus result is not used.
		/// </summary>
		private void FocusPlannedPurposeBox3OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Keys.Return has the same value as Keys.Enter. The handler never sets e.Handled, so
			// the key event still reaches the control after focus moves.
			if(e.KeyCode == Keys.Return)
				plannedPurposeBox3.Focus();
		}

		private void FocusDetailedPurposeBox3OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				detailedPurposeBox3.Focus();
		}
		
		private void FocusSharedUseCheckBox3OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				sharedUseCheckBox3.Focus();
		}

		private void FocusTxtSDTOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				txtSDT.Focus();
			}
		}

		private void FocusTxtThuaDatOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				txtThuaDat.Focus();
			}
		}

		private void LookupCodeOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
 				// Focus goes to txtDiaChi before the lookup so that a match leaves the user on the
 				// next field. The failure paths below call txtThuaDat.Focus afterwards, and that
 				// later call wins.
 				txtDiaChi.Focus();
				// An empty box skips the lookup and leaves cboMaHuyen as it was. Whitespace is not
				// trimmed, so " " still goes to the lookup.
				if(txtThuaDat.Text != string.Empty)
				{
					try
					{
                        // GetChangeTypeId turns the typed text into a value for cboMaHuyen. An
                        // empty string means no match.
                        string code = GetChangeTypeId(txtThuaDat.Text);
                        if (code != "")
                            cboMaHuyen.SelectedValue = code;
                        else
                        {
                            // With no match, clearing Text and setting SelectedIndex to -1 leaves
                            // the combo unselected. The typed text is also wiped so the user types
                            // it again.
                            cboMaHuyen.Text = "";
                            cboMaHuyen.SelectedIndex = -1;
                            txtThuaDat.Text = "";
                            txtThuaDat.Focus(); 
                        }
						
					}
					catch
					{
						// An exception from the lookup or from setting SelectedValue only clears
						// and refocuses txtThuaDat. cboMaHuyen keeps whatever selection it had.
						txtThuaDat.Text = "";
						txtThuaDat.Focus(); 
					}
				}
			}
		}

		/// <summary>
		/// KeyPress version of LookupCodeOnEnter. KeyChar 13 is the carriage return that Enter
		/// produces, and the body repeats the same steps, so a change to one handler should be made
		/// in the other too.
		/// </summary>
		private void LookupCodeOnKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == 13)
			{
 				txtDiaChi.Focus();
				if(txtThuaDat.Text != string.Empty)
				{
					try
					{
                        string code = GetChangeTypeId(txtThuaDat.Text);
                        if (code != "")
                            cboMaHuyen.SelectedValue = code;
                        else
                        {
                            cboMaHuyen.Text = "";
                            cboMaHuyen.SelectedIndex = -1;
                            txtThuaDat.Text = "";
                            txtThuaDat.Focus(); 
                        }
						
					}
					catch
					{
						txtThuaDat.Text = "";
						txtThuaDat.Focus(); 
					}
				}
			}
		}

		private void FocusTxtDiaChiOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				txtDiaChi.Focus();
		}

		private void FocusTxtCaoOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				txtCao.Focus();
		}
		
		private void FocusBtnCapNhatOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				btnCapNhat.Focus();
		}

		/// <summary>
		/// Each FilterDecimalKeyPressIn... handler sends its field's keystrokes through the same numeric
		/// filter, so each field can keep its own handler while the filtering rule lives in one
		/// place.
		/// </summary>
		private void FilterDecimalKeyPressInOldBuildingArea(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Both arguments are passed on unchanged, so whatever FilterDecimalKeyPress does with
			// e applies to this keystroke in this box.
			FilterDecimalKeyPress(sender,e);
		}

		private void FilterDecimalKeyPressInOldFloorArea(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			FilterDecimalKeyPress(sender,e);
		}

		private void FocusTxtDienGiaiOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				txtDienGiai.Focus();
			}
		}

		private void FocusCboMSGiayToOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				cboMSGiayTo.Focus();
		}

		private void FocusFieldBox11OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				fieldBox11.Focus();
			}
		}

		private void FocusFieldBox12OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				fieldBox12.Focus();
		}

		private void FocusFieldBox13OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				fieldBox13.Focus();
			}
		}

		private void FocusFieldBox14OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				fieldBox14.Focus();
		}

		private void FilterDecimalKeyPressInTreeArea(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			FilterDecimalKeyPress(sender,e);
		}

		private void FilterDecimalKeyPressInForestArea(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			FilterDecimalKeyPress(sender,e);
		}

		private void FocusFieldBox15OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				fieldBox15.Focus();
			}
		}

		private void FocusFieldBox16OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				fieldBox16.Focus();
			}
		}

		private void FocusFieldBox17OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				fieldBox17.Focus();
			}
		}

		private void FocusFieldBox18OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				fieldBox18.Focus();
			}
		}

		private void FocusFieldBox19OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				fieldBox19.Focus();
			}
		}

		private void FocusFieldBox20OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				fieldBox20.Focus();
			}
		}

		private void FocusFieldBox21OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				fieldBox21.Focus();
			}
		}

		private void FocusFieldBox22OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				fieldBox22.Focus();
			}
		}

		private void FocusFieldBox23OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				fieldBox23.Focus();
			}
		}

		private void FocusFieldBox24OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				fieldBox24.Focus();
			}
		}

		private void FocusCmbRegistrationTypeOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				cmbRegistrationType.Focus();
		}

		/// <summary>
		/// Unlike the Focus...OnEnter handlers, this one has no key test: any key down moves focus
		/// to previousRecordButton.
		/// </summary>
		private void FocusPreviousRecordButtonOnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			previousRecordButton.Focus();
		}

		private void FocusFieldBox26OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				fieldBox26.Focus();
			}
		}

		private void FocusFieldBox27OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				fieldBox27.Focus();
		}

		private void FocusFieldBox28OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				fieldBox28.Focus();
			}
		}

		private void FocusFieldBox29OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				fieldBox29.Focus();
		}

		private void FocusFieldBox30OnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				fieldBox30.Focus();
			}
		}

		private void FocusCertificateSerialBoxOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				certificateSerialBox.Focus();
		}

		private void FocusTxtDienTichOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				txtDienTich.Focus();
			}
		}

        private void FillDefaultOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The else belongs to the inner if. A txtMaHS value that passes IsNonZeroNumber is
                // left alone. Otherwise, a txtDienTich value other than "" or "0" after trimming
                // goes to BuildRegistrationCode, so " 12 " becomes BuildRegistrationCode("12"),
                // while blank or "0" uses BuildTemplateCode(). The "0" test compares text, so "00"
                // or "0.0" still takes the BuildRegistrationCode path.
                if (!IsNonZeroNumber(txtMaHS.Text.Trim()))
                    if (txtDienTich.Text.Trim() != "" && txtDienTich.Text.Trim() != "0")
                        txtMaHS.Text = BuildRegistrationCode(txtDienTich.Text.Trim());
                    else
                        txtMaHS.Text = BuildTemplateCode();
                // Focus moves on whether or not txtMaHS was filled.
                txtChuSuDung.Focus();
            }
        }

        private void FilterDecimalKeyPressInForestSharedAreaTextBox(object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        /// <summary>
        /// Only moves focus. The txtMaHS fill runs in FillDefaultOnEnter and FillDefaultOnLeave,
        /// not here.
        /// </summary>
        private void FocusTxtMaHSOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMaHS.Focus();
            }
        }

        private void FillNameOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Fills txtNguoiKy only when it is blank or whitespace, so a typed name is kept.
                // GetLastSixChars gets the untrimmed txtMaHS text.
                if (txtNguoiKy.Text.Trim() == "") txtNguoiKy.Text = GetLastSixChars(txtMaHS.Text);
                txtNguoiKy.Focus();
            }
        }

        private void FilterDecimalKeyPressInForestPrivateAreaTextBox(object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        private void FocusCertificateIssuerComboOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                certificateIssuerCombo.Focus();
            }
        }

        private void FilterDecimalKeyPressInTxtAreaPhapLy(object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        private void FocusTxtCMNDOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtCMND.Focus();
            }
        }

        /// <summary>
        /// Same fill rule as FillDefaultOnEnter, but it runs whenever focus leaves the wired
        /// control, with no key test, and it ends on txtCMND rather than txtChuSuDung. Keep the two
        /// fill rules in step when either changes.
        /// </summary>
        private void FillDefaultOnLeave(object sender, EventArgs e)
        {
            if (!IsNonZeroNumber(txtMaHS.Text.Trim()))
                if (txtDienTich.Text.Trim() != "" && txtDienTich.Text.Trim() != "0")
                    txtMaHS.Text = BuildRegistrationCode(txtDienTich.Text.Trim());
                else
                    txtMaHS.Text = BuildTemplateCode();
            txtCMND.Focus();
        }

        private void FocusTxtMaLoaiNhaOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMaLoaiNha.Focus();
            }
        }

        private void ValidateHouseTypeOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // houseGrade gets focus before the check. If the code is rejected, the catch sends
                // focus back to txtMaLoaiNha for another try.
                houseGrade.Focus();
                if (txtMaLoaiNha.Text != string.Empty)
                {
                    try
                    {
                        // The typed text is used as the combo's value. The warning that this house
                        // type code does not exist appears only if the assignment throws.
                        houseType.SelectedValue = txtMaLoaiNha.Text;
                    }
                    catch
                    {
                        MessageBox.Show("Không có mã số loại nhà này, vui lòng chọn lại!", GlobalDefining.messCaption);
                        txtMaLoaiNha.Focus();
                    }
                }
            }
        }

        private void ValidateStructureTypeOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Focus moves on to txtMaLoaiNha, so the structure code is entered just before the
                // house type code.
                txtMaLoaiNha.Focus();
                if (txtMaKetCau.Text != string.Empty)
                {
                    try
                    {
                        // Same pattern as the house type check: only an exception from the
                        // assignment brings up the warning about an unknown structure code and
                        // sends focus back to txtMaKetCau.
                        structure.SelectedValue = txtMaKetCau.Text;
                    }
                    catch
                    {
                        MessageBox.Show("Không có mã số loại kết cấu này, vui lòng chọn lại!", GlobalDefining.messCaption);
                        txtMaKetCau.Focus();
                    }
                }
            }
        }

        private void FocusFloorCountOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                floorCount.Focus();
            }
        }

        private void FocusBuildingAreaOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buildingArea.Focus();
            }
        }

        private void FocusFloorAreaOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                floorArea.Focus();
            }
        }

        private void CopyFloorAreaOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // When floorArea has text, the whole area goes to private ownership and shared
                // ownership is set to "0". For example, floorArea "85.5" gives
                // privateOwnershipForm "85.5" and sharedOwnershipForm "0". The text is copied
                // untrimmed. A blank floorArea leaves both boxes as they were.
                if (floorArea.Text.Trim() != "")
                {
                    sharedOwnershipForm.Text = "0";
                    privateOwnershipForm.Text = floorArea.Text;
                }
                // Focus lands on the shared ownership box so the user can change the split that
                // was just filled in.
                sharedOwnershipForm.Focus();
            }
        }

        private void FocusPrivateOwnershipFormOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                privateOwnershipForm.Focus();
        }

        private void FocusTxtMaKetCauOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMaKetCau.Focus();
            }
        }

        private void FilterDecimalKeyPressInOriginAreaTextBox(object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        /// <summary>
        /// These wrappers have identical bodies. To change how one field filters input, edit its
        /// wrapper; changing FilterDecimalKeyPress changes every numeric box at once.
        /// </summary>
        private void FilterDecimalKeyPressInTxtDTC(object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        private void FilterDecimalKeyPressInTxtDTTC(object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        private void FilterDecimalKeyPressInPurposeAreaBox(object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        private void FilterDecimalKeyPressInPurposeAreaBox2(object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        private void FilterDecimalKeyPressInPurposeAreaBox3(object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }

        private void FilterDecimalKeyPressInAreaReportTextBox(object sender, KeyPressEventArgs e)
        {
            FilterDecimalKeyPress(sender, e);
        }
    }
}
