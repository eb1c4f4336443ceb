/*
 * Exposes VipConsumptionReport, not a class named after this file, to the Crystal Reports caching
 * layer as a designer component. CreateReport builds one instance per call, and the constant
 * properties allow caching, share no database logon information, and use the library's default
 * timeout.
 */
namespace Valnoria.VipSoft
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// The toolbox bitmap report.bmp is resolved through the ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedVipxiaofei : Component, ICachedReport
    {
        public CachedVipxiaofei()
        {
        }

        /// <summary>
        /// Returns a new VipConsumptionReport that takes over this component's Site.
        /// PrintHelper.Xiaofei prints the same class.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            VipConsumptionReport report = new VipConsumptionReport();
            report.Site = base.Site;
            return report;
        }

        /// <summary>
        /// No request-specific key is built; the result is null for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string cacheKey = null;
            return cacheKey;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // The assigned value is dropped, so the report always counts as cacheable.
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
            // The assigned value is dropped, so logon information is never shared.
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            // The assigned value is dropped, so the timeout always comes from
            // CachedReportConstants.
            set
            {
            }
        }
    }
}
