/*
 * Fault detail whose message element the example prints when a call fails with a service fault.
 */
namespace MiteRia.srvBraladorTimbrador {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MApeados/")]
    public partial class BraladorException {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string message { get; set; }
    }
}
