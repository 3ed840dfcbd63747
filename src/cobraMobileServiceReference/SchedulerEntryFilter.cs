namespace MobileCRMWebEdition.cobraMobileServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchedulerEntryFilter", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Scheduler"), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthenticationData)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SystemInformation)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraAppointmentManagerType)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectionList[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectionList)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectionListItem[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectionListItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ClientInfo)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ConnectionErrorType)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ContactItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DynamicTableItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DynamicDataItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraItemBase)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DynamicDataProperty[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DynamicDataProperty)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraFieldMemberShip)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraFieldMemberShipExt)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraFieldPermission)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraFieldType)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(AddressItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(AddressType)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(AddressLinkItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentPriority)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraAppointmentStatus)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordAssignmentType)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordItem[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(OpportunityItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(OpportunityPriority)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(OpportunityState)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordContainer)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordSet[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordSet)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DataInfo[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DataInfo)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraTablePermission)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(FilterCriteriaItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(FilterCriteriaItemBase)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DisplayMode)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordFilterCriteriaItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordFilterOptions)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordsDisplayMode)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordsSearchMode)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(FilterOperatorType)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentFilterCriteriaItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentRange)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(FilterOperand[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(FilterOperand)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(OpportunityFilterCriteriaItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(AddressLinkFilterCriteriaItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(BirthdayFilterCriteriaItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordContainerFilterCriteriaItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(KeywordContainerFilterOptions)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(FilterOptions)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DataPage)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraItemBase[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SystemInformationFilter)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ConnectResult)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ConnectionInfoType)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DatabaseInformation)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DocumentManagementSettings)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(PersonalDataSettings)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenceInformation)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(UserInformation)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DataItemType)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DataModificationResult)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DataModificationError)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DataModificationType)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ConnectionFault)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ImageInfo)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ImageType)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DocumentItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DataModificationInfo)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DataTransferInfo)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(PersonalDataRecordInfo)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(AgreementData)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(AgreementKeywordOptions)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(BusinessCardOptions)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(AgreementStorageOptions)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(RecordCreationData)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(AddressRecordCreationData)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(MailBlacklistInfo)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileClientType)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileProfile[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileProfile)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(AgreementManagerProfile)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(JumpTarget)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(JumpTargetType)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(TableDetailView[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(TableDetailView)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(JumpTarget[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ViewItemBase[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ViewItemBase)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(FieldItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(LabelPosition)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(TitleItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(GroupItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ColumnItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(VisibilityCondition)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(VisibilityConditionalMode)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ReadOnlyCondition)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ReadOnlyConditionalMode)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(CheckBoxItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SignatureItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(TextblockItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(RecordSummaryItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ButtonItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ButtonActionBase[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ButtonActionBase)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(CancelAction)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(NavigateExternAction)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(NavigateInternAction)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SendMailAction)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SubmitAction)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteAccountAction)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ButtonCondition[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ButtonCondition)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(NewsletterOptionsItem)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(CheckBoxItem[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(EntryPoint[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(EntryPoint)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(EntryPointViewMode)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(WebsiteEntryPoint[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(WebsiteEntryPoint)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ListConfiguration[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ListConfiguration)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ColumnLayout)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ColumnInfo[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ColumnInfo)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ColumnSizeType)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ListViewMode)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchField[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchField)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SortField[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SortField)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(TextBlockTextStyle)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(ButtonItemStyle)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(PageType)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(BusyStatus)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(EntryType)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerEntryStatus)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerEntryType)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentEntry)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerEntry)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerEntryAttachment[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerEntryAttachment)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerLink[])), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerLink)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(UrlType)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(TaskEntry)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(AlarmState)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerEntryStatusFilterMask)), 
     System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenceFault))]
    public class SchedulerEntryFilter : FilterCriteriaItemBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> AddressGuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlarmUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object CalendarIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateModifiedNewerThanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EntryType EntryTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OlderThanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object PatternIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PrivateEntriesOnlyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SchedulerEntryType SchedulerEntryTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SchedulerEntryStatusFilterMask StateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TopField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> AddressGuid {
            get {
                return this.AddressGuidField;
            }
            set {
                if ((this.AddressGuidField.Equals(value) != true)) {
                    this.AddressGuidField = value;
                    this.RaisePropertyChanged("AddressGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlarmUser {
            get {
                return this.AlarmUserField;
            }
            set {
                if ((object.ReferenceEquals(this.AlarmUserField, value) != true)) {
                    this.AlarmUserField = value;
                    this.RaisePropertyChanged("AlarmUser");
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
        public System.Nullable<System.DateTime> DateModifiedNewerThan {
            get {
                return this.DateModifiedNewerThanField;
            }
            set {
                if ((this.DateModifiedNewerThanField.Equals(value) != true)) {
                    this.DateModifiedNewerThanField = value;
                    this.RaisePropertyChanged("DateModifiedNewerThan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> End {
            get {
                return this.EndField;
            }
            set {
                if ((this.EndField.Equals(value) != true)) {
                    this.EndField = value;
                    this.RaisePropertyChanged("End");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EntryType EntryType {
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
        public System.Nullable<System.DateTime> OlderThan {
            get {
                return this.OlderThanField;
            }
            set {
                if ((this.OlderThanField.Equals(value) != true)) {
                    this.OlderThanField = value;
                    this.RaisePropertyChanged("OlderThan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object PatternId {
            get {
                return this.PatternIdField;
            }
            set {
                if ((object.ReferenceEquals(this.PatternIdField, value) != true)) {
                    this.PatternIdField = value;
                    this.RaisePropertyChanged("PatternId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PrivateEntriesOnly {
            get {
                return this.PrivateEntriesOnlyField;
            }
            set {
                if ((this.PrivateEntriesOnlyField.Equals(value) != true)) {
                    this.PrivateEntriesOnlyField = value;
                    this.RaisePropertyChanged("PrivateEntriesOnly");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SchedulerEntryType SchedulerEntryType {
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
        public System.Nullable<System.DateTime> Start {
            get {
                return this.StartField;
            }
            set {
                if ((this.StartField.Equals(value) != true)) {
                    this.StartField = value;
                    this.RaisePropertyChanged("Start");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SchedulerEntryStatusFilterMask State {
            get {
                return this.StateField;
            }
            set {
                if ((this.StateField.Equals(value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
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
        public int Top {
            get {
                return this.TopField;
            }
            set {
                if ((this.TopField.Equals(value) != true)) {
                    this.TopField = value;
                    this.RaisePropertyChanged("Top");
                }
            }
        }
    }
}
