namespace MobileCRMWebEdition.cobraMobileServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Grundklasse für alle Stammdatentypen
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CobraItemBase", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DynamicDataItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DynamicTableItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ContactItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AddressItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AddressLinkItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AppointmentItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.KeywordItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.OpportunityItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.KeywordContainer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.KeywordSet))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SchedulerEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AppointmentEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.TaskEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AuthenticationData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SystemInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.CobraAppointmentManagerType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SelectionList[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SelectionList))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SelectionListItem[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SelectionListItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ClientInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ConnectionErrorType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DynamicDataProperty[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DynamicDataProperty))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.CobraFieldMemberShip))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.CobraFieldMemberShipExt))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.CobraFieldPermission))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.CobraFieldType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AddressType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AppointmentPriority))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.CobraAppointmentStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.KeywordAssignmentType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.KeywordItem[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.OpportunityPriority))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.OpportunityState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.KeywordSet[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DataInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DataInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.CobraTablePermission))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.FilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.FilterCriteriaItemBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DisplayMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.KeywordFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.KeywordFilterOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.KeywordsDisplayMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.KeywordsSearchMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.FilterOperatorType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AppointmentFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AppointmentRange))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.FilterOperand[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.FilterOperand))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.OpportunityFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AddressLinkFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.BirthdayFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.KeywordContainerFilterCriteriaItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.KeywordContainerFilterOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.FilterOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DataPage))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.CobraItemBase[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SystemInformationFilter))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ConnectResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ConnectionInfoType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DatabaseInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DocumentManagementSettings))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.PersonalDataSettings))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.LicenceInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.UserInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DataItemType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DataModificationResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DataModificationError))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DataModificationType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ConnectionFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ImageInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ImageType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DocumentItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DataModificationInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DataTransferInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.PersonalDataRecordInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AgreementData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AgreementKeywordOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.BusinessCardOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AgreementStorageOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.RecordCreationData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AddressRecordCreationData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.MailBlacklistInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.MobileClientType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.MobileProfile[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.MobileProfile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AgreementManagerProfile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.JumpTarget))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.JumpTargetType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.TableDetailView[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.TableDetailView))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.JumpTarget[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ViewItemBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.FieldItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.LabelPosition))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.TitleItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.GroupItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ColumnItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.VisibilityCondition))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.VisibilityConditionalMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ReadOnlyCondition))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ReadOnlyConditionalMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.CheckBoxItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SignatureItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.TextblockItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.RecordSummaryItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ButtonItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ButtonActionBase[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ButtonActionBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.CancelAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.NavigateExternAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.NavigateInternAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SendMailAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SubmitAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.DeleteAccountAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ButtonCondition[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ButtonCondition))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.NewsletterOptionsItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.CheckBoxItem[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.EntryPoint[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.EntryPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.EntryPointViewMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.WebsiteEntryPoint[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.WebsiteEntryPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ListConfiguration[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ListConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ColumnLayout))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ColumnInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ColumnInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ColumnSizeType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ListViewMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SearchField[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SearchField))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SortField[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SortField))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.TextBlockTextStyle))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.ButtonItemStyle))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.PageType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.BusyStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.EntryType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SchedulerEntryStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SchedulerEntryType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SchedulerEntryAttachment[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SchedulerEntryAttachment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SchedulerLink[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SchedulerLink))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.UrlType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SchedulerEntryFilter))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.AlarmState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.SchedulerEntryStatusFilterMask))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileCRMWebEdition.cobraMobileServiceReference.LicenceFault))]
    [System.SerializableAttribute()]
    public class CobraItemBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.DynamicDataProperty[] PropertiesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object RecordIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TableNameField;
        
        public string SubAddressCaption { get; set; }
        
        public bool IsStyleSubAddress { get; set; }
        
        public bool IsStyleInactive { get; set; }
        
        public bool IsContact { get; set; }
        
        public string ContactType { get; set; }
        
        public string ContactTypeImage {
            get {
                switch (this.ContactType) {
                    case "AZ":
                        return "AZ";
                    case "BE":
                        return "BE";
                    case "CM":
                        return "CM";
                    case "EA":
                        return "EA";
                    case "EB":
                        return "EB";
                    case "EE":
                        return "EE";
                    case "FA":
                        return "FA";
                    case "FE":
                        return "FE";
                    case "MB":
                        return "MB";
                    case "P":
                        return "P";
                    case "S":
                        return "S";
                    case "SB":
                        return "SB";
                    case "T":
                        return "T";
                    case "TA":
                        return "TA";
                    default:
                        return "Unknown";
                }
            }
        }
        
        public string CssStyle {
            get {
                string cssClass = null;
                if (this.IsStyleInactive) {
                    cssClass += " inactive";
                }
                if (this.IsStyleSubAddress) {
                    cssClass += " subaddress";
                }

                return cssClass;
            }
        }
        
        public string CssStyleRecordInactive {
            get {
                string cssClass = null;
                if (this.IsStyleInactive) {
                    cssClass += " RecordInactive";
                }
                if (this.IsStyleSubAddress) {
                    cssClass += " subaddress";
                }

                return cssClass;
            }
        }

        public object GetId() {
            if (this.RecordId != null) {
                return CobraItemBase.ConvertRecordId(this.RecordId);
            }

            if (this.ID == 0) {
                return null;
            }
            return this.ID;
        }

        public static object ConvertRecordId(object id) {
            if (id is string[]) {
                id = ((string[])id)[0];
            }

            Guid guid;
            if (Guid.TryParse(id as string, out guid)) {
                return guid;
            }

            int numeric;
            if (int.TryParse(id as string, out numeric)) {
                return numeric;
            }

            return id;
        }
        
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
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.DynamicDataProperty[] Properties {
            get {
                return this.PropertiesField;
            }
            set {
                if ((object.ReferenceEquals(this.PropertiesField, value) != true)) {
                    this.PropertiesField = value;
                    this.RaisePropertyChanged("Properties");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object RecordId {
            get {
                return this.RecordIdField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordIdField, value) != true)) {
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
    

    /// <summary>
    /// Allgemeine Informationen zum Client
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClientInfo", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class ClientInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.MobileClientType ClientTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientVersionInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviceNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProfileIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProfileVersionField;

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
        public MobileCRMWebEdition.cobraMobileServiceReference.MobileClientType ClientType {
            get {
                return this.ClientTypeField;
            }
            set {
                if ((this.ClientTypeField.Equals(value) != true)) {
                    this.ClientTypeField = value;
                    this.RaisePropertyChanged("ClientType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientVersionInfo {
            get {
                return this.ClientVersionInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientVersionInfoField, value) != true)) {
                    this.ClientVersionInfoField = value;
                    this.RaisePropertyChanged("ClientVersionInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceID {
            get {
                return this.DeviceIDField;
            }
            set {
                if ((object.ReferenceEquals(this.DeviceIDField, value) != true)) {
                    this.DeviceIDField = value;
                    this.RaisePropertyChanged("DeviceID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceName {
            get {
                return this.DeviceNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DeviceNameField, value) != true)) {
                    this.DeviceNameField = value;
                    this.RaisePropertyChanged("DeviceName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProfileId {
            get {
                return this.ProfileIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ProfileIdField, value) != true)) {
                    this.ProfileIdField = value;
                    this.RaisePropertyChanged("ProfileId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProfileVersion {
            get {
                return this.ProfileVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.ProfileVersionField, value) != true)) {
                    this.ProfileVersionField = value;
                    this.RaisePropertyChanged("ProfileVersion");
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


    /// <summary>
    /// Ergebnis der Verbindungsanforderung.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConnectResult", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class ConnectResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.AuthenticationData AuthenticationDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.ConnectionErrorType ConnectionErrorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.ConnectionInfoType ConnectionInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.DatabaseInformation DatabaseInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.LicenceInformation LicenceInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.MobileProfile[] ProfilesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.SystemInformation SystemInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.UserInformation UserInformationField;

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
        public MobileCRMWebEdition.cobraMobileServiceReference.AuthenticationData AuthenticationData {
            get {
                return this.AuthenticationDataField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthenticationDataField, value) != true)) {
                    this.AuthenticationDataField = value;
                    this.RaisePropertyChanged("AuthenticationData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.ConnectionErrorType ConnectionError {
            get {
                return this.ConnectionErrorField;
            }
            set {
                if ((this.ConnectionErrorField.Equals(value) != true)) {
                    this.ConnectionErrorField = value;
                    this.RaisePropertyChanged("ConnectionError");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.ConnectionInfoType ConnectionInfo {
            get {
                return this.ConnectionInfoField;
            }
            set {
                if ((this.ConnectionInfoField.Equals(value) != true)) {
                    this.ConnectionInfoField = value;
                    this.RaisePropertyChanged("ConnectionInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.DatabaseInformation DatabaseInformation {
            get {
                return this.DatabaseInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.DatabaseInformationField, value) != true)) {
                    this.DatabaseInformationField = value;
                    this.RaisePropertyChanged("DatabaseInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.LicenceInformation LicenceInformation {
            get {
                return this.LicenceInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenceInformationField, value) != true)) {
                    this.LicenceInformationField = value;
                    this.RaisePropertyChanged("LicenceInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.MobileProfile[] Profiles {
            get {
                return this.ProfilesField;
            }
            set {
                if ((object.ReferenceEquals(this.ProfilesField, value) != true)) {
                    this.ProfilesField = value;
                    this.RaisePropertyChanged("Profiles");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.SystemInformation SystemInformation {
            get {
                return this.SystemInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.SystemInformationField, value) != true)) {
                    this.SystemInformationField = value;
                    this.RaisePropertyChanged("SystemInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.UserInformation UserInformation {
            get {
                return this.UserInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.UserInformationField, value) != true)) {
                    this.UserInformationField = value;
                    this.RaisePropertyChanged("UserInformation");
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


    /// <summary>
    /// Informationen zur Authentifizierung.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticationData", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class AuthenticationData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecurityHashField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecuritySignedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] TokenField;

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
        public string SecurityHash {
            get {
                return this.SecurityHashField;
            }
            set {
                if ((object.ReferenceEquals(this.SecurityHashField, value) != true)) {
                    this.SecurityHashField = value;
                    this.RaisePropertyChanged("SecurityHash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecuritySigned {
            get {
                return this.SecuritySignedField;
            }
            set {
                if ((object.ReferenceEquals(this.SecuritySignedField, value) != true)) {
                    this.SecuritySignedField = value;
                    this.RaisePropertyChanged("SecuritySigned");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Token {
            get {
                return this.TokenField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenField, value) != true)) {
                    this.TokenField = value;
                    this.RaisePropertyChanged("Token");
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


    /// <summary>
    /// Informationen zur Datenbank
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatabaseInformation", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class DatabaseInformation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.DocumentManagementSettings DocumentManagementSettingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileCRMWebEdition.cobraMobileServiceReference.PersonalDataSettings PersonalDataSettingsField;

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
        public MobileCRMWebEdition.cobraMobileServiceReference.DocumentManagementSettings DocumentManagementSettings {
            get {
                return this.DocumentManagementSettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentManagementSettingsField, value) != true)) {
                    this.DocumentManagementSettingsField = value;
                    this.RaisePropertyChanged("DocumentManagementSettings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCRMWebEdition.cobraMobileServiceReference.PersonalDataSettings PersonalDataSettings {
            get {
                return this.PersonalDataSettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.PersonalDataSettingsField, value) != true)) {
                    this.PersonalDataSettingsField = value;
                    this.RaisePropertyChanged("PersonalDataSettings");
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
