/*
 * Binds the Crystal Reports template embedded as LIS.Reports.rDonBienDongDSDFenteBex.rpt to a
 * typed class with five section properties and ten parameter properties, positions 0 to 9.
 * rDonBienDongDSDFenteBex names the resource that its ReportClass base loads, and every property
 * reads its section or parameter by position from the loaded definition.
 * CachedrDonBienDongDSDFenteBex supplies the report to the ICachedReport caching path,
 * constructing a new rDonBienDongDSDFenteBex per request and passing on its Site. Positions 0 to 8
 * carry the same parameter names as the BacLieu and CalvaTo classes, while position 9 is
 * paraKinhGui.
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
    /// Summary description for rDonBienDongDSDFenteBex.
    /// </summary>
    public class rDonBienDongDSDFenteBex : ReportClass
    {
        /// <summary>
        /// Calls the base constructor explicitly, the same as the implicit call; no other setup
        /// happens here.
        /// </summary>
        public rDonBienDongDSDFenteBex() : base()
        {
        }
        
        /// <summary>
        /// File name of the template; writes go nowhere.
        /// </summary>
        public override string ResourceName
        {
            get { return "rDonBienDongDSDFenteBex.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            // Always true; the setter is empty.
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            // Must match the embedded resource name exactly, namespace included, or the template
            // is not found.
            get { return "LIS.Reports.rDonBienDongDSDFenteBex.rpt"; }
            set { }
        }

        #region Sections

        /// <summary>
        /// Section3 reads position 0: section numbers in the names do not match the positions used.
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
            // Position 2.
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
            // Position 4, the highest section position read.
            get { return ReportDefinition.Sections[4]; }
        }


        #endregion

        #region Parameter Fields

        /// <summary>
        /// Each parameter property uses a fixed position, 0 to 9, so the properties depend on the
        /// .rpt keeping its parameters in this order.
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


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraKinhGui
        {
            // Position 9 holds paraKinhGui in this template, so code that fills parameters by
            // index for several of these classes must know which class it holds before writing to
            // position 9.
            get { return DataDefinition.ParameterFields[9]; }
        }
        #endregion
    }

    /// <summary>
    /// Toolbox icon is report.bmp, located through the ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), @"report.bmp")]
    public class CachedrDonBienDongDSDFenteBex : Component, ICachedReport
    {
        public CachedrDonBienDongDSDFenteBex()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Fixed at true; assignments are ignored.
            get { return true; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            // Fixed at false; the setter cannot change it.
            get { return false; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            // Uses the library's default timeout constant.
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            // A fresh report on every call.
            rDonBienDongDSDFenteBex rpt = new rDonBienDongDSDFenteBex();
            // Carries over this component's Site, or null if it has none.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null, so no custom cache key is supplied.
            return null;
        }
    }
}
