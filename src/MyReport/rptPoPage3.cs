/*
 * Exposes the embedded Crystal Reports layout rptPoPage3.rpt through a typed report class and
 * supplies a component that constructs it for caching. The report class hard-codes the names that
 * locate the layout and offers its first five sections as properties. CachedrptPoPage3 makes a new
 * report in CreateReport and copies its site across. Its unchanging properties set the caching
 * terms.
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
	/// Summary description for rptPoPage3.
	///</summary>
	public class rptPoPage3 : ReportClass
	{
		public rptPoPage3() : base()
		{
		}
		
		/// <summary>
		/// Like every setter in this file, this one does nothing, so the returned name is the only
		/// value the property can have.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rptPoPage3.rpt";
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
		/// Namespace plus file name of the layout; it has to agree with ResourceName whenever the
		/// .rpt file is renamed.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "finance_project.MyReport.rptPoPage3.rpt";
			}
			set
			{
				// do nothing
			}
		}
		
		/// <summary>
		/// Section1 maps to Sections[0] and Section5 to Sections[4], so the layout must contain at
		/// least five sections. The attributes hide these properties from the property grid and
		/// from designer serialization.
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
	/// This is a cached version of rptPoPage3.
	///</summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedrptPoPage3 : System.ComponentModel.Component, ICachedReport
	{
		public CachedrptPoPage3()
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
		/// With false here, cached copies are not given shared database logon details. The lifetime
		/// of a cached copy comes from CachedReportConstants.DEFAULT_TIMEOUT and cannot be set per
		/// report.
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
		/// Returns a brand-new report on each call and gives it this component's Site, placing it
		/// in the same container.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			rptPoPage3 rpt = new rptPoPage3();
			rpt.Site = this.Site;
			return rpt;
		}
		
		/// <summary>
		/// The request is not inspected; null comes back for every call, so no custom key is
		/// offered.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			String key = null;
			return key;
		}
	}
}
