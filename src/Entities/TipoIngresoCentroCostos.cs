namespace Alpha.Contable.Complementos.Entities
{
    /// <summary>
    /// Id and text pair for the way a cost centre is entered: 0 direct, 1 by percentage.
    /// </summary>
    public class TipoIngresoCentroCostos
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private string texto;
        public string Texto
        {
            get { return texto; }
            set { texto = value; }
        }
    }
}
