/*
 * Provides a typed report class for the embedded Crystal Reports layout rptReportPDT2.rpt along
 * with a component that builds the report for caching. The report class pins the names used to
 * find the layout and exposes its first five sections by index. CachedrptReportPDT2 makes a new
 * report each time CreateReport is called and shares its site with it. Its unchanging properties
 * control how a cache holds it.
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
	/// Summary description for rptReportPDT2.
	///</summary>
	public class rptReportPDT2 : ReportClass
	{
		public rptReportPDT2() : base()
		{
		}
		
		/// <summary>
		/// Empty setters here and throughout the file drop any assigned value, so each property
		/// keeps the constant it returns.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rptReportPDT2.rpt";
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
		
		/// <summary>
		/// The layout name with its finance_project.MyReport namespace prefix; keep it matched with
		/// ResourceName when the file is renamed.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "finance_project.MyReport.rptReportPDT2.rpt";
			}
			set
			{
				// do nothing
			}
		}
		
		/// <summary>
		/// Sections 1 to 5 correspond to ReportDefinition.Sections indexes 0 to 4; for example,
		/// Section2 reads index 1. The layout must therefore contain at least five sections. The
		/// attributes hide these properties from the property grid and from designer serialization.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
	}
	
	///<summary>
	/// This is a cached version of rptReportPDT2.
	///</summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedrptReportPDT2 : System.ComponentModel.Component, ICachedReport
	{
		public CachedrptReportPDT2()
		{
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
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
		
		/// <summary>
		/// No shared database logon details are given to cached copies. The cache lifetime is
		/// CachedReportConstants.DEFAULT_TIMEOUT and cannot be set per report.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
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
		
		/// <summary>
		/// A fresh rptReportPDT2 is created on each call and given this component's Site, placing
		/// both in one container.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			rptReportPDT2 rpt = new rptReportPDT2();
			rpt.Site = this.Site;
			return rpt;
		}
		
		/// <summary>
		/// Always yields null and never reads the request, so the cache is given no
		/// request-specific key.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			String key = null;
			return key;
		}
	}
}
