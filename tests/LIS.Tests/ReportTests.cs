/*
 * Exercises the report print path without the forms. Apply sets one named parameter of a report
 * class to a single discrete value. Show puts the report into a new frmReport viewer, refreshes
 * and shows it, reads back the viewer's text and closes the window. Each test applies all its
 * parameters first and calls Show last, so the text is read only after every value is in. The
 * assertions then look for the report's resource name at the start of that text and a "name:
 * value" entry for each parameter they check.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using LIS;
using LIS.Reports;
using Xunit;

namespace LIS.Tests
{
    /// <summary>
    /// The print jobs: a form applies the report's parameters by name, hands the report to a new
    /// frmReport's viewer, refreshes and shows it (FrmDangKy.ShowReports, FrmChuaDangKy.ShowReport,
    /// frmThongKeDatDai.ShowReport).
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// The value becomes the only discrete value of a fresh ParameterValues set, which is
        /// applied through the parameter field found by its name.
        /// </summary>
        private static void Apply(ReportClass report, string name, object value)
        {
            ParameterValues values = new ParameterValues();
            ParameterDiscreteValue discreteValue = new ParameterDiscreteValue();
            discreteValue.Value = value;
            values.Add(discreteValue);
            report.DataDefinition.ParameterFields[name].ApplyCurrentValues(values);
        }

        /// <summary>
        /// The report is set as the viewer's source before Refresh and Show. DoEvents lets the
        /// shown form handle pending messages before its state is read. The finally closes the form
        /// even when an assertion throws, so no window is left open.
        /// </summary>
        private static string Show(ReportClass report)
        {
            frmReport frm = new frmReport();
            frm.cRV.ReportSource = report;
            frm.cRV.Refresh();
            frm.Show();
            try
            {
                Application.DoEvents();
                Assert.True(frm.cRV.Visible);
                Assert.Equal(DockStyle.Fill, frm.cRV.Dock);
                // This is the text the callers search: it starts with the report's resource name
                // and holds entries of the form "paraThua: 120".
                return frm.cRV.ReportText;
            }
            finally
            {
                frm.Close();
            }
        }

        [Fact]
        public void RegistrationApplication_OpensTheViewerWithTheAppliedValues()
        {
            ReportClass report = new rDonCapMoiQuangNinh();
            Apply(report, "paraMaxa", "22001");
            Apply(report, "paraToBanDo", 5);
            Apply(report, "paraThua", 120);
            Apply(report, "paraMucDichSuDung", "Đất ở tại nông thôn");
            Apply(report, "paraHanSuDung", "Lâu dài");
            Apply(report, "paraChiTietDienTichCu", "ONT 200 m²");
            Apply(report, "paraChiTietDienTichMoi", "ONT 150 m²");
            Apply(report, "paraDTChung", 0.0);
            Apply(report, "paraDTRieng", 150.5);
            Apply(report, "paraDienTichDatO", 150.5);
            Apply(report, "paraNguoiDangKy", "Nguyễn Văn An");

            string text = Show(report);

            Assert.StartsWith("rDonCapMoiQuangNinh.rpt", text);
            Assert.Contains("paraMaxa: 22001", text);
            Assert.Contains("paraToBanDo: 5", text);
            Assert.Contains("paraThua: 120", text);
            Assert.Contains("paraChiTietDienTichMoi: ONT 150 m²", text);
            // The expected text is built by concatenating the double 150.5, so it follows the
            // current culture's number format (for example "150,5" under a comma-decimal culture)
            // rather than a fixed "150.5".
            Assert.Contains("paraDTRieng: " + 150.5, text);
            Assert.Contains("paraNguoiDangKy: Nguyễn Văn An", text);
            // The typed wrapper reaches the same field by position.
            Assert.Same(report.DataDefinition.ParameterFields["paraMaxa"], ((rDonCapMoiQuangNinh)report).Parameter_paraMaxa);
        }

        [Fact]
        public void LandUseChangePrint_BothReportsOpenWithEveryAppliedValue()
        {
            // OnPrintTransferClick applies the same parameters to both reports, including ones
            // the declaration's layout (rToKhaiChuyenMDSD) does not list.
            foreach (ReportClass report in new ReportClass[] { new rDonChuyenMDSD(), new rToKhaiChuyenMDSD() })
            {
                // Both report classes get the same three values, and the checks use each report's
                // own ResourceName, so one loop covers both layouts.
                Apply(report, "paraMaxa", "70001");
                Apply(report, "paraMucDichSuDung", "Đất trồng cây lâu năm");
                Apply(report, "paraNguoiDangKy", "Trần Thị Bình");
                string text = Show(report);
                Assert.StartsWith(report.ResourceName, text);
                Assert.Contains("paraMucDichSuDung: Đất trồng cây lâu năm", text);
                Assert.Contains("paraNguoiDangKy: Trần Thị Bình", text);
            }
        }

        [Fact]
        public void LandStatistics_OpensTheViewerWithThePlaceAndLevel()
        {
            ReportClass report = new r02TKDD();
            Apply(report, "paraMaxa", "22001");
            // int.Parse yields an int, so this parameter receives the number 3, which the viewer
            // text then shows as "paraCapHanhChinh: 3".
            Apply(report, "paraCapHanhChinh", int.Parse("3"));
            Apply(report, "paraXa", "Xã Hồng Phong");
            Apply(report, "paraHuyen", "Huyện Đông Triều");
            Apply(report, "paraTinh", "Tỉnh Quảng Ninh");

            string text = Show(report);

            Assert.StartsWith("r02TKDD.rpt", text);
            Assert.Contains("paraCapHanhChinh: 3", text);
            Assert.Contains("paraXa: Xã Hồng Phong", text);
            Assert.Contains("paraTinh: Tỉnh Quảng Ninh", text);
        }
    }
}
