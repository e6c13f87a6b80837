/*
 * Factory that hands new rDonDSNhieuThuaBinhPhuoc reports to a Crystal report cache through
 * ICachedReport, attaching this component's Site to each one. Its caching settings are fixed
 * getters with setters that do nothing.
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
	/// Summary description for CachedrDonDSNhieuThuaBinhPhuoc.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedrDonDSNhieuThuaBinhPhuoc : System.ComponentModel.Component , ICachedReport 
	{
		public CachedrDonDSNhieuThuaBinhPhuoc()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get { return true; }
			set { return; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get { return false; }
			// Reports from this factory never share database logon info, and the empty setter
			// cannot turn sharing on.
			set { return; }
		}
        
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			// The timeout is read from CachedReportConstants.DEFAULT_TIMEOUT rather than stored
			// here, so changing that constant changes it for every factory that reads it.
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { return; }
		}

		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			rDonDSNhieuThuaBinhPhuoc rpt = new rDonDSNhieuThuaBinhPhuoc();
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
