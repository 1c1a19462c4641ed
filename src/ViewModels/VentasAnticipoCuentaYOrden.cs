/*
 * Holds an amount to cancel and derives Estado by comparing it with the loaded amount. Setting
 * CancelarOriginal resets both amounts and sets the state to SinCambios. Later Cancelar writes
 * then classify the edit. Estado has no setter.
 */
using Alpha.Contable.Complementos.Entities;
using System;

namespace Alpha.Contable.Complementos.ViewModels
{
    public class VentasAnticipoCuentaYOrden
    {
        public int IdAnticipo { get; set; }
        public int IdAgente { get; set; }
        public DateTime Fecha { get; set; }
        public string Carpeta { get; set; }
        public string RefExterna { get; set; }
        public decimal Importe { get; set; }
        public TipoAnticipoCuentaYOrden Tipo { get; set; }
        public decimal Saldo { get; set; }
        decimal _cancelarOriginal;
        decimal _cancelar;
        Estado _estado;        
        public decimal CancelarOriginal
        {
            get
            {
                return _cancelarOriginal;
            }
            set
            {
                _cancelarOriginal = value;
                _cancelar = value;
                // Loading an original value counts as no change. Set it before any Cancelar edit,
                // because a later load discards that edit.
                _estado = Estado.SinCambios;
            }
        }
        public decimal Cancelar
        {
            get
            {
                return _cancelar;
            }
            set
            {
                // Negative input is clamped to zero, so -5 is stored as 0.
                _cancelar = value >= 0 ? value : 0;
                if (_cancelar != _cancelarOriginal)
                {
                    // With original 100, setting 0 gives Eliminado, 40 gives Modificado and 100
                    // gives SinCambios. With original 0, any positive value gives Nuevo.
                    if (_cancelarOriginal == 0)
                        _estado = Estado.Nuevo;
                    else if (_cancelarOriginal > 0 && _cancelar == 0)
                        _estado = Estado.Eliminado;
                    else
                        _estado = Estado.Modificado;

                }
                else
                    _estado = Estado.SinCambios;

            }
        }
        public Estado Estado
        {
            get
            {
                return _estado;
            }
        }
    }
}
