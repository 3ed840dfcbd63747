namespace MobileCRMWebEdition.cobraMobileServiceReference {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchedulerEntry", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts." +
        "Scheduler")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TaskEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthenticationData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SystemInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraAppointmentManagerType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectionList[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectionList))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectionListItem[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectionListItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClientInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConnectionErrorType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContactItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DynamicTableItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DynamicDataItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraItemBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DynamicDataProperty[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DynamicDataProperty))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraFieldMemberShip))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraFieldMemberShipExt))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraFieldPermission))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraFieldType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddressItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddressType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddressLinkItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentPriority))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraAppointmentStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordAssignmentType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordItem[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OpportunityItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OpportunityPriority))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OpportunityState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordContainer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordSet[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordSet))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DataInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DataInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraTablePermission))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FilterCriteriaItemBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DisplayMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordFilterOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordsDisplayMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordsSearchMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FilterOperatorType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentRange))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FilterOperand[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FilterOperand))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OpportunityFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddressLinkFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BirthdayFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordContainerFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordContainerFilterOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FilterOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DataPage))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraItemBase[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SystemInformationFilter))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConnectResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConnectionInfoType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DatabaseInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DocumentManagementSettings))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PersonalDataSettings))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenceInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UserInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DataItemType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DataModificationResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DataModificationError))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DataModificationType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConnectionFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImageInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImageType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DocumentItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DataModificationInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DataTransferInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PersonalDataRecordInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AgreementData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AgreementKeywordOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BusinessCardOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AgreementStorageOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RecordCreationData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddressRecordCreationData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailBlacklistInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileClientType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileProfile[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileProfile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AgreementManagerProfile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JumpTarget))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JumpTargetType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TableDetailView[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TableDetailView))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JumpTarget[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ViewItemBase[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ViewItemBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FieldItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LabelPosition))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TitleItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroupItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ColumnItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VisibilityCondition))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VisibilityConditionalMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReadOnlyCondition))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReadOnlyConditionalMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CheckBoxItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SignatureItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TextblockItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RecordSummaryItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ButtonItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ButtonActionBase[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ButtonActionBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CancelAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NavigateExternAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NavigateInternAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendMailAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SubmitAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteAccountAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ButtonCondition[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ButtonCondition))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NewsletterOptionsItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CheckBoxItem[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EntryPoint[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EntryPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EntryPointViewMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebsiteEntryPoint[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebsiteEntryPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ListConfiguration[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ListConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ColumnLayout))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ColumnInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ColumnInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ColumnSizeType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ListViewMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchField[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchField))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SortField[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SortField))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TextBlockTextStyle))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ButtonItemStyle))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PageType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BusyStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EntryType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerEntryStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerEntryType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerEntryAttachment[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerEntryAttachment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerLink[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerLink))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UrlType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerEntryFilter))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlarmState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerEntryStatusFilterMask))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenceFault))]
    public class SchedulerEntry : CobraItemBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid AddressGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AlarmAllGroupMembersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AlarmTimespanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlarmUsersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllDayEventField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SchedulerEntryAttachment[] AttachmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.BusyStatus BusyStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object CalendarIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateCreateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateModifiedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object EntryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.EntryType EntryTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GroupAsProxyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasProxyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdOfSequenceStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SchedulerLink[] LinksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PROCESSORField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.AppointmentPriority PriorityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PrivateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProxyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ProxyTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecurrenceInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RedialTimespanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SEQUENCE_TYPEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.SchedulerEntryType SchedulerEntryTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SequenceBeginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SequenceEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SequenceEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.SchedulerEntryStatus StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TaskPercentDoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TimeBeginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TimeEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TimeToAlarmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UniqueCalendarNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.AlarmState UseAlarmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WithPersonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool WithPhoneField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AddressGUID {
            get {
                return this.AddressGUIDField;
            }
            set {
                if ((this.AddressGUIDField.Equals(value) != true)) {
                    this.AddressGUIDField = value;
                    this.RaisePropertyChanged("AddressGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AlarmAllGroupMembers {
            get {
                return this.AlarmAllGroupMembersField;
            }
            set {
                if ((this.AlarmAllGroupMembersField.Equals(value) != true)) {
                    this.AlarmAllGroupMembersField = value;
                    this.RaisePropertyChanged("AlarmAllGroupMembers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AlarmTimespan {
            get {
                return this.AlarmTimespanField;
            }
            set {
                if ((this.AlarmTimespanField.Equals(value) != true)) {
                    this.AlarmTimespanField = value;
                    this.RaisePropertyChanged("AlarmTimespan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlarmUsers {
            get {
                return this.AlarmUsersField;
            }
            set {
                if ((object.ReferenceEquals(this.AlarmUsersField, value) != true)) {
                    this.AlarmUsersField = value;
                    this.RaisePropertyChanged("AlarmUsers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllDayEvent {
            get {
                return this.AllDayEventField;
            }
            set {
                if ((this.AllDayEventField.Equals(value) != true)) {
                    this.AllDayEventField = value;
                    this.RaisePropertyChanged("AllDayEvent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SchedulerEntryAttachment[] Attachments {
            get {
                return this.AttachmentsField;
            }
            set {
                if ((object.ReferenceEquals(this.AttachmentsField, value) != true)) {
                    this.AttachmentsField = value;
                    this.RaisePropertyChanged("Attachments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.BusyStatus BusyStatus {
            get {
                return this.BusyStatusField;
            }
            set {
                if ((this.BusyStatusField.Equals(value) != true)) {
                    this.BusyStatusField = value;
                    this.RaisePropertyChanged("BusyStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object CalendarId {
            get {
                return this.CalendarIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CalendarIdField, value) != true)) {
                    this.CalendarIdField = value;
                    this.RaisePropertyChanged("CalendarId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryField, value) != true)) {
                    this.CategoryField = value;
                    this.RaisePropertyChanged("Category");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedBy {
            get {
                return this.CreatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.CreatedByField, value) != true)) {
                    this.CreatedByField = value;
                    this.RaisePropertyChanged("CreatedBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateCreate {
            get {
                return this.DateCreateField;
            }
            set {
                if ((this.DateCreateField.Equals(value) != true)) {
                    this.DateCreateField = value;
                    this.RaisePropertyChanged("DateCreate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateModified {
            get {
                return this.DateModifiedField;
            }
            set {
                if ((this.DateModifiedField.Equals(value) != true)) {
                    this.DateModifiedField = value;
                    this.RaisePropertyChanged("DateModified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress {
            get {
                return this.EmailAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailAddressField, value) != true)) {
                    this.EmailAddressField = value;
                    this.RaisePropertyChanged("EmailAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object EntryId {
            get {
                return this.EntryIdField;
            }
            set {
                if ((object.ReferenceEquals(this.EntryIdField, value) != true)) {
                    this.EntryIdField = value;
                    this.RaisePropertyChanged("EntryId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.EntryType EntryType {
            get {
                return this.EntryTypeField;
            }
            set {
                if ((this.EntryTypeField.Equals(value) != true)) {
                    this.EntryTypeField = value;
                    this.RaisePropertyChanged("EntryType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupAsProxy {
            get {
                return this.GroupAsProxyField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupAsProxyField, value) != true)) {
                    this.GroupAsProxyField = value;
                    this.RaisePropertyChanged("GroupAsProxy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasProxy {
            get {
                return this.HasProxyField;
            }
            set {
                if ((this.HasProxyField.Equals(value) != true)) {
                    this.HasProxyField = value;
                    this.RaisePropertyChanged("HasProxy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdOfSequenceStart {
            get {
                return this.IdOfSequenceStartField;
            }
            set {
                if ((object.ReferenceEquals(this.IdOfSequenceStartField, value) != true)) {
                    this.IdOfSequenceStartField = value;
                    this.RaisePropertyChanged("IdOfSequenceStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SchedulerLink[] Links {
            get {
                return this.LinksField;
            }
            set {
                if ((object.ReferenceEquals(this.LinksField, value) != true)) {
                    this.LinksField = value;
                    this.RaisePropertyChanged("Links");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Location {
            get {
                return this.LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationField, value) != true)) {
                    this.LocationField = value;
                    this.RaisePropertyChanged("Location");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesField, value) != true)) {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PROCESSOR {
            get {
                return this.PROCESSORField;
            }
            set {
                if ((object.ReferenceEquals(this.PROCESSORField, value) != true)) {
                    this.PROCESSORField = value;
                    this.RaisePropertyChanged("PROCESSOR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneField, value) != true)) {
                    this.PhoneField = value;
                    this.RaisePropertyChanged("Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.AppointmentPriority Priority {
            get {
                return this.PriorityField;
            }
            set {
                if ((this.PriorityField.Equals(value) != true)) {
                    this.PriorityField = value;
                    this.RaisePropertyChanged("Priority");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Private {
            get {
                return this.PrivateField;
            }
            set {
                if ((this.PrivateField.Equals(value) != true)) {
                    this.PrivateField = value;
                    this.RaisePropertyChanged("Private");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Proxy {
            get {
                return this.ProxyField;
            }
            set {
                if ((object.ReferenceEquals(this.ProxyField, value) != true)) {
                    this.ProxyField = value;
                    this.RaisePropertyChanged("Proxy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ProxyTime {
            get {
                return this.ProxyTimeField;
            }
            set {
                if ((this.ProxyTimeField.Equals(value) != true)) {
                    this.ProxyTimeField = value;
                    this.RaisePropertyChanged("ProxyTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecurrenceInfo {
            get {
                return this.RecurrenceInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.RecurrenceInfoField, value) != true)) {
                    this.RecurrenceInfoField = value;
                    this.RaisePropertyChanged("RecurrenceInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RedialTimespan {
            get {
                return this.RedialTimespanField;
            }
            set {
                if ((this.RedialTimespanField.Equals(value) != true)) {
                    this.RedialTimespanField = value;
                    this.RaisePropertyChanged("RedialTimespan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SEQUENCE_TYPE {
            get {
                return this.SEQUENCE_TYPEField;
            }
            set {
                if ((object.ReferenceEquals(this.SEQUENCE_TYPEField, value) != true)) {
                    this.SEQUENCE_TYPEField = value;
                    this.RaisePropertyChanged("SEQUENCE_TYPE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.SchedulerEntryType SchedulerEntryType {
            get {
                return this.SchedulerEntryTypeField;
            }
            set {
                if ((this.SchedulerEntryTypeField.Equals(value) != true)) {
                    this.SchedulerEntryTypeField = value;
                    this.RaisePropertyChanged("SchedulerEntryType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SequenceBegin {
            get {
                return this.SequenceBeginField;
            }
            set {
                if ((this.SequenceBeginField.Equals(value) != true)) {
                    this.SequenceBeginField = value;
                    this.RaisePropertyChanged("SequenceBegin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SequenceEnabled {
            get {
                return this.SequenceEnabledField;
            }
            set {
                if ((this.SequenceEnabledField.Equals(value) != true)) {
                    this.SequenceEnabledField = value;
                    this.RaisePropertyChanged("SequenceEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SequenceEnd {
            get {
                return this.SequenceEndField;
            }
            set {
                if ((this.SequenceEndField.Equals(value) != true)) {
                    this.SequenceEndField = value;
                    this.RaisePropertyChanged("SequenceEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.SchedulerEntryStatus Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Subject {
            get {
                return this.SubjectField;
            }
            set {
                if ((object.ReferenceEquals(this.SubjectField, value) != true)) {
                    this.SubjectField = value;
                    this.RaisePropertyChanged("Subject");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskPercentDone {
            get {
                return this.TaskPercentDoneField;
            }
            set {
                if ((this.TaskPercentDoneField.Equals(value) != true)) {
                    this.TaskPercentDoneField = value;
                    this.RaisePropertyChanged("TaskPercentDone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TimeBegin {
            get {
                return this.TimeBeginField;
            }
            set {
                if ((this.TimeBeginField.Equals(value) != true)) {
                    this.TimeBeginField = value;
                    this.RaisePropertyChanged("TimeBegin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TimeEnd {
            get {
                return this.TimeEndField;
            }
            set {
                if ((this.TimeEndField.Equals(value) != true)) {
                    this.TimeEndField = value;
                    this.RaisePropertyChanged("TimeEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TimeToAlarm {
            get {
                return this.TimeToAlarmField;
            }
            set {
                if ((this.TimeToAlarmField.Equals(value) != true)) {
                    this.TimeToAlarmField = value;
                    this.RaisePropertyChanged("TimeToAlarm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniqueCalendarName {
            get {
                return this.UniqueCalendarNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UniqueCalendarNameField, value) != true)) {
                    this.UniqueCalendarNameField = value;
                    this.RaisePropertyChanged("UniqueCalendarName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.AlarmState UseAlarm {
            get {
                return this.UseAlarmField;
            }
            set {
                if ((this.UseAlarmField.Equals(value) != true)) {
                    this.UseAlarmField = value;
                    this.RaisePropertyChanged("UseAlarm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WithPerson {
            get {
                return this.WithPersonField;
            }
            set {
                if ((object.ReferenceEquals(this.WithPersonField, value) != true)) {
                    this.WithPersonField = value;
                    this.RaisePropertyChanged("WithPerson");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WithPhone {
            get {
                return this.WithPhoneField;
            }
            set {
                if ((this.WithPhoneField.Equals(value) != true)) {
                    this.WithPhoneField = value;
                    this.RaisePropertyChanged("WithPhone");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppointmentEntry", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts." +
        "Scheduler")]
    public class AppointmentEntry : MobileCRMWebEdition.cobraMobileServiceReference.SchedulerEntry {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskEntry", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts." +
        "Scheduler")]
    public class TaskEntry : MobileCRMWebEdition.cobraMobileServiceReference.SchedulerEntry {
    }
}
