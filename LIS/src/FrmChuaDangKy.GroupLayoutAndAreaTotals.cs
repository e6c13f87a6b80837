using System;
using System.Drawing;
using System.Windows.Forms;

namespace LIS
{
	public partial class FrmChuaDangKy : System.Windows.Forms.Form
	{
		private void OnNoHouseCheckedChanged(object sender, EventArgs e)
		{
			if (noHouseCheckBox.Checked)
			{
				// Checked hides forestGroupBox, so both group boxes move up into its space;
				// unchecked restores the original positions below it.
				houseGroupBox.Location = new Point(7, 29);
				oldHouseGroupBox.Location = new Point(7, 132);
				forestGroupBox.Visible = false;

			}
			else
			{
				houseGroupBox.Location = new Point(8, 122);
				oldHouseGroupBox.Location = new Point(8, 199);
				forestGroupBox.Visible = true;
			}
		}
		private void OnUserTypeSelected(object sender, EventArgs e)
		{
			// SelectedValue is null until a value member is bound and an item chosen; it then
			// shows as empty text.
			userTypeCodeTextBox.Text = Convert.ToString(userTypeComboBox.SelectedValue);
			ConfirmButton.Focus();

		}
		private void OnOrgUserTypeSelected(object sender, EventArgs e)
		{
			orgUserTypeCodeTextBox.Text = Convert.ToString(orgUserTypeComboBox.SelectedValue);
			orgPaperTypeComboBox.Focus();

		}
		private void OnTabSelectedChanged(object sender, EventArgs e)
		{
			TabPage page1 = ownerKindTabControl.TabPages[0];
			// Only the first page counts as state 1; every other page, present or added later,
			// maps to 2.
			if (ownerKindTabControl.SelectedTab == page1)
			{
				TabState = 1;

			}
			else
			{
				TabState = 2;
			}
		}
		private int GetTabState()
		{
			int state = 1;
			TabPage page1 = ownerKindTabControl.TabPages[0];
			if (ownerKindTabControl.SelectedTab == page1)
			{
				state = 1;

			}
			else
			{
				state = 2;
			}
			return state;
		}
		private void FocusFoundingDecisionTextBoxOnLabelClick(object sender, EventArgs e)
		{
			foundingDecisionTextBox.Focus();
		}

		private void FocusIdNumberTextBoxOnLabelClick(object sender, EventArgs e)
		{
			idNumberTextBox.Focus();
		}

		private void FocusSpouseIdNumberTextBoxOnLabelClick(object sender, EventArgs e)
		{
			spouseIdNumberTextBox.Focus();
		}

		private void FocusRegisteredCheckBoxOnLabelClick(object sender, EventArgs e)
		{
			registeredCheckBox.Focus();
		}

		private void RecalculateAreasAfterPurpose1()
		{
			Double totalArea = 0;
			Double area1 = 0;
			Double area2 = 0;
			Double area3 = 0;

			// TryParse leaves 0 in the target on failure, so blank or non-numeric fields count as
			// zero.
			Double.TryParse(areaBox.Text.Trim(), out totalArea);
			Double.TryParse(purpose1AreaTextBox.Text.Trim(), out area1);
			Double.TryParse(purpose2AreaTextBox.Text.Trim(), out area2);
			Double.TryParse(purpose3AreaTextBox.Text.Trim(), out area3);

			// A zero, negative or unparsable total leaves every field untouched.
			if (totalArea > 0)
			{
				if (purpose2GroupBox.Visible)
				{
					// With purpose3AreaTextBox hidden, area 2 = total - area 1, e.g. 120.5 - 80.25 =
					// 40.25, shown as 40.2 or 40.3 after Math.Round with banker's rounding.
					if (purpose3AreaTextBox.Visible == false)
					{
						area2 = totalArea - area1;
						area2 = Math.Round(area2, 1);
						purpose2AreaTextBox.Text = area2.ToString();
					}
					else
					{
						// With the purpose 3 area shown, that field takes the remainder instead:
						// total - area 1 - area 2.
						area3 = totalArea - area1 - area2;
						area3 = Math.Round(area3, 1);
						purpose3AreaTextBox.Text = area3.ToString();
					}
				}

			}
		}

		private void RecalculateAreasAfterPurpose2()
		{
			Double totalArea = 0;
			Double area1 = 0;
			Double area2 = 0;
			Double area3 = 0;

			Double.TryParse(areaBox.Text.Trim(), out totalArea);
			Double.TryParse(purpose1AreaTextBox.Text.Trim(), out area1);
			Double.TryParse(purpose2AreaTextBox.Text.Trim(), out area2);
			Double.TryParse(purpose3AreaTextBox.Text.Trim(), out area3);

			if (totalArea > 0)
			{

				// Unlike RecalculateAreasAfterPurpose1, this runs whether or not purpose2GroupBox is
				// visible.
				if (purpose3AreaTextBox.Visible == false)
				{
					area1 = totalArea - area2;
					area1 = Math.Round(area1, 1);
					purpose1AreaTextBox.Text = area1.ToString();
				}
				else
				{
					area3 = totalArea - area1 - area2;
					area3 = Math.Round(area3, 1);
					purpose3AreaTextBox.Text = area3.ToString();
				}
			}
		}

		private void RecalculatePurpose2Area()
		{
			Double totalArea = 0;
			Double area1 = 0;
			Double area2 = 0;
			Double area3 = 0;

			Double.TryParse(areaBox.Text.Trim(), out totalArea);
			Double.TryParse(purpose1AreaTextBox.Text.Trim(), out area1);
			Double.TryParse(purpose2AreaTextBox.Text.Trim(), out area2);
			Double.TryParse(purpose3AreaTextBox.Text.Trim(), out area3);

			if (totalArea > 0)
			{
				// Not rounded, so floating-point residue such as 0.30000000000000004 can reach the
				// text box.
				area2 = totalArea - area1 - area3;
				purpose2AreaTextBox.Text = area2.ToString();
			}
		}

		private void OnPurpose2Selected(object sender, EventArgs e)
		{
			// Focus moves to the purpose 2 area before the code lookup, so the lookup runs after
			// any handlers triggered by that focus change.
			purpose2AreaTextBox.Focus();
			certUse2TextBox.Text = GetLandTypeGcnCode(purpose2ComboBox.Text);
		}

		private void OnPurpose3Selected(object sender, EventArgs e)
		{
			purpose3AreaTextBox.Focus();
			certUse3TextBox.Text = GetLandTypeGcnCode(purpose3ComboBox.Text);
		}

		private void FocusSerialNumberTextBoxOnLabelClick(object sender, EventArgs e)
		{
			serialNumberTextBox.Focus();
		}

		private void OnPlaceholderEvent(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
