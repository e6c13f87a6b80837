using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Ý kiến khu dân cư: shows the residential-area opinion form (rYKienKhuDanCu) for one parcel.
    /// The registration screens show the form and then hand it the applicant and parcel with
    /// yKienKhuDanCu.
    /// </summary>
    public class frmYKienKhuDanCu : Form
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer cRV;
        private IContainer components = null;

        public frmYKienKhuDanCu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// strNguoiDangKy is the applicant with title ("Ông  Nguyễn Văn A"); strToBanDo and strThua
        /// the parcel's map sheet and number.
        /// </summary>
        public void yKienKhuDanCu(string strNguoiDangKy, string strToBanDo, string strThua)
        {
            LIS.Reports.rYKienKhuDanCu rpt = new LIS.Reports.rYKienKhuDanCu();
            SetParameter(rpt, "paraMaxa", GlobalDefining.strMaXa);
            int so;
            SetParameter(rpt, "paraToBanDo", int.TryParse(strToBanDo, out so) ? (object)so : strToBanDo);
            SetParameter(rpt, "paraThua", int.TryParse(strThua, out so) ? (object)so : strThua);
            SetParameter(rpt, "paraNguoiDangKy", strNguoiDangKy);
            cRV.ReportSource = rpt;
            cRV.Refresh();
        }

        private static void SetParameter(CrystalDecisions.CrystalReports.Engine.ReportClass rpt, string name, object value)
        {
            ParameterValues values = new ParameterValues();
            ParameterDiscreteValue value1 = new ParameterDiscreteValue();
            value1.Value = value;
            values.Add(value1);
            rpt.DataDefinition.ParameterFields[name].ApplyCurrentValues(values);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cRV = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // cRV
            // 
            this.cRV.Dock = DockStyle.Fill;
            this.cRV.Location = new Point(0, 0);
            this.cRV.Name = "cRV";
            this.cRV.Size = new Size(800, 600);
            this.cRV.TabIndex = 0;
            // 
            // frmYKienKhuDanCu
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.cRV);
            this.Name = "frmYKienKhuDanCu";
            this.Text = "Ý kiến khu dân cư";
            this.ResumeLayout(false);
        }
    }
}
