namespace MobileCRMWebEdition.cobraMobileServiceReference {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CobraMobileCRMServiceClient : System.ServiceModel.ClientBase<ICobraMobileCRMService>, ICobraMobileCRMService {
        // Mono's WCF client never completes a task-based call, so the XxxAsync methods the site calls answer through the synchronous channel.
        public CobraMobileCRMServiceClient() {
        }
        
        public CobraMobileCRMServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CobraMobileCRMServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CobraMobileCRMServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CobraMobileCRMServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ConnectResult Connect(string userName, string password, ClientInfo clientInfo) {
            return base.Channel.Connect(userName, password, clientInfo);
        }
        
        public System.Threading.Tasks.Task<ConnectResult> ConnectAsync(string userName, string password, ClientInfo clientInfo) {
            return System.Threading.Tasks.Task.FromResult(base.Channel.Connect(userName, password, clientInfo));
        }
        
        public DataPage GetData(FilterCriteriaItemBase filterCriteriaItem, AuthenticationData authenticationData) {
            return base.Channel.GetData(filterCriteriaItem, authenticationData);
        }
        
        public System.Threading.Tasks.Task<DataPage> GetDataAsync(FilterCriteriaItemBase filterCriteriaItem, AuthenticationData authenticationData) {
            return base.Channel.GetDataAsync(filterCriteriaItem, authenticationData);
        }
        
        public DataModificationResult ModifyData(CobraItemBase dataItem, DataModificationType modificationType, AuthenticationData authenticationData) {
            return base.Channel.ModifyData(dataItem, modificationType, authenticationData);
        }
        
        public System.Threading.Tasks.Task<DataModificationResult> ModifyDataAsync(CobraItemBase dataItem, DataModificationType modificationType, AuthenticationData authenticationData) {
            return System.Threading.Tasks.Task.FromResult(base.Channel.ModifyData(dataItem, modificationType, authenticationData));
        }

        public DataModificationResult ModifyData2(CobraItemBase dataItem, DataModificationType modificationType, DataModificationInfo modificationInfo, AuthenticationData authenticationData) {
            return base.Channel.ModifyData2(dataItem, modificationType, modificationInfo, authenticationData);
        }
        
        public System.Threading.Tasks.Task<DataModificationResult> ModifyData2Async(CobraItemBase dataItem, DataModificationType modificationType, DataModificationInfo modificationInfo, AuthenticationData authenticationData) {
            return System.Threading.Tasks.Task.FromResult(base.Channel.ModifyData2(dataItem, modificationType, modificationInfo, authenticationData));
        }
        
        public CobraItemBase CreateDataItem(DataItemType itemType, string tableName, CobraItemBase parent, string relationField, AuthenticationData authenticationData) {
            return base.Channel.CreateDataItem(itemType, tableName, parent, relationField, authenticationData);
        }
        
        public System.Threading.Tasks.Task<CobraItemBase> CreateDataItemAsync(DataItemType itemType, string tableName, CobraItemBase parent, string relationField, AuthenticationData authenticationData) {
            return System.Threading.Tasks.Task.FromResult(base.Channel.CreateDataItem(itemType, tableName, parent, relationField, authenticationData));
        }
        
        public CobraItemBase CreateDataItem3(RecordCreationData creationData, AuthenticationData authenticationData) {
            return base.Channel.CreateDataItem3(creationData, authenticationData);
        }
        
        public System.Threading.Tasks.Task<CobraItemBase> CreateDataItem3Async(RecordCreationData creationData, AuthenticationData authenticationData) {
            return base.Channel.CreateDataItem3Async(creationData, authenticationData);
        }
        
        public bool ConnectData(CobraItemBase child, CobraItemBase parent, string relationField, AuthenticationData authenticationData) {
            return base.Channel.ConnectData(child, parent, relationField, authenticationData);
        }
        
        public System.Threading.Tasks.Task<bool> ConnectDataAsync(CobraItemBase child, CobraItemBase parent, string relationField, AuthenticationData authenticationData) {
            return System.Threading.Tasks.Task.FromResult(base.Channel.ConnectData(child, parent, relationField, authenticationData));
        }
        
        public bool ConnectDataMultiple(CobraItemBase[] childs, CobraItemBase parent, string relationField, AuthenticationData authenticationData) {
            return base.Channel.ConnectDataMultiple(childs, parent, relationField, authenticationData);
        }
        
        public System.Threading.Tasks.Task<bool> ConnectDataMultipleAsync(CobraItemBase[] childs, CobraItemBase parent, string relationField, AuthenticationData authenticationData) {
            return base.Channel.ConnectDataMultipleAsync(childs, parent, relationField, authenticationData);
        }
        
        public void Disconnect() {
            base.Channel.Disconnect();
        }
        
