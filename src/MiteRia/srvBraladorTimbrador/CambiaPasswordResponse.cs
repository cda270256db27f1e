/*
 * Reply to CambiaPassword, read from a CambiaPasswordResponse wrapper holding one return element.
 */
namespace MiteRia.srvBraladorTimbrador {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CambiaPasswordResponse", WrapperNamespace="http://MApeados/", IsWrapped=true)]
    public partial class CambiaPasswordResponse {
        
        /// <summary>
        /// The @ prefix lets the keyword return name the field; XmlSerializer reads the element's
        /// true or false text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MApeados/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return;
    }
}
