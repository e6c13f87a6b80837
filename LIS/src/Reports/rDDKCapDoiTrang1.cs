/*
 * Loads the embedded rDDKCapDoiTrang1.rpt layout as a typed ReportDocument and pairs it with a
 * component that produces instances of it for the Crystal Reports cache. Besides five sections
 * read by position, the report class exposes seven parameter fields, also read by position from
 * the data definition. Callers fill those parameters before the report is shown. The cached
 * component builds a new report on each CreateReport call, gives it the component's Site, and
 * returns fixed caching settings whose setters discard assignments.
 */
namespace LIS.Reports {
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;
    using System;
    
    
    public class rDDKCapDoiTrang1 : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public rDDKCapDoiTrang1() {
        }
        /// <summary>
        /// Short name of the embedded layout; the setter ignores values, so the name cannot be
        /// redirected at run time.
        /// </summary>
        public override string ResourceName {
            get {
                return "rDDKCapDoiTrang1.rpt";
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
        /// Must equal the embedded resource's manifest name, namespace prefix included. If the .rpt
        /// is renamed or the namespace moved without changing this string, the report has no layout
        /// to load.
        /// </summary>
        public override string FullResourceName {
            get {
                return "LIS.Reports.rDDKCapDoiTrang1.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// These attributes keep the accessor out of designer serialization and out of the property
        /// grid, since it only reads from the loaded definition.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            // Sections are read by index, and the property names do not follow index order:
            // Section3 is index 0, Section1 index 1, Section5 index 2, Section4 index 3 and
            // Section2 index 4.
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
        public CrystalDecisions.Shared.IParameterField Parameter_paraMaXa {
            // Parameter fields are also taken by position from DataDefinition.ParameterFields,
            // with paraMaXa at index 0 through paraTieuDe at index 6. The property name is never
            // compared with the field's own name, so the parameter order in the .rpt must stay as
            // listed here.
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraXa {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraHuyen {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraTinh {
            // For example, a value set through Parameter_paraTinh goes to whichever field sits
            // fourth in the report (index 3). If the .rpt inserted a parameter before it, this
            // property would address a different field.
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraCapHanhChinh {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraDiaDanh {
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraTieuDe {
            // The last of the seven parameter accessors, index 6; the layout must define at least
            // seven parameter fields for every accessor here to resolve.
            get {
                return this.DataDefinition.ParameterFields[6];
            }
        }
    }
    
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrDDKCapDoiTrang1 : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedrDDKCapDoiTrang1() {
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            // True lets the caching engine store and reuse reports created by CreateReport.
            get {
                return true;
            }
            set {
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            // False stops database logon settings from being shared among cached copies of this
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
            // Returns the library's default timeout; the setter has no body, so the timeout cannot
            // be changed through this property.
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            rDDKCapDoiTrang1 rpt = new rDDKCapDoiTrang1();
            // The new report inherits this component's Site and thus its container services. Each
            // call yields a separate report, so parameter values set on one do not touch another.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // Null makes the engine fall back to its default cache key rather than a key derived
            // from the request.
            return null;
        }
    }
}
