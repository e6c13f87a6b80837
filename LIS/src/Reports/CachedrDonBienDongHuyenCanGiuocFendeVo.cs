using System;
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using System.Drawing.Design;
using System.Drawing;

namespace LIS.Reports
{
	/// <summary>
	/// Summary description for CachedrDonBienDongHuyenCanGiuocFendeVo.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedrDonBienDongHuyenCanGiuocFendeVo : System.ComponentModel.Component , ICachedReport 
	{
		/// <summary>
		/// Factory that builds a new rDonBienDongHuyenCanGiuocFendeVo for caching. Every setter in
		/// this class discards the assigned value.
		/// </summary>
		public CachedrDonBienDongHuyenCanGiuocFendeVo()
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
        
		/// <summary>
		/// Fixed to the library default timeout. Assigning another value changes nothing.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { return; }
		}

		/// <summary>
		/// Each call returns a separate report that carries this component's Site, so it shares the
		/// component's container.
		/// </summary>
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			rDonBienDongHuyenCanGiuocFendeVo rpt = new rDonBienDongHuyenCanGiuocFendeVo();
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
