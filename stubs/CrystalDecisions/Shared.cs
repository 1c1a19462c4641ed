// Stand-in for Crystal Reports' CrystalDecisions.Shared and CrystalDecisions.ReportSource
// namespaces: parameter fields and values, export format names and the cached-report interface.
// A plain stand-in (no rendering): these types only hold the names and values they are given.
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace CrystalDecisions.Shared
{
    /// <summary>Formats the callers ask ExportToDisk for; the stand-in writes plain text for each.</summary>
    public enum ExportFormatType
    {
        PortableDocFormat,
        Excel
    }

    /// <summary>Named only in a ToolboxBitmap attribute by the callers; holds nothing.</summary>
    public class ExportOptions
    {
    }

    /// <summary>Taken by CachedCrystalReport1.GetCustomizedCacheKey, which reads nothing from it.</summary>
    public class RequestContext
    {
    }

    public static class CachedReportConstants
    {
        /// <summary>How long a cached report is kept; nothing here caches, so it is only a value to return.</summary>
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(10);
    }

    /// <summary>One value given to a parameter.</summary>
    public class ParameterDiscreteValue
    {
        public object Value { get; set; }

        public override string ToString()
        {
            return Convert.ToString(Value, CultureInfo.CurrentCulture) ?? "";
        }
    }

    /// <summary>The values given to one parameter.</summary>
    public class ParameterValues : Collection<ParameterDiscreteValue>
    {
        public override string ToString()
        {
            return string.Join(", ", this.Select(v => v == null ? "" : v.ToString()));
        }
    }

    /// <summary>A parameter by name with its current values.</summary>
    public class ParameterField
    {
        private readonly ParameterValues valoresActuales = new ParameterValues();

        public string Name { get; set; }

        public ParameterValues CurrentValues { get { return valoresActuales; } }
    }

    /// <summary>The parameters of a report, in the order they were added.</summary>
    public class ParameterFields : Collection<ParameterField>
    {
        /// <summary>The field with this name, or null.</summary>
        public ParameterField this[string name]
        {
            get { return this.FirstOrDefault(f => f != null && f.Name == name); }
        }
    }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    /// <summary>Implemented by CachedCrystalReport1; nothing in the stand-in caches reports.</summary>
    public interface ICachedReport
    {
    }
}
