/*
 * Builds an in-memory "Si"/"No" option list with ids 1 and 0, creating a new list on every call
 * without touching the database.
 */
namespace Alpha.Contable.Complementos.DA {
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Alpha.Contable.Complementos.Entities;

    public static class OpcionBooleanaDA
    {
        public  static List<OpcionBooleana> SelectAll()
        {
            List<OpcionBooleana> lista = new List<OpcionBooleana>();
            OpcionBooleana op1 = new OpcionBooleana();
            op1.Id = 1;
            op1.Texto = "Si";
            lista.Add(op1);
            // A new instance is needed so that setting the second option does not overwrite the
            // first one already in the list.
            op1 = new OpcionBooleana();
            op1.Id = 0;
            op1.Texto = "No";
            lista.Add(op1);
            return lista;
        }
    }
}
