/*
 * Acts as a cache-aware factory for the rDonCapDoiSocTrang report. The Crystal caching layer reads
 * its fixed settings, which are cacheable, no shared logon and the default timeout, and calls
 * CreateReport whenever it needs a new report instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;

namespace LIS.Reports
{
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrDonCapDoiSocTrang : Component, ICachedReport
    {
        public CachedrDonCapDoiSocTrang()
        {
        }

        /// <summary>
        /// Always true. The setter throws away any assigned value, so a subclass must override this
        /// virtual property to change it.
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
        /// Always false, so cached copies never share database logon info. Assignments are ignored.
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
        /// Builds a new report on every call and copies this component's Site onto it, so the
        /// report joins the same container. Site stays null when this component is not sited.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rDonCapDoiSocTrang result = new rDonCapDoiSocTrang();
            result.Site = this.Site;
            return result;
        }

        /// <summary>
        /// Ignores the request and returns null, so no customized cache key is supplied for any
        /// request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(
          CrystalDecisions.Shared.RequestContext request
          )
        {
            return null;
        }
    }
}
