/*
 * Wraps the Gukeshouyi report as a cacheable Crystal Reports component. A caching layer calls
 * CreateReport to get a fresh report and reads the fixed properties to learn that the report may
 * be cached, shares no database logon information, and expires after the library's default
 * timeout.
 */
namespace Valnoria
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// The toolbox icon is taken from the report.bmp resource of the Crystal ExportOptions
    /// assembly.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedGukeshouyi : Component, ICachedReport
    {
        public CachedGukeshouyi()
        {
        }

        /// <summary>
        /// Builds a new Gukeshouyi on every call, so cached copies never share one instance.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            Gukeshouyi report = new Gukeshouyi();
            // Copying Site places the report in the same container as this component; outside a
            // designer Site is usually null.
            report.Site = base.Site;
            return report;
        }

        /// <summary>
        /// Returns null for every request, so no request-specific key is supplied.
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
            // Assignments are discarded, so IsCacheable is always true.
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
            // Assignments are discarded, so logon information is never shared.
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            // Assignments are discarded, so the timeout cannot be changed per instance.
            set
            {
            }
        }
    }
}
