namespace MiteRia.srvBraladorCancelacion2018 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://service.bralador.cancelacion/")]
    public enum respuesta {
        
        Aceptacion,
        
        Rechazo,
    }
}
