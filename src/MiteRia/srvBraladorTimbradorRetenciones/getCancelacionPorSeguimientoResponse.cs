/*
 * Reply to getCancelacionPorSeguimiento with a single return element in its wrapper.
 */
namespace MiteRia.srvBraladorTimbradorRetenciones {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCancelacionPorSeguimientoResponse", WrapperNamespace="http://MApeados/", IsWrapped=true)]
    public partial class getCancelacionPorSeguimientoResponse {
        
        /// <summary>
        /// Holds the bytes decoded from that element's base64 text; the @ lets the keyword be the
        /// field name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MApeados/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }
}
