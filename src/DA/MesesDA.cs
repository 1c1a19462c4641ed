/*
 * Supplies the twelve calendar months as Meses items without touching the database; selectAll
 * builds a fresh list on every call, so a caller may change or reorder its copy without affecting
 * other callers.
 */
using System.Collections.Generic;
using Alpha.Contable.Complementos.Entities;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.DA
{
    public static class MesesDA
    {

        /// <summary>
        /// Method to retrieve the list of the twelve months.
        /// </summary>
        /// <returns>A list of all Meses entries.</returns>
        public static List<Meses> selectAll()
        {

            // Items are added in calendar order from Id 1 for Enero up to Id 12 for Diciembre, so
            // list index i holds the month whose Id is i + 1; for example, index 8 is Septiembre
            // with Id 9.
            List<Meses> Meses = new List<Meses>();
            Meses mes = new Meses();
            mes.Id = 1;
            mes.Texto = "Enero";
            Meses.Add(mes);

             // Each month needs a new instance; reusing the previous object would make every list
             // entry refer to the same Meses and show only the last values written.
             mes = new Meses();
            mes.Id = 2;
            mes.Texto = "Febrero";
            Meses.Add(mes);
            
             mes = new Meses();
            mes.Id = 3;
            mes.Texto = "Marzo";
            Meses.Add(mes);
            
             mes = new Meses();
            mes.Id = 4;
            mes.Texto = "Abril";
            Meses.Add(mes);
            
             mes = new Meses();
            mes.Id = 5;
            mes.Texto = "Mayo";
            Meses.Add(mes);
            
             mes = new Meses();
            mes.Id = 6;
            mes.Texto = "Junio";
            Meses.Add(mes);
            
             mes = new Meses();
            mes.Id = 7;
            mes.Texto = "Julio";
            Meses.Add(mes);
           
             mes = new Meses();
            mes.Id = 8;
            mes.Texto = "Agosto";
            Meses.Add(mes);
                                
             mes = new Meses();
            mes.Id = 9;
            mes.Texto = "Septiembre";
            Meses.Add(mes);                      
            
             mes = new Meses();
            mes.Id = 10;
            mes.Texto = "Octubre";
            Meses.Add(mes);
            
             mes = new Meses();
            mes.Id = 11;
            mes.Texto = "Noviembre";
            Meses.Add(mes);
            
             mes = new Meses();
            mes.Id = 12;
            mes.Texto = "Diciembre";
            Meses.Add(mes);
            
             mes = new Meses();
            
                return Meses;

            }
 
    }

}
