/*
 * Routes the form's export button clicks to their export routines, picking the handover export by
 * the province code in GlobalDefining.strMaTinh.
 */
using System;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public partial class FrmDangKy : Form
    {
        private void OnRegistrationNoticeClick(object sender, System.EventArgs e)
        {
            ExportRegistrationNotice();
        }

        private void OnHandoverSheetClick(object sender, System.EventArgs e)
        {
            // Province code "89" gets its own handover export, and "44" goes through
            // ExportParcelSummaryToExcel. Any other code, including an empty one, writes the
            // standard handover sheet.
            if (GlobalDefining.strMaTinh != "89")
            {
                if (GlobalDefining.strMaTinh == "44")
                {
                    ExportParcelSummaryToExcel();
                }
                else
                {
                    ExportHandoverSheet();
                }
            }
            else
            {
                ExportHandoverSheetProvince89();
            }
        }

        /// <summary>
        /// The parcel summary of province "44": it writes the standard handover sheet.
        /// </summary>
        private void ExportParcelSummaryToExcel()
        {
            ExportHandoverSheet();
        }

        private void OnAreaByOwnerClick(object sender, System.EventArgs e)
        {
            ExportLandAreaByOwner();
        }
    }
}
