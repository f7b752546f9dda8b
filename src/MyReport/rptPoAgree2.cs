/*
 * Wraps the embedded Crystal Reports layout rptPoAgree2.rpt. rptPoAgree2 loads it through
 * ReportClass and exposes its first five sections. CachedrptPoAgree2 lets the Crystal caching
 * layer build new instances through CreateReport. Every property setter ignores its value, so the
 * resource names and cache settings are fixed.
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
	/// Summary description for rptPoAgree2.
	///</summary>
	public class rptPoAgree2 : ReportClass
	{
		public rptPoAgree2() : base()
		{
		}
		
		public override string ResourceName
		{
			get
			{
				return "rptPoAgree2.rpt";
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
		/// This must match the namespace-qualified name of the embedded .rpt resource. If the
		/// namespace or file is renamed without changing it, the report can no longer be found.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "finance_project.MyReport.rptPoAgree2.rpt";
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
				// Sections are read by position from the loaded definition, so Section1 is index
				// 0. If the layout has fewer sections, the higher getters throw.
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
	/// This is a cached version of rptPoAgree2.
	///</summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedrptPoAgree2 : System.ComponentModel.Component, ICachedReport
	{
		public CachedrptPoAgree2()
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
		
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				// Returning false means instances created for the cache do not share database
				// logon details.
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
		/// Copies this component's Site onto the new report before returning it.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			rptPoAgree2 rpt = new rptPoAgree2();
			rpt.Site = this.Site;
			return rpt;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returning a null key supplies no custom cache key for the request.
			String key = null;
			return key;
		}
	}
}
