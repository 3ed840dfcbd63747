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

        /// <summary>
        /// Answers each filter type in its own part: records (FilterCriteriaItem) in
        /// CrmService.Records.cs; each further type takes one line here.
        /// </summary>
        public DataPage GetData(FilterCriteriaItemBase filterCriteriaItem, AuthenticationData authenticationData)
        {
            var user = UserOf(authenticationData);
            if (filterCriteriaItem is FilterCriteriaItem)
            {
                return GetRecords((FilterCriteriaItem)filterCriteriaItem, user);
            }
            if (filterCriteriaItem is KeywordFilterCriteriaItem)
            {
                return GetKeywordData((KeywordFilterCriteriaItem)filterCriteriaItem, user);
            }
            if (filterCriteriaItem is KeywordContainerFilterCriteriaItem)
            {
                return GetKeywordContainerData((KeywordContainerFilterCriteriaItem)filterCriteriaItem);
            }
            if (filterCriteriaItem is AddressLinkFilterCriteriaItem)
            {
                return GetAddressLinkData((AddressLinkFilterCriteriaItem)filterCriteriaItem, user);
            }
            throw new FaultException("Filter type not served: " + filterCriteriaItem.GetType().Name);
        }

        /// <summary>The signed-in user of a token that Connect gave out.</summary>
        private CrmUser UserOf(AuthenticationData authenticationData)
        {
            CrmUser user;
            if (authenticationData == null || authenticationData.Token == null || !sessions.TryGetValue(Convert.ToBase64String(authenticationData.Token), out user))
            {
                throw new FaultException("Not signed in");
            }
            return user;
        }
    }
}
