/*
 * Acts as a cache-aware factory for the rDonCapMoiBacLieu report. The caching layer reads three
 * constant settings: it is cacheable, it does not share database logon and it uses the default
 * timeout. It calls CreateReport to get a new report instance each time one is needed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;

namespace LIS.Reports
{
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrDonCapMoiBacLieu : Component, ICachedReport
    {
        public CachedrDonCapMoiBacLieu()
        {
        }

        /// <summary>
        /// Always true. Assignments go to an empty setter, so only an override of this virtual
        /// property changes it.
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
        /// Always false, and nothing happens on assignment.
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
        /// Returns a new rDonCapMoiBacLieu on every call, with this component's Site copied over so
        /// both share one container. The Site is null if this component is unsited.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rDonCapMoiBacLieu result = new rDonCapMoiBacLieu();
            result.Site = this.Site;
            return result;
        }

        /// <summary>
        /// The request argument is never read. Null is returned for every call, so no customized
        /// key is added.
        /// </summary>
        public virtual string GetCustomizedCacheKey(
          CrystalDecisions.Shared.RequestContext request
          )
        {
            return null;
        }
    }
}
