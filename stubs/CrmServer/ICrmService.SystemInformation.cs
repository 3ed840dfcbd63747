// Stand-in for the CRM server: the system-information operation of its SOAP contract, under the
// name and actions of the site's ICobraMobileCRMService.
using System.ServiceModel;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace CrmServer
{
    public partial interface ICrmService
    {
        [OperationContract(Action = "http://tempuri.org/ICobraMobileCRMService/GetSystemInformation", ReplyAction = "http://tempuri.org/ICobraMobileCRMService/GetSystemInformationResponse")]
        SystemInformation GetSystemInformation(SystemInformationFilter filter, AuthenticationData authenticationData);
    }
}
