/*
 * Supplies ReportPo to the Crystal Reports caching layer through ICachedReport. CreateReport
 * builds a new ReportPo and hands on this component's Site. The fixed properties declare the
 * report cacheable, without shared database logon info, and expiring after
 * CachedReportConstants.DEFAULT_TIMEOUT. Each setter is empty, so assigned values are dropped and
 * the getters keep returning the same constants.
 */
namespace finance_project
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
    public class CachedReportPo : Component, ICachedReport
    {
        public CachedReportPo()
        {
        }

        /// <summary>
        /// Each call returns a new ReportPo instance, not a shared one.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            ReportPo po = new ReportPo();
            // Passing on the Site places the new report in the same container as this component.
            po.Site = this.Site;
            return po;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Always returns null, and nothing from the request is read.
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
