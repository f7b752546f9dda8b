namespace finance_project.MyReport {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Drawing;
    
    
    /// <summary>
    /// Summary description for rptDurableDetail.
    /// </summary>
    public class rptDurableDetail : CrystalDecisions.CrystalReports.Engine.ReportClass {
        /// <summary>
        /// Typed wrapper for the durable-goods detail layout, loaded by ReportClass from the
        /// embedded resource that FullResourceName names.
        /// </summary>
        public rptDurableDetail() {
        }
        
        public override string ResourceName {
            get {
                return "rptDurableDetail.rpt";
            }
            // Assignments are ignored, so the resource name never changes.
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
        /// This must equal the namespace plus file name of the embedded .rpt; renaming either one
        /// without updating this value breaks loading.
        /// </summary>
        public override string FullResourceName {
            get {
                return "finance_project.MyReport.rptDurableDetail.rpt";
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
                // Sections are indexed by position, so the layout must have at least five sections
                // or these getters throw.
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
    /// Summary description for CachedrptDurableDetail.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptDurableDetail : Component, ICachedReport {
        
        /// <summary>
        /// Cache wrapper that builds a new rptDurableDetail each time the cache asks for one.
        /// </summary>
        public CachedrptDurableDetail() {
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
                // The timeout is fixed to the library default; setting it has no effect.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // Do nothing
            }
        }
        
        public virtual ReportDocument CreateReport() {
            rptDurableDetail rpt = new rptDurableDetail();
            // The new report shares this component's Site, which keeps it in the same designer
            // container.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // No customized cache key is produced because this always returns null.
            string key = null;
            return key;
        }
    }
}