        public System.Threading.Tasks.Task DisconnectAsync() {
            return base.Channel.DisconnectAsync();
        }
        
        public CobraItemBase GetSearchTemplate(string tableName, AuthenticationData authenticationData) {
            return base.Channel.GetSearchTemplate(tableName, authenticationData);
        }
        
        public System.Threading.Tasks.Task<CobraItemBase> GetSearchTemplateAsync(string tableName, AuthenticationData authenticationData) {
            return base.Channel.GetSearchTemplateAsync(tableName, authenticationData);
        }
        
        public SystemInformation GetSystemInformation(SystemInformationFilter filter, AuthenticationData authenticationData) {
            return base.Channel.GetSystemInformation(filter, authenticationData);
        }
        
        public System.Threading.Tasks.Task<SystemInformation> GetSystemInformationAsync(SystemInformationFilter filter, AuthenticationData authenticationData) {
            return base.Channel.GetSystemInformationAsync(filter, authenticationData);
        }

        public SchedulerEntry CreateNewSchedulerEntry(EntryType entryType, AuthenticationData authenticationData) {
            return base.Channel.CreateNewSchedulerEntry(entryType, authenticationData);
        }
        
        public System.Threading.Tasks.Task<SchedulerEntry> CreateNewSchedulerEntryAsync(EntryType entryType, AuthenticationData authenticationData) {
            return base.Channel.CreateNewSchedulerEntryAsync(entryType, authenticationData);
        }
        
        public DataPage GetSchedulerEntries(SchedulerEntryFilter entryFilter, AuthenticationData authenticationData) {
            return base.Channel.GetSchedulerEntries(entryFilter, authenticationData);
        }
        
        public System.Threading.Tasks.Task<DataPage> GetSchedulerEntriesAsync(SchedulerEntryFilter entryFilter, AuthenticationData authenticationData) {
            return base.Channel.GetSchedulerEntriesAsync(entryFilter, authenticationData);
        }
        
        public SchedulerLink AddSchedulerLink(SchedulerEntry schedulerEntry, CobraItemBase objectToLink, AuthenticationData authenticationData) {
            return base.Channel.AddSchedulerLink(schedulerEntry, objectToLink, authenticationData);
        }
        
        public System.Threading.Tasks.Task<SchedulerLink> AddSchedulerLinkAsync(SchedulerEntry schedulerEntry, CobraItemBase objectToLink, AuthenticationData authenticationData) {
            return base.Channel.AddSchedulerLinkAsync(schedulerEntry, objectToLink, authenticationData);
        }
        
        public void RemoveSchedulerLink(SchedulerEntry schedulerEntry, CobraItemBase objectToRemove, AuthenticationData authenticationData) {
            base.Channel.RemoveSchedulerLink(schedulerEntry, objectToRemove, authenticationData);
        }
        
        public System.Threading.Tasks.Task RemoveSchedulerLinkAsync(SchedulerEntry schedulerEntry, CobraItemBase objectToRemove, AuthenticationData authenticationData) {
            return base.Channel.RemoveSchedulerLinkAsync(schedulerEntry, objectToRemove, authenticationData);
        }
        
        public DataPage GetItemSchedulerEntries(CobraItemBase item, EntryType entryType, AuthenticationData authenticationData) {
            return base.Channel.GetItemSchedulerEntries(item, entryType, authenticationData);
        }
        
        public System.Threading.Tasks.Task<DataPage> GetItemSchedulerEntriesAsync(CobraItemBase item, EntryType entryType, AuthenticationData authenticationData) {
            return base.Channel.GetItemSchedulerEntriesAsync(item, entryType, authenticationData);
        }
        
        public bool DisconnectData(CobraItemBase child, CobraItemBase parent, string relationField, AuthenticationData authenticationData) {
            return base.Channel.DisconnectData(child, parent, relationField, authenticationData);
        }
        
        public System.Threading.Tasks.Task<bool> DisconnectDataAsync(CobraItemBase child, CobraItemBase parent, string relationField, AuthenticationData authenticationData) {
            return System.Threading.Tasks.Task.FromResult(base.Channel.DisconnectData(child, parent, relationField, authenticationData));
        }
        
        public bool DisconnectDataMultiple(CobraItemBase[] childs, CobraItemBase parent, string relationField, AuthenticationData authenticationData) {
            return base.Channel.DisconnectDataMultiple(childs, parent, relationField, authenticationData);
        }
        
        public System.Threading.Tasks.Task<bool> DisconnectDataMultipleAsync(CobraItemBase[] childs, CobraItemBase parent, string relationField, AuthenticationData authenticationData) {
            return base.Channel.DisconnectDataMultipleAsync(childs, parent, relationField, authenticationData);
        }
        
