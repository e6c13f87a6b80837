/*
 * Binds the Crystal Reports template embedded as LIS.Reports.rDonBienDongBacLieu.rpt to a typed
 * class, so callers reach its five sections and nine parameter fields through properties instead
 * of raw indexes. rDonBienDongBacLieu names the resource that its ReportClass base loads, and each
 * property then looks up a section or parameter by position in the loaded definition.
 * CachedrDonBienDongBacLieu serves the same report through ICachedReport, building a fresh
 * rDonBienDongBacLieu in CreateReport and handing over its own Site. Every lookup is positional,
 * so the order of these properties must match the order stored inside the .rpt.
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
    /// Summary description for rDonBienDongBacLieu.
    /// </summary>
    public class rDonBienDongBacLieu : ReportClass
    {
        /// <summary>
        /// Does no work of its own; the report's content comes from the resource named by
        /// ResourceName and FullResourceName.
        /// </summary>
        public rDonBienDongBacLieu()
        {
        }

        /// <summary>
        /// Short file name of the template; the empty setter drops any assigned value, so the name
        /// cannot be changed at run time.
        /// </summary>
        public override string ResourceName
        {
            get { return "rDonBienDongBacLieu.rpt"; }
            set { }
        }

        /// <summary>
        /// Always true, and like the other overrides here it ignores assignments.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Namespace-qualified name of the embedded template, which must equal the resource name in
        /// the built assembly; moving the .rpt or renaming the LIS.Reports namespace without
        /// changing this string leaves the template unfound.
        /// </summary>
        public override string FullResourceName
        {
            get { return "LIS.Reports.rDonBienDongBacLieu.rpt"; }
            set { }
        }

        #region Sections

        /// <summary>
        /// Section3 is position 0, not 3: the names do not follow the positions, and every getter
        /// here trusts the section order saved in the .rpt.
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
            // Position 1; if sections are reordered in the template, these properties return
            // different sections under the same names.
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
            // Last of positions 0 to 4.
            get { return ReportDefinition.Sections[4]; }
        }


        #endregion

        #region Parameter Fields

        /// <summary>
        /// Parameters are read by position 0 to 8 of DataDefinition.ParameterFields, so this list
        /// must follow the parameter order in the .rpt; for example paraThua is position 2 only
        /// while the template keeps it third.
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
            // Position 8 is the last parameter this layout exposes.
            get { return DataDefinition.ParameterFields[8]; }
        }

        #endregion
    }

    /// <summary>
    /// The toolbox icon is the report.bmp resource found beside the ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), @"report.bmp")]
    public class CachedrDonBienDongBacLieu : Component, ICachedReport
    {
        public CachedrDonBienDongBacLieu()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Always true, so the report is offered as cacheable; setting it changes nothing.
            get { return true; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            // Always false; the empty setter means callers cannot turn logon sharing on.
            get { return false; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            // Uses the library's default timeout instead of a value of its own.
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            // A new report on every call, so no report state carries over from one caller to the
            // next.
            rDonBienDongBacLieu rpt = new rDonBienDongBacLieu();
            // Gives the report the same container site as this component; a component that is not
            // sited passes null along.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null supplies no custom cache key.
            return null;
        }
    }
}
