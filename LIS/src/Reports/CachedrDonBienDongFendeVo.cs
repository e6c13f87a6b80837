using System;
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using System.Drawing.Design;
using System.Drawing;

namespace LIS.Reports
{
	/// <summary>
	/// Summary description for CachedrDonBienDongFendeVo.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedrDonBienDongFendeVo : System.ComponentModel.Component , ICachedReport 
	{
		/// <summary>
		/// Cache factory for rDonBienDongFendeVo. IsCacheable, ShareDBLogonInfo and CacheTimeOut are
		/// fixed, and their setters discard the assigned value.
		/// </summary>
		public CachedrDonBienDongFendeVo()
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
		/// A fresh report is built on every call and given this component's Site, so it sits in the
		/// same container.
		/// </summary>
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			rDonBienDongFendeVo rpt = new rDonBienDongFendeVo();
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
