/*
 * Exposes an embedded report layout through a typed report class, together with a component that
 * creates report instances for caching report sources. The component builds one new report per
 * CreateReport call and returns constant cache settings. The report class reads its sections by
 * index and gives the base class the resource name of its layout.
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
    /// Caching component; each property setter is empty, so the values in the getters are the only
    /// ones it reports.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptPO : Component, ICachedReport
    {
        public CachedrptPO()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            rptPO po = new rptPO();
            // Passes this component's Site to the report, so the report joins the same container.
            po.Site = base.Site;
            return po;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null on every call, so this component gives no request-specific key.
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
                // False, so this component does not share logon information; assignments are
                // ignored.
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
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
    }

    public class rptPO : ReportClass
    {
        public rptPO()
        {
        }

        /// <summary>
        /// Section1 through Section5 map to indexes 0 to 4 in order, and the layout must hold at
        /// least five sections.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
                // Bare file name of the layout; the full name below adds the namespace in front.
                return "rptPO.rpt";
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                // Must stay equal to the embedded resource name, so a namespace or file rename
                // needs a matching change here.
                return "finance_project.MyReport.rptPO.rpt";
            }
            set
            {
            }
        }
    }
}
