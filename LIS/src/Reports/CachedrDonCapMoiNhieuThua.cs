/*
 * Supplies rDonCapMoiNhieuThua reports to a Crystal report cache through ICachedReport. Each
 * CreateReport call builds a fresh report and gives it this component's Site, while the cache
 * settings are constants.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using System.Drawing.Design;
using System.Drawing;

namespace LIS.Reports
{
	/// <summary>
	/// Summary description for CachedrDonCapMoiNhieuThua.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedrDonCapMoiNhieuThua : System.ComponentModel.Component , ICachedReport 
	{
		public CachedrDonCapMoiNhieuThua()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get { return true; }
			// Assignments are dropped, so reads return true whatever a designer or caller sets.
			set { return; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get { return false; }
			set { return; }
		}
        
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { return; }
		}

		/// <summary>
		/// Returns a new report on every call, so two callers never get the same instance from this
		/// factory. Setting Site puts the report in the same container as this component.
		/// </summary>
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			rDonCapMoiNhieuThua rpt = new rDonCapMoiNhieuThua();
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returning null from this method means the key will not be customized
			return null;
		}
	}
}
