/*
 * Gets the list of configured CRM servers from Database.config in the web application root and
 * builds WCF clients for them. The server chosen at sign-in is kept by name in the session under
 * CURRENT_SERVER. GetCobraClient resolves it to its definition on every call and builds a new
 * BasicHttpBinding client. Streamed clients differ in transfer mode and in the address suffix, and
 * are meant for large document and image transfers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Web;
using MobileCRMWebEdition.App_Code.BusinessObjects;
using MobileCRMWebEdition.Common.BusinessObjects;
using MobileCRMWebEdition.cobraMobileServiceReference;
using MobileCRMWebEdition.Common.Manager;

namespace MobileCRMWebEdition.App_Code.Manager
{
    public class ServerEndpointManager
    {
        /// <summary>
        /// Liefert alle definierten Server
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<ServerEndpointDefinition> GetServerEndpoints()
        {
            var path = Path.Combine(HttpContext.Current.Server.MapPath("~/"), "Database.config");

            try
            {
                // Any failure while loading, including a missing file, a null result or an empty
                // list, ends in the same CustomCobraException with a message for the user.
                var endpointDefinitions = Serializer<ListSerializer<ServerEndpointDefinition>>.Load(path);
                if ((endpointDefinitions == null) || (!endpointDefinitions.List.Any()))
                {
                    throw new InvalidOperationException();
                }

                return endpointDefinitions.List;
            }
            catch
            {
                throw new CustomCobraException("Es sind keine Datenbanken definiert. Bitte kontaktieren Sie Ihren Systemadministrator");
            }
        }

        /// <summary>
        /// Liefert die in der DB definierten Server anhand des DisplayNames
        /// </summary>
        /// <param name="displayName">Servername</param>
        /// <returns></returns>
        public static ServerEndpointDefinition GetServerEndpointFromName(string displayName)
        {
            // Matching is exact and case-sensitive; null is returned when no server has that
            // display name.
            return GetServerEndpoints().FirstOrDefault(s => s.DisplayName == displayName);
        }


        /// <summary>
        /// Liefert den Endpunkt des angemeldeten Servers
        /// </summary>
        /// <returns></returns>
        public static CobraMobileCRMServiceClient GetCobraClient(bool streamed = false)
        {
            // Returns null when no server name is in the session, for example before sign-in.
            var serverName = HttpContext.Current.Session["CURRENT_SERVER"] as string;
            if (!string.IsNullOrEmpty(serverName))
            {
                return GetCobraClient(GetServerEndpointFromName(serverName), streamed);
            }
            return null;
        }

        /// <summary>
        /// Liefert den Endpunkt des angegebenen Service
        /// </summary>
        /// <returns></returns>
        public static CobraMobileCRMServiceClient GetCobraClient(ServerEndpointDefinition endpointDefinition, bool streamed = false)
        {
            // UseSSL chooses transport security (HTTPS). Both size limits are raised to
            // int.MaxValue so large pages and files are not rejected by the default WCF limits.
            var binding = new BasicHttpBinding(endpointDefinition.UseSSL ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
            {
                Name = "BindingName",
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue
            };

            var endpointAddress = new EndpointAddress(GetEndpointAddress(endpointDefinition.Server, endpointDefinition.Port, streamed));
            if (streamed)
            {
                // Streamed transfer lets large content pass without buffering the whole message.
                binding.TransferMode = System.ServiceModel.TransferMode.Streamed;
            }
            return new CobraMobileCRMServiceClient(binding, endpointAddress);
        }

        private static string GetEndpointAddress(string serverName, int port, bool streamed)
        {
            return $"{serverName}:{port}/cobraMobileCRMService/MobileCRMService/{(streamed ? "Streamed" : "")}";
        }
    }
}