        public DocumentItem GetDocumentItem(string documentDescriptor, AuthenticationData authenticationData) {
            return base.Channel.GetDocumentItem(documentDescriptor, authenticationData);
        }
        
        public System.Threading.Tasks.Task<DocumentItem> GetDocumentItemAsync(string documentDescriptor, AuthenticationData authenticationData) {
            return base.Channel.GetDocumentItemAsync(documentDescriptor, authenticationData);
        }
        
        public System.IO.Stream DownloadDocument(string documentIdentifier, AuthenticationData authenticationData) {
            return base.Channel.DownloadDocument(documentIdentifier, authenticationData);
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> DownloadDocumentAsync(string documentIdentifier, AuthenticationData authenticationData) {
            return base.Channel.DownloadDocumentAsync(documentIdentifier, authenticationData);
        }
        
        public System.IO.Stream DownloadImage(ImageInfo imageInfo, AuthenticationData authenticationData) {
            return base.Channel.DownloadImage(imageInfo, authenticationData);
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> DownloadImageAsync(ImageInfo imageInfo, AuthenticationData authenticationData) {
            return base.Channel.DownloadImageAsync(imageInfo, authenticationData);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadImageResponse ICobraMobileCRMService.UploadImage(ImageUploadRequest request) {
            return base.Channel.UploadImage(request);
        }
        
        public void UploadImage(AuthenticationData AuthenticationData, ImageInfo ImageInfo, System.IO.Stream ImageStream) {
            ImageUploadRequest inValue = new ImageUploadRequest();
            inValue.AuthenticationData = AuthenticationData;
            inValue.ImageInfo = ImageInfo;
            inValue.ImageStream = ImageStream;
            UploadImageResponse retVal = ((ICobraMobileCRMService)(this)).UploadImage(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UploadImageResponse> ICobraMobileCRMService.UploadImageAsync(ImageUploadRequest request) {
            return base.Channel.UploadImageAsync(request);
        }
        
        public System.Threading.Tasks.Task<UploadImageResponse> UploadImageAsync(AuthenticationData AuthenticationData, ImageInfo ImageInfo, System.IO.Stream ImageStream) {
            ImageUploadRequest inValue = new ImageUploadRequest();
            inValue.AuthenticationData = AuthenticationData;
            inValue.ImageInfo = ImageInfo;
            inValue.ImageStream = ImageStream;
            return ((ICobraMobileCRMService)(this)).UploadImageAsync(inValue);
        }
        
        public SelectionList GetDynamicSelectionList(string tableLogicalName, string fieldLogicalName, string currentFieldValue, int top, AuthenticationData authenticationData) {
            return base.Channel.GetDynamicSelectionList(tableLogicalName, fieldLogicalName, currentFieldValue, top, authenticationData);
        }
        
        public System.Threading.Tasks.Task<SelectionList> GetDynamicSelectionListAsync(string tableLogicalName, string fieldLogicalName, string currentFieldValue, int top, AuthenticationData authenticationData) {
            return base.Channel.GetDynamicSelectionListAsync(tableLogicalName, fieldLogicalName, currentFieldValue, top, authenticationData);
        }
        
        public bool AssignKeywords(CobraItemBase[] keywordsToAdd, CobraItemBase[] keywordsToRemove, CobraItemBase address, AuthenticationData authenticationData) {
            return base.Channel.AssignKeywords(keywordsToAdd, keywordsToRemove, address, authenticationData);
        }
        
        public System.Threading.Tasks.Task<bool> AssignKeywordsAsync(CobraItemBase[] keywordsToAdd, CobraItemBase[] keywordsToRemove, CobraItemBase address, AuthenticationData authenticationData) {
            return System.Threading.Tasks.Task.FromResult(base.Channel.AssignKeywords(keywordsToAdd, keywordsToRemove, address, authenticationData));
        }
        
        public bool LogDataTransfer(CobraItemBase dataItem, DataTransferInfo transferInfo, AuthenticationData authenticationData) {
            return base.Channel.LogDataTransfer(dataItem, transferInfo, authenticationData);
        }
        
        public System.Threading.Tasks.Task<bool> LogDataTransferAsync(CobraItemBase dataItem, DataTransferInfo transferInfo, AuthenticationData authenticationData) {
            return System.Threading.Tasks.Task.FromResult(base.Channel.LogDataTransfer(dataItem, transferInfo, authenticationData));
        }
        
        public PersonalDataRecordInfo GetPersonalDataRecordInfo(CobraItemBase dataItem, AuthenticationData authenticationData) {
            return base.Channel.GetPersonalDataRecordInfo(dataItem, authenticationData);
        }
        
        public System.Threading.Tasks.Task<PersonalDataRecordInfo> GetPersonalDataRecordInfoAsync(CobraItemBase dataItem, AuthenticationData authenticationData) {
            return base.Channel.GetPersonalDataRecordInfoAsync(dataItem, authenticationData);
        }
        
        public bool SetPersonalDataRecordInfo(CobraItemBase dataItem, PersonalDataRecordInfo personalDataRecordInfo, AuthenticationData authenticationData) {
            return base.Channel.SetPersonalDataRecordInfo(dataItem, personalDataRecordInfo, authenticationData);
        }
        
        public System.Threading.Tasks.Task<bool> SetPersonalDataRecordInfoAsync(CobraItemBase dataItem, PersonalDataRecordInfo personalDataRecordInfo, AuthenticationData authenticationData) {
            return base.Channel.SetPersonalDataRecordInfoAsync(dataItem, personalDataRecordInfo, authenticationData);
        }
        
        public MailBlacklistInfo ValidateMailAgainstBlacklist(CobraItemBase dataItem, string mailAddress, AuthenticationData authenticationData) {
            return base.Channel.ValidateMailAgainstBlacklist(dataItem, mailAddress, authenticationData);
        }
        
        public System.Threading.Tasks.Task<MailBlacklistInfo> ValidateMailAgainstBlacklistAsync(CobraItemBase dataItem, string mailAddress, AuthenticationData authenticationData) {
            return System.Threading.Tasks.Task.FromResult(base.Channel.ValidateMailAgainstBlacklist(dataItem, mailAddress, authenticationData));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadBusinessCardResponse ICobraMobileCRMService.UploadBusinessCard(BusinessCardUploadRequest request) {
            return base.Channel.UploadBusinessCard(request);
        }
        
        public void UploadBusinessCard(System.IO.Stream ImageStream) {
            BusinessCardUploadRequest inValue = new BusinessCardUploadRequest();
            inValue.ImageStream = ImageStream;
            UploadBusinessCardResponse retVal = ((ICobraMobileCRMService)(this)).UploadBusinessCard(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UploadBusinessCardResponse> ICobraMobileCRMService.UploadBusinessCardAsync(BusinessCardUploadRequest request) {
            return base.Channel.UploadBusinessCardAsync(request);
        }
        
        public System.Threading.Tasks.Task<UploadBusinessCardResponse> UploadBusinessCardAsync(System.IO.Stream ImageStream) {
            BusinessCardUploadRequest inValue = new BusinessCardUploadRequest();
            inValue.ImageStream = ImageStream;
            return ((ICobraMobileCRMService)(this)).UploadBusinessCardAsync(inValue);
        }
        
        public DataPage CheckForDuplicates(CobraItemBase record, AuthenticationData authenticationData) {
            return base.Channel.CheckForDuplicates(record, authenticationData);
        }
        
        public System.Threading.Tasks.Task<DataPage> CheckForDuplicatesAsync(CobraItemBase record, AuthenticationData authenticationData) {
            return base.Channel.CheckForDuplicatesAsync(record, authenticationData);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubmitAgreementFormularResponse ICobraMobileCRMService.SubmitAgreementFormular(SignatureUploadRequest request) {
            return base.Channel.SubmitAgreementFormular(request);
        }
        
        public void SubmitAgreementFormular(System.IO.Stream ImageStream) {
            SignatureUploadRequest inValue = new SignatureUploadRequest();
            inValue.ImageStream = ImageStream;
            SubmitAgreementFormularResponse retVal = ((ICobraMobileCRMService)(this)).SubmitAgreementFormular(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SubmitAgreementFormularResponse> ICobraMobileCRMService.SubmitAgreementFormularAsync(SignatureUploadRequest request) {
            return base.Channel.SubmitAgreementFormularAsync(request);
        }
        
        public System.Threading.Tasks.Task<SubmitAgreementFormularResponse> SubmitAgreementFormularAsync(System.IO.Stream ImageStream) {
            SignatureUploadRequest inValue = new SignatureUploadRequest();
            inValue.ImageStream = ImageStream;
            return ((ICobraMobileCRMService)(this)).SubmitAgreementFormularAsync(inValue);
        }
        
        public int GetAvailableBusinessCardScans(AuthenticationData authenticationData) {
            return base.Channel.GetAvailableBusinessCardScans(authenticationData);
        }
        
        public System.Threading.Tasks.Task<int> GetAvailableBusinessCardScansAsync(AuthenticationData authenticationData) {
            return base.Channel.GetAvailableBusinessCardScansAsync(authenticationData);
        }
        
        public int UpdateBusinessCardScans(AuthenticationData authenticationData) {
            return base.Channel.UpdateBusinessCardScans(authenticationData);
        }
        
        public System.Threading.Tasks.Task<int> UpdateBusinessCardScansAsync(AuthenticationData authenticationData) {
            return base.Channel.UpdateBusinessCardScansAsync(authenticationData);
        }
    }
}
