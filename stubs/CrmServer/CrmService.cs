// Stand-in for the CRM server: the service itself, working on the data loaded from CrmData.xml.
// Changes live in memory until the program stops.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace CrmServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public partial class CrmService : ICrmService
    {
        private readonly CrmData data;
        private readonly string version;
        private readonly Dictionary<string, CrmUser> sessions = new Dictionary<string, CrmUser>();

        public CrmService(CrmData data, string version)
        {
            this.data = data;
            this.version = version;
        }

        public ConnectResult Connect(string userName, string password, ClientInfo clientInfo)
        {
            var user = data.Users.FirstOrDefault(u => string.Equals(u.Name, userName, StringComparison.OrdinalIgnoreCase) && u.Password == password);
            if (user == null)
            {
                return new ConnectResult { ConnectionError = ConnectionErrorType.InvalidUserOrPassword };
            }
            if (user.Profile == null)
            {
                return new ConnectResult { ConnectionError = ConnectionErrorType.NoProfile };
            }

            var token = Guid.NewGuid().ToByteArray();
            sessions[Convert.ToBase64String(token)] = user;
            return new ConnectResult
            {
                ConnectionError = ConnectionErrorType.Success,
                AuthenticationData = new AuthenticationData { Token = token },
                Profiles = new[] { user.Profile },
                SystemInformation = new SystemInformation { ServerVersionNumber = version, MapSearchTemplate = data.MapSearchTemplate },
                DatabaseInformation = new DatabaseInformation { PersonalDataSettings = data.PersonalDataSettings }
            };
        }
    }
}
