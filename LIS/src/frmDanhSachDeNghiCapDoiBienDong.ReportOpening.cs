using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.SqlClient;
using System.IO;
using LIS.Components;
namespace LIS
{
    public partial class frmDanhSachDeNghiCapDoiBienDong : Form
    {
        /// <summary>
        /// Picks one prepared spreadsheet and opens it with the program associated with .xls files.
        /// When several template boxes are ticked, the first match in the order 1, 4, 3, 2 wins;
        /// with none ticked, the GCN5 list is used.
        /// </summary>
        private void OpenSelectedReport(object sender, EventArgs e)
        {
            string filename = "";
            if (Template1CheckBox.Checked)
            {
                filename = "DSDeNghiCapDoiBienDong.xls";
                // Any state other than HouseholdRadio checked, including no radio checked, selects
                // the "DSTC" variant.
                if (!HouseholdRadio.Checked)
                    filename = "DSTCCapDoiBienDong.xls";
            }
            else if (Template4CheckBox.Checked)
            {
                filename = "DSDeNghiCapDoiBienDong4.xls";
                if (!HouseholdRadio.Checked)
                    filename = "DSTCCapDoiBienDong4.xls";
            }
            else if (Template3CheckBox.Checked)
            {
                filename = "DSDeNghiCapDoiBienDong3.xls";

                if (!HouseholdRadio.Checked)
                    filename = "DSTCCapDoiBienDong3.xls";
            }
            else if (Template2CheckBox.Checked)
            {
                filename = "DSDeNghiCapDoiBienDong2.xls";

                if (!HouseholdRadio.Checked)
                    filename = "DSTCCapDoiBienDong2.xls";
            }
            else
            {
                filename = "DSDangKyCapDoiGCN5.xls";

                if (!HouseholdRadio.Checked)
                    filename = "DSTCDangKyCapDoiGCN5.xls";
            }

            // Path is StartupPath\strMaXa\ followed by strMaXa prefixed to the file name, e.g.
            // code "X" gives X\XDSDeNghiCapDoiBienDong.xls.
            FileInfo fi = new System.IO.FileInfo(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + filename);
            if (fi.Exists)
                System.Diagnostics.Process.Start(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + filename);
            else
            {
                // A missing file means the list has not been created yet, so the user is asked to
                // create it first.
                MessageBox.Show("Vui long Tao thong tin cap doi, cap lai, dang ky bien dong !", GlobalDefining.messCaption);
            }
        }
        /// <summary>
        /// Only ticking Template5 clears the others; unticking it or ticking another template
        /// leaves the rest unchanged.
        /// </summary>
        private void Template5CheckedChanged(object sender, EventArgs e)
        {
            if (Template5CheckBox.Checked)
            {
                Template1CheckBox.Checked = false;
                Template3CheckBox.Checked = false;
                Template4CheckBox.Checked = false;
                Template2CheckBox.Checked = false;
            }
        }
    }
}
