namespace MobileCRMWebEdition.cobraMobileServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DynamicDataItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DynamicTableItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContactItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddressItem))]
    public class DynamicDataItem : CobraItemBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DataInfo[] AdditionalDataInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DataInfo[] FkDataInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool InactiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DataInfo[] OptionalDataInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PersonalDataEditingBlockedField;
        
        public System.Nullable<System.Guid> EntryPoint { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataInfo[] AdditionalDataInfo {
            get {
                return this.AdditionalDataInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalDataInfoField, value) != true)) {
                    this.AdditionalDataInfoField = value;
                    this.RaisePropertyChanged("AdditionalDataInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataInfo[] FkDataInfo {
            get {
                return this.FkDataInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.FkDataInfoField, value) != true)) {
                    this.FkDataInfoField = value;
                    this.RaisePropertyChanged("FkDataInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Inactive {
            get {
                return this.InactiveField;
            }
            set {
                if ((this.InactiveField.Equals(value) != true)) {
                    this.InactiveField = value;
                    this.RaisePropertyChanged("Inactive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataInfo[] OptionalDataInfo {
            get {
                return this.OptionalDataInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.OptionalDataInfoField, value) != true)) {
                    this.OptionalDataInfoField = value;
                    this.RaisePropertyChanged("OptionalDataInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PersonalDataEditingBlocked {
            get {
                return this.PersonalDataEditingBlockedField;
            }
            set {
                if ((this.PersonalDataEditingBlockedField.Equals(value) != true)) {
                    this.PersonalDataEditingBlockedField = value;
                    this.RaisePropertyChanged("PersonalDataEditingBlocked");
                }
            }
        }
    }
}
