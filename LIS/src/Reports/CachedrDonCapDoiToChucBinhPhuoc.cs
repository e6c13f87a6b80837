/*
 * Acts as a cache-aware factory for the rDonCapDoiToChucBinhPhuoc report. Its cache settings are
 * constant: cacheable, no shared database logon and CachedReportConstants.DEFAULT_TIMEOUT. The
 * caching layer calls CreateReport each time it needs a new report object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;

namespace LIS.Reports
{
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrDonCapDoiToChucBinhPhuoc : Component, ICachedReport
    {
        public CachedrDonCapDoiToChucBinhPhuoc()
        {
        }

        /// <summary>
        /// Reads as true every time. Writes are silently discarded, so overriding is the only way
        /// to change it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Always false, and the empty setter ignores assignments.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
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
        /// Creates a separate rDonCapDoiToChucBinhPhuoc on each call and gives it this component's
        /// Site, which is null when this component is not hosted in a container.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rDonCapDoiToChucBinhPhuoc result = new rDonCapDoiToChucBinhPhuoc();
            result.Site = this.Site;
            return result;
        }

        /// <summary>
        /// Returns null whatever the request holds, so no request-specific cache key is provided.
        /// </summary>
        public virtual string GetCustomizedCacheKey(
          CrystalDecisions.Shared.RequestContext request
          )
        {
            return null;
        }
    }
}
