/*
 * Provides a typed wrapper for an embedded report layout, and a component that caching report
 * sources use to get new instances of it. The component builds each report through CreateReport
 * and reports fixed cache settings. The report class reaches its sections by position and names
 * the resource that the base class loads.
 */
namespace finance_project.MyReport
{
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Component for caching report sources; every setter below ignores its value, so these
    /// settings stay fixed at run time.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptDetailJourney : Component, ICachedReport
    {
        public CachedrptDetailJourney()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            rptDetailJourney ejourney = new rptDetailJourney();
            // Gives the new report this component's Site, so it sits in the same container before
            // it is returned.
            ejourney.Site = base.Site;
            return ejourney;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Never gives a customized key, whatever the request holds.
            string str = null;
            return str;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Fixed at false, so this component does not share database logon details.
                return false;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Uses the library's default timeout; the empty setter stops any override.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
    }

    public class rptDetailJourney : ReportClass
    {
        public rptDetailJourney()
        {
        }

        /// <summary>
        /// Each SectionN property reads the section collection by zero-based position, from
        /// Section1 at index 0 to Section5 at index 4, so the layout needs at least five sections.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "rptDetailJourney.rpt";
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                // Must match the namespace-qualified name of the embedded .rpt exactly; renaming
                // the file or the namespace without changing this string leaves the layout
                // impossible to find.
                return "finance_project.MyReport.rptDetailJourney.rpt";
            }
            set
            {
            }
        }
    }
}
