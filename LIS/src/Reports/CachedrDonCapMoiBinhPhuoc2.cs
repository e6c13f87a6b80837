/*
 * Acts as a cache-aware factory for the rDonCapMoiBinhPhuoc2 report. The caching layer sees fixed
 * values: it is cacheable, its database logon is not shared and its timeout is
 * CachedReportConstants.DEFAULT_TIMEOUT. It calls CreateReport to obtain each new report instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;

namespace LIS.Reports
{
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrDonCapMoiBinhPhuoc2 : Component, ICachedReport
    {
        public CachedrDonCapMoiBinhPhuoc2()
        {
        }

        /// <summary>
        /// Always returns true, and the setter drops any value, so a subclass must override to make
        /// this report uncacheable.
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
        /// Fixed at false. Values assigned to it are ignored.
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
        /// Each call yields a separate rDonCapMoiBinhPhuoc2 that takes this component's Site, which
        /// is null when this component has no container.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rDonCapMoiBinhPhuoc2 result = new rDonCapMoiBinhPhuoc2();
            result.Site = this.Site;
            return result;
        }

        /// <summary>
        /// Ignores the request and returns null, so no custom cache key part is ever produced.
        /// </summary>
        public virtual string GetCustomizedCacheKey(
          CrystalDecisions.Shared.RequestContext request
          )
        {
            return null;
        }
    }
}
