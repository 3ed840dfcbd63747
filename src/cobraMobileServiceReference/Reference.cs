using System;
using System.Linq;

namespace MobileCRMWebEdition.cobraMobileServiceReference {
    [System.Runtime.Serialization.DataContractAttribute(Name="DynamicDataProperty", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class DynamicDataProperty : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FKFilterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.CobraFieldMemberShip FieldMemberShipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CobraFieldMemberShipExt FieldMemberShipExtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CobraFieldPermission FieldRightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CobraFieldType FieldTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FormatMaskField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsTitleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PropertyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object PropertyValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SelectionListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TableNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ViewItemIdField;

        public bool IsVisible
        {
            get
            {
                if (FieldRight == CobraFieldPermission.Hidden && !IsTitle)
                {
                    return false;
                }
                if (_isEditMode)
                {
                    return true;
                }
                if (IsTitle)
                {
                    return this.HasVisibleProperties();
                }
                return PropertyValue != null && !(PropertyValue is string && string.IsNullOrEmpty(PropertyValue.ToString()));
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return !_isEditMode || (FieldRight & CobraFieldPermission.Update) != CobraFieldPermission.Update;
            }
        }

        public bool ShowReadOnlyState
        {
            get
            {
                return _isEditMode && (FieldRight & CobraFieldPermission.Update) != CobraFieldPermission.Update;
            }
        }
        
        public int ID { get; set; }
        
        public int TitleID { get; set; }
        
        public bool IsChanged { get; set; }

        public bool HasQuickSearch { get; set; }

        public System.Collections.Generic.List<DynamicDataProperty> ChildProperties { get; set; }

        private bool _isEditMode;

        private bool HasVisibleProperties()
        {
            if (this.ChildProperties != null && this.ChildProperties.Any())
            {
                return this.ChildProperties.Any(cp => cp != null && cp.IsVisible);
            }
            return false;
        }

        public bool EditMode
        {
            get
            {
                return _isEditMode;
            }
            set
            {
                _isEditMode = value;
                RaisePropertyChanged("IsVisible");
                RaisePropertyChanged("IsReadOnly");
                RaisePropertyChanged("ShowReadOnlyState");
            }
        }

        /// <summary>
        /// Enthält Daten für die Serialisierung oder Deserialisierung, die über die Kernfunktionalität der Vertragstypen hinaus beibehalten werden.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Caption {
            get {
                return this.CaptionField;
            }
            set {
                if ((object.ReferenceEquals(this.CaptionField, value) != true)) {
                    this.CaptionField = value;
                    this.RaisePropertyChanged("Caption");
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
        public string FKFilter {
            get {
                return this.FKFilterField;
            }
            set {
                if ((object.ReferenceEquals(this.FKFilterField, value) != true)) {
                    this.FKFilterField = value;
                    this.RaisePropertyChanged("FKFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.CobraFieldMemberShip FieldMemberShip {
            get {
                return this.FieldMemberShipField;
            }
            set {
                if ((this.FieldMemberShipField.Equals(value) != true)) {
                    this.FieldMemberShipField = value;
                    this.RaisePropertyChanged("FieldMemberShip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CobraFieldMemberShipExt FieldMemberShipExt {
            get {
                return this.FieldMemberShipExtField;
            }
            set {
                if ((this.FieldMemberShipExtField.Equals(value) != true)) {
                    this.FieldMemberShipExtField = value;
                    this.RaisePropertyChanged("FieldMemberShipExt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CobraFieldPermission FieldRight {
            get {
                return this.FieldRightField;
            }
            set {
                if ((this.FieldRightField.Equals(value) != true)) {
                    this.FieldRightField = value;
                    this.RaisePropertyChanged("FieldRight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.CobraFieldType FieldType {
            get {
                return this.FieldTypeField;
            }
            set {
                if ((this.FieldTypeField.Equals(value) != true)) {
                    this.FieldTypeField = value;
                    this.RaisePropertyChanged("FieldType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FormatMask {
            get {
                return this.FormatMaskField;
            }
            set {
                if ((object.ReferenceEquals(this.FormatMaskField, value) != true)) {
                    this.FormatMaskField = value;
                    this.RaisePropertyChanged("FormatMask");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTitle {
            get {
                return this.IsTitleField;
            }
            set {
                if ((this.IsTitleField.Equals(value) != true)) {
                    this.IsTitleField = value;
                    this.RaisePropertyChanged("IsTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyName {
            get {
                return this.PropertyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PropertyNameField, value) != true)) {
                    this.PropertyNameField = value;
                    this.RaisePropertyChanged("PropertyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object PropertyValue {
            get {
                return this.PropertyValueField;
            }
            set {
                if ((object.ReferenceEquals(this.PropertyValueField, value) != true)) {
                    this.PropertyValueField = value;
                    this.RaisePropertyChanged("PropertyValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SelectionList {
            get {
                return this.SelectionListField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectionListField, value) != true)) {
                    this.SelectionListField = value;
                    this.RaisePropertyChanged("SelectionList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TableName {
            get {
                return this.TableNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TableNameField, value) != true)) {
                    this.TableNameField = value;
                    this.RaisePropertyChanged("TableName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ViewItemId {
            get {
                return this.ViewItemIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ViewItemIdField, value) != true)) {
                    this.ViewItemIdField = value;
                    this.RaisePropertyChanged("ViewItemId");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="FilterOperand", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class FilterOperand : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterCriteriaField;

        public string PropertyName { get; set; }
        
        /// <summary>
        /// Enthält Daten für die Serialisierung oder Deserialisierung, die über die Kernfunktionalität der Vertragstypen hinaus beibehalten werden.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterCriteria {
            get {
                return this.FilterCriteriaField;
            }
            set {
                if ((object.ReferenceEquals(this.FilterCriteriaField, value) != true)) {
                    this.FilterCriteriaField = value;
                    this.RaisePropertyChanged("FilterCriteria");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SearchField", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.ListConfig")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SearchField : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CobraFieldMemberShip FieldMemberShipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CobraFieldType FieldTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SelectionListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TableNameField;

        public object SearchValue { get; set; }

        public string GetFilter()
        {
            if (SearchValue != null)
            {
                switch (FieldType)
                {
                    case CobraFieldType.Number:
                    case CobraFieldType.Currency:
                    case CobraFieldType.Id:
                    case CobraFieldType.MainId:
                    case CobraFieldType.PhoneTime:
                    case CobraFieldType.Worktime:
                    case CobraFieldType.FixCosts:
                    case CobraFieldType.CurrencyText:
                    case CobraFieldType.Counter:
                    case CobraFieldType.TurnOver:
                        return string.Format(new System.Globalization.NumberFormatInfo { NumberDecimalSeparator = ".", CurrencyDecimalSeparator = ".", PercentDecimalSeparator = "." }, "{0}={1}", Name, SearchValue);
                    case CobraFieldType.Date:
                    case CobraFieldType.DateTime:
                    case CobraFieldType.NextPresentation:
                    case CobraFieldType.DateCreated:
                    case CobraFieldType.DateModified:
                    case CobraFieldType.SequenceBegin:
                    case CobraFieldType.SequenceEnd:
                    case CobraFieldType.AlarmTime:
                    case CobraFieldType.ProxyTime:
                        var searchDate = (DateTime)SearchValue;
                        if (IgnoreTime)
                        {
                            return DevExpress.Data.Filtering.CriteriaOperator.Parse(string.Format("GetDate([{0}])=?", Name), searchDate.Date).ToString();
                        }
                        return DevExpress.Data.Filtering.CriteriaOperator.Parse(string.Format("GetDate([{0}])=? AND (GetHour([{0}]) = ? AND GetMinute([{0}]) = ?)", Name), searchDate.Date, searchDate.Hour, searchDate.Minute).ToString();
                    case CobraFieldType.Time:
                    case CobraFieldType.TimeBegin:
                    case CobraFieldType.TimeEnd:
                        return string.Format("GetHour([{0}])={1} AND GetMinute([{0}])={2}", Name, ((DateTime)SearchValue).Hour, ((DateTime)SearchValue).Minute);
                    case CobraFieldType.Birthday:
                        if (((DateTime)SearchValue).Date.Year == DateTime.MinValue.Year || IgnoreYear)
                        {
                            return string.Format("GetMonth({0})={1} AND GetDay({0})={2}", Name, ((DateTime)SearchValue).Month, ((DateTime)SearchValue).Day);
                        }
                        return new DevExpress.Data.Filtering.BetweenOperator(Name, ((DateTime)SearchValue).Date, ((DateTime)SearchValue).Date.AddDays(1).AddSeconds(-1)).ToString();
                    case CobraFieldType.Art:
                        return string.Format("{0}='{1}'", Name, EscapeQuotes(SearchValue));
                    case CobraFieldType.PrivateActive:
                    case CobraFieldType.IsMandant:
                    case CobraFieldType.IsPalm:
                    case CobraFieldType.SequenceEnabled:
                    case CobraFieldType.AllDayEvent:
                    case CobraFieldType.YesNo:
                        return string.Format("{0}={1}", Name, SearchValue.ToString());
                    case CobraFieldType.GFK:
                        return string.Format("{0}='{1}'", Name, EscapeQuotes(SearchValue));
                    case CobraFieldType.ForeignKey:
                    case CobraFieldType.FK:
                        return string.Format("{0}={1}", Name, SearchValue);
                    case CobraFieldType.Zip:
                        return string.Format("{0} LIKE '{1}%'", Name, EscapeQuotes(SearchValue));
                    default:
                        return string.Format("{0} LIKE '%{1}%'", Name, EscapeQuotes(SearchValue));
                }
            }
            return "";
        }

        private static string EscapeQuotes(object value)
        {
            return value.ToString().Replace("'", "''");
        }

        public bool HasSearchValue()
        {
            if (SearchValue is string)
            {
                return !string.IsNullOrEmpty(SearchValue.ToString());
            }
            return SearchValue != null;
        }

        public bool IgnoreYear { get; set; }

        public bool IgnoreTime { get; set; }

        /// <summary>
        /// Indicates if the search field is a quick search field
        /// </summary>
        public bool HasQuickSearch { get; set; }

        /// <summary>
        /// Enthält Daten für die Serialisierung oder Deserialisierung, die über die Kernfunktionalität der Vertragstypen hinaus beibehalten werden.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Caption {
            get {
                return this.CaptionField;
            }
            set {
                if ((object.ReferenceEquals(this.CaptionField, value) != true)) {
                    this.CaptionField = value;
                    this.RaisePropertyChanged("Caption");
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
        public CobraFieldMemberShip FieldMemberShip {
            get {
                return this.FieldMemberShipField;
            }
            set {
                if ((this.FieldMemberShipField.Equals(value) != true)) {
                    this.FieldMemberShipField = value;
                    this.RaisePropertyChanged("FieldMemberShip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CobraFieldType FieldType {
            get {
                return this.FieldTypeField;
            }
            set {
                if ((this.FieldTypeField.Equals(value) != true)) {
                    this.FieldTypeField = value;
                    this.RaisePropertyChanged("FieldType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SelectionList {
            get {
                return this.SelectionListField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectionListField, value) != true)) {
                    this.SelectionListField = value;
                    this.RaisePropertyChanged("SelectionList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TableName {
            get {
                return this.TableNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TableNameField, value) != true)) {
                    this.TableNameField = value;
                    this.RaisePropertyChanged("TableName");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
