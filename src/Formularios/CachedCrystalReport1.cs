namespace Alpha.Contable.Complementos.Formularios {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;

    /// <summary>
    /// Summary description for CachedCrystalReport1.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCrystalReport1 : System.ComponentModel.Component, ICachedReport {
        public CachedCrystalReport1() {
        }
        #region ICachedReport Members
        /// <summary>
        /// Boolean flag indicating whether this instance is cacheable or not.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Always reports true. Values assigned through the setter are discarded.
            get {
                return true;
            }
            set {
            }
        }
        /// <summary>
        /// Boolean flag indicating whether the report job should be shared or not. If set to true, the cached report job
        /// will be shared across all database logons and users. It will return the same (cached) instance regardless of 
        /// the database logon of the caller. THIS OPTION SHOULD ONLY BE SET TO TRUE IF THE REPORT HAS NO DATABASE LOGON 
        /// PARAMETERS. Otherwise, the correct report may not be displayed, or an error may be generated upon report viewing. 
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            // Always false, so the cached job is kept per database logon rather than shared, as
            // the summary above requires for reports with logon parameters. The setter ignores
            // assignments.
            get {
                return false;
            }
            set {
            }
        }
        /// <summary>
        /// Span indicating how long until the cached copy is expired.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            get {
                // Every instance uses the default timeout constant. The setter ignores assigned
                // spans.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        /// <summary>
        /// Method that returns a instance of the derived report class.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            CrystalReport1 rpt = new CrystalReport1();
            // Handing over this component's Site lets the new report use the same container and
            // designer services.
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Returns a customized string that represents a unique identifier for this report job.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // Returning null supplies no customized key for this report job.
            string key = null;
            return key;
        }
        #endregion
    }
}
