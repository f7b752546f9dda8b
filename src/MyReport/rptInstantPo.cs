namespace finance_project.MyReport {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Drawing;
    
    
    /// <summary>
    /// Summary description for rptInstantPo.
    /// </summary>
    public class rptInstantPo : CrystalDecisions.CrystalReports.Engine.ReportClass {
        /// <summary>
        /// Typed wrapper for the report layout; ReportClass loads the layout from the embedded
        /// resource named by FullResourceName.
        /// </summary>
        public rptInstantPo() {
        }
        
        public override string ResourceName {
            get {
                return "rptInstantPo.rpt";
            }
            // Assignments are ignored, so the resource name stays fixed.
            set {
                // Do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// This must match the namespace plus file name of the embedded .rpt; moving or renaming
        /// the file without updating it stops the layout from loading.
        /// </summary>
        public override string FullResourceName {
            get {
                return "finance_project.MyReport.rptInstantPo.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Report Definition
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                // Sections are reached by position, so an index past the number of sections in the
                // layout throws.
                return (Section)(this.ReportDefinition.Sections[0]);
            }
        }
        
        /// <summary>
        /// Report Definition
/// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return (Section)(this.ReportDefinition.Sections[1]);
            }
        }
        
        /// <summary>
        /// Report Definition
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return (Section)(this.ReportDefinition.Sections[2]);
            }
        }
        
        /// <summary>
        /// Report Definition
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return (Section)(this.ReportDefinition.Sections[3]);
            }
        }
        
        /// <summary>
        /// Report Definition
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return (Section)(this.ReportDefinition.Sections[4]);
            }
        }
    }
    
    /// <summary>
    /// Summary description for CachedrptInstantPo.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptInstantPo : Component, ICachedReport {
        
        /// <summary>
        /// Cache wrapper that hands a new rptInstantPo to the report cache on request.
        /// </summary>
        public CachedrptInstantPo() {
        }
        
        /// <summary>
        /// This property controls whether cache data should be persisted on disk when it is not
        /// expired or the cache is full. 
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            // Assignments are ignored, so IsCacheable always returns true.
            set {
                // Do nothing - Report is always cacheable
            }
        }
        
        /// <summary>
        /// This property indicates if this report job should share
        /// database login information with the client.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                //do nothing
            }
        }
        
        /// <summary>
        /// This property sets the amount of time the Cache Server should
        /// wait before disposing this object.
        /// @return TimeSpan indicates the amount of time the Cache Server should wait
        /// before refreshing the Cache
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // The timeout is always the library default; assignments are ignored.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // Do nothing
            }
        }
        
        public virtual ReportDocument CreateReport() {
            rptInstantPo rpt = new rptInstantPo();
            // The report gets this component's Site, so it shares the same designer container.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // Returning null supplies no customized key for this report.
            string key = null;
            return key;
        }
    }
}
