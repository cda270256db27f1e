/*
 * Round-trips cartaporte10 types through XmlSerializer and checks the XML it writes. Two helpers
 * turn an object into a string and read one back. Each test builds an object, serializes it,
 * inspects elements and attributes with LINQ to XML, then deserializes and checks that the values
 * survive. The checks cover which collections get a wrapper element, dropped null entries,
 * Specified flags, child order and culture-independent decimals.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using MiteRia.Complementos.cartaporte10;
using Xunit;

namespace MiteRia.Tests
{
    public class CartaPorte10Tests
    {
        static readonly XNamespace Cp = "http://www.sat.gob.mx/CartaPorte";

        static string Escribe<T>(T objeto)
        {
            var escritor = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(escritor, objeto);
            return escritor.ToString();
        }

        static T Lee<T>(string xml) => (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));

        [Fact]
        public void FiguraTransporteEscribeOperadoresEnvueltosYPropietariosSinEnvolver()
        {
            // The null entry in the middle is expected to be dropped, so two Operador elements
            // come out and two entries are read back; the first operator sets a residence but
            // leaves its Specified flag false.
            var xml = Escribe(new CartaPorteFiguraTransporte
            {
                Operadores = new[]
                {
                    new CartaPorteFiguraTransporteOperadoresOperador { RFCOperador = "OPE1", ResidenciaFiscalOperador = "USA" },
                    null,
                    new CartaPorteFiguraTransporteOperadoresOperador { RFCOperador = "OPE2", ResidenciaFiscalOperador = "CAN", ResidenciaFiscalOperadorSpecified = true },
                },
                Propietario = new[] { new CartaPorteFiguraTransportePropietario { RFCPropietario = "PRO1" }, new CartaPorteFiguraTransportePropietario { RFCPropietario = "PRO2" } },
            });

            var raiz = XElement.Parse(xml);
            var operadores = Assert.Single(raiz.Elements(Cp + "Operadores")).Elements().ToList();
            Assert.Equal(new[] { Cp + "Operador", Cp + "Operador" }, operadores.Select(o => o.Name));
            // With Specified false, XmlSerializer omits the attribute even though the value is
            // USA.
            Assert.Null(operadores[0].Attribute("ResidenciaFiscalOperador"));
            Assert.Equal("CAN", (string)operadores[1].Attribute("ResidenciaFiscalOperador"));
            // Propietario entries sit directly under the root, with no wrapper element.
            Assert.Equal(new[] { "PRO1", "PRO2" }, raiz.Elements(Cp + "Propietario").Select(p => (string)p.Attribute("RFCPropietario")));

            var leida = Lee<CartaPorteFiguraTransporte>(xml);
            Assert.Equal(new[] { false, true }, leida.Operadores.Select(o => o.ResidenciaFiscalOperadorSpecified));
            Assert.Equal(2, leida.Propietario.Length);
            Assert.Null(leida.Arrendatario);
        }

        [Fact]
        public void TransporteFerroviarioEscribeDerechosDePasoAntesDeCarroYDecimalesConPunto()
        {
            // es-ES uses a comma as decimal separator, so this checks that 12.5 is still written
            // as 12.5, not 12,5; the finally block restores the culture for the other tests.
            var cultura = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                var xml = Escribe(new CartaPorteMercanciasTransporteFerroviario
                {
                    Carro = new[] { new CartaPorteMercanciasTransporteFerroviarioCarro { TipoCarro = "TC01" } },
                    DerechosDePaso = new[] { new CartaPorteMercanciasTransporteFerroviarioDerechosDePaso { TipoDerechoDePaso = "CDP001", KilometrajePagado = 12.5m } },
                });

                var hijos = XElement.Parse(xml).Elements().ToList();
                // Carro is set first in the initializer, yet DerechosDePaso is expected first:
                // element order comes from the type's declaration, not from assignment order.
                Assert.Equal(new[] { Cp + "DerechosDePaso", Cp + "Carro" }, hijos.Select(h => h.Name));
                Assert.Equal("12.5", (string)hijos[0].Attribute("KilometrajePagado"));
                // The unset ToneladasNetasCarro is expected to be written as 0 rather than left
                // out.
                Assert.Equal("0", (string)hijos[1].Attribute("ToneladasNetasCarro"));
                Assert.Equal(12.5m, Lee<CartaPorteMercanciasTransporteFerroviario>(xml).DerechosDePaso[0].KilometrajePagado);
            }
            finally
            {
                CultureInfo.CurrentCulture = cultura;
            }
        }
    }
}
