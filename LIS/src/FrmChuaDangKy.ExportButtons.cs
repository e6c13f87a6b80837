/*
 * Button handlers that each forward to one export or notice routine; the handover button picks its
 * export by the global strMaTinh value.
 */
using System;
using System.Windows.Forms;
using LIS;
using LIS.Components;

namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        private void RegistrationNoticeClick(object sender, EventArgs e)
        {
            CreateRegistrationNotice();
        }

        private void ExportHandoverClick(object sender, EventArgs e)
        {
            // Only "89" selects the land confirmation export; any other value, including null or
            // empty, saves the handover workbook.
            if (GlobalDefining.strMaTinh != "89")
            {
                SaveHandoverWorkbook();
            }
            else
            {
                ExportLandConfirmationXls();
            }
        }

        private void ExportAreaByOwnerClick(object sender, EventArgs e)
        {
            ExportLandAreaByOwner();
        }
    }
}
