// Stand-in for the stamping provider's (PAC) server, which can't be had here: it serves both
// BRALADOR contracts (CFDI and Retenciones) at one URL over SOAP 1.1 with HttpListener and keeps
// the account, what it stamped and the cancellations in memory. It signs nothing and tells the SAT
// nothing. Run: dotnet run --project stubs/PacStandIn -- URL USUARIO PASSWORD
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace PacStandIn
{
    public sealed class Servidor : IDisposable
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Ns = "http://MApeados/";
        static readonly XNamespace Tfd = "http://www.sat.gob.mx/TimbreFiscalDigital";

        readonly HttpListener listener = new HttpListener();
        readonly string usuario;
        string password;
        int folio;
        readonly Dictionary<string, XDocument> porUuid = new(), porProceso = new(), porHash = new();
        readonly Dictionary<string, XElement> porSeguimiento = new();
        readonly HashSet<string> cancelados = new();

        static void Main(string[] args)
        {
            using var servidor = new Servidor(args[0], args[1], args[2]);
            Console.WriteLine("PacStandIn escuchando en " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public Servidor(string url, string usuario, string password)
        {
            this.usuario = usuario;
            this.password = password;
            listener.Prefixes.Add(url);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                    try { Atiende(listener.GetContext()); } catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() => listener.Close();

        void Atiende(HttpListenerContext contexto)
        {
            XElement respuesta;
            try
            {
                var peticion = XDocument.Load(contexto.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                var operacion = peticion.Name.LocalName;
                respuesta = new XElement(Ns + (operacion + "Response"), new XElement("return", Opera(operacion, peticion)));
            }
            catch (Exception e)
            {
                contexto.Response.StatusCode = 500;
                respuesta = new XElement(Soap + "Fault",
                    new XElement("faultcode", new XAttribute(XNamespace.Xmlns + "soap", Soap), "soap:Server"),
                    new XElement("faultstring", e.Message),
                    new XElement("detail", new XElement(Ns + "BraladorException", new XElement(Ns + "message", e.Message))));
            }
            var bytes = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XElement(Soap + "Body", respuesta)).ToString(SaveOptions.DisableFormatting));
            contexto.Response.ContentType = "text/xml; charset=utf-8";
            contexto.Response.OutputStream.Write(bytes);
            contexto.Response.Close();
        }

        object Opera(string operacion, XElement peticion)
        {
            if ((string)peticion.Element("usuario") != usuario || (string)peticion.Element("password") != password)
                throw new Exception("usuario o password incorrecto");
            var xml = (string)peticion.Element("xml") is string base64 ? Convert.FromBase64String(base64) : null;
            var uuids = peticion.Elements("uuid").Select(u => u.Value);
            switch (operacion)
            {
                case "getCFDI": case "getCFDISign": case "getRetencion": return Base64(Timbra(xml));
                case "getTimbreCFDI": case "getTimbreRetenciones": return Base64(Timbre(Timbra(xml)));
                case "getCFDIProcesa": Timbra(xml); return folio.ToString();
                case "getXML": return Base64(Busca(porUuid, (string)peticion.Element("uuid")));
                case "getXMLProceso": return Base64(Busca(porProceso, (string)peticion.Element("proceso")));
                case "getTimbrePorHash": return Base64(Timbre(Busca(porHash, (string)peticion.Element("hash"))));
                case "getCancelacionPorSeguimiento": return Base64(Busca(porSeguimiento, (string)peticion.Element("seguimiento")));
                case "cancelaCFDI": case "cancelaCFDISectorPrimario": return Base64(Cancela((string)peticion.Element("rfc"), uuids));
                case "cancelaCFDISignature":
                    var solicitud = Lee(xml).Root;
                    return Base64(Cancela((string)solicitud.Attribute("RfcEmisor"), solicitud.Descendants().Where(e => e.Name.LocalName == "UUID").Select(u => u.Value)));
                case "cancelaRetencion":
                    var acuse = Cancela((string)peticion.Element("rfc"), uuids);
                    porSeguimiento[(++folio).ToString()] = acuse;
                    return folio.ToString();
                case "CambiaPassword":
                    var nuevo = (string)peticion.Element("nuevoPassword");
                    if (string.IsNullOrEmpty(nuevo)) throw new Exception("el nuevo password no puede estar vacío");
                    password = nuevo;
                    return true;
                default: throw new Exception("operación desconocida: " + operacion);
            }
        }

        XDocument Timbra(byte[] xml)
        {
            var documento = Lee(xml);
            var raiz = documento.Root;
            var complemento = raiz.Element(raiz.Name.Namespace + "Complemento");
            if (complemento == null) raiz.Add(complemento = new XElement(raiz.Name.Namespace + "Complemento"));
            var uuid = Guid.NewGuid().ToString().ToUpperInvariant();
            // The timbre here has only Version, UUID, FechaTimbrado and SelloCFD, which is copied
            // from the document's Sello; a TimbreFiscalDigital 1.1 under the SAT standard also
            // carries RfcProvCertif, NoCertificadoSAT and SelloSAT, so code reading those
            // attributes gets null from this output.
            complemento.Add(new XElement(Tfd + "TimbreFiscalDigital",
                new XAttribute(XNamespace.Xmlns + "tfd", Tfd),
                new XAttribute("Version", "1.1"),
                new XAttribute("UUID", uuid),
                new XAttribute("FechaTimbrado", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")),
                new XAttribute("SelloCFD", (string)raiz.Attribute("Sello") ?? "")));
            porUuid[uuid] = porProceso[(++folio).ToString()] = porHash[Convert.ToHexStringLower(SHA256.HashData(xml))] = documento;
            return documento;
        }

        XElement Cancela(string rfc, IEnumerable<string> uuids) =>
            new XElement("Acuse", new XAttribute("Fecha", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")), new XAttribute("RfcEmisor", rfc ?? ""),
                uuids.Select(uuid => new XElement("Folios", new XElement("UUID", uuid),
                    new XElement("EstatusUUID", !porUuid.ContainsKey(uuid) ? 205 : cancelados.Add(uuid) ? 201 : 202))));

        static XDocument Lee(byte[] xml)
        {
            try { return XDocument.Load(new System.IO.MemoryStream(xml), LoadOptions.PreserveWhitespace); }
            catch (Exception) { throw new Exception("el xml no es un documento bien formado"); }
        }

        static XElement Timbre(XDocument documento) => documento.Descendants(Tfd + "TimbreFiscalDigital").Last();

        static T Busca<T>(Dictionary<string, T> registro, string clave) =>
            registro.TryGetValue(clave ?? "", out var valor) ? valor : throw new Exception("no se encontró: " + clave);

        static string Base64(XNode nodo) => Convert.ToBase64String(Encoding.UTF8.GetBytes(
            (nodo is XDocument d && d.Declaration != null ? d.Declaration.ToString() : "") + nodo.ToString(SaveOptions.DisableFormatting)));
    }
}
