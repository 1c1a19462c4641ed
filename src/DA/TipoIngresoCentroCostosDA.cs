/*
 * Returns the fixed cost-centre entry modes, Id 0 "Ingreso Directo" and Id 1 "Ingreso por
 * Porcentaje", built in memory without a database call; each call creates a new list.
 */
using Alpha.Contable.Complementos.Entities;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Alpha.Contable.Complementos.DA
{
    public static class TipoIngresoCentroCostosDA
    {
         public static List<TipoIngresoCentroCostos> selectAll() 
        { 
            List<TipoIngresoCentroCostos> lstresult = new List<TipoIngresoCentroCostos>();
            TipoIngresoCentroCostos itemresult = new TipoIngresoCentroCostos();
            itemresult.Id = 0;
            itemresult.Texto = "Ingreso Directo";
            lstresult.Add(itemresult);
            // A new instance is needed; reusing the first object would leave both list entries
            // pointing at it, both showing Id 1.
            itemresult = new TipoIngresoCentroCostos();
            itemresult.Id = 1;
            itemresult.Texto = "Ingreso por Porcentaje";
            lstresult.Add(itemresult);

            return lstresult; }

      
    }
}
