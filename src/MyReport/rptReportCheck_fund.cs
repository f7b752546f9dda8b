/*
 * Ties a Crystal Reports layout, embedded as a resource, to two classes. rptReportCheck_fund is a
 * ReportClass that finds the .rpt by its full resource name and exposes its five sections by
 * position. CachedrptReportCheck_fund is an ICachedReport component that creates a new report
 * instance on each request and tells the report cache how to keep it. Every property setter here
 * ignores the value assigned, so each result is fixed by its getter.
 */
namespace finance_project.MyReport {
    
    
    public class rptReportCheck_fund : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public rptReportCheck_fund() {
        }
        
        public override string ResourceName {
            get {
                return "rptReportCheck_fund.rpt";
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
        /// This must equal the namespace-qualified name under which the .rpt is embedded in the
        /// assembly, so renaming the namespace or file without updating it stops the report from
        /// loading.
        /// </summary>
        public override string FullResourceName {
            get {
                return "finance_project.MyReport.rptReportCheck_fund.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Sections are read by zero-based position, so Section1 is Sections[0]. If the layout has
        /// fewer than five sections, the higher getters throw an index error.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return base.ReportDefinition.Sections[0];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return base.ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return base.ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return base.ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
    
    /// <summary>
    /// The toolbox image is the report.bmp resource looked up in the assembly of the Crystal
    /// ExportOptions type.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptReportCheck_fund : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedrptReportCheck_fund() {
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// With false, cached copies of the report do not share database logon details.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Each call builds a new report and gives it this component's Site, so a report made
        /// inside a designer container reaches the same services.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            finance_project.MyReport.rptReportCheck_fund rpt = new finance_project.MyReport.rptReportCheck_fund();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// No customized key is supplied, so the request context plays no part in how the cache
        /// keys this report.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            return key;
        }
    }
}
