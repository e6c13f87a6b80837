/*
 * Keeps the three chkMau boxes mutually exclusive: checking one clears the other two, while
 * unchecking leaves the rest alone, so all three may end up unchecked.
 */
using System;
using System.Windows.Forms;

namespace LIS
{
	public partial class frmDanhSachCongKhaiChuaDDKCG : Form
	{
		private void chkMau1_CheckedChanged(object sender, EventArgs e)
		{
			// Clearing the other boxes fires their handlers, but they skip work while unchecked,
			// so the calls don't loop.
			if (chkMau1.Checked)
			{
				chkMau2.Checked = false;
				chkMau3.Checked = false;
			}
		}

		private void chkMau2_CheckedChanged(object sender, EventArgs e)
		{
			if (chkMau2.Checked)
			{
				chkMau1.Checked = false;
				chkMau3.Checked = false;
			}
		}

		private void chkMau3_CheckedChanged(object sender, EventArgs e)
		{
			if (chkMau3.Checked)
			{
				chkMau2.Checked = false;
				chkMau1.Checked = false;
			}
		}
	}
}
