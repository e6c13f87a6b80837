/*
 * Exposes the embedded rDonTachThuaBinhPhuoc.rpt layout as a typed ReportDocument and pairs it
 * with a component that supplies instances of it to the Crystal Reports cache. The report class
 * reads five sections and four parameter fields by position from the loaded definition. The cached
 * component constructs a new report per CreateReport call, gives it the component's Site, and
 * reports fixed caching settings whose setters ignore assigned values.
 */
namespace LIS.Reports {
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;
    using System;
    
    
    public class rDonTachThuaBinhPhuoc : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public rDonTachThuaBinhPhuoc() {
        }
        /// <summary>
        /// Short name of the embedded .rpt; assignments are dropped, so the name stays constant.
        /// </summary>
        public override string ResourceName {
            get {
                return "rDonTachThuaBinhPhuoc.rpt";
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
        /// Must match the assembly's manifest resource name exactly, namespace prefix included;
        /// otherwise the layout cannot be loaded.
        /// </summary>
        public override string FullResourceName {
            get {
                return "LIS.Reports.rDonTachThuaBinhPhuoc.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Kept out of designer serialization and the property grid because it only reflects the
        /// loaded definition.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            // Section3 is index 0 and Section2 is index 4. The names do not follow the order, so
            // any change to section order in the .rpt remaps these properties.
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
            get {
                // The four parameter accessors take positions 0 to 3 of
                // DataDefinition.ParameterFields in declaration order. The layout must keep
                // paraMaxa, paraToBanDo, paraThua and paraNguoiDangKy in that order, since the
                // names are never checked.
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
                // Index 3 is the last parameter exposed, so the layout needs at least four
                // parameter fields for every accessor to resolve.
                return this.DataDefinition.ParameterFields[3];
            }
        }
    }
    
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrDonTachThuaBinhPhuoc : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedrDonTachThuaBinhPhuoc() {
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            // True lets the caching engine hold and reuse reports built by CreateReport.
            get {
                return true;
            }
            set {
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            // False stops database logon settings from being shared among cached instances.
            get {
                return false;
            }
            set {
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut {
            // Uses the library's default timeout; the empty setter makes assignment a no-op.
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            rDonTachThuaBinhPhuoc rpt = new rDonTachThuaBinhPhuoc();
            // The new report receives this component's Site and so its container services. Each
            // call returns its own instance, so parameter values are not shared between callers.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // Null asks the engine to use its default cache key rather than a custom one.
            return null;
        }
    }
}
