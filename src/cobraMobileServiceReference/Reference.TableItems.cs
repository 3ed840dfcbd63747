namespace MobileCRMWebEdition.cobraMobileServiceReference {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DynamicTableItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContactItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddressItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthenticationData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SystemInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraAppointmentManagerType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectionList[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectionList))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectionListItem[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectionListItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClientInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConnectionErrorType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DynamicDataItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraItemBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DynamicDataProperty[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DynamicDataProperty))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraFieldMemberShip))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraFieldMemberShipExt))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraFieldPermission))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CobraFieldType))]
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
    public class DynamicTableItem : DynamicDataItem {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object column1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object column10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object column11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object column12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object column13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object column14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object column15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object column2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object column3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object column4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object column5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object column6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object column7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object column8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object column9Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column1 {
            get {
                return this.column1Field;
            }
            set {
                if ((object.ReferenceEquals(this.column1Field, value) != true)) {
                    this.column1Field = value;
                    this.RaisePropertyChanged("Column1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column10 {
            get {
                return this.column10Field;
            }
            set {
                if ((object.ReferenceEquals(this.column10Field, value) != true)) {
                    this.column10Field = value;
                    this.RaisePropertyChanged("Column10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column11 {
            get {
                return this.column11Field;
            }
            set {
                if ((object.ReferenceEquals(this.column11Field, value) != true)) {
                    this.column11Field = value;
                    this.RaisePropertyChanged("Column11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column12 {
            get {
                return this.column12Field;
            }
            set {
                if ((object.ReferenceEquals(this.column12Field, value) != true)) {
                    this.column12Field = value;
                    this.RaisePropertyChanged("Column12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column13 {
            get {
                return this.column13Field;
            }
            set {
                if ((object.ReferenceEquals(this.column13Field, value) != true)) {
                    this.column13Field = value;
                    this.RaisePropertyChanged("Column13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column14 {
            get {
                return this.column14Field;
            }
            set {
                if ((object.ReferenceEquals(this.column14Field, value) != true)) {
                    this.column14Field = value;
                    this.RaisePropertyChanged("Column14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column15 {
            get {
                return this.column15Field;
            }
            set {
                if ((object.ReferenceEquals(this.column15Field, value) != true)) {
                    this.column15Field = value;
                    this.RaisePropertyChanged("Column15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column2 {
            get {
                return this.column2Field;
            }
            set {
                if ((object.ReferenceEquals(this.column2Field, value) != true)) {
                    this.column2Field = value;
                    this.RaisePropertyChanged("Column2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column3 {
            get {
                return this.column3Field;
            }
            set {
                if ((object.ReferenceEquals(this.column3Field, value) != true)) {
                    this.column3Field = value;
                    this.RaisePropertyChanged("Column3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column4 {
            get {
                return this.column4Field;
            }
            set {
                if ((object.ReferenceEquals(this.column4Field, value) != true)) {
                    this.column4Field = value;
                    this.RaisePropertyChanged("Column4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column5 {
            get {
                return this.column5Field;
            }
            set {
                if ((object.ReferenceEquals(this.column5Field, value) != true)) {
                    this.column5Field = value;
                    this.RaisePropertyChanged("Column5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column6 {
            get {
                return this.column6Field;
            }
            set {
                if ((object.ReferenceEquals(this.column6Field, value) != true)) {
                    this.column6Field = value;
                    this.RaisePropertyChanged("Column6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column7 {
            get {
                return this.column7Field;
            }
            set {
                if ((object.ReferenceEquals(this.column7Field, value) != true)) {
                    this.column7Field = value;
                    this.RaisePropertyChanged("Column7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column8 {
            get {
                return this.column8Field;
            }
            set {
                if ((object.ReferenceEquals(this.column8Field, value) != true)) {
                    this.column8Field = value;
                    this.RaisePropertyChanged("Column8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Column9 {
            get {
                return this.column9Field;
            }
            set {
                if ((object.ReferenceEquals(this.column9Field, value) != true)) {
                    this.column9Field = value;
                    this.RaisePropertyChanged("Column9");
                }
            }
        }
    }
}
namespace MobileCRMWebEdition.cobraMobileServiceReference {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContactItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public class ContactItem : DynamicTableItem {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string aRTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ART {
            get {
                return this.aRTField;
            }
            set {
                if ((object.ReferenceEquals(this.aRTField, value) != true)) {
                    this.aRTField = value;
                    this.RaisePropertyChanged("ART");
                }
            }
        }
    }
}
namespace MobileCRMWebEdition.cobraMobileServiceReference {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddressLinkItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public class AddressLinkItem : CobraItemBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isSourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string linkCaptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CobraItemBase linkedObjectField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSource {
            get {
                return this.isSourceField;
            }
            set {
                if ((this.isSourceField.Equals(value) != true)) {
                    this.isSourceField = value;
                    this.RaisePropertyChanged("IsSource");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LinkCaption {
            get {
                return this.linkCaptionField;
            }
            set {
                if ((object.ReferenceEquals(this.linkCaptionField, value) != true)) {
                    this.linkCaptionField = value;
                    this.RaisePropertyChanged("LinkCaption");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CobraItemBase LinkedObject {
            get {
                return this.linkedObjectField;
            }
            set {
                if ((object.ReferenceEquals(this.linkedObjectField, value) != true)) {
                    this.linkedObjectField = value;
                    this.RaisePropertyChanged("LinkedObject");
                }
            }
        }
    }
}
