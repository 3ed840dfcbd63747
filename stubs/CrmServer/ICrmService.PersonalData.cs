// Stand-in for the CRM server: the personal-data operations of its SOAP contract.
using System.ServiceModel;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace CrmServer
{
    public partial interface ICrmService
    {
        [OperationContract(Action = "http://tempuri.org/ICobraMobileCRMService/GetPersonalDataRecordInfo", ReplyAction = "http://tempuri.org/ICobraMobileCRMService/GetPersonalDataRecordInfoResponse")]
        PersonalDataRecordInfo GetPersonalDataRecordInfo(CobraItemBase dataItem, AuthenticationData authenticationData);

        [OperationContract(Action = "http://tempuri.org/ICobraMobileCRMService/SetPersonalDataRecordInfo", ReplyAction = "http://tempuri.org/ICobraMobileCRMService/SetPersonalDataRecordInfoResponse")]
        bool SetPersonalDataRecordInfo(CobraItemBase dataItem, PersonalDataRecordInfo personalDataRecordInfo, AuthenticationData authenticationData);

        [OperationContract(Action = "http://tempuri.org/ICobraMobileCRMService/ValidateMailAgainstBlacklist", ReplyAction = "http://tempuri.org/ICobraMobileCRMService/ValidateMailAgainstBlacklistResponse")]
        MailBlacklistInfo ValidateMailAgainstBlacklist(CobraItemBase dataItem, string mailAddress, AuthenticationData authenticationData);

        [OperationContract(Action = "http://tempuri.org/ICobraMobileCRMService/LogDataTransfer", ReplyAction = "http://tempuri.org/ICobraMobileCRMService/LogDataTransferResponse")]
        bool LogDataTransfer(CobraItemBase dataItem, DataTransferInfo transferInfo, AuthenticationData authenticationData);
    }
}
