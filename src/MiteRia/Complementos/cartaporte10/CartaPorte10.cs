/*
 * Maps the elements and attributes of the CartaPorte complement namespace onto plain classes that
 * XmlSerializer reads and writes. The classes hold no logic; the attributes on each property set
 * the XML shape. Arrays marked XmlElement become repeated sibling elements, Operadores becomes a
 * wrapper element holding Operador items, properties with no attribute (the Domicilio ones) become
 * single child elements, and the rest become attributes. Every nested class is anonymous in the
 * same namespace, so only the parent property's name appears in the XML. Optional string
 * attributes are paired with a bool Specified flag that the serializer checks before writing them.
 */
using System;
using System.Xml.Serialization;

namespace MiteRia.Complementos.cartaporte10
{
    /// <summary>
    /// Child elements are written in declaration order, so every DerechosDePaso element comes
    /// before every Carro element. The four string properties go on the start tag as attributes.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte")]
    public sealed class CartaPorteMercanciasTransporteFerroviario
    {
        /// <summary>
        /// With no wrapper element, each array item becomes its own DerechosDePaso element. A null
        /// or empty array writes none.
        /// </summary>
        [XmlElement("DerechosDePaso")]
        public CartaPorteMercanciasTransporteFerroviarioDerechosDePaso[] DerechosDePaso { get; set; }

        [XmlElement("Carro")]
        public CartaPorteMercanciasTransporteFerroviarioCarro[] Carro { get; set; }

        /// <summary>
        /// A null string attribute is left out of the output, because no Specified flag or default
        /// value is declared for it.
        /// </summary>
        [XmlAttribute]
        public string TipoDeServicio { get; set; }

        [XmlAttribute]
        public string NombreAseg { get; set; }

        [XmlAttribute]
        public string NumPolizaSeguro { get; set; }

