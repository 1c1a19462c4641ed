/*
 * Holds a title and a description as two strings; with no access modifier the class is internal
 * and visible only within its assembly.
 */
namespace Alpha.Contable.Complementos.Entities
{
    class DatosGrilla      
    {
        private string titulo;

        public string Titulo
        {
            get { return titulo; }
            set { titulo = value; }
        }
        private string descripcion;

        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

    }
}
