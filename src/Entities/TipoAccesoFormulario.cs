namespace Alpha.Contable.Complementos.Entities
{
    /// <summary>
    /// Id and text pair for the way a form is opened: 0 new, 1 edit.
    /// </summary>
    public class TipoAccesoFormulario
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private string tipo;
        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
    }
}
