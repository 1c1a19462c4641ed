/*
 * Switches the payment-values popup of frmCobranzas between state objects, one per kind of payment
 * form. The manager keeps the current state and starts with the cash state. On each change it
 * calls Salir on the old state, builds the state for the selected payment code, and then calls
 * Entrar on it.
 */
using System;
using System.Windows.Forms;
using Alpha.Contable.Complementos.ViewModels;
using Alpha.Contable.Complementos.Entities;
using Alpha.Util;
using DevExpress.XtraEditors;

namespace Alpha.Contable.Complementos
{
    public partial class frmCobranzas : Form
    {
        #region EstadoPopupValores
        private class EstadoPopupValoresManager
        {
            /// <summary>
            /// The owning form is handed to every state this manager creates.
            /// </summary>
            frmCobranzas form;
            EstadoPopupValoresCobranzas estadoPopupValores;
            internal EstadoPopupValoresManager(frmCobranzas form)
            {
                this.form = form;
                // Entrar is not called on this first cash state, so only later changes run it.
                this.estadoPopupValores = new EstadoEfectivoPopupValoresCobranzas(form);
            }
            internal void CambiarEstado(int formaPagoSeleccionada)
            {
                // Salir runs before the code is checked, so an unknown code throws after the old
                // state has run Salir, and that state stays current.
                this.estadoPopupValores.Salir();
                switch (formaPagoSeleccionada)
                {
                    // Codes 0, 9, 12 and 13 share the cash state.
                    case 0:
                    case 9:
                    case 12:
                    case 13:
                        this.estadoPopupValores = new EstadoEfectivoPopupValoresCobranzas(this.form);
                        break;
                    case 1:
                        this.estadoPopupValores = new EstadoChequeValoresCobranzas(this.form);
                        break;
                    case 2:
                        this.estadoPopupValores = new EstadoDocumentoPopupValoresCobranzas(this.form);
                        break;
                    case 3:
                        this.estadoPopupValores = new EstadoTransferenciaPopupValoresCobranzas(this.form);
                        break;
                    // Codes 4 to 8 and 10 share the retention state.
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 10:
                        this.estadoPopupValores = new EstadoRetencionPopupValoresCobranzas(this.form);
                        break;
                    case 11:
                        this.estadoPopupValores = new EstadoOtraFormaPopupValoresCobranzas(this.form);
                        break;
                    default:
                        // Any code outside 0 to 13 reaches this throw.
                        throw new NotImplementedException("Forma pago " + formaPagoSeleccionada + " no implementada");
                }
                this.estadoPopupValores.Entrar();
            }
        }
        #endregion
    }
}
