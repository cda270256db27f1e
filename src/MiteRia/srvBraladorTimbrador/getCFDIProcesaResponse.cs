/*
 * Reply to getCFDIProcesa; unlike most replies here its return is text rather than bytes.
 */
namespace MiteRia.srvBraladorTimbrador {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCFDIProcesaResponse", WrapperNamespace="http://MApeados/", IsWrapped=true)]
    public partial class getCFDIProcesaResponse {
        
        /// <summary>
        /// Read as a plain string, with no base64 decoding.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MApeados/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return;
    }
}
