/*
 * Acts as a cache-aware factory for the rDonCapDoiTayNinh report. The Crystal caching layer reads
 * its fixed settings, which are cacheable, unshared logon and the default timeout, and calls
 * CreateReport to obtain each new rDonCapDoiTayNinh instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;

namespace LIS.Reports
{
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrDonCapDoiTayNinh : Component, ICachedReport
    {
        public CachedrDonCapDoiTayNinh()
        {
        }

        /// <summary>
        /// Returns true on every read. The empty setter drops assignments, so only an override of
        /// this virtual property can change it.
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
        /// Fixed at false, and its setter does nothing.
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
        /// Returns a new report per call, carrying over this component's Site so the report sits in
        /// the same container. The Site is null if this component was never sited.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rDonCapDoiTayNinh result = new rDonCapDoiTayNinh();
            result.Site = this.Site;
            return result;
        }

        /// <summary>
        /// The request is not consulted, and null is returned for every call, so no custom key part
        /// exists.
        /// </summary>
        public virtual string GetCustomizedCacheKey(
          CrystalDecisions.Shared.RequestContext request
          )
        {
            return null;
        }
    }
}
