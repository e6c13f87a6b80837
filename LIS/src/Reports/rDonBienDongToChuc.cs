/*
 * Presents the embedded rDonBienDongToChuc.rpt layout as a typed ReportDocument and supplies a
 * component that hands instances of it to the Crystal Reports caching layer. The report class
 * exposes five sections and nine parameter fields, all fetched by position from the loaded
 * definition rather than by name. Callers fill the parameters before display. The cached component
 * creates a new report on each CreateReport call and passes its Site along. Its caching properties
 * return constants, and their setters ignore any assignment.
 */
namespace LIS.Reports {
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;
    using System;
    
    
    public class rDonBienDongToChuc : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public rDonBienDongToChuc() {
        }
        /// <summary>
        /// Name of the embedded layout file; the empty setter means the value cannot be overridden.
        /// </summary>
        public override string ResourceName {
            get {
                return "rDonBienDongToChuc.rpt";
            }
            set {
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// The report loads its layout from the assembly resource with this exact name. The
        /// "LIS.Reports." prefix plus the file name must match the embedded .rpt, or no layout is
        /// found.
        /// </summary>
        public override string FullResourceName {
            get {
                return "LIS.Reports.rDonBienDongToChuc.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Hidden from designer serialization and from the property grid, since these accessors
        /// only read from the report definition.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            // Section accessors map to positions, not names: Section3 reads index 0 and Section2
            // reads index 4. Reordering, adding or removing sections in the .rpt changes what each
            // one returns.
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraMaxa {
            // Parameter accessors index DataDefinition.ParameterFields in the order declared in
            // the .rpt, from paraMaxa at 0 to paraDienTichDatO at 8. Nothing checks that the field
            // at an index carries the matching name.
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraToBanDo {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraThua {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraNguoiDangKy {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraMucDichSuDung {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraHanSuDung {
            get {
                // Parameter_paraHanSuDung reads index 5, the sixth field. Inserting a parameter
                // earlier in the .rpt would make this and every later accessor point one field
                // off.
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraDTChung {
            get {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraDTRieng {
            get {
                // Parameter_paraDTRieng uses index 7 and sits just after paraDTChung at index 6.
                // The two are kept apart only by their position in the report, not by name.
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraDienTichDatO {
            get {
                // Index 8 is the ninth and last parameter here, so the layout needs at least nine
                // parameter fields for all these accessors to resolve.
                return this.DataDefinition.ParameterFields[8];
            }
        }
    }
    
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrDonBienDongToChuc : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedrDonBienDongToChuc() {
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            // True allows the caching engine to keep and reuse instances produced by CreateReport.
            get {
                return true;
            }
            set {
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            // False keeps database logon details from being shared across cached instances of this
            // report.
            get {
                return false;
            }
            set {
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut {
            // Returns the library's default timeout constant; the setter discards any assignment.
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            rDonBienDongToChuc rpt = new rDonBienDongToChuc();
            // Handing over Site gives the report this component's container services. A fresh
            // report is made per call, so one caller's parameter values stay on its own instance.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // Returning null lets the engine use its default cache key instead of a
            // request-specific one.
            return null;
        }
    }
}
