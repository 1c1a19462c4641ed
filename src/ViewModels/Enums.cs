/*
 * Pairs each IVA rate with its percentage text through a Description attribute, with a comma
 * decimal in "10,5", and lists four Estado values.
 */
using System.ComponentModel;

namespace Alpha.Contable.Complementos.ViewModels
{
    public enum PorcentajeIVA
    {
        [Description("0")]
        IVA0 = 0,
        
        [Description("21")]
        IVA21 = 1,
        
        [Description("10,5")]
        IVA10 = 2,

        [Description("27")]
        IVA27 = 3,
        
        [Description("5")]
        IVA5 = 4
    }

    public enum Estado
    {
        Nuevo, Modificado, SinCambios, Eliminado
    }
}
