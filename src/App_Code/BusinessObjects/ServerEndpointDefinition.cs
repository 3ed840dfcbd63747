/*
 * Holds a server endpoint as display name, host, port and SSL flag; setting DemoAccount to true
 * overwrites the name, server and port with the static demo values.
 */
using MobileCRMWebEdition.Common.Manager;
using System.Web;
using System.Resources;

namespace MobileCRMWebEdition.App_Code.BusinessObjects
{
    public class ServerEndpointDefinition
    {
        public string DisplayName { get; set; }

        public string Server { get; set; }

        public int Port { get; set; }

        private bool _demoAccount;

        public bool UseSSL { get; set; }


        public static string DemoDisplayName = "Beispiel Demo-Datenbank";
        internal static string DemoServer = "http://demo-server.example";
        internal static int DemoPort = 11011;
        internal static string DemoUser = "DemoBenutzer";
        internal static string DemoPwd = "<demo-password>";

        public bool DemoAccount
        {
            get { return _demoAccount; }
            set
            {
                _demoAccount = value;
                // Only true fills in demo values: setting false keeps DisplayName, Server and Port
                // as they are, and UseSSL is never touched.
                if (value)
                {
                    DisplayName = DemoDisplayName;
                    Server = DemoServer;
                    Port = DemoPort;
                }
            }
        }
    }
}
