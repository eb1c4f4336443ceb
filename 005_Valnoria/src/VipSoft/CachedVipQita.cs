/*
 * Exposes the VipQita report to the Crystal Reports caching layer as a designer component.
 * CreateReport supplies a new VipQita for each request. The fixed property values mark the report
 * as cacheable, keep database logon information private to each report, and apply the library's
 * default cache timeout.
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
    /// The toolbox icon comes from the report.bmp resource next to the Crystal ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedVipQita : Component, ICachedReport
    {
        public CachedVipQita()
        {
        }

        /// <summary>
        /// Returns a separate VipQita on each call and gives it this component's Site, so it joins
        /// the same container.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            VipQita report = new VipQita();
            report.Site = base.Site;
            return report;
        }

        /// <summary>
        /// A null key means no customisation is derived from the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string cacheKey = null;
            return cacheKey;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // The setter discards its value, so caching cannot be turned off here.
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
            // The setter discards its value, so the getter's false is fixed.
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
            // The setter discards its value, so the timeout stays at the library default.
            set
            {
            }
        }
    }
}
