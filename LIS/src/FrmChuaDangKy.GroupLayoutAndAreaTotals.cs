using System;
using System.Drawing;
using System.Windows.Forms;

namespace LIS
{
	public partial class FrmChuaDangKy : System.Windows.Forms.Form
	{
		private void OnExemptCheckBoxChanged(object sender, EventArgs e)
		{
			if (ExemptCheckBox.Checked)
			{
				// Checked hides OptionsGroupBox, so both group boxes move up into its space;
				// unchecked restores the original positions below it.
				FirstGroupBox.Location = new Point(7, 29);
				SecondGroupBox.Location = new Point(7, 132);
				OptionsGroupBox.Visible = false;

			}
			else
			{
				FirstGroupBox.Location = new Point(8, 122);
				SecondGroupBox.Location = new Point(8, 199);
				OptionsGroupBox.Visible = true;
			}
		}
		private void OnTypeSelectionChanged(object sender, EventArgs e)
		{
			// SelectedValue is null until a value member is bound and an item chosen; it then
			// shows as empty text.
			TypeValueTextBox.Text = Convert.ToString(TypeComboBox.SelectedValue);
			ConfirmButton.Focus();

		}
		private void OnCodeSelectionChanged(object sender, EventArgs e)
		{
			CodeValueTextBox.Text = Convert.ToString(CodeComboBox.SelectedValue);
			DepartmentComboBox.Focus();

		}
		private void OnTabSelectedChanged(object sender, EventArgs e)
		{
			TabPage page1 = MainTabControl.TabPages[0];
			// Only the first page counts as state 1; every other page, present or added later,
			// maps to 2.
			if (MainTabControl.SelectedTab == page1)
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
			TabPage page1 = MainTabControl.TabPages[0];
			if (MainTabControl.SelectedTab == page1)
			{
				state = 1;

			}
			else
			{
				state = 2;
			}
			return state;
		}
		private void OnNextTextBoxEnter(object sender, EventArgs e)
		{
			NextTextBox.Focus();
		}

		private void OnCodeTextBoxEnter(object sender, EventArgs e)
		{
			bool OK = CodeTextBox.Focus();
		}

		private void OnItemTextBoxEnter(object sender, EventArgs e)
		{
			bool OK = ItemTextBox.Focus();
		}

		private void OnAutoCheckBoxEnter(object sender, EventArgs e)
		{
			bool OK = AutoCheckBox.Focus();
		}

		private void RecalculateBalance()
		{
			Double tongcongdouble = 0;
			Double benhnhantra = 0;
			Double baotra = 0;
			Double conlai = 0;

			// TryParse leaves 0 in the target on failure, so blank or non-numeric fields count as
			// zero.
			bool OK = Double.TryParse(areaBox.Text.Trim(), out tongcongdouble);
			bool OK2 = Double.TryParse(PaidTextBox.Text.Trim(), out benhnhantra);
			bool OK3 = Double.TryParse(BalanceTextBox.Text.Trim(), out baotra);
			bool OK4 = Double.TryParse(DiscountTextBox.Text.Trim(), out conlai);

			// A zero, negative or unparsable total leaves every field untouched.
			if (tongcongdouble > 0)
			{
				if (DeductionGroupBox.Visible)
				{
					// With DiscountTextBox hidden, balance = total - paid, e.g. 120.5 - 80.25 =
					// 40.25, shown as 40.2 or 40.3 after Math.Round with banker's rounding.
					if (DiscountTextBox.Visible == false)
					{
						baotra = tongcongdouble - benhnhantra;
						baotra = Math.Round(baotra, 1);
						BalanceTextBox.Text = baotra.ToString();
					}
					else
					{
						// With the discount field shown, that field takes the remainder instead:
						// total - paid - balance.
						conlai = tongcongdouble - benhnhantra - baotra;
						conlai = Math.Round(conlai, 1);
						DiscountTextBox.Text = conlai.ToString();
					}
				}

			}
		}

		private void RecalculatePaid()
		{
			Double tongcongdouble = 0;
			Double benhnhantra = 0;
			Double baotra = 0;
			Double conlai = 0;

			bool OK = Double.TryParse(areaBox.Text.Trim(), out tongcongdouble);
			Double.TryParse(PaidTextBox.Text.Trim(), out benhnhantra);
			bool OK3 = Double.TryParse(BalanceTextBox.Text.Trim(), out baotra);
			bool OK4 = Double.TryParse(DiscountTextBox.Text.Trim(), out conlai);

			if (tongcongdouble > 0)
			{

				// Unlike RecalculateBalance, this runs whether or not DeductionGroupBox is
				// visible.
				if (DiscountTextBox.Visible == false)
				{
					benhnhantra = tongcongdouble - baotra;
					benhnhantra = Math.Round(benhnhantra, 1);
					PaidTextBox.Text = benhnhantra.ToString();
				}
				else
				{
					conlai = tongcongdouble - benhnhantra - baotra;
					conlai = Math.Round(conlai, 1);
					DiscountTextBox.Text = conlai.ToString();
				}
			}
		}

		private void RecalculateBalanceSimple()
		{
			Double tongcongdouble = 0;
			Double benhnhantra = 0;
			Double baotra = 0;
			Double conlai = 0;

			bool OK = Double.TryParse(areaBox.Text.Trim(), out tongcongdouble);
			bool OK2 = Double.TryParse(PaidTextBox.Text.Trim(), out benhnhantra);
			Double.TryParse(BalanceTextBox.Text.Trim(), out baotra);
			bool OK4 = Double.TryParse(DiscountTextBox.Text.Trim(), out conlai);

			if (tongcongdouble > 0)
			{
				// Not rounded, so floating-point residue such as 0.30000000000000004 can reach the
				// text box.
				baotra = tongcongdouble - benhnhantra - conlai;
				BalanceTextBox.Text = baotra.ToString();
			}
		}

		private void OnFirstLookupEnter(object sender, EventArgs e)
		{
			// Focus moves to the balance field before the code lookup, so the lookup runs after
			// any handlers triggered by that focus change.
			bool OK = BalanceTextBox.Focus();
			FirstResultTextBox.Text = GetLandTypeGcnCode(FirstLookupComboBox.Text);
		}

		private void OnSecondLookupEnter(object sender, EventArgs e)
		{
			bool OK = DiscountTextBox.Focus();
			SecondResultTextBox.Text = GetLandTypeGcnCode(SecondLookupComboBox.Text);
		}

		private void OnRemarkTextBoxEnter(object sender, EventArgs e)
		{
			bool OK = RemarkTextBox.Focus();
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
