/*
 * Wraps the embedded rDonTachThuaQuangBinh.rpt layout in a typed ReportDocument and adds a
 * component through which the Crystal Reports cache obtains instances of it. The report class
 * exposes five sections and four parameter fields, each looked up by its position in the loaded
 * definition. The cached component creates a new report on every CreateReport call, passes its
 * Site to it, and returns constant caching settings whose setters discard values.
 */
namespace LIS.Reports {
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;
    using System;
    
    
    public class rDonTachThuaQuangBinh : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public rDonTachThuaQuangBinh() {
        }
        /// <summary>
        /// Name of the embedded layout file; the setter ignores assignments, so it cannot be
        /// changed.
        /// </summary>
        public override string ResourceName {
            get {
                return "rDonTachThuaQuangBinh.rpt";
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
        /// Loading depends on this string equalling the embedded resource name, including the
        /// "LIS.Reports." prefix. A rename on either side breaks it.
        /// </summary>
        public override string FullResourceName {
            get {
                return "LIS.Reports.rDonTachThuaQuangBinh.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// The attributes hide this accessor from designer serialization and the property grid.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            // Position, not name, decides the section: Section3 is index 0, Section1 index 1,
            // Section5 index 2, Section4 index 3 and Section2 index 4.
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
                // Parameters are read by index from DataDefinition.ParameterFields, paraMaxa at 0
                // through paraNguoiDangKy at 3. A parameter inserted earlier in the .rpt would
                // shift every later accessor by one.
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
                // Index 3 is the highest parameter position used, so the report needs four
                // parameter fields for all accessors to work.
                return this.DataDefinition.ParameterFields[3];
            }
        }
    }
    
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrDonTachThuaQuangBinh : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedrDonTachThuaQuangBinh() {
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            // True permits the caching engine to keep and reuse reports that CreateReport builds.
            get {
                return true;
            }
            set {
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            // False prevents database logon information from being shared across cached report
            // instances.
            get {
                return false;
            }
            set {
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut {
            // Returns the library's default timeout constant; the empty setter ignores assignment.
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            rDonTachThuaQuangBinh rpt = new rDonTachThuaQuangBinh();
            // Copying Site gives the report the same container services as this component. A
            // separate report is made per call, so parameter values set by one caller stay on that
            // instance.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // Returning null leaves the cache key to the engine's default instead of one built
            // from the request.
            return null;
        }
    }
}
