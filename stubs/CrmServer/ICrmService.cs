// Stand-in for the CRM server: its side of the SOAP contract, with only the operations the site
// calls, under the names and actions of the site's ICobraMobileCRMService.
using System.ServiceModel;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace CrmServer
{
    [ServiceContract(Name = "ICobraMobileCRMService", Namespace = "http://tempuri.org/")]
    public partial interface ICrmService
    {
        [OperationContract(Action = "http://tempuri.org/ICobraMobileCRMService/Connect", ReplyAction = "http://tempuri.org/ICobraMobileCRMService/ConnectResponse")]
        ConnectResult Connect(string userName, string password, ClientInfo clientInfo);

        [OperationContract(Action = "http://tempuri.org/ICobraMobileCRMService/GetData", ReplyAction = "http://tempuri.org/ICobraMobileCRMService/GetDataResponse")]
        DataPage GetData(FilterCriteriaItemBase filterCriteriaItem, AuthenticationData authenticationData);

        [OperationContract(Action = "http://tempuri.org/ICobraMobileCRMService/ModifyData", ReplyAction = "http://tempuri.org/ICobraMobileCRMService/ModifyDataResponse")]
        DataModificationResult ModifyData(CobraItemBase dataItem, DataModificationType modificationType, AuthenticationData authenticationData);

        [OperationContract(Action = "http://tempuri.org/ICobraMobileCRMService/ModifyData2", ReplyAction = "http://tempuri.org/ICobraMobileCRMService/ModifyData2Response")]
        DataModificationResult ModifyData2(CobraItemBase dataItem, DataModificationType modificationType, DataModificationInfo modificationInfo, AuthenticationData authenticationData);

        [OperationContract(Action = "http://tempuri.org/ICobraMobileCRMService/CreateDataItem", ReplyAction = "http://tempuri.org/ICobraMobileCRMService/CreateDataItemResponse")]
        CobraItemBase CreateDataItem(DataItemType itemType, string tableName, CobraItemBase parent, string relationField, AuthenticationData authenticationData);
    }
}
