/*
 * Pairs a typed report class for an embedded layout with a component that hands new copies of it
 * to caching report sources. CreateReport is the only place a report is built here, and the
 * component's cache settings are constants. The report class reaches its sections by position and
 * gives the base class the resource name to load.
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
    /// Factory component whose cache settings are read-only in effect: each setter discards what it
    /// is given.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptDetailPo_pledge : Component, ICachedReport
    {
        public CachedrptDetailPo_pledge()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            rptDetailPo_pledge epledge = new rptDetailPo_pledge();
            // The new report takes this component's Site, so it is placed in the same container as
            // the component that made it.
            epledge.Site = base.Site;
            return epledge;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Gives a null custom cache key on every call, so no part of the request goes into a
            // key here.
            string str = null;
            return str;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always cacheable; setting false has no effect.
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
                return false;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Default timeout constant from the library; assignments are dropped.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
    }

    public class rptDetailPo_pledge : ReportClass
    {
        public rptDetailPo_pledge()
        {
        }

        /// <summary>
        /// Sections are read by fixed position, Section1 at index 0 through Section5 at index 4, so
        /// a layout with fewer sections makes the higher properties fail.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
                // Constant true; the setter ignores assignments, as in every override here.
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
                return "rptDetailPo_pledge.rpt";
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                // Has to equal the embedded resource's full name, namespace included, or the base
                // class cannot find the layout.
                return "finance_project.MyReport.rptDetailPo_pledge.rpt";
            }
            set
            {
            }
        }
    }
}
