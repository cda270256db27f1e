/*
 * Runs xUnit tests against an in-process SOAP server (`Servidor`) that listens on a free loopback
 * port. The tests call that server through WCF client channels for two contracts: the CFDI one and
 * the retenciones one. Each test sends sample XML to be stamped, then locates the
 * TimbreFiscalDigital element in the reply and checks retrieval, cancellation, password change and
 * fault cases. xUnit creates a new class instance for every test, so each test gets a fresh server
 * built with the demo/demo account, and a password changed in one test does not carry over to the
 * others.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using MiteRia.srvBraladorTimbrador;
using PacStandIn;
using Xunit;
using Retenciones = MiteRia.srvBraladorTimbradorRetenciones;

namespace MiteRia.Tests
{
    public sealed class ServiciosTests : IDisposable
    {
        /// <summary>
        /// Namespace of the stamp element; `Timbre` searches descendants under this name only.
        /// </summary>
        static readonly XNamespace Tfd = "http://www.sat.gob.mx/TimbreFiscalDigital";
        /// <summary>
        /// Minimal CFDI 4.0 document whose `Sello` is SELLO01; the first test expects the stamp's
        /// `SelloCFD` attribute to carry this same value.
        /// </summary>
        static readonly byte[] Factura = Encoding.UTF8.GetBytes(
            "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/4\" Version=\"4.0\" Sello=\"SELLO01\"><cfdi:Emisor Rfc=\"EKU9003173C9\"/></cfdi:Comprobante>");
        /// <summary>
        /// Retention document; the test hashes these exact bytes, so any change to them also
        /// changes the hash sent to `getTimbrePorHash`.
        /// </summary>
        static readonly byte[] Retencion = Encoding.UTF8.GetBytes(
            "<retenciones:Retenciones xmlns:retenciones=\"http://www.sat.gob.mx/esquemas/retencionpago/2\" Version=\"2.0\" Sello=\"SELLO02\"/>");

        readonly string url;
        readonly Servidor servidor;

        public ServiciosTests()
        {
            // Binding to port 0 lets the operating system choose a free port; the port number is
            // read, and the listener is released so `Servidor` can bind that URL.
            var puerto = new TcpListener(IPAddress.Loopback, 0);
            puerto.Start();
            url = "http://127.0.0.1:" + ((IPEndPoint)puerto.LocalEndpoint).Port + "/";
            puerto.Stop();
            servidor = new Servidor(url, "demo", "demo");
        }

        /// <summary>
        /// Shuts down the per-test server so its port and state are freed when the test ends.
        /// </summary>
        public void Dispose() => servidor.Dispose();

        /// <summary>
        /// Builds a typed proxy for contract T pointing at this test's URL, using a default
        /// `BasicHttpBinding`.
        /// </summary>
        T Canal<T>() => new ChannelFactory<T>(new BasicHttpBinding(), new EndpointAddress(url)).CreateChannel();

        /// <summary>
        /// `Single` throws when no stamp or more than one is found, so every call also asserts that
        /// exactly one stamp was added.
        /// </summary>
        static XElement Timbre(byte[] xml) => XDocument.Parse(Encoding.UTF8.GetString(xml)).Descendants(Tfd + "TimbreFiscalDigital").Single();

        /// <summary>
        /// Returns one `EstatusUUID` text per `Folios` child, in document order, so each status
        /// lines up with the UUID order of the request; a missing element becomes null.
        /// </summary>
        static string[] Estatus(byte[] acuse) =>
            XElement.Parse(Encoding.UTF8.GetString(acuse)).Elements("Folios").Select(f => (string)f.Element("EstatusUUID")).ToArray();

        [Fact]
        public void TimbraYRecuperaCfdi()
        {
            var bralador = Canal<BRALADOR>();
            var timbrado = bralador.getCFDI(new getCFDIRequest { usuario = "demo", password = "demo", xml = Factura }).@return;
            var timbre = Timbre(timbrado);
            Assert.Equal("SELLO01", (string)timbre.Attribute("SelloCFD"));
            // Fetching by the stamp's UUID must give back the stamped bytes unchanged.
            Assert.Equal(timbrado, bralador.getXML(new getXMLRequest { usuario = "demo", password = "demo", uuid = (string)timbre.Attribute("UUID") }).@return);

            Assert.NotNull(Timbre(bralador.getCFDISign(new getCFDISignRequest { usuario = "demo", password = "demo", xml = Factura }).@return));
            Assert.Equal("1.1", (string)Timbre(bralador.getTimbreCFDI(new getTimbreCFDIRequest { usuario = "demo", password = "demo", xml = Factura }).@return).Attribute("Version"));
            // The returned process id is the only link to the result, which `getXMLProceso` then
            // fetches.
            var proceso = bralador.getCFDIProcesa(new getCFDIProcesaRequest { usuario = "demo", password = "demo", xml = Factura }).@return;
            Assert.NotNull(Timbre(bralador.getXMLProceso(new getXMLProcesoRequest { usuario = "demo", password = "demo", proceso = proceso }).@return));

            // Truncated XML must come back as a typed fault and not as a stamped reply.
            Assert.Throws<FaultException<BraladorException>>(() => bralador.getCFDI(new getCFDIRequest { usuario = "demo", password = "demo", xml = Encoding.UTF8.GetBytes("<cfdi:Comprobante") }));
        }

        [Fact]
        public void CancelaCfdi()
        {
            var bralador = Canal<BRALADOR>();
            string Timbra() => (string)Timbre(bralador.getCFDI(new getCFDIRequest { usuario = "demo", password = "demo", xml = Factura }).@return).Attribute("UUID");
            var uuid = Timbra();
            // Pairs a UUID that was really stamped with a random one that the server never issued.
            var cancela = new cancelaCFDIRequest { usuario = "demo", password = "demo", rfc = "EKU9003173C9", uuid = new[] { uuid, Guid.NewGuid().ToString() } };
            // Repeating the same request changes the stamped UUID's code from 201 to 202, while
            // the unknown UUID stays at 205 both times.
            Assert.Equal(new[] { "201", "205" }, Estatus(bralador.cancelaCFDI(cancela).@return));
            Assert.Equal(new[] { "202", "205" }, Estatus(bralador.cancelaCFDI(cancela).@return));

            Assert.Equal(new[] { "201" }, Estatus(bralador.cancelaCFDISectorPrimario(new cancelaCFDISectorPrimarioRequest { usuario = "demo", password = "demo", rfc = "EKU9003173C9", uuid = new[] { Timbra() } }).@return));
            // Hand-built cancellation with an empty Signature element; the test expects it to be
            // accepted with code 201.
            var firmada = "<Cancelacion RfcEmisor=\"EKU9003173C9\"><Folios><UUID>" + Timbra() + "</UUID></Folios><Signature/></Cancelacion>";
            Assert.Equal(new[] { "201" }, Estatus(bralador.cancelaCFDISignature(new cancelaCFDISignatureRequest { usuario = "demo", password = "demo", xml = Encoding.UTF8.GetBytes(firmada) }).@return));
        }

        [Fact]
        public void CambiaPasswordDeLaCuenta()
        {
            var bralador = Canal<BRALADOR>();
            var falla = Assert.Throws<FaultException<BraladorException>>(() => bralador.getXML(new getXMLRequest { usuario = "demo", password = "otro", uuid = "X" }));
            // The fault detail carries the exact message text, so a change to the server's wording
            // breaks this assertion.
            Assert.Equal("usuario o password incorrecto", falla.Detail.message);
            // An empty new password is rejected, and the old credentials keep working for the next
            // step.
            Assert.Throws<FaultException<BraladorException>>(() => bralador.CambiaPassword(new CambiaPasswordRequest { usuario = "demo", password = "demo", nuevoPassword = "" }));

            Assert.True(bralador.CambiaPassword(new CambiaPasswordRequest { usuario = "demo", password = "demo", nuevoPassword = "nuevo" }).@return);
            Assert.NotNull(bralador.getCFDI(new getCFDIRequest { usuario = "demo", password = "nuevo", xml = Factura }).@return);
            // Once the password is changed, the original password must be refused.
            Assert.Throws<FaultException<BraladorException>>(() => bralador.getCFDI(new getCFDIRequest { usuario = "demo", password = "demo", xml = Factura }));
        }

        [Fact]
        public void TimbraYCancelaRetenciones()
        {
            var bralador = Canal<Retenciones.BRALADOR>();
            var uuid = (string)Timbre(bralador.getRetencion(new Retenciones.getRetencionRequest { usuario = "demo", password = "demo", xml = Retencion }).@return).Attribute("UUID");
            var timbre = bralador.getTimbreRetenciones(new Retenciones.getTimbreRetencionesRequest { usuario = "demo", password = "demo", xml = Retencion }).@return;
            // Lowercase hex SHA-256 of the request bytes: 32 digest bytes give a 64-character key,
            // which must match the timbre stored by `getTimbreRetenciones`.
            var hash = Convert.ToHexStringLower(SHA256.HashData(Retencion));
            Assert.Equal(timbre, bralador.getTimbrePorHash(new Retenciones.getTimbrePorHashRequest { usuario = "demo", password = "demo", hash = hash }).@return);

            // Cancellation returns a tracking id, not the acknowledgement; the acknowledgement is
            // fetched with it in the next call.
            var seguimiento = bralador.cancelaRetencion(new Retenciones.cancelaRetencionRequest { usuario = "demo", password = "demo", rfc = "EKU9003173C9", uuid = new[] { uuid } }).@return;
            var acuse = bralador.getCancelacionPorSeguimiento(new Retenciones.getCancelacionPorSeguimientoRequest { usuario = "demo", password = "demo", seguimiento = seguimiento }).@return;
            Assert.Equal(new[] { "201" }, Estatus(acuse));
            // An unknown tracking id raises the retenciones contract's own `BraladorException`
            // type.
            Assert.Throws<FaultException<Retenciones.BraladorException>>(() => bralador.getCancelacionPorSeguimiento(new Retenciones.getCancelacionPorSeguimientoRequest { usuario = "demo", password = "demo", seguimiento = "no-existe" }));
        }
    }
}
