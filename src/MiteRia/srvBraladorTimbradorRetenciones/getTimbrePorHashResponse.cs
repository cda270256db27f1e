/*
 * Reply to getTimbrePorHash, with one return element in its wrapper.
 */
namespace MiteRia.srvBraladorTimbradorRetenciones {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTimbrePorHashResponse", WrapperNamespace="http://MApeados/", IsWrapped=true)]
    public partial class getTimbrePorHashResponse {
        
        /// <summary>
        /// XmlSerializer turns the element's base64 text into these bytes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MApeados/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }
}
