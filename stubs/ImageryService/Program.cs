// Stand-in for the retired Bing Maps SOAP Imagery service on http://localhost:8090/. GetMapUri answers
// a Uri on this server carrying the request's style, centre, zoom level and image size, or a SOAP
// fault when the request has no ApplicationId; such a Uri serves a blank placeholder PNG (no map is
// drawn); /clientaccesspolicy.xml lets a Silverlight application from another origin call it.
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ImageryServiceStandIn
{
    public static class Program
    {
        const string Prefix = "http://localhost:8090/";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Contracts = "http://dev.virtualearth.net/webservices/v1/imagery/contracts";

        public static void Main()
        {
            Start();
            Console.WriteLine("Imagery stand-in listening on " + Prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Start()
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(Prefix);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Handle(context));
                }
            }) { IsBackground = true }.Start();
        }

        static void Handle(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            string path = context.Request.Url.AbsolutePath;
            byte[] body = new byte[0];
            response.ContentType = "text/xml; charset=utf-8";
            if (path == "/clientaccesspolicy.xml")
            {
                body = Encoding.UTF8.GetBytes("<access-policy><cross-domain-access><policy><allow-from http-request-headers=\"*\"><domain uri=\"*\"/>"
                    + "</allow-from><grant-to><resource path=\"/\" include-subpaths=\"true\"/></grant-to></policy></cross-domain-access></access-policy>");
            }
            else if (path.StartsWith("/map/"))
            {
                response.ContentType = "image/png";
                body = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAAAAAA6fptVAAAACklEQVR4nGP4DwABAQEAsTj2FAAAAABJRU5ErkJggg==");
            }
            else if (context.Request.HttpMethod == "POST")
            {
                // Any POST to another path is answered as GetMapUri, whatever SOAP action it
                // names, where the real service dispatches by action.
                body = Encoding.UTF8.GetBytes(GetMapUri(XDocument.Load(context.Request.InputStream), response).ToString());
            }
            else
            {
                response.StatusCode = 404;
            }
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }

        static XElement GetMapUri(XDocument request, HttpListenerResponse response)
        {
            Func<string, string> value = name => (string)request.Descendants().FirstOrDefault(e => e.Name.LocalName == name);
            XElement content;
            // Only a missing or empty ApplicationId is refused and any other text passes, while
            // the real service rejects keys it does not accept.
            if (string.IsNullOrEmpty(value("ApplicationId")))
            {
                response.StatusCode = 500;
                content = new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"),
                    new XElement("faultstring", "Credentials are either invalid or unspecified."));
            }
            else
            {
                string uri = string.Format("{0}map/{1}/{2},{3}/{4}?mapSize={5},{6}", Prefix, value("Style"),
                    value("Latitude"), value("Longitude"), value("ZoomLevel"), value("Width"), value("Height"));
                content = new XElement(Contracts + "GetMapUriResponse", new XElement(Contracts + "GetMapUriResult",
                    new XElement((XNamespace)"http://dev.virtualearth.net/webservices/v1/imagery" + "Uri", uri)));
            }
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", content));
        }
    }
}
