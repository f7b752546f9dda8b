/*
 * Wraps an embedded Crystal Reports layout in a typed report class and supplies a component that
 * creates it for cached report sources. rptPD33 reports its fixed resource names so the engine can
 * locate the .rpt file, and it exposes sections by position from the loaded definition.
 * CachedrptPD33 answers the ICachedReport settings with constants and builds a fresh rptPD33 for
 * each CreateReport call.
 */
namespace finance_project.MyReport {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    
    
    /// <summary>
    /// Summary description for rptPD33.
    /// </summary>
    public class rptPD33 : ReportClass {
        
        public rptPD33() {
        }
        
        /// <summary>
        /// Fixed name used with FullResourceName to locate the layout. Setting it has no effect.
        /// </summary>
        public override string ResourceName {
            get {
                return "rptPD33.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always true, and assignments are discarded.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// The namespace-qualified name must match the embedded resource's manifest name exactly.
        /// </summary>
        public override string FullResourceName {
            get {
                return "finance_project.MyReport.rptPD33.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Defines Section1 Object.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            // Index 0 of the loaded definition's sections. Section2 to Section5 follow at indices
            // 1 to 4, so the layout needs at least five sections for all of them.
            get {
                return ((Section)(this.ReportDefinition.Sections[0]));
            }
        }
        
        /// <summary>
        /// Defines Section2 Object.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return ((Section)(this.ReportDefinition.Sections[1]));
            }
        }
        
        /// <summary>
        /// Defines Section3 Object.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return ((Section)(this.ReportDefinition.Sections[2]));
            }
        }
        
        /// <summary>
        /// Defines Section4 Object.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return ((Section)(this.ReportDefinition.Sections[3]));
            }
        }
        
        /// <summary>
        /// Defines Section5 Object.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return ((Section)(this.ReportDefinition.Sections[4]));
            }
        }
    }
    
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptPD33 : Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedrptPD33() {
        }
        
        /// <summary>
        /// Returning true lets a report source keep and reuse instances produced by this component.
        /// The setter ignores its value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// The lifetime comes from the library's default constant, and the setter discards any
        /// other value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            // A new report object is made on every call rather than reusing one.
            rptPD33 rpt = new rptPD33();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null, so the request adds nothing to the cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            return key;
        }
    }
}
