/*
 * Keeps the three template checkboxes mutually exclusive, so checking any one of them clears the
 * other two. Unchecking a box changes nothing else, so all three may end up unchecked together.
 */
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace LIS
{
    public partial class frmDanhSachCongKhaiDDKCG : System.Windows.Forms.Form
    {
        private void chkMau1_CheckedChanged(object sender, EventArgs e)
        {
           
                // Each handler acts only when its own box is checked, so clearing the other boxes
                // cannot set off a chain of further changes.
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
