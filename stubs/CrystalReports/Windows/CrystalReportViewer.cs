// Stand-in for the Crystal Reports viewer control (CrystalDecisions.Windows.Forms): it does not
// render a layout; it shows the report's name and each parameter with the value applied to it.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox txtReport;
        private object reportSource;

        public CrystalReportViewer()
        {
            txtReport = new TextBox();
            txtReport.Multiline = true;
            txtReport.ReadOnly = true;
            txtReport.ScrollBars = ScrollBars.Both;
            txtReport.WordWrap = false;
            txtReport.BackColor = SystemColors.Window;
            txtReport.Font = new Font("Times New Roman", 11F);
            txtReport.Dock = DockStyle.Fill;
            txtReport.TabStop = false;
            Controls.Add(txtReport);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ShowReport();
            }
        }

        /// <summary>The text the viewer shows.</summary>
        public string ReportText
        {
            get { return txtReport.Text; }
        }

        public override void Refresh()
        {
            ShowReport();
            base.Refresh();
        }

        /// <summary>
        /// The real viewer renders the report's layout and data, and can also load a report from a
        /// file path given as ReportSource; this stub shows only the report name and parameter
        /// values, and a path shows nothing.
        /// </summary>
        private void ShowReport()
        {
            ReportDocument report = reportSource as ReportDocument;
            if (report == null)
            {
                txtReport.Text = "";
                return;
            }
            List<string> lines = new List<string> { report.ReportName, "" };
            foreach (ParameterFieldDefinition field in report.DataDefinition.ParameterFields)
            {
                string values = string.Join("; ", field.CurrentValues.Cast<ParameterDiscreteValue>()
                    .Select(v => v.Value == null ? "" : v.Value.ToString()));
                lines.Add(field.Name + ": " + values);
            }
            txtReport.Text = string.Join("\r\n", lines);
            txtReport.Select(0, 0);
        }
    }
}
