/*
 * Wraps the embedded Crystal Reports definition rYKienKhuDanCu.rpt as a typed ReportClass,
 * together with a component that Crystal's report-source caching uses to create it. Named
 * properties map to sections and parameter fields by position: five sections and the four
 * parameters paraMaxa, paraToBanDo, paraThua and paraNguoiDangKy. The cached companion returns a
 * new report instance per CreateReport call and fixed settings for caching, logon sharing and
 * timeout.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.Shared;

namespace LIS.Reports
{

    public class rYKienKhuDanCu : ReportClass
    {
        public rYKienKhuDanCu()
        {
        }

        /// <summary>
        /// This setter and the ones below are empty, so assignments are ignored and the fixed names
        /// are always returned.
        /// </summary>
        public override string ResourceName
        {
            get { return "rYKienKhuDanCu.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            // This must equal the manifest name of the embedded .rpt, namespace included, or the
            // definition cannot be found.
            get { return "LIS.Reports.rYKienKhuDanCu.rpt"; }
            set { }
        }

        /// <summary>
        /// Hidden from the property grid and from designer serialization. Section numbers in names
        /// differ from positions: Section3 is index 0, Section5 index 2 and Section2 index 4.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[0]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get { return ReportDefinition.Sections[2]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[3]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get { return ReportDefinition.Sections[4]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_paraMaxa
        {
            // Index 0 through 3 follow the parameter order inside the .rpt, so editing that order
            // moves which field each property returns.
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
            get { return DataDefinition.ParameterFields[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraNguoiDangKy
        {
            get { return DataDefinition.ParameterFields[3]; }
        }
    }

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrYKienKhuDanCu : Component, ICachedReport
    {
        public CachedrYKienKhuDanCu()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            // Returns false, so database logon information is not shared.
            get { return false; }
            set { }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            // A fresh report per call, placed in the same Site as this component.
            rYKienKhuDanCu rpt = new rYKienKhuDanCu();
            rpt.Site = this.Site;
            return rpt;
        }


        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null, so no custom cache key is supplied.
            return null;
        }
    }
}
