using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace LIS
{
    public partial class frmDanhSachCongKhaiDDKCG : System.Windows.Forms.Form
    {
        /// <summary>
        /// Ticking this box clears the other two filters. Setting a box to false raises its
        /// CheckedChanged handler, but each handler acts only when its own box is ticked, so the
        /// clearing never cascades back.
        /// </summary>
        private void FirstCheckBoxCheckedChanged(object sender, EventArgs e)
        {
           
                // Unticking never touches the others, so all three may end up clear.
                if (chkUseFolderBranch.Checked)
                {
                    form3Check.Checked = false;
                    cityAreaCheckBox.Checked = false;
                }
            
        }

        private void SecondCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            
                if (form3Check.Checked)
                {
                    chkUseFolderBranch.Checked = false;
                    cityAreaCheckBox.Checked = false;
                }

        }

        private void ThirdCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            
                if (cityAreaCheckBox.Checked)
                {
                    form3Check.Checked = false;
                    chkUseFolderBranch.Checked = false;
                }
            
        }
    }
}
