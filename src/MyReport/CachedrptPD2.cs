/*
 * Exposes rptPD2 to the Crystal Reports cache through ICachedReport. Every CreateReport call makes
 * a fresh rptPD2 that carries this component's Site. The report is declared cacheable, does not
 * share database logon info, and times out after CachedReportConstants.DEFAULT_TIMEOUT. The
 * setters do nothing, so those answers cannot be changed at runtime or in the designer.
 */
namespace finance_project.MyReport
{
    using CrystalDecisions;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptPD2 : Component, ICachedReport
    {
        public CachedrptPD2()
        {
        }

        /// <summary>
        /// A new rptPD2 per call, so callers never share one report instance.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            rptPD2 prpd = new rptPD2();
            // The new report inherits this component's Site and so joins the same container.
            prpd.Site = this.Site;
            return prpd;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null on every call; the request argument is ignored.
            string str = null;
            return str;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

    }
}
