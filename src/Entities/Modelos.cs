/*
 * Declares the TipoAnticipoCuentaYOrden and TipoAgente enums, plus FuncionReporte, a delegate for
 * any method that builds a ReportDocument from a report name and named parameters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Contable.Complementos.Entities
{
    public enum TipoAnticipoCuentaYOrden
    {
        Maria, Global, ANMAT
    }
}

namespace Alpha.Contable.Complementos.Formularios
{    
    public delegate ReportDocument FuncionReporte(string reporte, Dictionary<string, Object> parametros);
    
    public enum TipoAgente
    {
        Cliente, Proveedor, Agente
    }
}
