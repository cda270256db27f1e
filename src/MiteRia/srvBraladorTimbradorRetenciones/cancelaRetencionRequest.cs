/*
 * Request for cancelaRetencion: a cancelaRetencion wrapper holding usuario, password, rfc and any
 * number of uuid elements, in that order.
 */
namespace MiteRia.srvBraladorTimbradorRetenciones {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelaRetencion", WrapperNamespace="http://MApeados/", IsWrapped=true)]
    public partial class cancelaRetencionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MApeados/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string usuario;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MApeados/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string password;
        
        /// <summary>
        /// Sent after the credentials and before the uuid entries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MApeados/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rfc;
        
        /// <summary>
        /// XmlElementAttribute on an array writes each entry as its own uuid element directly under
        /// the wrapper, with no enclosing list element; an empty array writes none.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MApeados/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("uuid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] uuid;
    }
}
