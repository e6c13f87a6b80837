/*
 * Builds a request code from a serial and a document-type flag, and keeps the template checkboxes
 * mutually exclusive. Each template handler acts only when its own box becomes checked, and then
 * clears the other boxes. Clearing a box re-enters that box's handler, which does nothing because
 * the box is now unchecked, so the chain stops after one level.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace LIS
{
    public partial class frmDanhSachDeNghiCapDoiBienDong : Form
    {
        // Form in Danh sách đề nghị cấp đổi biến động
        private string FormatRequestCode(string SoSeri, string LoaiVanBan)
        {
            // Returns an empty string when the serial is zero, not a number, or too large for a
            // long, since TryParse leaves serialNumber at 0 on failure.
            string UID = "";
            long serialNumber = 0;
            long.TryParse(SoSeri, out serialNumber);
            if (serialNumber != 0)
            {
                // Only the exact string "1" selects the CH prefix; any other value, including
                // null, gives CT.
                if (LoaiVanBan == "1")//Bìa cứng
                {
                    // The 00000 format pads to at least five digits but never truncates: serial 42
                    // gives CH00042, while 1234567 gives CH1234567.
                    UID = "CH" + string.Format("{0:00000}", (serialNumber));
                }
                else
                {
                    UID = "CT" + string.Format("{0:00000}", (serialNumber));
                }
            }
            return UID;
        }
        private void Template1CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking a box clears nothing, so the user can leave every template box unchecked.
            if (Template1CheckBox.Checked)
            {
                Template2CheckBox.Checked = false;
                Template3CheckBox.Checked = false;
                Template4CheckBox.Checked = false;
                Template5CheckBox.Checked = false;
            }
        }

        private void Template2CheckedChanged(object sender, EventArgs e)
        {
            if (Template2CheckBox.Checked)
            {
                Template1CheckBox.Checked = false;
                Template3CheckBox.Checked = false;
                Template4CheckBox.Checked = false;
                Template5CheckBox.Checked = false;
            }
        }

        private void Template4CheckedChanged(object sender, EventArgs e)
        {
            if (Template4CheckBox.Checked)
            {
                Template1CheckBox.Checked = false;
                Template2CheckBox.Checked = false;
                Template3CheckBox.Checked = false;
                Template5CheckBox.Checked = false;
            }
            
        }

        private void Template3CheckedChanged(object sender, EventArgs e)
        {
            if (Template3CheckBox.Checked)
            {
                Template2CheckBox.Checked = false;
                Template1CheckBox.Checked = false;
                Template4CheckBox.Checked = false;
                Template5CheckBox.Checked = false;
            }
        }
    }
}
