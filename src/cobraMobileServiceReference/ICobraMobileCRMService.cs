namespace MobileCRMWebEdition.cobraMobileServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeywordFilterOptions", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.FlagsAttribute()]
    public enum KeywordFilterOptions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoadChildKeywords = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeywordContainerFilterOptions", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.FlagsAttribute()]
    public enum KeywordContainerFilterOptions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoadRootKeywords = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoadAllKeywords = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoadKeywordsets = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoadKeywordSetKeywords = 8,
    }
    
    public enum KeywordItemViewType : int {
        
        Container = 0,
        
        Set = 1,
        
        Keyword = 2,
        
        GroupLetter = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OpportunityPriority", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum OpportunityPriority : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VeryLow = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Low = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        High = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VeryHigh = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileClientType", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Profile")]
    public enum MobileClientType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Phone = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tablet = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Web = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AgreementManager = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="cobraMobileServiceReference.ICobraMobileCRMService")]
    public interface ICobraMobileCRMService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/Connect", ReplyAction="http://tempuri.org/ICobraMobileCRMService/ConnectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConnectionFault), Action="http://tempuri.org/ICobraMobileCRMService/ConnectConnectionFaultFault", Name="ConnectionFault", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
        ConnectResult Connect(string userName, string password, ClientInfo clientInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/Connect", ReplyAction="http://tempuri.org/ICobraMobileCRMService/ConnectResponse")]
        System.Threading.Tasks.Task<ConnectResult> ConnectAsync(string userName, string password, ClientInfo clientInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetData", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LicenceFault), Action="http://tempuri.org/ICobraMobileCRMService/GetDataLicenceFaultFault", Name="LicenceFault", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.FaultCont" +
            "racts")]
        DataPage GetData(FilterCriteriaItemBase filterCriteriaItem, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetData", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetDataResponse")]
        System.Threading.Tasks.Task<DataPage> GetDataAsync(FilterCriteriaItemBase filterCriteriaItem, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/ModifyData", ReplyAction="http://tempuri.org/ICobraMobileCRMService/ModifyDataResponse")]
        DataModificationResult ModifyData(CobraItemBase dataItem, DataModificationType modificationType, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/ModifyData", ReplyAction="http://tempuri.org/ICobraMobileCRMService/ModifyDataResponse")]
        System.Threading.Tasks.Task<DataModificationResult> ModifyDataAsync(CobraItemBase dataItem, DataModificationType modificationType, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/ModifyData2", ReplyAction="http://tempuri.org/ICobraMobileCRMService/ModifyData2Response")]
        DataModificationResult ModifyData2(CobraItemBase dataItem, DataModificationType modificationType, DataModificationInfo modificationInfo, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/ModifyData2", ReplyAction="http://tempuri.org/ICobraMobileCRMService/ModifyData2Response")]
        System.Threading.Tasks.Task<DataModificationResult> ModifyData2Async(CobraItemBase dataItem, DataModificationType modificationType, DataModificationInfo modificationInfo, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/CreateDataItem", ReplyAction="http://tempuri.org/ICobraMobileCRMService/CreateDataItemResponse")]
        CobraItemBase CreateDataItem(DataItemType itemType, string tableName, CobraItemBase parent, string relationField, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/CreateDataItem", ReplyAction="http://tempuri.org/ICobraMobileCRMService/CreateDataItemResponse")]
        System.Threading.Tasks.Task<CobraItemBase> CreateDataItemAsync(DataItemType itemType, string tableName, CobraItemBase parent, string relationField, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/CreateDataItem3", ReplyAction="http://tempuri.org/ICobraMobileCRMService/CreateDataItem3Response")]
        CobraItemBase CreateDataItem3(RecordCreationData creationData, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/CreateDataItem3", ReplyAction="http://tempuri.org/ICobraMobileCRMService/CreateDataItem3Response")]
        System.Threading.Tasks.Task<CobraItemBase> CreateDataItem3Async(RecordCreationData creationData, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/ConnectData", ReplyAction="http://tempuri.org/ICobraMobileCRMService/ConnectDataResponse")]
        bool ConnectData(CobraItemBase child, CobraItemBase parent, string relationField, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/ConnectData", ReplyAction="http://tempuri.org/ICobraMobileCRMService/ConnectDataResponse")]
        System.Threading.Tasks.Task<bool> ConnectDataAsync(CobraItemBase child, CobraItemBase parent, string relationField, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/ConnectDataMultiple", ReplyAction="http://tempuri.org/ICobraMobileCRMService/ConnectDataMultipleResponse")]
        bool ConnectDataMultiple(CobraItemBase[] childs, CobraItemBase parent, string relationField, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/ConnectDataMultiple", ReplyAction="http://tempuri.org/ICobraMobileCRMService/ConnectDataMultipleResponse")]
        System.Threading.Tasks.Task<bool> ConnectDataMultipleAsync(CobraItemBase[] childs, CobraItemBase parent, string relationField, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/Disconnect", ReplyAction="http://tempuri.org/ICobraMobileCRMService/DisconnectResponse")]
        void Disconnect();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/Disconnect", ReplyAction="http://tempuri.org/ICobraMobileCRMService/DisconnectResponse")]
        System.Threading.Tasks.Task DisconnectAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetSearchTemplate", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetSearchTemplateResponse")]
        CobraItemBase GetSearchTemplate(string tableName, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetSearchTemplate", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetSearchTemplateResponse")]
        System.Threading.Tasks.Task<CobraItemBase> GetSearchTemplateAsync(string tableName, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetSystemInformation", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetSystemInformationResponse")]
        SystemInformation GetSystemInformation(SystemInformationFilter filter, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetSystemInformation", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetSystemInformationResponse")]
        System.Threading.Tasks.Task<SystemInformation> GetSystemInformationAsync(SystemInformationFilter filter, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/CreateNewSchedulerEntry", ReplyAction="http://tempuri.org/ICobraMobileCRMService/CreateNewSchedulerEntryResponse")]
        SchedulerEntry CreateNewSchedulerEntry(EntryType entryType, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/CreateNewSchedulerEntry", ReplyAction="http://tempuri.org/ICobraMobileCRMService/CreateNewSchedulerEntryResponse")]
        System.Threading.Tasks.Task<SchedulerEntry> CreateNewSchedulerEntryAsync(EntryType entryType, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetSchedulerEntries", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetSchedulerEntriesResponse")]
        DataPage GetSchedulerEntries(SchedulerEntryFilter entryFilter, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetSchedulerEntries", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetSchedulerEntriesResponse")]
        System.Threading.Tasks.Task<DataPage> GetSchedulerEntriesAsync(SchedulerEntryFilter entryFilter, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/AddSchedulerLink", ReplyAction="http://tempuri.org/ICobraMobileCRMService/AddSchedulerLinkResponse")]
        SchedulerLink AddSchedulerLink(SchedulerEntry schedulerEntry, CobraItemBase objectToLink, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/AddSchedulerLink", ReplyAction="http://tempuri.org/ICobraMobileCRMService/AddSchedulerLinkResponse")]
        System.Threading.Tasks.Task<SchedulerLink> AddSchedulerLinkAsync(SchedulerEntry schedulerEntry, CobraItemBase objectToLink, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/RemoveSchedulerLink", ReplyAction="http://tempuri.org/ICobraMobileCRMService/RemoveSchedulerLinkResponse")]
        void RemoveSchedulerLink(SchedulerEntry schedulerEntry, CobraItemBase objectToRemove, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/RemoveSchedulerLink", ReplyAction="http://tempuri.org/ICobraMobileCRMService/RemoveSchedulerLinkResponse")]
        System.Threading.Tasks.Task RemoveSchedulerLinkAsync(SchedulerEntry schedulerEntry, CobraItemBase objectToRemove, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetItemSchedulerEntries", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetItemSchedulerEntriesResponse")]
        DataPage GetItemSchedulerEntries(CobraItemBase item, EntryType entryType, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetItemSchedulerEntries", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetItemSchedulerEntriesResponse")]
        System.Threading.Tasks.Task<DataPage> GetItemSchedulerEntriesAsync(CobraItemBase item, EntryType entryType, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/DisconnectData", ReplyAction="http://tempuri.org/ICobraMobileCRMService/DisconnectDataResponse")]
        bool DisconnectData(CobraItemBase child, CobraItemBase parent, string relationField, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/DisconnectData", ReplyAction="http://tempuri.org/ICobraMobileCRMService/DisconnectDataResponse")]
        System.Threading.Tasks.Task<bool> DisconnectDataAsync(CobraItemBase child, CobraItemBase parent, string relationField, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/DisconnectDataMultiple", ReplyAction="http://tempuri.org/ICobraMobileCRMService/DisconnectDataMultipleResponse")]
        bool DisconnectDataMultiple(CobraItemBase[] childs, CobraItemBase parent, string relationField, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/DisconnectDataMultiple", ReplyAction="http://tempuri.org/ICobraMobileCRMService/DisconnectDataMultipleResponse")]
        System.Threading.Tasks.Task<bool> DisconnectDataMultipleAsync(CobraItemBase[] childs, CobraItemBase parent, string relationField, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetDocumentItem", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetDocumentItemResponse")]
        DocumentItem GetDocumentItem(string documentDescriptor, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetDocumentItem", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetDocumentItemResponse")]
        System.Threading.Tasks.Task<DocumentItem> GetDocumentItemAsync(string documentDescriptor, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/DownloadDocument", ReplyAction="http://tempuri.org/ICobraMobileCRMService/DownloadDocumentResponse")]
        System.IO.Stream DownloadDocument(string documentIdentifier, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/DownloadDocument", ReplyAction="http://tempuri.org/ICobraMobileCRMService/DownloadDocumentResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> DownloadDocumentAsync(string documentIdentifier, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/DownloadImage", ReplyAction="http://tempuri.org/ICobraMobileCRMService/DownloadImageResponse")]
        System.IO.Stream DownloadImage(ImageInfo imageInfo, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/DownloadImage", ReplyAction="http://tempuri.org/ICobraMobileCRMService/DownloadImageResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> DownloadImageAsync(ImageInfo imageInfo, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/UploadImage", ReplyAction="http://tempuri.org/ICobraMobileCRMService/UploadImageResponse")]
        UploadImageResponse UploadImage(ImageUploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/UploadImage", ReplyAction="http://tempuri.org/ICobraMobileCRMService/UploadImageResponse")]
        System.Threading.Tasks.Task<UploadImageResponse> UploadImageAsync(ImageUploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetDynamicSelectionList", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetDynamicSelectionListResponse")]
        SelectionList GetDynamicSelectionList(string tableLogicalName, string fieldLogicalName, string currentFieldValue, int top, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetDynamicSelectionList", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetDynamicSelectionListResponse")]
        System.Threading.Tasks.Task<SelectionList> GetDynamicSelectionListAsync(string tableLogicalName, string fieldLogicalName, string currentFieldValue, int top, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/AssignKeywords", ReplyAction="http://tempuri.org/ICobraMobileCRMService/AssignKeywordsResponse")]
        bool AssignKeywords(CobraItemBase[] keywordsToAdd, CobraItemBase[] keywordsToRemove, CobraItemBase address, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/AssignKeywords", ReplyAction="http://tempuri.org/ICobraMobileCRMService/AssignKeywordsResponse")]
        System.Threading.Tasks.Task<bool> AssignKeywordsAsync(CobraItemBase[] keywordsToAdd, CobraItemBase[] keywordsToRemove, CobraItemBase address, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/LogDataTransfer", ReplyAction="http://tempuri.org/ICobraMobileCRMService/LogDataTransferResponse")]
        bool LogDataTransfer(CobraItemBase dataItem, DataTransferInfo transferInfo, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/LogDataTransfer", ReplyAction="http://tempuri.org/ICobraMobileCRMService/LogDataTransferResponse")]
        System.Threading.Tasks.Task<bool> LogDataTransferAsync(CobraItemBase dataItem, DataTransferInfo transferInfo, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetPersonalDataRecordInfo", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetPersonalDataRecordInfoResponse")]
        PersonalDataRecordInfo GetPersonalDataRecordInfo(CobraItemBase dataItem, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetPersonalDataRecordInfo", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetPersonalDataRecordInfoResponse")]
        System.Threading.Tasks.Task<PersonalDataRecordInfo> GetPersonalDataRecordInfoAsync(CobraItemBase dataItem, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/SetPersonalDataRecordInfo", ReplyAction="http://tempuri.org/ICobraMobileCRMService/SetPersonalDataRecordInfoResponse")]
        bool SetPersonalDataRecordInfo(CobraItemBase dataItem, PersonalDataRecordInfo personalDataRecordInfo, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/SetPersonalDataRecordInfo", ReplyAction="http://tempuri.org/ICobraMobileCRMService/SetPersonalDataRecordInfoResponse")]
        System.Threading.Tasks.Task<bool> SetPersonalDataRecordInfoAsync(CobraItemBase dataItem, PersonalDataRecordInfo personalDataRecordInfo, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/ValidateMailAgainstBlacklist", ReplyAction="http://tempuri.org/ICobraMobileCRMService/ValidateMailAgainstBlacklistResponse")]
        MailBlacklistInfo ValidateMailAgainstBlacklist(CobraItemBase dataItem, string mailAddress, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/ValidateMailAgainstBlacklist", ReplyAction="http://tempuri.org/ICobraMobileCRMService/ValidateMailAgainstBlacklistResponse")]
        System.Threading.Tasks.Task<MailBlacklistInfo> ValidateMailAgainstBlacklistAsync(CobraItemBase dataItem, string mailAddress, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/UploadBusinessCard", ReplyAction="http://tempuri.org/ICobraMobileCRMService/UploadBusinessCardResponse")]
        UploadBusinessCardResponse UploadBusinessCard(BusinessCardUploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/UploadBusinessCard", ReplyAction="http://tempuri.org/ICobraMobileCRMService/UploadBusinessCardResponse")]
        System.Threading.Tasks.Task<UploadBusinessCardResponse> UploadBusinessCardAsync(BusinessCardUploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/CheckForDuplicates", ReplyAction="http://tempuri.org/ICobraMobileCRMService/CheckForDuplicatesResponse")]
        DataPage CheckForDuplicates(CobraItemBase record, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/CheckForDuplicates", ReplyAction="http://tempuri.org/ICobraMobileCRMService/CheckForDuplicatesResponse")]
        System.Threading.Tasks.Task<DataPage> CheckForDuplicatesAsync(CobraItemBase record, AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/SubmitAgreementFormular", ReplyAction="http://tempuri.org/ICobraMobileCRMService/SubmitAgreementFormularResponse")]
        SubmitAgreementFormularResponse SubmitAgreementFormular(SignatureUploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/SubmitAgreementFormular", ReplyAction="http://tempuri.org/ICobraMobileCRMService/SubmitAgreementFormularResponse")]
        System.Threading.Tasks.Task<SubmitAgreementFormularResponse> SubmitAgreementFormularAsync(SignatureUploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetAvailableBusinessCardScans", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetAvailableBusinessCardScansResponse")]
        int GetAvailableBusinessCardScans(AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/GetAvailableBusinessCardScans", ReplyAction="http://tempuri.org/ICobraMobileCRMService/GetAvailableBusinessCardScansResponse")]
        System.Threading.Tasks.Task<int> GetAvailableBusinessCardScansAsync(AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/UpdateBusinessCardScans", ReplyAction="http://tempuri.org/ICobraMobileCRMService/UpdateBusinessCardScansResponse")]
        int UpdateBusinessCardScans(AuthenticationData authenticationData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICobraMobileCRMService/UpdateBusinessCardScans", ReplyAction="http://tempuri.org/ICobraMobileCRMService/UpdateBusinessCardScansResponse")]
        System.Threading.Tasks.Task<int> UpdateBusinessCardScansAsync(AuthenticationData authenticationData);
    }
}
