// The licence service stand-in (activation.example/mTubeActivator.asmx): it refuses every
// activation, whatever it is sent.
using System.Xml.Linq;

namespace Stubs.Server
{
    public static class Activation
    {
        public static Response Answer(Request request)
        {
            XElement call = Soap.Call(request);
            // Any other method name gets a plain-text 500 here, not the SOAP fault an ASP.NET web
            // service sends.
            if (call.Name.LocalName != "ActivatemTubeGrabber")
            {
                return Response.Text(500, "text/plain", "No such method: " + call.Name.LocalName);
            }
            XNamespace t = Soap.Tempuri;
            return Soap.Reply(call, new XElement(t + "ActivatemTubeGrabberResult",
                new XElement(t + "_status", "refused"),
                new XElement(t + "_activated", "false"),
                new XElement(t + "_duration", "0"),
                new XElement(t + "_msg", "This licence key is not valid.")));
        }
    }
}
