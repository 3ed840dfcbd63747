namespace MobileCRMWebEdition.cobraMobileServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AgreementData", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class AgreementData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AgreementManagerProfile", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Profile")]
    [System.SerializableAttribute()]
    public class AgreementManagerProfile : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppointmentItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class AppointmentItem : MobileCRMWebEdition.cobraMobileServiceReference.CobraItemBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OpportunityItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class OpportunityItem : MobileCRMWebEdition.cobraMobileServiceReference.CobraItemBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeywordContainer", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class KeywordContainer : MobileCRMWebEdition.cobraMobileServiceReference.CobraItemBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.KeywordItem[] KeywordsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.KeywordSet[] KeywordsetsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.KeywordItem[] Keywords {
            get {
                return this.KeywordsField;
            }
            set {
                if ((object.ReferenceEquals(this.KeywordsField, value) != true)) {
                    this.KeywordsField = value;
                    this.RaisePropertyChanged("Keywords");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.KeywordSet[] Keywordsets {
            get {
                return this.KeywordsetsField;
            }
            set {
                if ((object.ReferenceEquals(this.KeywordsetsField, value) != true)) {
                    this.KeywordsetsField = value;
                    this.RaisePropertyChanged("Keywordsets");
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeywordSet", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class KeywordSet : MobileCRMWebEdition.cobraMobileServiceReference.CobraItemBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.KeywordItem[] KeywordsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.KeywordItem[] Keywords {
            get {
                return this.KeywordsField;
            }
            set {
                if ((object.ReferenceEquals(this.KeywordsField, value) != true)) {
                    this.KeywordsField = value;
                    this.RaisePropertyChanged("Keywords");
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FilterCriteriaItemBase", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.FilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.KeywordFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AppointmentFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.OpportunityFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AddressLinkFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.BirthdayFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.KeywordContainerFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SchedulerEntryFilter))]
    public class FilterCriteriaItemBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CalculateTotalCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.CobraItemBase DataItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.DisplayMode DisplayModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageSizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TableNameField;
        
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
        public bool CalculateTotalCount {
            get {
                return this.CalculateTotalCountField;
            }
            set {
                if ((this.CalculateTotalCountField.Equals(value) != true)) {
                    this.CalculateTotalCountField = value;
                    this.RaisePropertyChanged("CalculateTotalCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.CobraItemBase DataItem {
            get {
                return this.DataItemField;
            }
            set {
                if ((object.ReferenceEquals(this.DataItemField, value) != true)) {
                    this.DataItemField = value;
                    this.RaisePropertyChanged("DataItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.DisplayMode DisplayMode {
            get {
                return this.DisplayModeField;
            }
            set {
                if ((this.DisplayModeField.Equals(value) != true)) {
                    this.DisplayModeField = value;
                    this.RaisePropertyChanged("DisplayMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageID {
            get {
                return this.PageIDField;
            }
            set {
                if ((this.PageIDField.Equals(value) != true)) {
                    this.PageIDField = value;
                    this.RaisePropertyChanged("PageID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageSize {
            get {
                return this.PageSizeField;
            }
            set {
                if ((this.PageSizeField.Equals(value) != true)) {
                    this.PageSizeField = value;
                    this.RaisePropertyChanged("PageSize");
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FilterCriteriaItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class FilterCriteriaItem : MobileCRMWebEdition.cobraMobileServiceReference.FilterCriteriaItemBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> EntryPointIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.FilterOperand[] FilterOperandsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.FilterOptions FilterOptionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.JumpTarget FkJumpTargetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuickSearchFilterField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> EntryPointId {
            get {
                return this.EntryPointIdField;
            }
            set {
                if ((this.EntryPointIdField.Equals(value) != true)) {
                    this.EntryPointIdField = value;
                    this.RaisePropertyChanged("EntryPointId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.FilterOperand[] FilterOperands {
            get {
                return this.FilterOperandsField;
            }
            set {
                if ((object.ReferenceEquals(this.FilterOperandsField, value) != true)) {
                    this.FilterOperandsField = value;
                    this.RaisePropertyChanged("FilterOperands");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.FilterOptions FilterOptions {
            get {
                return this.FilterOptionsField;
            }
            set {
                if ((this.FilterOptionsField.Equals(value) != true)) {
                    this.FilterOptionsField = value;
                    this.RaisePropertyChanged("FilterOptions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.JumpTarget FkJumpTarget {
            get {
                return this.FkJumpTargetField;
            }
            set {
                if ((object.ReferenceEquals(this.FkJumpTargetField, value) != true)) {
                    this.FkJumpTargetField = value;
                    this.RaisePropertyChanged("FkJumpTarget");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuickSearchFilter {
            get {
                return this.QuickSearchFilterField;
            }
            set {
                if ((object.ReferenceEquals(this.QuickSearchFilterField, value) != true)) {
                    this.QuickSearchFilterField = value;
                    this.RaisePropertyChanged("QuickSearchFilter");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeywordFilterCriteriaItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class KeywordFilterCriteriaItem : MobileCRMWebEdition.cobraMobileServiceReference.FilterCriteriaItemBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.KeywordsSearchMode KeywordsSearchModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.FilterOperatorType OperatorTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.KeywordItem[] SearchKeywordsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.KeywordsSearchMode KeywordsSearchMode {
            get {
                return this.KeywordsSearchModeField;
            }
            set {
                if ((this.KeywordsSearchModeField.Equals(value) != true)) {
                    this.KeywordsSearchModeField = value;
                    this.RaisePropertyChanged("KeywordsSearchMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.FilterOperatorType OperatorType {
            get {
                return this.OperatorTypeField;
            }
            set {
                if ((this.OperatorTypeField.Equals(value) != true)) {
                    this.OperatorTypeField = value;
                    this.RaisePropertyChanged("OperatorType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.KeywordItem[] SearchKeywords {
            get {
                return this.SearchKeywordsField;
            }
            set {
                if ((object.ReferenceEquals(this.SearchKeywordsField, value) != true)) {
                    this.SearchKeywordsField = value;
                    this.RaisePropertyChanged("SearchKeywords");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppointmentFilterCriteriaItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class AppointmentFilterCriteriaItem : MobileCRMWebEdition.cobraMobileServiceReference.FilterCriteriaItemBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OpportunityFilterCriteriaItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class OpportunityFilterCriteriaItem : MobileCRMWebEdition.cobraMobileServiceReference.FilterCriteriaItemBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddressLinkFilterCriteriaItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class AddressLinkFilterCriteriaItem : MobileCRMWebEdition.cobraMobileServiceReference.FilterCriteriaItemBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BirthdayFilterCriteriaItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class BirthdayFilterCriteriaItem : MobileCRMWebEdition.cobraMobileServiceReference.FilterCriteriaItemBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeywordContainerFilterCriteriaItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class KeywordContainerFilterCriteriaItem : MobileCRMWebEdition.cobraMobileServiceReference.FilterCriteriaItemBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.KeywordContainerFilterOptions FilterOptionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.KeywordsDisplayMode KeywordsDisplayModeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.KeywordContainerFilterOptions FilterOptions {
            get {
                return this.FilterOptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.FilterOptionsField, value) != true)) {
                    this.FilterOptionsField = value;
                    this.RaisePropertyChanged("FilterOptions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.KeywordsDisplayMode KeywordsDisplayMode {
            get {
                return this.KeywordsDisplayModeField;
            }
            set {
                if ((this.KeywordsDisplayModeField.Equals(value) != true)) {
                    this.KeywordsDisplayModeField = value;
                    this.RaisePropertyChanged("KeywordsDisplayMode");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataPage", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class DataPage : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.CobraItemBase[] CurrentPageItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.CobraTablePermission PermissionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalCountField;
        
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
        public MobileCRMWebEdition.cobraMobileServiceReference.CobraItemBase[] CurrentPageItems {
            get {
                return this.CurrentPageItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentPageItemsField, value) != true)) {
                    this.CurrentPageItemsField = value;
                    this.RaisePropertyChanged("CurrentPageItems");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.CobraTablePermission Permission {
            get {
                return this.PermissionField;
            }
            set {
                if ((this.PermissionField.Equals(value) != true)) {
                    this.PermissionField = value;
                    this.RaisePropertyChanged("Permission");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalCount {
            get {
                return this.TotalCountField;
            }
            set {
                if ((this.TotalCountField.Equals(value) != true)) {
                    this.TotalCountField = value;
                    this.RaisePropertyChanged("TotalCount");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataInfo", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class DataInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RecordCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RouteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TableNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.CobraTablePermission TablePermissionField;
        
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
        public int RecordCount {
            get {
                return this.RecordCountField;
            }
            set {
                if ((this.RecordCountField.Equals(value) != true)) {
                    this.RecordCountField = value;
                    this.RaisePropertyChanged("RecordCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Route {
            get {
                return this.RouteField;
            }
            set {
                if ((object.ReferenceEquals(this.RouteField, value) != true)) {
                    this.RouteField = value;
                    this.RaisePropertyChanged("Route");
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
        public MobileCRMWebEdition.cobraMobileServiceReference.CobraTablePermission TablePermission {
            get {
                return this.TablePermissionField;
            }
            set {
                if ((this.TablePermissionField.Equals(value) != true)) {
                    this.TablePermissionField = value;
                    this.RaisePropertyChanged("TablePermission");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataModificationInfo", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class DataModificationInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsNewRecordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SourceField;
        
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
        public bool IsNewRecord {
            get {
                return this.IsNewRecordField;
            }
            set {
                if ((this.IsNewRecordField.Equals(value) != true)) {
                    this.IsNewRecordField = value;
                    this.RaisePropertyChanged("IsNewRecord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source {
            get {
                return this.SourceField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceField, value) != true)) {
                    this.SourceField = value;
                    this.RaisePropertyChanged("Source");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataModificationResult", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class DataModificationResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.DataModificationError ModificationErrorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SuccessField;
        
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
        public MobileCRMWebEdition.cobraMobileServiceReference.DataModificationError ModificationError {
            get {
                return this.ModificationErrorField;
            }
            set {
                if ((this.ModificationErrorField.Equals(value) != true)) {
                    this.ModificationErrorField = value;
                    this.RaisePropertyChanged("ModificationError");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                if ((this.SuccessField.Equals(value) != true)) {
                    this.SuccessField = value;
                    this.RaisePropertyChanged("Success");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataTransferInfo", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class DataTransferInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReasonField;
        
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
        public string MailAddress {
            get {
                return this.MailAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.MailAddressField, value) != true)) {
                    this.MailAddressField = value;
                    this.RaisePropertyChanged("MailAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reason {
            get {
                return this.ReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.ReasonField, value) != true)) {
                    this.ReasonField = value;
                    this.RaisePropertyChanged("Reason");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class DocumentItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentDescriptorField;
        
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
        public string DocumentDescriptor {
            get {
                return this.DocumentDescriptorField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentDescriptorField, value) != true)) {
                    this.DocumentDescriptorField = value;
                    this.RaisePropertyChanged("DocumentDescriptor");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentManagementSettings", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class DocumentManagementSettings : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageInfo", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class ImageInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.ImageType ImageTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid RecordGuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RecordIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TableNameField;
        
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
        public MobileCRMWebEdition.cobraMobileServiceReference.ImageType ImageType {
            get {
                return this.ImageTypeField;
            }
            set {
                if ((this.ImageTypeField.Equals(value) != true)) {
                    this.ImageTypeField = value;
                    this.RaisePropertyChanged("ImageType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid RecordGuid {
            get {
                return this.RecordGuidField;
            }
            set {
                if ((this.RecordGuidField.Equals(value) != true)) {
                    this.RecordGuidField = value;
                    this.RaisePropertyChanged("RecordGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordId {
            get {
                return this.RecordIdField;
            }
            set {
                if ((this.RecordIdField.Equals(value) != true)) {
                    this.RecordIdField = value;
                    this.RaisePropertyChanged("RecordId");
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenceInformation", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class LicenceInformation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailBlacklistInfo", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class MailBlacklistInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsBlackListedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotesField;
        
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
        public bool IsBlackListed {
            get {
                return this.IsBlackListedField;
            }
            set {
                if ((this.IsBlackListedField.Equals(value) != true)) {
                    this.IsBlackListedField = value;
                    this.RaisePropertyChanged("IsBlackListed");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PersonalDataRecordInfo", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class PersonalDataRecordInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.DynamicDataProperty CallBlockedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.DynamicDataProperty LetterBlockedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.DynamicDataProperty MailBlockedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.DynamicDataProperty PersonalDataEditingBlockedField;
        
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
        public MobileCRMWebEdition.cobraMobileServiceReference.DynamicDataProperty CallBlocked {
            get {
                return this.CallBlockedField;
            }
            set {
                if ((object.ReferenceEquals(this.CallBlockedField, value) != true)) {
                    this.CallBlockedField = value;
                    this.RaisePropertyChanged("CallBlocked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.DynamicDataProperty LetterBlocked {
            get {
                return this.LetterBlockedField;
            }
            set {
                if ((object.ReferenceEquals(this.LetterBlockedField, value) != true)) {
                    this.LetterBlockedField = value;
                    this.RaisePropertyChanged("LetterBlocked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.DynamicDataProperty MailBlocked {
            get {
                return this.MailBlockedField;
            }
            set {
                if ((object.ReferenceEquals(this.MailBlockedField, value) != true)) {
                    this.MailBlockedField = value;
                    this.RaisePropertyChanged("MailBlocked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.DynamicDataProperty PersonalDataEditingBlocked {
            get {
                return this.PersonalDataEditingBlockedField;
            }
            set {
                if ((object.ReferenceEquals(this.PersonalDataEditingBlockedField, value) != true)) {
                    this.PersonalDataEditingBlockedField = value;
                    this.RaisePropertyChanged("PersonalDataEditingBlocked");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PersonalDataSettings", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class PersonalDataSettings : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AskForSourceOnFieldValueChangeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PersonalDataModuleActiveField;
        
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
        public bool AskForSourceOnFieldValueChange {
            get {
                return this.AskForSourceOnFieldValueChangeField;
            }
            set {
                if ((this.AskForSourceOnFieldValueChangeField.Equals(value) != true)) {
                    this.AskForSourceOnFieldValueChangeField = value;
                    this.RaisePropertyChanged("AskForSourceOnFieldValueChange");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PersonalDataModuleActive {
            get {
                return this.PersonalDataModuleActiveField;
            }
            set {
                if ((this.PersonalDataModuleActiveField.Equals(value) != true)) {
                    this.PersonalDataModuleActiveField = value;
                    this.RaisePropertyChanged("PersonalDataModuleActive");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecordCreationData", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AddressRecordCreationData))]
    public class RecordCreationData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddressRecordCreationData", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class AddressRecordCreationData : MobileCRMWebEdition.cobraMobileServiceReference.RecordCreationData {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectionList", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class SelectionList : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LogicalNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.SelectionListItem[] SelectionListItemsField;
        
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
        public string LogicalName {
            get {
                return this.LogicalNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LogicalNameField, value) != true)) {
                    this.LogicalNameField = value;
                    this.RaisePropertyChanged("LogicalName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.SelectionListItem[] SelectionListItems {
            get {
                return this.SelectionListItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectionListItemsField, value) != true)) {
                    this.SelectionListItemsField = value;
                    this.RaisePropertyChanged("SelectionListItems");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectionListItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class SelectionListItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LongNameField;
        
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
        public string LongName {
            get {
                return this.LongNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LongNameField, value) != true)) {
                    this.LongNameField = value;
                    this.RaisePropertyChanged("LongName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SystemInformation", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class SystemInformation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MapSearchTemplateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.SelectionList[] SelectionListsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServerVersionNumberField;
        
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
        public string MapSearchTemplate {
            get {
                return this.MapSearchTemplateField;
            }
            set {
                if ((object.ReferenceEquals(this.MapSearchTemplateField, value) != true)) {
                    this.MapSearchTemplateField = value;
                    this.RaisePropertyChanged("MapSearchTemplate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.SelectionList[] SelectionLists {
            get {
                return this.SelectionListsField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectionListsField, value) != true)) {
                    this.SelectionListsField = value;
                    this.RaisePropertyChanged("SelectionLists");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServerVersionNumber {
            get {
                return this.ServerVersionNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ServerVersionNumberField, value) != true)) {
                    this.ServerVersionNumberField = value;
                    this.RaisePropertyChanged("ServerVersionNumber");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SystemInformationFilter", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class SystemInformationFilter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GetSelectionListsField;
        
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
        public bool GetSelectionLists {
            get {
                return this.GetSelectionListsField;
            }
            set {
                if ((this.GetSelectionListsField.Equals(value) != true)) {
                    this.GetSelectionListsField = value;
                    this.RaisePropertyChanged("GetSelectionLists");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserInformation", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class UserInformation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileProfile", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Profile")]
    [System.SerializableAttribute()]
    public class MobileProfile : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.EntryPoint[] EntryPointsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.ListConfiguration[] ListConfigurationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.TableDetailView[] ViewsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.WebsiteEntryPoint[] WebsiteEntryPointsField;
        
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
        public MobileCRMWebEdition.cobraMobileServiceReference.EntryPoint[] EntryPoints {
            get {
                return this.EntryPointsField;
            }
            set {
                if ((object.ReferenceEquals(this.EntryPointsField, value) != true)) {
                    this.EntryPointsField = value;
                    this.RaisePropertyChanged("EntryPoints");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.ListConfiguration[] ListConfigurations {
            get {
                return this.ListConfigurationsField;
            }
            set {
                if ((object.ReferenceEquals(this.ListConfigurationsField, value) != true)) {
                    this.ListConfigurationsField = value;
                    this.RaisePropertyChanged("ListConfigurations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.TableDetailView[] Views {
            get {
                return this.ViewsField;
            }
            set {
                if ((object.ReferenceEquals(this.ViewsField, value) != true)) {
                    this.ViewsField = value;
                    this.RaisePropertyChanged("Views");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.WebsiteEntryPoint[] WebsiteEntryPoints {
            get {
                return this.WebsiteEntryPointsField;
            }
            set {
                if ((object.ReferenceEquals(this.WebsiteEntryPointsField, value) != true)) {
                    this.WebsiteEntryPointsField = value;
                    this.RaisePropertyChanged("WebsiteEntryPoints");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntryPoint", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Profile")]
    [System.SerializableAttribute()]
    public class EntryPoint : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImageKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TableNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.EntryPointViewMode ViewModeField;
        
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
        public System.Guid Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImageKey {
            get {
                return this.ImageKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.ImageKeyField, value) != true)) {
                    this.ImageKeyField = value;
                    this.RaisePropertyChanged("ImageKey");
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
        public MobileCRMWebEdition.cobraMobileServiceReference.EntryPointViewMode ViewMode {
            get {
                return this.ViewModeField;
            }
            set {
                if ((this.ViewModeField.Equals(value) != true)) {
                    this.ViewModeField = value;
                    this.RaisePropertyChanged("ViewMode");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebsiteEntryPoint", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Profile")]
    [System.SerializableAttribute()]
    public class WebsiteEntryPoint : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrlField;
        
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
        public string Url {
            get {
                return this.UrlField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlField, value) != true)) {
                    this.UrlField = value;
                    this.RaisePropertyChanged("Url");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListConfiguration", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.ListConfig")]
    [System.SerializableAttribute()]
    public class ListConfiguration : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.ColumnInfo[] ColumnsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.ListViewMode ListViewModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.SearchField[] QuickSearchFieldsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.SearchField[] SearchFieldsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TableNameField;
        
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
        public MobileCRMWebEdition.cobraMobileServiceReference.ColumnInfo[] Columns {
            get {
                return this.ColumnsField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnsField, value) != true)) {
                    this.ColumnsField = value;
                    this.RaisePropertyChanged("Columns");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.ListViewMode ListViewMode {
            get {
                return this.ListViewModeField;
            }
            set {
                if ((this.ListViewModeField.Equals(value) != true)) {
                    this.ListViewModeField = value;
                    this.RaisePropertyChanged("ListViewMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.SearchField[] QuickSearchFields {
            get {
                return this.QuickSearchFieldsField;
            }
            set {
                if ((object.ReferenceEquals(this.QuickSearchFieldsField, value) != true)) {
                    this.QuickSearchFieldsField = value;
                    this.RaisePropertyChanged("QuickSearchFields");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.SearchField[] SearchFields {
            get {
                return this.SearchFieldsField;
            }
            set {
                if ((object.ReferenceEquals(this.SearchFieldsField, value) != true)) {
                    this.SearchFieldsField = value;
                    this.RaisePropertyChanged("SearchFields");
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SortField", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.ListConfig")]
    [System.SerializableAttribute()]
    public class SortField : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TableDetailView", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class TableDetailView : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.JumpTarget[] JumpTargetsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TableNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase[] ViewItemsField;
        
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
        public MobileCRMWebEdition.cobraMobileServiceReference.JumpTarget[] JumpTargets {
            get {
                return this.JumpTargetsField;
            }
            set {
                if ((object.ReferenceEquals(this.JumpTargetsField, value) != true)) {
                    this.JumpTargetsField = value;
                    this.RaisePropertyChanged("JumpTargets");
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
        public MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase[] ViewItems {
            get {
                return this.ViewItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.ViewItemsField, value) != true)) {
                    this.ViewItemsField = value;
                    this.RaisePropertyChanged("ViewItems");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="JumpTarget", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class JumpTarget : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RouteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TableNameField;
        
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
        public string Route {
            get {
                return this.RouteField;
            }
            set {
                if ((object.ReferenceEquals(this.RouteField, value) != true)) {
                    this.RouteField = value;
                    this.RaisePropertyChanged("Route");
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FieldItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class FieldItem : MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TitleItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class TitleItem : MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GroupItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class GroupItem : MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase[] ChildViewItemsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase[] ChildViewItems {
            get {
                return this.ChildViewItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.ChildViewItemsField, value) != true)) {
                    this.ChildViewItemsField = value;
                    this.RaisePropertyChanged("ChildViewItems");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ColumnItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class ColumnItem : MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase[] ChildViewItemsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase[] ChildViewItems {
            get {
                return this.ChildViewItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.ChildViewItemsField, value) != true)) {
                    this.ChildViewItemsField = value;
                    this.RaisePropertyChanged("ChildViewItems");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckBoxItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class CheckBoxItem : MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SignatureItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class SignatureItem : MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TextblockItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class TextblockItem : MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecordSummaryItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class RecordSummaryItem : MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ButtonItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class ButtonItem : MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NewsletterOptionsItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class NewsletterOptionsItem : MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VisibilityCondition", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class VisibilityCondition : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReadOnlyCondition", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class ReadOnlyCondition : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ButtonCondition", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class ButtonCondition : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ButtonActionBase", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.CancelAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.NavigateExternAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.NavigateInternAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SendMailAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SubmitAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DeleteAccountAction))]
    public class ButtonActionBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CancelAction", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class CancelAction : MobileCRMWebEdition.cobraMobileServiceReference.ButtonActionBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NavigateExternAction", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class NavigateExternAction : MobileCRMWebEdition.cobraMobileServiceReference.ButtonActionBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NavigateInternAction", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class NavigateInternAction : MobileCRMWebEdition.cobraMobileServiceReference.ButtonActionBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendMailAction", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class SendMailAction : MobileCRMWebEdition.cobraMobileServiceReference.ButtonActionBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubmitAction", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class SubmitAction : MobileCRMWebEdition.cobraMobileServiceReference.ButtonActionBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteAccountAction", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    [System.SerializableAttribute()]
    public class DeleteAccountAction : MobileCRMWebEdition.cobraMobileServiceReference.ButtonActionBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchedulerEntryAttachment", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Scheduler")]
    [System.SerializableAttribute()]
    public class SchedulerEntryAttachment : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchedulerLink", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Scheduler")]
    [System.SerializableAttribute()]
    public class SchedulerLink : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConnectionFault", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class ConnectionFault : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenceFault", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.FaultContracts")]
    [System.SerializableAttribute()]
    public class LicenceFault : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenceErrorMessageField;
        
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
        public string LicenceErrorMessage {
            get {
                return this.LicenceErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenceErrorMessageField, value) != true)) {
                    this.LicenceErrorMessageField = value;
                    this.RaisePropertyChanged("LicenceErrorMessage");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
