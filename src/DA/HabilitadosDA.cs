using System.Collections.Generic;
using Alpha.Contable.Complementos.Entities;
using System.Data.SqlClient;

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// Fixed two-item list for enabled/disabled choices, with no database access. The Id follows
    /// the 0 = disabled, 1 = enabled convention.
    /// </summary>
    public static class HabilitadosDA
    {
        #region SelectAll

        public static List<Habilitados> selectAll()
        {
            // A new list is built on each call, so callers may change it without affecting other
            // callers.
            List<Habilitados> lHabilitados = new List<Habilitados>();

            Habilitados oHabilitados = new Habilitados();
            oHabilitados.Id = 0;
            oHabilitados.Texto = "Deshabilitado";
            lHabilitados.Add(oHabilitados);

            oHabilitados = new Habilitados();
            oHabilitados.Id = 1;
            oHabilitados.Texto = "Habilitado";
            lHabilitados.Add(oHabilitados);
            
            return lHabilitados;
        }

        #endregion
    }
}
