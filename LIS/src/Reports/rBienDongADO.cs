/*
 * Wraps the embedded report layout rBienDongADO.rpt in a typed ReportDocument and adds a companion
 * component through which the Crystal Reports caching layer obtains instances of it. The report
 * class finds its layout through its two resource-name properties and exposes the layout's five
 * sections by index. The cached component builds a fresh report on each CreateReport call and
 * passes its own Site to it. It also reports fixed caching settings, and the setters of those
 * settings ignore any value assigned.
 */
namespace LIS.Reports {
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;
    using System;
    
    
    public class rBienDongADO : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public rBienDongADO() {
        }
        public override string ResourceName {
            get {
                return "rBienDongADO.rpt";
            }
            // The empty setter discards any assigned value, so the name stays fixed whatever a
            // caller or the designer writes.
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
        /// This string must match the manifest name of the embedded .rpt, including the namespace
        /// prefix. Renaming the file or moving the namespace without updating it leaves the report
        /// with no layout to load.
        /// </summary>
        public override string FullResourceName {
            get {
                return "LIS.Reports.rBienDongADO.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Hidden serialization and Browsable(false) keep these live views of the report definition
        /// out of the designer's saved code and out of the property grid.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            // Sections are fetched by position, not by name: Section3 reads index 0 and Section2
            // reads index 4. Adding, removing or reordering sections in the .rpt changes what each
            // property returns.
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
    }
    
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrBienDongADO : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedrBienDongADO() {
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            // Always true, which lets the caching engine hold and reuse reports built by
            // CreateReport.
            get {
                return true;
            }
            set {
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            // False keeps database logon details from being passed between cached report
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
            // Uses the library's default timeout; the empty setter drops any assignment.
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            rBienDongADO rpt = new rBienDongADO();
            // Carrying the component's Site over lets the new report reach the same container
            // services. Each call returns a separate instance, not a shared one.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // Returning null leaves the cache key to the engine's default rather than one built
            // from the request.
            return null;
        }
    }
}