        [XmlAttribute]
        public string Concesionario { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte")]
    public sealed class CartaPorteMercanciasTransporteFerroviarioDerechosDePaso
    {
        [XmlAttribute]
        public string TipoDerechoDePaso { get; set; }

        /// <summary>
        /// Decimal is a value type with no Specified companion, so this attribute is always
        /// written, a default of 0 as "0". XmlConvert formats it with the invariant culture and
        /// keeps the scale, so 12.50m is written as "12.50", not "12.5".
        /// </summary>
        [XmlAttribute]
        public decimal KilometrajePagado { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte")]
    public sealed class CartaPorteMercanciasTransporteFerroviarioCarro
    {
        /// <summary>
        /// Contenedor elements are nested inside their own Carro element, one per array item, so
        /// each car carries its own list.
        /// </summary>
        [XmlElement("Contenedor")]
        public CartaPorteMercanciasTransporteFerroviarioCarroContenedor[] Contenedor { get; set; }
        
        [XmlAttribute]
        public string TipoCarro { get; set; }

        [XmlAttribute]
        public string MatriculaCarro { get; set; }

        [XmlAttribute]
        public string GuiaCarro { get; set; }

        [XmlAttribute]
        public decimal ToneladasNetasCarro { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte")]
    public sealed class CartaPorteMercanciasTransporteFerroviarioCarroContenedor
    {
        [XmlAttribute]
        public string TipoContenedor { get; set; }

        /// <summary>
        /// Like the other decimal attributes, both weights are always written, even when zero,
        /// because nothing marks them as optional.
        /// </summary>
        [XmlAttribute]
        public decimal PesoContenedorVacio { get; set; }

        [XmlAttribute]
        public decimal PesoNetoMercancia { get; set; }
    }

    /// <summary>
    /// Groups four lists. Only Operadores gets its own container element; the other three repeat
    /// directly under this element.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte")]
    public sealed class CartaPorteFiguraTransporte {
        /// <summary>
        /// With no XmlArray attribute, the wrapper element takes the property name Operadores and
        /// holds one Operador element per item. IsNullable=false means null items get no xsi:nil
        /// placeholder. A null array drops the wrapper, but an empty array still writes an empty
        /// Operadores element.
        /// </summary>
        [XmlArrayItem("Operador", typeof(CartaPorteFiguraTransporteOperadoresOperador), IsNullable = false)]
        public CartaPorteFiguraTransporteOperadoresOperador[] Operadores { get; set; }

        [XmlElement("Propietario")]
        public CartaPorteFiguraTransportePropietario[] Propietario { get; set; }

        [XmlElement("Arrendatario")]
        public CartaPorteFiguraTransporteArrendatario[] Arrendatario { get; set; }

        [XmlElement("Notificado")]
        public CartaPorteFiguraTransporteNotificado[] Notificado { get; set; }

        /// <summary>
        /// Written on this element's start tag whichever child lists are filled.
        /// </summary>
        [XmlAttribute]
        public string CveTransporte { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte")]
    public sealed class CartaPorteFiguraTransporteOperadoresOperador {
        /// <summary>
        /// Having no attribute, this is written as a Domicilio child element in the same namespace.
        /// A null value writes nothing.
        /// </summary>
        public CartaPorteFiguraTransporteOperadoresOperadorDomicilio Domicilio { get; set; }

        [XmlAttribute]
        public string RFCOperador { get; set; }

        [XmlAttribute]
        public string NumLicencia { get; set; }

        [XmlAttribute]
        public string NombreOperador { get; set; }

        [XmlAttribute]
        public string NumRegIdTribOperador { get; set; }

        [XmlAttribute]
        public string ResidenciaFiscalOperador { get; set; }

        /// <summary>
        /// XmlSerializer pairs this flag with ResidenciaFiscalOperador by name. On write, the
        /// attribute appears only when the flag is true, even if the string is set. On read, the
        /// flag is set to true when the attribute is present. Setting the string alone therefore
        /// drops it from the output.
        /// </summary>
        [XmlIgnore]
        public bool ResidenciaFiscalOperadorSpecified { get; set; }
    }

    /// <summary>
    /// Has the same attributes as the other Domicilio classes but is a separate type, so a change
    /// here affects only the address under Operador.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte")]
    public sealed class CartaPorteFiguraTransporteOperadoresOperadorDomicilio {
        [XmlAttribute]
        public string Calle { get; set; }

        [XmlAttribute]
        public string NumeroExterior { get; set; }

        [XmlAttribute]
        public string NumeroInterior { get; set; }

        [XmlAttribute]
        public string Colonia { get; set; }

        [XmlAttribute]
        public string Localidad { get; set; }

        [XmlAttribute]
        public string Referencia { get; set; }

        [XmlAttribute]
        public string Municipio { get; set; }

        [XmlAttribute]
        public string Estado { get; set; }

        [XmlAttribute]
        public string Pais { get; set; }

        [XmlAttribute]
        public string CodigoPostal { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte")]
    public sealed class CartaPorteFiguraTransportePropietario {
        /// <summary>
        /// Serialized the same way as the operator's Domicilio: a child element only when the value
        /// is not null.
        /// </summary>
        public CartaPorteFiguraTransportePropietarioDomicilio Domicilio { get; set; }

        [XmlAttribute]
        public string RFCPropietario { get; set; }

        [XmlAttribute]
        public string NombrePropietario { get; set; }

        [XmlAttribute]
        public string NumRegIdTribPropietario { get; set; }

        [XmlAttribute]
        public string ResidenciaFiscalPropietario { get; set; }

        /// <summary>
        /// Same Specified pairing as the operator's: set this to true along with
        /// ResidenciaFiscalPropietario, or the attribute is not written.
        /// </summary>
        [XmlIgnore]
        public bool ResidenciaFiscalPropietarioSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte")]
    public sealed class CartaPorteFiguraTransportePropietarioDomicilio {
        [XmlAttribute]
        public string Calle { get; set; }

        [XmlAttribute]
        public string NumeroExterior { get; set; }

        [XmlAttribute]
        public string NumeroInterior { get; set; }

        [XmlAttribute]
        public string Colonia { get; set; }

        [XmlAttribute]
        public string Localidad { get; set; }

        [XmlAttribute]
        public string Referencia { get; set; }

        [XmlAttribute]
        public string Municipio { get; set; }

        [XmlAttribute]
        public string Estado { get; set; }

        [XmlAttribute]
        public string Pais { get; set; }

        [XmlAttribute]
        public string CodigoPostal { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte")]
    public sealed class CartaPorteFiguraTransporteArrendatario {
        /// <summary>
        /// Omitted from the output when null. When set, it is written as a Domicilio child element
        /// of Arrendatario using its own address type.
        /// </summary>
        public CartaPorteFiguraTransporteArrendatarioDomicilio Domicilio { get; set; }

        [XmlAttribute]
        public string RFCArrendatario { get; set; }

        [XmlAttribute]
        public string NombreArrendatario { get; set; }

        [XmlAttribute]
        public string NumRegIdTribArrendatario { get; set; }

        [XmlAttribute]
        public string ResidenciaFiscalArrendatario { get; set; }

        /// <summary>
        /// Must be true for ResidenciaFiscalArrendatario to be written. Reading a document that
        /// carries the attribute sets it to true.
        /// </summary>
        [XmlIgnore]
        public bool ResidenciaFiscalArrendatarioSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte")]
    public sealed class CartaPorteFiguraTransporteArrendatarioDomicilio {
        [XmlAttribute]
        public string Calle { get; set; }

        [XmlAttribute]
        public string NumeroExterior { get; set; }

        [XmlAttribute]
        public string NumeroInterior { get; set; }

        [XmlAttribute]
        public string Colonia { get; set; }

        [XmlAttribute]
        public string Localidad { get; set; }

        [XmlAttribute]
        public string Referencia { get; set; }

        [XmlAttribute]
        public string Municipio { get; set; }

        [XmlAttribute]
        public string Estado { get; set; }

        [XmlAttribute]
        public string Pais { get; set; }

        [XmlAttribute]
        public string CodigoPostal { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte")]
    public sealed class CartaPorteFiguraTransporteNotificado {
        /// <summary>
        /// Written as a Domicilio child element of Notificado when not null.
        /// </summary>
        public CartaPorteFiguraTransporteNotificadoDomicilio Domicilio { get; set; }

        [XmlAttribute]
        public string RFCNotificado { get; set; }

        [XmlAttribute]
        public string NombreNotificado { get; set; }

        [XmlAttribute]
        public string NumRegIdTribNotificado { get; set; }

        [XmlAttribute]
        public string ResidenciaFiscalNotificado { get; set; }

        /// <summary>
        /// Controls whether ResidenciaFiscalNotificado is written, in the same way as the other
        /// Specified flags in this namespace.
        /// </summary>
        [XmlIgnore]
        public bool ResidenciaFiscalNotificadoSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte")]
    public sealed class CartaPorteFiguraTransporteNotificadoDomicilio {
        [XmlAttribute]
        public string Calle { get; set; }

        [XmlAttribute]
        public string NumeroExterior { get; set; }

        [XmlAttribute]
        public string NumeroInterior { get; set; }

        [XmlAttribute]
        public string Colonia { get; set; }

        [XmlAttribute]
        public string Localidad { get; set; }

        [XmlAttribute]
        public string Referencia { get; set; }

        [XmlAttribute]
        public string Municipio { get; set; }

        [XmlAttribute]
        public string Estado { get; set; }

        [XmlAttribute]
        public string Pais { get; set; }

        /// <summary>
        /// Attributes are written in declaration order, but XML treats attribute order as
        /// insignificant, so reordering these properties does not change the meaning of the output.
        /// </summary>
        [XmlAttribute]
        public string CodigoPostal { get; set; }
    }
}
