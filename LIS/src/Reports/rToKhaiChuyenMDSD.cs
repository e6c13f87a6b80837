/*
 * Wraps the embedded Crystal Reports definition rToKhaiChuyenMDSD.rpt as a typed ReportClass and
 * pairs it with a component for Crystal's report-source caching. The report class exposes five
 * sections and four parameter fields by fixed position in the definition. Callers can therefore
 * set paraMaxa, paraToBanDo, paraThua and paraNguoiDangKy through named properties. The cached
 * companion builds a fresh report on each CreateReport call and reports fixed caching settings.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.Shared;

namespace LIS.Reports
{

    public class rToKhaiChuyenMDSD : ReportClass
    {
        public rToKhaiChuyenMDSD()
        {
        }

        /// <summary>
        /// This setter and the ones below are empty, so assigned values are dropped and the getters
        /// keep returning their fixed values.
        /// </summary>
        public override string ResourceName
        {
            get { return "rToKhaiChuyenMDSD.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            // This is the namespace-qualified name of the embedded .rpt and has to match the
            // resource's name in the assembly.
            get { return "LIS.Reports.rToKhaiChuyenMDSD.rpt"; }
            set { }
        }

        /// <summary>
        /// Hidden from the property grid and from designer code serialization. The digit in each
        /// section name does not match its index: Section3 is index 0 and Section1 is index 1.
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
            get { return ReportDefinition.Sections[4]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_paraMaxa
        {
            // Parameter indexes follow the field order inside the .rpt, so reordering parameters
            // there changes which field each property returns.
            get { return DataDefinition.ParameterFields[0]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_paraToBanDo
        {
            get { return DataDefinition.ParameterFields[1]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
    public class CachedrToKhaiChuyenMDSD : Component, ICachedReport
    {
        public CachedrToKhaiChuyenMDSD()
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
            get { return false; }
            set { }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            // Uses the library's default timeout; the empty setter ignores any other value.
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            // A new report is built on every call and given this component's Site.
            rToKhaiChuyenMDSD rpt = new rToKhaiChuyenMDSD();
            rpt.Site = this.Site;
            return rpt;
        }


        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null supplies no custom cache key.
            return null;
        }
    }
}
