using System;
using System.Windows.Forms;

namespace LIS
{
    /// <summary>
    /// Report preview window: the forms hand a report with its parameters applied to cRV, then
    /// Refresh and Show it.
    /// </summary>
    public partial class frmReport : Form
    {
        public frmReport()
        {
            InitializeComponent();
        }
    }
}
