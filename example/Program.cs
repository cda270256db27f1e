// Stamps a CFDI through getCFDI: dotnet run --project example -- URL USUARIO PASSWORD factura.xml
using System;
using System.IO;
using System.ServiceModel;
using System.Text;
using MiteRia.srvBraladorTimbrador;

var bralador = new ChannelFactory<BRALADOR>(new BasicHttpBinding(), new EndpointAddress(args[0])).CreateChannel();
try
{
    var respuesta = bralador.getCFDI(new getCFDIRequest { usuario = args[1], password = args[2], xml = File.ReadAllBytes(args[3]) });
    Console.WriteLine(Encoding.UTF8.GetString(respuesta.@return));
}
catch (FaultException<BraladorException> falla)
{
    Console.WriteLine(falla.Detail.message);
    return 1;
}
return 0;
