/*
 * Makes rDonCapDoiBacLieu reports for Crystal's report cache. CreateReport builds a new document
 * on each call and gives it this component's Site. The cache properties return fixed values and
 * ignore assignment.
 */
namespace LIS.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrDonCapDoiBacLieu : Component, ICachedReport
    {
        public CachedrDonCapDoiBacLieu()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            rDonCapDoiBacLieu MyDoc = new rDonCapDoiBacLieu();
            // Copying Site puts the new report in the same container as this component. If the
            // component is not sited, the value copied is null.
            MyDoc.Site = this.Site;
            return MyDoc;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request is never read, and every request gets null, so no request-specific cache
            // key is built here.
            return null;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
    }
}
