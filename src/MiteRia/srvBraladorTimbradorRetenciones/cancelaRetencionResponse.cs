/*
 * Reply to cancelaRetencion, whose single return element is text.
 */
namespace MiteRia.srvBraladorTimbradorRetenciones {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelaRetencionResponse", WrapperNamespace="http://MApeados/", IsWrapped=true)]
    public partial class cancelaRetencionResponse {
        
        /// <summary>
        /// A string, not bytes: unlike the other cancel replies its content is taken as is, with no
        /// base64 decoding.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MApeados/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return;
    }
}
