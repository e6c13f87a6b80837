/*
 * Puts values held on this form into the parameter fields of a Crystal Reports document and opens
 * the document in a new frmReport viewer. There are three variants, which set seven, five or one
 * parameter. A button handler picks between two Excel XML exports, and two pairs of checkboxes are
 * kept so that after either box changes, the other holds the opposite value. The report methods
 * all follow the same steps: build a one-value ParameterValues, apply it to a named field, then
 * give the document to the viewer.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using LIS.Reports;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace LIS
{
    public partial class frmDanhSachCongKhaiChuaDDKCG : Form
    {
        /// <summary>
        /// Sets all seven parameters, so the report template must declare paraDiaDanh and
        /// paraThongTinDiaDanh as well as the five fields shared with ShowReportWithoutPlaceInfo.
        /// </summary>
        void ShowFullReport(ReportClass reportDocument)
        {
            frmReport report = new frmReport();
            ParameterValues ParValue = new ParameterValues();
            ParameterDiscreteValue DiscreteParValue = new ParameterDiscreteValue();
            DiscreteParValue.Value = LIS.Components.GlobalDefining.strMaXa;
            ParValue.Add(DiscreteParValue);
            reportDocument.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(ParValue);
            ParameterValues ParValue5 = new ParameterValues();
            ParameterDiscreteValue DiscreteParValue5 = new ParameterDiscreteValue();
            // AdminLevel is stored as text but applied as an integer. int.Parse throws if the text
            // is null or not a whole number, and then the viewer built above is never shown.
            DiscreteParValue5.Value = int.Parse(AdminLevel);
            ParValue5.Add(DiscreteParValue5);
            reportDocument.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(ParValue5);
            ParameterValues ParValue1 = new ParameterValues();
            ParameterDiscreteValue DiscreteParValue1 = new ParameterDiscreteValue();
            DiscreteParValue1.Value = WardName;
            ParValue1.Add(DiscreteParValue1);
            reportDocument.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(ParValue1);
            ParameterValues ParValue2 = new ParameterValues();
            ParameterDiscreteValue DiscreteParValue2 = new ParameterDiscreteValue();
            DiscreteParValue2.Value = DistrictName;
            ParValue2.Add(DiscreteParValue2);
            reportDocument.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(ParValue2);
            ParameterValues ParValue3 = new ParameterValues();
            ParameterDiscreteValue DiscreteParValue3 = new ParameterDiscreteValue();
            DiscreteParValue3.Value = ProvinceName;
            ParValue3.Add(DiscreteParValue3);
            reportDocument.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(ParValue3);
            ParameterValues ParValue4 = new ParameterValues();
            ParameterDiscreteValue DiscreteParValue4 = new ParameterDiscreteValue();
            DiscreteParValue4.Value = PlaceName;
            ParValue4.Add(DiscreteParValue4);
            reportDocument.DataDefinition.ParameterFields["paraDiaDanh"].ApplyCurrentValues(ParValue4);
            ParameterValues ParValue7 = new ParameterValues();
            ParameterDiscreteValue DiscreteParValue7 = new ParameterDiscreteValue();
            // The label's text is read when this method runs, so the report receives whatever the
            // label shows at that moment.
            DiscreteParValue7.Value = infoLabel.Text;
            ParValue7.Add(DiscreteParValue7);
            reportDocument.DataDefinition.ParameterFields["paraThongTinDiaDanh"].ApplyCurrentValues(ParValue7);
            // The source is assigned only after every parameter has its current value, and Refresh
            // runs before Show. Show is modeless, so the method returns while the window stays
            // open, and each call opens a further window.
            report.cRV.ReportSource = reportDocument;
            report.cRV.Refresh();
            report.Show();
        }

        /// <summary>
        /// Works like ShowFullReport but stops after paraTinh, so paraDiaDanh and
        /// paraThongTinDiaDanh get no value.
        /// </summary>
        void ShowReportWithoutPlaceInfo(ReportClass reportDocument)
        {
            frmReport report = new frmReport();
            ParameterValues ParValue = new ParameterValues();
            ParameterDiscreteValue DiscreteParValue = new ParameterDiscreteValue();
            DiscreteParValue.Value = LIS.Components.GlobalDefining.strMaXa;
            ParValue.Add(DiscreteParValue);
            reportDocument.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(ParValue);
            ParameterValues ParValue5 = new ParameterValues();
            ParameterDiscreteValue DiscreteParValue5 = new ParameterDiscreteValue();
            DiscreteParValue5.Value = int.Parse(AdminLevel);
            ParValue5.Add(DiscreteParValue5);
            reportDocument.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(ParValue5);
            ParameterValues ParValue1 = new ParameterValues();
            ParameterDiscreteValue DiscreteParValue1 = new ParameterDiscreteValue();
            DiscreteParValue1.Value = WardName;
            ParValue1.Add(DiscreteParValue1);
            reportDocument.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(ParValue1);
            ParameterValues ParValue2 = new ParameterValues();
            ParameterDiscreteValue DiscreteParValue2 = new ParameterDiscreteValue();
            DiscreteParValue2.Value = DistrictName;
            ParValue2.Add(DiscreteParValue2);
            reportDocument.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(ParValue2);
            ParameterValues ParValue3 = new ParameterValues();
            ParameterDiscreteValue DiscreteParValue3 = new ParameterDiscreteValue();
            DiscreteParValue3.Value = ProvinceName;
            ParValue3.Add(DiscreteParValue3);
            reportDocument.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(ParValue3);
            report.cRV.ReportSource = reportDocument;
            report.cRV.Refresh();
            report.Show();
        }

        /// <summary>
        /// Gives a value only to paraMaxa, taken from the shared GlobalDefining.strMaXa rather than
        /// from a field of this form.
        /// </summary>
        void ShowReportMaxaOnly(ReportClass reportDocument)
        {
            frmReport report = new frmReport();
            ParameterValues ParValue = new ParameterValues();
            ParameterDiscreteValue DiscreteParValue = new ParameterDiscreteValue();
            DiscreteParValue.Value = LIS.Components.GlobalDefining.strMaXa;
            ParValue.Add(DiscreteParValue);
            reportDocument.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(ParValue);
            report.cRV.ReportSource = reportDocument;
            report.cRV.Refresh();
            report.Show();
        }

        /// <summary>
        /// Writes the list when the button is clicked. The 06/ĐK template box (chkMau1) decides
        /// which list is written.
        /// </summary>
        void CreateListClick(object sender, EventArgs e)
        {
            if (chkMau1.Checked)
            {
                ExportListToExcelXml();
            }
            else
            {
                ExportIneligibleListToExcelXml();
            }
        }

        /// <summary>
        /// Keeps chkHoGiaDinh and chkToChuc opposite. For example, unchecking chkHoGiaDinh sets
        /// chkToChuc to true. chkToChuc's handler then sets chkHoGiaDinh to false, which it already
        /// is, so no further CheckedChanged is raised and the exchange ends after one round.
        /// </summary>
        void chkHoGiaDinh_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHoGiaDinh.Checked)
            {
                chkToChuc.Checked = false;
            }
            else
            {
                chkToChuc.Checked = true;
            }
        }

        /// <summary>
        /// Mirrors the handler above. Unchecking either box of the pair checks the other, so a user
        /// click cannot leave both boxes cleared.
        /// </summary>
        void chkToChuc_CheckedChanged(object sender, EventArgs e)
        {
            if (chkToChuc.Checked)
            {
                chkHoGiaDinh.Checked = false;
            }
            else
            {
                chkHoGiaDinh.Checked = true;
            }
        }

        /// <summary>
        /// Same pairing for chkNguonGoc and chkNguonGocTat: one is always checked,
        /// and the echo from the partner's handler stops at once because the value does not change.
        /// </summary>
        void chkNguonGoc_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNguonGoc.Checked)
            {
                chkNguonGocTat.Checked = false;
            }
            else
            {
                chkNguonGocTat.Checked = true;
            }
        }

        /// <summary>
        /// Mirrors chkNguonGoc_CheckedChanged. Unchecking chkNguonGocTat checks chkNguonGoc, and
        /// chkNguonGoc's handler then sets chkNguonGocTat to false, which is the value it already
        /// has.
        /// </summary>
        void chkNguonGocTat_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNguonGocTat.Checked)
            {
                chkNguonGoc.Checked = false;
            }
            else
            {
                chkNguonGoc.Checked = true;
            }
        }
    }
}
