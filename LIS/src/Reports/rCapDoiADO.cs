/*
 * Binds the embedded rCapDoiADO.rpt layout to a typed ReportDocument and pairs it with a component
 * that supplies instances of that report to the Crystal Reports cache. The report class locates
 * its layout by resource name and exposes five sections by their position in the layout. The
 * cached component constructs a new report for every CreateReport call and hands its Site to it.
 * Its caching properties return constants, and their setters ignore any value assigned.
 */
namespace LIS.Reports {
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;
    using System;
    
    
    public class rCapDoiADO : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public rCapDoiADO() {
        }
        public override string ResourceName {
            get {
                return "rCapDoiADO.rpt";
            }
            // Assignments are silently ignored; the getter returns the literal every time.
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
        /// The engine loads the layout from the assembly under this exact name. The "LIS.Reports."
        /// prefix and the file name must both match the embedded resource, or loading fails.
        /// </summary>
        public override string FullResourceName {
            get {
                return "LIS.Reports.rCapDoiADO.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Both attributes hide these accessors from the designer, so they are neither saved into
        /// initialization code nor shown in the property grid.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            // The property name and the index differ: Section3 is the first section (index 0), and
            // Section2 is the fifth (index 4). Any change to section order in the .rpt shifts
            // these mappings.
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
    public class CachedrCapDoiADO : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedrCapDoiADO() {
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            // True lets the caching layer keep and reuse report instances that CreateReport
            // produced.
            get {
                return true;
            }
            set {
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            // False means logon information set on one cached instance is not shared with others.
            get {
                return false;
            }
            set {
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut {
            // Returns the library's default constant; the empty setter makes it unchangeable
            // through this property.
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            rCapDoiADO rpt = new rCapDoiADO();
            // Passing Site through gives the report the same container as this component; a new
            // report object is returned on each call.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // A null key tells the engine to use its standard cache key instead of a
            // request-specific one.
            return null;
        }
    }
}
