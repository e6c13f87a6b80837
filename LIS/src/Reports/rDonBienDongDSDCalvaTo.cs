/*
 * Binds the Crystal Reports template embedded as LIS.Reports.rDonBienDongDSDCalvaTo.rpt to a typed
 * class with five section properties and nine parameter properties. rDonBienDongDSDCalvaTo tells
 * its ReportClass base which resource to load, and each property reads an item by position from
 * the loaded definition. CachedrDonBienDongDSDCalvaTo lets the ICachedReport caching path create
 * the report: its CreateReport builds a new rDonBienDongDSDCalvaTo and hands over its Site. Its
 * parameter list matches the BacLieu class position for position, so the two can be filled by the
 * same index-based code only while both templates keep that order.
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
    /// Summary description for rDonBienDongDSDCalvaTo.
    /// </summary>
    public class rDonBienDongDSDCalvaTo : ReportClass
    {
        /// <summary>
        /// The explicit base() call does exactly what the implicit one would; nothing else is set
        /// up.
        /// </summary>
        public rDonBienDongDSDCalvaTo() : base()
        {
        }
        
        /// <summary>
        /// Template file name; the empty setter ignores writes.
        /// </summary>
        public override string ResourceName
        {
            get { return "rDonBienDongDSDCalvaTo.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            // Always true.
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            // Full resource name, namespace plus file; if it differs from the embedded resource's
            // actual name, the template cannot be located.
            get { return "LIS.Reports.rDonBienDongDSDCalvaTo.rpt"; }
            set { }
        }

        #region Sections

        /// <summary>
        /// Section3 maps to position 0: each section property uses a fixed position that does not
        /// follow the number in its name.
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
            // Position 1.
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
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
            // Position 4, the last of five.
            get { return ReportDefinition.Sections[4]; }
        }


        #endregion

        #region Parameter Fields

        /// <summary>
        /// Parameters are fetched by position 0 to 8, so this order must mirror the order defined
        /// in the .rpt; a parameter inserted there moves all later ones.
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
            // Position 8, the last one in this layout.
            get { return DataDefinition.ParameterFields[8]; }
        }

        #endregion
    }

    /// <summary>
    /// The toolbox shows report.bmp, resolved relative to the ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), @"report.bmp")]
    public class CachedrDonBienDongDSDCalvaTo : Component, ICachedReport
    {
        public CachedrDonBienDongDSDCalvaTo()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Always true; setting a value has no effect.
            get { return true; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            // Always false; the empty setter blocks enabling logon sharing.
            get { return false; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            // Library default timeout.
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            // New instance per call, so callers never share one report object.
            rDonBienDongDSDCalvaTo rpt = new rDonBienDongDSDCalvaTo();
            // Copies the component's Site, which may be null when the component is not sited.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null, giving no custom cache key.
            return null;
        }
    }
}
