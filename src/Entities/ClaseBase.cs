namespace Alpha.Contable.Complementos.Entities
{
    public class ClaseBase
    {
        /// <summary>
        /// Starts false for every new instance, so an object counts as new until something sets
        /// this to true.
        /// </summary>
        private bool updatedValue = false;

        //para que la base de datos sepa cuando un objeto es nuevo y cuando es para update
        public bool UpdatedValue
        {
            get
            {
                return updatedValue;
            }
            set
            {
                updatedValue = value;
            }
        }
        public ClaseBase()
        {
        }
    }
}
