// Stands in for the agents web service (api/Agentes/GrabarAgentes) that the add-on posts the
// company's clients to. It listens on this machine (first argument, default
// http://localhost:5091/), takes each POST of {IdEmpresa, IdClienteAlpha, Agentes:
// [{Documento_Numero, Nombre}]}, keeps the agents of each company (an agent sent again by its
// document number replaces the one kept) and writes all it keeps to a JSON file (second argument,
// default agentes.json beside the program), so a run shows what arrived.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

static class AgentesWeb
{
    static void Main(string[] args)
    {
        string prefijo = args.Length > 0 ? args[0] : "http://localhost:5091/";
        string archivo = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "agentes.json");
        var empresas = File.Exists(archivo) ? JArray.Parse(File.ReadAllText(archivo)) : new JArray();
        var oyente = new HttpListener();
        oyente.Prefixes.Add(prefijo);
        oyente.Start();
        Console.WriteLine("AgentesWeb escuchando en " + prefijo + ", guarda en " + archivo);
        while (true)
        {
            HttpListenerContext contexto = oyente.GetContext();
            int estado = 200;
            string respuesta;
            try
            {
                if (contexto.Request.HttpMethod != "POST" || !contexto.Request.Url.AbsolutePath.EndsWith("/api/Agentes/GrabarAgentes", StringComparison.OrdinalIgnoreCase))
                {
                    estado = 404;
                    respuesta = "{\"Error\":\"No existe " + contexto.Request.HttpMethod + " " + contexto.Request.Url.AbsolutePath + "\"}";
                }
                else
                {
                    string cuerpo;
                    using (var lector = new StreamReader(contexto.Request.InputStream, Encoding.UTF8))
                        cuerpo = lector.ReadToEnd();
                    respuesta = JsonConvert.SerializeObject(new { Grabados = Grabar(empresas, JObject.Parse(cuerpo)) });
                    File.WriteAllText(archivo, empresas.ToString(Formatting.Indented));
                }
            }
            catch (Exception e)
            {
                estado = 400;
                respuesta = JsonConvert.SerializeObject(new { Error = e.Message });
            }
            Console.WriteLine(estado + " " + respuesta);
            byte[] bytes = Encoding.UTF8.GetBytes(respuesta);
            contexto.Response.StatusCode = estado;
            contexto.Response.ContentType = "application/json; charset=UTF-8";
            contexto.Response.ContentLength64 = bytes.Length;
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }
    }

    /// <summary>Keeps the agents sent under their company; returns how many were sent.</summary>
    static int Grabar(JArray empresas, JObject pedido)
    {
        var empresa = empresas.Children<JObject>().FirstOrDefault(e =>
            (string)e["IdEmpresa"] == (string)pedido["IdEmpresa"] && (string)e["IdClienteAlpha"] == (string)pedido["IdClienteAlpha"]);
        if (empresa == null)
        {
            empresa = new JObject { ["IdEmpresa"] = pedido["IdEmpresa"], ["IdClienteAlpha"] = pedido["IdClienteAlpha"], ["Agentes"] = new JArray() };
            empresas.Add(empresa);
        }
        var guardados = (JArray)empresa["Agentes"];
        var enviados = (JArray)pedido["Agentes"] ?? new JArray();
        foreach (JObject agente in enviados.Children<JObject>())
        {
            var anterior = guardados.Children<JObject>().FirstOrDefault(a => (string)a["Documento_Numero"] == (string)agente["Documento_Numero"]);
            if (anterior != null) anterior.Remove();
            guardados.Add(new JObject { ["Documento_Numero"] = agente["Documento_Numero"], ["Nombre"] = agente["Nombre"] });
        }
        return enviados.Count;
    }
}
