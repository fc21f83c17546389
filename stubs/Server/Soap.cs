// SOAP 1.1 (document/literal, namespace http://tempuri.org/) as the program's web proxies speak
// it: the call in a request's body, and the reply envelope.
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Stubs.Server
{
    public static class Soap
    {
        public static readonly XNamespace Envelope = "http://schemas.xmlsoap.org/soap/envelope/";
        public static readonly XNamespace Tempuri = "http://tempuri.org/";

        public static XElement Call(Request request)
        {
            return XDocument.Parse(Encoding.UTF8.GetString(request.Body)).Root.Element(Envelope + "Body").Elements().First();
        }

        public static Response Reply(XElement call, params XElement[] results)
        {
            XElement envelope = new XElement(Envelope + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Envelope),
                new XElement(Envelope + "Body", new XElement(Tempuri + (call.Name.LocalName + "Response"), results)));
            return Response.Text(200, "text/xml; charset=utf-8", "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting));
        }
    }
}
