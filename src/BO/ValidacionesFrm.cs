/*
 * controlarDatos passes the form and location to validacion_Campos, which returns 1 for any input;
 * both branches then return that value, so callers always receive 1.
 */
namespace Alpha.Contable.Complementos.BO
{
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    public static class ValidacionesFrm
    {
        public static int controlarDatos(Form QueForm, int QueLugar)
        {
            int Rta = 1;
            Rta = validacion_Campos(QueForm,QueLugar);
            if (Rta == 1)
            {
                return Rta;
            }
            else
                return Rta;
        }

        private static int validacion_Campos(Form QueForm, int QueLugar)
        {
            int Rta = 1;
            return Rta;
        }
    }
}
