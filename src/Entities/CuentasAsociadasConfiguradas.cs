/*
 * Holds four int slots for associated-account ids, each defaulting to zero, with plain
 * pass-through properties.
 */
namespace Alpha.Contable.Complementos.Entities
{
    public class CuentasAsociadasConfiguradas
    {
        #region Fields

        /// <summary>
        /// The first field is spelled _id_ in lowercase, while its property and the other three use
        /// Id_. Only the property name is visible outside the class.
        /// </summary>
        int _id_CuentaAsociada_1 = 0;
        int _Id_CuentaAsociada_2 = 0;
        int _Id_CuentaAsociada_3 = 0;
        int _Id_CuentaAsociada_4 = 0;

        #endregion Fields

        #region Properties

        public int Id_CuentaAsociada_1
        {
            get { return this._id_CuentaAsociada_1; }
            set { this._id_CuentaAsociada_1 = value; }
        }

        public int Id_CuentaAsociada_2
        {
            get { return this._Id_CuentaAsociada_2; }
            set { this._Id_CuentaAsociada_2 = value; }
        }

        public int Id_CuentaAsociada_3
        {
            get { return this._Id_CuentaAsociada_3; }
            set { this._Id_CuentaAsociada_3 = value; }
        }

        public int Id_CuentaAsociada_4
        {
            get { return this._Id_CuentaAsociada_4; }
            set { this._Id_CuentaAsociada_4 = value; }
        }

        #endregion Properties
    }
}
