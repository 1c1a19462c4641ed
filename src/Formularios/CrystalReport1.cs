using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// The report document of the template CrystalReport1.rpt, which CachedCrystalReport1 caches.
    /// </summary>
    public class CrystalReport1 : ReportDocument
    {
        public CrystalReport1()
        {
            Load("CrystalReport1.rpt");
        }
    }
}
