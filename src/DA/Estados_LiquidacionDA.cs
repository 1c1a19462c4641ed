/*
 * Supplies the two Estados_Liquidacion values, Id 0 "Creada" and Id 1 "Facturada", from constants
 * in code without querying the database.
 */
using Alpha.Contable.Complementos.Entities;
using System.Collections.Generic;
using System.Data.SqlClient;

using System.Windows.Forms;

namespace Alpha.Contable.Complementos.DA
{
    public static class Estados_LiquidacionDA
    {
        /// <summary>
        /// Builds a new list on each call, ordered by Id, so a caller can change it without
        /// affecting later calls.
        /// </summary>
        public static List<Estados_Liquidacion> selectAll()
        {
            List<Estados_Liquidacion> Items = new List<Estados_Liquidacion>();
            Estados_Liquidacion Item = new Estados_Liquidacion();
            Item.Id = 0;
            Item.Texto = "Creada";
            Items.Add(Item);
            Item = new Estados_Liquidacion();
            Item.Id = 1;
            Item.Texto = "Facturada";
            Items.Add(Item);

            return Items;
        }

        /// <summary>
        /// Any value other than 0 maps to Facturada. For example, 0 gives Id 0 "Creada", while 1, 5
        /// or -3 all give Id 1 "Facturada".
        /// </summary>
        public static Estados_Liquidacion SelectById(int generadorid)
        {
            Estados_Liquidacion estado = new Estados_Liquidacion();
            if (generadorid == 0)
            {
                estado.Id = 0;
                estado.Texto = "Creada";
            }
            else
            {
                estado.Id = 1;
                estado.Texto = "Facturada";
            }

            return estado;
        }

    }
}
