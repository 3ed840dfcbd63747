// Stand-in for the CRM server: the keyword operations of its side of the SOAP contract, under the
// names and actions of the site's ICobraMobileCRMService.
using System.ServiceModel;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace CrmServer
{
    public partial interface ICrmService
    {
        [OperationContract(Action = "http://tempuri.org/ICobraMobileCRMService/ConnectData", ReplyAction = "http://tempuri.org/ICobraMobileCRMService/ConnectDataResponse")]
        bool ConnectData(CobraItemBase child, CobraItemBase parent, string relationField, AuthenticationData authenticationData);

        [OperationContract(Action = "http://tempuri.org/ICobraMobileCRMService/DisconnectData", ReplyAction = "http://tempuri.org/ICobraMobileCRMService/DisconnectDataResponse")]
        bool DisconnectData(CobraItemBase child, CobraItemBase parent, string relationField, AuthenticationData authenticationData);

        [OperationContract(Action = "http://tempuri.org/ICobraMobileCRMService/AssignKeywords", ReplyAction = "http://tempuri.org/ICobraMobileCRMService/AssignKeywordsResponse")]
        bool AssignKeywords(CobraItemBase[] keywordsToAdd, CobraItemBase[] keywordsToRemove, CobraItemBase address, AuthenticationData authenticationData);
    }
}
