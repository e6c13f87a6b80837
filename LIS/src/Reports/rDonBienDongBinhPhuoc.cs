/*
 * Binds the Crystal Reports template embedded as LIS.Reports.rDonBienDongBinhPhuoc.rpt to a typed
 * class with five section properties and twelve parameter properties, positions 0 to 11.
 * rDonBienDongBinhPhuoc names the resource that its ReportClass base loads, and each property
 * fetches its item by position from the loaded report definition. CachedrDonBienDongBinhPhuoc
 * exposes the same report to the ICachedReport caching path, creating a new instance for each
 * request and passing its Site on. Because every lookup is by position, the properties stay
 * correct only while the .rpt keeps its sections and parameters in the order listed here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace LIS.Reports
{
    /// <summary>
    /// Summary description for rDonBienDongBinhPhuoc.
    /// </summary>
    public class rDonBienDongBinhPhuoc : ReportClass
    {
        /// <summary>
        /// Empty; what the report shows depends only on the embedded resource named below.
        /// </summary>
        public rDonBienDongBinhPhuoc()
        {
        }

        /// <summary>
        /// File name of the template; assignments are discarded by the empty setter.
        /// </summary>
        public override string ResourceName
        {
            get { return "rDonBienDongBinhPhuoc.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            // Fixed at true; the setter ignores any value given.
            get { return true; }
            set { }
        }

        /// <summary>
        /// Must equal the embedded resource's name in the assembly, so the namespace part
        /// LIS.Reports and the file name both have to change together with the .rpt.
        /// </summary>
        public override string FullResourceName
        {
            get { return "LIS.Reports.rDonBienDongBinhPhuoc.rpt"; }
            set { }
        }

        #region Sections

        /// <summary>
        /// Positions and names differ: Section3 is position 0 and Section1 is position 1, so the
        /// names say nothing about the layout order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            // Position 2, the middle of the five.
            get { return ReportDefinition.Sections[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            // Position 4; a template with fewer than five sections leaves this getter nothing to
            // return.
            get { return ReportDefinition.Sections[4]; }
        }


        #endregion

        #region Parameter Fields

        /// <summary>
        /// paraMaxa through paraDienTichDatO take positions 0 to 8; adding or removing a parameter
        /// in the .rpt shifts every later position and makes these getters return the wrong fields.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraMaxa
        {
            get { return DataDefinition.ParameterFields[0]; }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraToBanDo
        {
            get { return DataDefinition.ParameterFields[1]; }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraThua
        {
            // Position 2.
            get { return DataDefinition.ParameterFields[2]; }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraNguoiDangKy
        {
            get { return DataDefinition.ParameterFields[3]; }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraMucDichSuDung
        {
            get { return DataDefinition.ParameterFields[4]; }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraHanSuDung
        {
            get { return DataDefinition.ParameterFields[5]; }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraDTChung
        {
            get { return DataDefinition.ParameterFields[6]; }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraDTRieng
        {
            get { return DataDefinition.ParameterFields[7]; }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraDienTichDatO
        {
            // Position 8.
            get { return DataDefinition.ParameterFields[8]; }
        }


        /// <summary>
        /// Index 9 onward exists only in this layout. The BacLieu and CalvaTo templates stop at
        /// index 8, and FenteBex uses index 9 for a different field. Code shared between offices
        /// must not assume the same index means the same field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraDienTich
        {
            // Reads position 9, so it depends on this template holding at least ten parameters.
            get { return DataDefinition.ParameterFields[9]; }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraHanCheQSDD
        {
            // Position 10.
            get { return DataDefinition.ParameterFields[10]; }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraDienTichDatOText
        {
            // Position 11, the highest index any class here reads; the template must hold at least
            // twelve parameters.
            get { return DataDefinition.ParameterFields[11]; }
        }

        #endregion
    }

    /// <summary>
    /// Toolbox icon taken from report.bmp, located through the ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), @"report.bmp")]
    public class CachedrDonBienDongBinhPhuoc : Component, ICachedReport
    {
        public CachedrDonBienDongBinhPhuoc()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Constant true; assigning false is silently ignored.
            get { return true; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            // Constant false, with no way to change it through the setter.
            get { return false; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            // The timeout is the library's default constant.
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            // Built fresh on each call instead of reusing a previous instance.
            rDonBienDongBinhPhuoc rpt = new rDonBienDongBinhPhuoc();
            // Passes this component's Site to the report, or null when the component has none.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // No customized key, signalled by returning null.
            return null;
        }
    }
}
