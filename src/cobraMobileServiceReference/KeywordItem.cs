namespace MobileCRMWebEdition.cobraMobileServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeywordItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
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
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerEntryAttachment[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerEntryAttachment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerLink[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerLink))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UrlType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerEntryFilter))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TaskEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlarmState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerEntryStatusFilterMask))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenceFault))]
    public class KeywordItem : CobraItemBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AssignedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KeywordAssignmentType AssignmentTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KeywordItem[] ChildKeywordsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object Column1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object Column10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object Column11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object Column12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object Column13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object Column14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object Column15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object Column2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object Column3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object Column4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object Column5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object Column6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object Column7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object Column8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object Column9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContainerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DepthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HierarchyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KeywordIDField;
        
        public KeywordItemViewType KeywordItemViewType { get; set; }

        public string DisplayName { get; set; }

        public int DatabaseId { get; set; }
    
        public int ViewId { get; set; }
    
        public int ParentViewId { get; set; }
    
        public bool IsSelected { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Assigned {
            get {
                return this.AssignedField;
            }
            set {
                if ((this.AssignedField.Equals(value) != true)) {
                    this.AssignedField = value;
                    this.RaisePropertyChanged("Assigned");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KeywordAssignmentType AssignmentType {
            get {
                return this.AssignmentTypeField;
            }
            set {
                if ((this.AssignmentTypeField.Equals(value) != true)) {
                    this.AssignmentTypeField = value;
                    this.RaisePropertyChanged("AssignmentType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KeywordItem[] ChildKeywords {
            get {
                return this.ChildKeywordsField;
            }
            set {
                if ((object.ReferenceEquals(this.ChildKeywordsField, value) != true)) {
                    this.ChildKeywordsField = value;
                    this.RaisePropertyChanged("ChildKeywords");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column1 {
            get {
                return this.Column1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column1Field, value) != true)) {
                    this.Column1Field = value;
                    this.RaisePropertyChanged("Column1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column10 {
            get {
                return this.Column10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column10Field, value) != true)) {
                    this.Column10Field = value;
                    this.RaisePropertyChanged("Column10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column11 {
            get {
                return this.Column11Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column11Field, value) != true)) {
                    this.Column11Field = value;
                    this.RaisePropertyChanged("Column11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column12 {
            get {
                return this.Column12Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column12Field, value) != true)) {
                    this.Column12Field = value;
                    this.RaisePropertyChanged("Column12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column13 {
            get {
                return this.Column13Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column13Field, value) != true)) {
                    this.Column13Field = value;
                    this.RaisePropertyChanged("Column13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column14 {
            get {
                return this.Column14Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column14Field, value) != true)) {
                    this.Column14Field = value;
                    this.RaisePropertyChanged("Column14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column15 {
            get {
                return this.Column15Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column15Field, value) != true)) {
                    this.Column15Field = value;
                    this.RaisePropertyChanged("Column15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column2 {
            get {
                return this.Column2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column2Field, value) != true)) {
                    this.Column2Field = value;
                    this.RaisePropertyChanged("Column2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column3 {
            get {
                return this.Column3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column3Field, value) != true)) {
                    this.Column3Field = value;
                    this.RaisePropertyChanged("Column3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column4 {
            get {
                return this.Column4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column4Field, value) != true)) {
                    this.Column4Field = value;
                    this.RaisePropertyChanged("Column4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column5 {
            get {
                return this.Column5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column5Field, value) != true)) {
                    this.Column5Field = value;
                    this.RaisePropertyChanged("Column5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column6 {
            get {
                return this.Column6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column6Field, value) != true)) {
                    this.Column6Field = value;
                    this.RaisePropertyChanged("Column6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column7 {
            get {
                return this.Column7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column7Field, value) != true)) {
                    this.Column7Field = value;
                    this.RaisePropertyChanged("Column7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column8 {
            get {
                return this.Column8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column8Field, value) != true)) {
                    this.Column8Field = value;
                    this.RaisePropertyChanged("Column8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column9 {
            get {
                return this.Column9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column9Field, value) != true)) {
                    this.Column9Field = value;
                    this.RaisePropertyChanged("Column9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContainerName {
            get {
                return this.ContainerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ContainerNameField, value) != true)) {
                    this.ContainerNameField = value;
                    this.RaisePropertyChanged("ContainerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Depth {
            get {
                return this.DepthField;
            }
            set {
                if ((this.DepthField.Equals(value) != true)) {
                    this.DepthField = value;
                    this.RaisePropertyChanged("Depth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hierarchy {
            get {
                return this.HierarchyField;
            }
            set {
                if ((object.ReferenceEquals(this.HierarchyField, value) != true)) {
                    this.HierarchyField = value;
                    this.RaisePropertyChanged("Hierarchy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KeywordID {
            get {
                return this.KeywordIDField;
            }
            set {
                if ((this.KeywordIDField.Equals(value) != true)) {
                    this.KeywordIDField = value;
                    this.RaisePropertyChanged("KeywordID");
                }
            }
        }
    }
}
