using System;
using System.Reflection;
using System.ServiceModel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests
{
    /// <summary>
    /// Hosts the xmlgate stand-in for the tests: over http at the address that App.config names,
    /// and over https at HttpsUrl (its certificate is made by stubs/XmlGate/make-cert.sh 8742).
    /// </summary>
    public class XmlGateFixture : IDisposable
    {
        public const string HttpsUrl = "https://localhost:8742/xmlgate/";

        private readonly ServiceHost _http = XmlGate.Program.Open("http://localhost:8741/xmlgate/");
        private readonly ServiceHost _https = XmlGate.Program.Open(HttpsUrl);

        public void Dispose()
        {
            _http.Close();
            _https.Close();
        }

        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>Runs a private event handler of a window, as its control would.</summary>
        public static void Raise(object target, string handler, EventArgs args = null)
        {
            target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] {target, args ?? EventArgs.Empty});
        }
    }

    [CollectionDefinition("xmlgate")]
    public class XmlGateCollection : ICollectionFixture<XmlGateFixture>
    {
    }
}
