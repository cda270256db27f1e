/*
 * Request for getTimbreCFDI, shaped like the getCFDI request: credentials first, then the xml
 * bytes, each an unqualified child of the getTimbreCFDI wrapper.
 */
namespace MiteRia.srvBraladorTimbrador {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTimbreCFDI", WrapperNamespace="http://MApeados/", IsWrapped=true)]
    public partial class getTimbreCFDIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MApeados/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string usuario;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MApeados/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string password;
        
        /// <summary>
        /// Order=2 puts the payload after both credential elements; the bytes are carried as base64
        /// text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MApeados/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] xml;
    }
}
