using System;
using System.Windows.Forms;

namespace LIS
{
	public partial class frmDanhSachCongKhaiChuaDDKCG : Form
	{
		/// <summary>
		/// Only a check clears the others; unchecking changes nothing, so all three may end up
		/// clear. The cleared boxes raise their own events but skip this block, so no loop.
		/// </summary>
		private void CheckBoxThree_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxThree.Checked)
			{
				checkBoxTwo.Checked = false;
				checkBoxOne.Checked = false;
			}
		}

		private void CheckBoxTwo_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxTwo.Checked)
			{
				checkBoxThree.Checked = false;
				checkBoxOne.Checked = false;
			}
		}

		private void CheckBoxOne_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxOne.Checked)
			{
				checkBoxTwo.Checked = false;
				checkBoxThree.Checked = false;
			}
		}
	}
}
