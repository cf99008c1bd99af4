// A stand-in for the remote xmlgate SOAP service: hosts XmlGateService at the URL on the command
// line (http, or https with BasicHttpsBinding) until the process is ended.
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;

namespace XmlGate
{
    public static class Program
    {
        public const string DefaultUrl = "http://localhost:8733/xmlgate/";

        public static void Main(string[] args)
        {
            var host = Open(args.Length > 0 ? args[0] : DefaultUrl);
            Console.WriteLine("xmlgate stand-in listening on " + host.BaseAddresses[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost Open(string url)
        {
            var address = new Uri(url);
            Binding binding = address.Scheme == Uri.UriSchemeHttps
                ? (Binding) new BasicHttpsBinding {MaxReceivedMessageSize = 2000000000, MaxBufferSize = 2000000000}
                : new BasicHttpBinding {MaxReceivedMessageSize = 2000000000, MaxBufferSize = 2000000000};
            var host = new ServiceHost(new XmlGateService(), address);
            host.AddServiceEndpoint(typeof(IXmlGate), binding, "");
            host.Open();
            return host;
        }
    }
}
