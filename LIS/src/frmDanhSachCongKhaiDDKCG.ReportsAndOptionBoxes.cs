/*
 * Shows Crystal Reports with parameters taken from the form's location fields, warns when a chosen
 * list type does not match the stored application type, and keeps two pairs of option checkboxes
 * mutually exclusive. Each ShowReport helper fills a different subset of report parameters through
 * ApplyReportParameter, then binds the report to a new frmReport viewer. The helpers read
 * administrativeLevel, communeName, districtName, provinceName and placeName, so these must be set
 * before a report is shown. CreatePublicListClick makes sure a folder exists for the commune code,
 * then picks one of two export routines depending on chkMau1.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

using LIS.Components;
using System.Data.OleDb;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
namespace LIS
{
    public partial class frmDanhSachCongKhaiDDKCG : System.Windows.Forms.Form
    {
        /// <summary>
        /// Wraps one value in a ParameterValues collection and applies it as the current value of
        /// the named field, so fieldName must match a parameter defined in rp.
        /// </summary>
        private void ApplyReportParameter(ReportClass rp, string fieldName, object value)
        {
            ParameterValues reportParameterValues = new ParameterValues();
            ParameterDiscreteValue discreteValue = new ParameterDiscreteValue();
            discreteValue.Value = value;
            reportParameterValues.Add(discreteValue);
            rp.DataDefinition.ParameterFields[fieldName].ApplyCurrentValues(reportParameterValues);
        }

        private void ShowReportWithPlaceAndLevel(ReportClass rp)
        {
            frmReport myfrmReport = new frmReport();
            ApplyReportParameter(rp, "paraMaxa", GlobalDefining.strMaXa);
            // int.Parse throws FormatException if administrativeLevel is empty or not numeric, and
            // then no report is shown.
            ApplyReportParameter(rp, "paraCapHanhChinh", int.Parse(administrativeLevel));
            ApplyReportParameter(rp, "paraXa", communeName);
            ApplyReportParameter(rp, "paraHuyen", districtName);
            ApplyReportParameter(rp, "paraTinh", provinceName);
            ApplyReportParameter(rp, "paraDiaDanh", placeName);
            // The label's current text is sent as it is displayed.
            ApplyReportParameter(rp, "paraThongTinDiaDanh", locationInfoLabel.Text);

            // Every parameter is applied before the report is bound, and Show opens the viewer
            // without blocking this form.
            myfrmReport.cRV.ReportSource = rp;
            myfrmReport.cRV.Refresh();
            myfrmReport.Show();
        }

        /// <summary>
        /// Same parameters as ShowReportWithPlaceAndLevel, plus paraLoaiDon, which is the selected
        /// type parsed as an integer.
        /// </summary>
        private void ShowReportWithPlaceAndLevelAndType(ReportClass rp)
        {
            frmReport myfrmReport = new frmReport();
            ApplyReportParameter(rp, "paraMaxa", GlobalDefining.strMaXa);
            ApplyReportParameter(rp, "paraCapHanhChinh", int.Parse(administrativeLevel));
            ApplyReportParameter(rp, "paraXa", communeName);
            ApplyReportParameter(rp, "paraHuyen", districtName);
            ApplyReportParameter(rp, "paraTinh", provinceName);
            ApplyReportParameter(rp, "paraDiaDanh", placeName);
            ApplyReportParameter(rp, "paraLoaiDon", int.Parse(GetSelectedType()));
            ApplyReportParameter(rp, "paraThongTinDiaDanh", locationInfoLabel.Text);

            myfrmReport.cRV.ReportSource = rp;
            myfrmReport.cRV.Refresh();
            myfrmReport.Show();
        }

        /// <summary>
        /// Sends no place name or location label, so it is meant for reports that define only the
        /// commune, level and administrative-unit parameters.
        /// </summary>
        private void ShowReportWithoutPlace(ReportClass rp)
        {
            frmReport myfrmReport = new frmReport();
            ApplyReportParameter(rp, "paraMaxa", GlobalDefining.strMaXa);
            ApplyReportParameter(rp, "paraCapHanhChinh", int.Parse(administrativeLevel));
            ApplyReportParameter(rp, "paraXa", communeName);
            ApplyReportParameter(rp, "paraHuyen", districtName);
            ApplyReportParameter(rp, "paraTinh", provinceName);

            myfrmReport.cRV.ReportSource = rp;
            myfrmReport.cRV.Refresh();
            myfrmReport.Show();
        }

        /// <summary>
        /// Sends only the commune code.
        /// </summary>
        private void ShowReportWithMaxaOnly(ReportClass rp)
        {
            frmReport myfrmReport = new frmReport();
            ApplyReportParameter(rp, "paraMaxa", GlobalDefining.strMaXa);

            myfrmReport.cRV.ReportSource = rp;
            myfrmReport.cRV.Refresh();
            myfrmReport.Show();
        }

        //Check Button
        private void ValidateNewIssueRadio(object sender, EventArgs e)
        {
            // CheckedChanged also fires when a radio is unchecked, so the Checked test shows the
            // message only for the newly selected option. It only warns and does not undo the
            // selection.
            if (radioNewIssue.Checked)
            {
                if (GetApplicationType() != "0")
                {
                    System.Windows.Forms.MessageBox.Show("Vui lòng tạo thông tin đủ điều kiện cấp mới giấy chứng nhận trước khi mở danh sách !", GlobalDefining.messCaption);
                }
            }
        }


        private void ValidateReissueRadio(object sender, EventArgs e)
        {
            if (radioReissue.Checked)
            {
                // Each radio is paired with one type code: new issue "0", reissue "1", change "2",
                // all types "3".
                if (GetApplicationType() != "1")
                {
                    System.Windows.Forms.MessageBox.Show("Vui lòng tạo thông tin đủ điều kiện cấp lại, cấp đổi giấy chứng nhận trước khi mở danh sách !", GlobalDefining.messCaption);
                }
            }
        }

        private void ValidateChangeRadio(object sender, EventArgs e)
        {
            if (radioChange.Checked)
            {
                if (GetApplicationType() != "2")
                {
                    System.Windows.Forms.MessageBox.Show("Vui lòng tạo thông tin đủ điều kiện cấp biến động giấy chứng nhận trước khi mở danh sách !", GlobalDefining.messCaption);
                }
            }
        }

        private void ValidateAllTypesRadio(object sender, EventArgs e)
        {
            if (allTypesRadio.Checked)
            {
                if (GetApplicationType() != "3")
                {
                    System.Windows.Forms.MessageBox.Show("Vui lòng tạo thông tin đủ điều kiện cấp giấy chứng nhận trước khi mở danh sách !", GlobalDefining.messCaption);
                }
            }
        }


        private void CreatePublicListClick(object sender, EventArgs e)
        {
            // One folder per commune code under the application folder; it is created if missing
            // so that either export branch below finds it.
            string strFilePath = Application.StartupPath + "\\" + GlobalDefining.strMaXa;
            if (!Directory.Exists(strFilePath))
            {
                Directory.CreateDirectory(strFilePath);
            }

            if (chkMau1.Checked)
            {
                FromExcelWorkShet_DSCC_TheoLanCap();
            }
            else
            {
                CheckFileExistToExcel();
            }

        }


        /// <summary>
        /// Setting chkToChuc raises its own handler, which sets this box to the value it already
        /// has. For example, checking this box sets chkToChuc to false, whose handler sets this box
        /// to true. Since it is already true, no further event fires and the loop stops.
        /// </summary>
        private void chkHoGiaDinh_CheckedChanged(object sender, EventArgs e)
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
        private void chkToChuc_CheckedChanged(object sender, EventArgs e)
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
        /// Same self-stopping pairing as the household/organisation boxes: clearing either origin
        /// box checks the other.
        /// </summary>
        private void chkNguonGoc_CheckedChanged(object sender, EventArgs e)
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

        private void chkNguonGocTat_CheckedChanged(object sender, EventArgs e)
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
