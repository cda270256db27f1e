/*
 * Reply to getTimbreCFDI, carrying one return element in its wrapper.
 */
namespace MiteRia.srvBraladorTimbrador {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTimbreCFDIResponse", WrapperNamespace="http://MApeados/", IsWrapped=true)]
    public partial class getTimbreCFDIResponse {
        
        /// <summary>
        /// The @ escape lets return, a C# keyword, name this base64-decoded byte field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MApeados/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }
}
