/*
 * Returns the fixed form-access modes, Id 0 "Nuevo" and Id 1 "Edicion", built in memory without
 * any database call; each call creates a new list.
 */
using Alpha.Contable.Complementos.Entities;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Alpha.Contable.Complementos.DA
{
    public static class TipoAccesoFormularioDA
    {
         public static List<TipoAccesoFormulario> selectAll() 
        { 
            List<TipoAccesoFormulario> lstresult = new List<TipoAccesoFormulario>();
            TipoAccesoFormulario itemresult = new TipoAccesoFormulario();
            itemresult.Id = 0;
            itemresult.Tipo = "Nuevo";
            lstresult.Add(itemresult);
            // A new instance is needed here; reusing the first would add one object twice, and
            // both entries would then read Id 1.
            itemresult = new TipoAccesoFormulario();
            itemresult.Id = 1;
            itemresult.Tipo = "Edicion";
            lstresult.Add(itemresult);

            return lstresult; }

      
    }
}
