// Stand-in for the CRM server: a console program that hosts the SOAP service on 127.0.0.1, the
// buffered endpoint and the Streamed one for files. Arguments: port and server version.
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace CrmServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 18011;
            var version = args.Length > 1 ? args[1] : "20.1.1100.0";
            var data = CrmData.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CrmData.xml"));
            var service = new CrmService(data, version);
            var address = "http://localhost:" + port + "/cobraMobileCRMService/MobileCRMService/";

            var buffered = new ServiceHost(service, new Uri(address));
            buffered.AddServiceEndpoint(typeof(ICrmService), Binding(TransferMode.Buffered), "");
            var streamed = new ServiceHost(service, new Uri(address + "Streamed"));
            streamed.AddServiceEndpoint(typeof(ICrmService), Binding(TransferMode.Streamed), "");
            buffered.Open();
            streamed.Open();

            Console.WriteLine("CRM stand-in server version " + version + " on " + address);
            Thread.Sleep(Timeout.Infinite);
        }

        private static BasicHttpBinding Binding(TransferMode mode)
        {
            return new BasicHttpBinding
            {
                TransferMode = mode,
                // Exact: listen on the address of "localhost" only, not on every interface.
                HostNameComparisonMode = HostNameComparisonMode.Exact,
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue
            };
        }
    }
}
