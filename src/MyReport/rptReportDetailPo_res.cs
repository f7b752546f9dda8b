/*
 * Ties the embedded layout rptReportDetailPo_res.rpt to code. rptReportDetailPo_res loads it
 * through ReportClass and gives typed access to five sections by position.
 * CachedrptReportDetailPo_res implements ICachedReport, so cached instances are produced by
 * CreateReport. The setters on the overridden and cache properties discard whatever is assigned,
 * so the getters' values always hold.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace finance_project.MyReport
{
	///<summary>
	/// Summary description for rptReportDetailPo_res.
	///</summary>
	public class rptReportDetailPo_res : ReportClass
	{
		public rptReportDetailPo_res() : base()
		{
		}
		
		/// <summary>
		/// This is the short resource file name. FullResourceName below adds the namespace, and
		/// both must stay aligned with the embedded .rpt.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rptReportDetailPo_res.rpt";
			}
			set
			{
				// do nothing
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
				// do nothing
			}
		}
		
		public override string FullResourceName
		{
			get
			{
				return "finance_project.MyReport.rptReportDetailPo_res.rpt";
			}
			set
			{
				// do nothing
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				// Section1 reads index 0 of ReportDefinition.Sections and Section5 reads index 4.
				// Section5 throws if the layout defines fewer than five sections.
				return ReportDefinition.Sections[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
	}
	
	///<summary>
	/// This is a cached version of rptReportDetailPo_res.
	///</summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedrptReportDetailPo_res : System.ComponentModel.Component, ICachedReport
	{
		public CachedrptReportDetailPo_res()
		{
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// Always cacheable, with CacheTimeOut using the library's default value.
			get
			{
				return true;
			}
			set
			{
				// do nothing
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				// Returning false means each cached report keeps its own logon information.
				return false;
			}
			set
			{
				// do nothing
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
				// do nothing
			}
		}
		
		public virtual ReportDocument CreateReport()
		{
			// Each call builds a new report object, and only Site is carried over from this
			// component.
			rptReportDetailPo_res rpt = new rptReportDetailPo_res();
			rpt.Site = this.Site;
			return rpt;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returning null gives no request-specific cache key.
			String key = null;
			return key;
		}
	}
}
