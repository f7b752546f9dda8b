/*
 * Wraps an embedded report layout with grouped sections in a typed report class, next to a
 * component that builds new instances for caching report sources. The component creates one report
 * per CreateReport call and returns fixed cache values. The report class maps named section
 * properties onto positions in the section collection, and those positions do not follow the order
 * of the names.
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
    /// Report factory for caching sources; every setter discards its value, so the getters'
    /// constants always apply.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptTextPo : Component, ICachedReport
    {
        public CachedrptTextPo()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            rptTextPo o = new rptTextPo();
            // The report is given this component's Site, so it is placed in the same container as
            // the component.
            o.Site = base.Site;
            return o;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null on every call, so this component adds no request-specific cache key.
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
                // Logon details are not shared through this component, and the setter cannot
                // change that.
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
                // Library default timeout, fixed because the setter is empty.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
    }

    public class rptTextPo : ReportClass
    {
        public rptTextPo()
        {
        }

        /// <summary>
        /// Properties map to positions that do not match their names: Section1 is 0, Section2 is 1,
        /// GroupHeaderSection1 is 2, Section3 is 3, GroupFooterSection1 is 4, Section4 is 5,
        /// Section5 is 6 and PageFooterSection1 is 7, so the layout needs at least eight sections.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get
            {
                // Index 4 falls between Section3 at 3 and Section4 at 5, so this footer comes
                // after Section3 in the collection.
                return base.ReportDefinition.Sections[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection1
        {
            get
            {
                // Highest index read here; a layout with seven or fewer sections makes this
                // property fail.
                return base.ReportDefinition.Sections[7];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                // Index 5, not 4, because GroupFooterSection1 takes index 4.
                return base.ReportDefinition.Sections[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }

        public override bool NewGenerator
        {
            get
            {
                // Always true; assignments are dropped.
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
                return "rptTextPo.rpt";
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                // Must equal the embedded resource's full name, including the namespace, or the
                // base class cannot load the layout.
                return "finance_project.MyReport.rptTextPo.rpt";
            }
            set
            {
            }
        }
    }
}
