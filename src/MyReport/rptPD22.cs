/*
 * Binds a Crystal Reports layout embedded in the assembly to a typed report class, and adds a
 * cacheable component that hands out instances of it. rptPD22 names its .rpt resource so the
 * engine can load the layout, and it exposes the first five sections of the loaded definition as
 * properties. CachedrptPD22 implements ICachedReport so a report source can request a report from
 * it. Each CreateReport call builds a new rptPD22 that shares the component's Site.
 */
namespace finance_project.MyReport {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    
    
    /// <summary>
    /// Summary description for rptPD22.
    /// </summary>
    public class rptPD22 : ReportClass {
        
        public rptPD22() {
        }
        
        /// <summary>
        /// The engine combines this short name with FullResourceName to find the embedded layout.
        /// Assignments are ignored, so the name stays fixed to the resource.
        /// </summary>
        public override string ResourceName {
            get {
                return "rptPD22.rpt";
            }
            set {
                // do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// This must match the manifest name under which the .rpt file is embedded in the assembly.
        /// </summary>
        public override string FullResourceName {
            get {
                return "finance_project.MyReport.rptPD22.rpt";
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
            // Sections are read by position, so Section1 through Section5 map to indices 0 to 4.
            // These getters assume the layout has at least five sections.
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
    
    /// <summary>
    /// The toolbox icon is read from the report.bmp resource in the assembly that defines
    /// ExportOptions.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptPD22 : Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedrptPD22() {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Always false, so this report's database logon is not shared. As with the other settings
        /// here, the setter discards assignments.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            // Uses the library's default cache lifetime rather than a value of its own.
            get {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            rptPD22 rpt = new rptPD22();
            // Copying Site puts the new report under the same site as this component.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // A null key means nothing from the request is added to the cache key.
            string key = null;
            return key;
        }
    }
}
