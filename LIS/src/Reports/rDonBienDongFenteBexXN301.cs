/*
 * Wraps the Crystal Reports layout rDonBienDongFenteBexXN301.rpt, which is embedded in the
 * assembly, in a strongly typed report class, and pairs it with a caching factory component. The
 * report class provides fixed resource names that the base class uses to find and load the layout.
 * It exposes five sections and ten parameter fields, each taken by index from the loaded
 * definition. The cached wrapper creates a new report for each CreateReport call and passes along
 * its own site. Its caching properties return constants, and their setters ignore assignment.
 */
namespace LIS.Reports
{
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.ReportSource;

    /// <summary>
    /// Summary description for rDonBienDongFenteBexXN301.
    /// </summary>
    public class rDonBienDongFenteBexXN301 : ReportClass
    {
        /// <summary>
        /// Contains no code; the layout is located through the resource name properties below,
        /// which the base class reads.
        /// </summary>
        public rDonBienDongFenteBexXN301()
        {
        }

        /// <summary>
        /// Short file name of the embedded layout; it must match the .rpt that sits in the assembly
        /// with this class.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rDonBienDongFenteBexXN301.rpt";
            }
            // The assigned value is dropped, so the name stays fixed.
            set
            {
                // do nothing
            }
        }
        
        // This is a system generated property to
        // Get/Set a flag to use Crystal Reports
        // Compiler (RASCAL) or not
        // Possible values are True or False
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            // Discards the value; the getter returns true regardless.
            set
            {
                // do nothing
            }
        }

        // This is a system generated property to
        // Get the Fully Qualified Name for the Resource
        // i.e. Utopic.rpt or Catalog/Utopic.rpt
        public override string FullResourceName
        {
            // Qualified resource name whose prefix matches this class's namespace; change it
            // together with the namespace or the .rpt file name.
            get
            {
                return "LIS.Reports.rDonBienDongFenteBexXN301.rpt";
            }
            // This setter, like the others here, does nothing.
            set
            {
                // do nothing
            }
        }
        
        // Section 3
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            // Chosen by position: Section3 is the first section, index 0, despite its name.
            get
            {
                // Reordering the sections in the .rpt changes what this getter and the next four
                // return, without any error here.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        // Section 1
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Section1 reads index 1; the section numbers in these names do not follow index
                // order, so use the index each getter reads.
                return this.ReportDefinition.Sections[1];
            }
        }
        
        // Section 5
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 2, the third section, exposed as Section5.
                return this.ReportDefinition.Sections[2];
            }
        }
        
        // Section 4
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                // Index 3, fourth section.
                return this.ReportDefinition.Sections[3];
            }
        }
        
        // Section 2
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                // Index 4, the fifth and final section exposed; the layout needs at least five
                // sections.
                return this.ReportDefinition.Sections[4];
            }
        }

        #region " Report Designer Code"

        /// <summary>
        /// All parameter properties return ParameterFields[n] by position, so a name matches its
        /// field only while the .rpt keeps this order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraMaxa
        {
            get
            {
                // First parameter field, index 0.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraToBanDo
        {
            get
            {
                // Index 1, the second parameter field.
                return this.DataDefinition.ParameterFields[1];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraThua
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraNguoiDangKy
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraMucDichSuDung
        {
            get
            {
                // Index 4; a parameter added earlier in the layout would shift this and all later
                // properties onto other fields.
                return this.DataDefinition.ParameterFields[4];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraHanSuDung
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraDTChung
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraDTRieng
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraDienTichDatO
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        /// <summary>
        /// Tenth parameter, which the FendeVo layout classes do not expose; reading index 9
        /// requires the layout to define at least ten parameter fields.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraKinhGui
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        #endregion
    }
    
    /// <summary>
    /// Summary description for rDonBienDongFenteBexXN301.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrDonBienDongFenteBexXN301 : Component, ICachedReport
    {
        /// <summary>
        /// Stateless; each caching setting is a constant returned by its getter.
        /// </summary>
        public CachedrDonBienDongFenteBexXN301()
        {
        }

        /// <summary>
        /// Always true, so the caching layer may keep and reuse reports made here; assignment has
        /// no effect.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Returns false for the ICachedReport flag on sharing database logon info; the setter
        /// ignores its value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Uses the library constant CachedReportConstants.DEFAULT_TIMEOUT as the cache lifetime
        /// instead of a value set per report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Called by the caching layer for a report; each call builds a new instance, never a
        /// shared one.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            rDonBienDongFenteBexXN301 rpt = new rDonBienDongFenteBexXN301();
            // Passes this component's site to the report so both sit in one container; if this
            // component is unsited, the report gets a null site.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null for every request, so no custom cache key is given and the caching layer
        /// keys this report by its default.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
