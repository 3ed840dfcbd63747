namespace MobileCRMWebEdition.cobraMobileServiceReference {
    using System.Text.RegularExpressions;
    using System.Linq;


    /// <summary>
    /// This is a specialized AddressItem contract which has all communication fields within CommunicationFields property
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddressItem", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.SerializableAttribute()]
    public class AddressItem : DynamicTableItem {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AddressType AddressTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DynamicDataProperty[] CommunicationFieldsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirstNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsSubAddressField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailBlockedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PhoneBlockedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubAddressCaptionField;

        /// <summary>
        /// Create mapsearch url for current address
        /// uses the DataManager method GetMapSearchTemplate to replace pattern with address data
        /// </summary>
        public string GetMapUrl()
        {
            var pattern = App_Code.Manager.DataManager.GetMapSearchTemplate();

            if (string.IsNullOrEmpty(pattern))
                pattern = "<STREET0>, <ZIP0> <CITY0>";

            return GetAddressMapSearchString(this, pattern);
        }

        /// <summary>
        /// declare delegate for extended method
        /// </summary>
        public delegate string MatchEvaluatorExtended(Match match, AddressItem address);

        /// <summary>
        /// Create the adress map string from dynamic pattern with data from an addressitem
        /// </summary>
        private static string GetAddressMapSearchString(AddressItem address, string mapsearchPattern)
        {
            var mapString = string.Empty;

            if (address != null)
            {
                var regex = new Regex(@"[<](\w*)[\,]?([^>]*)[>]", RegexOptions.Singleline | RegexOptions.IgnoreCase);

                mapString = regex.Replace(mapsearchPattern,
                    new MatchEvaluator(match => { return ReplaceFieldValues(match, address); }));
            }

            if (!string.IsNullOrEmpty(mapString))
            {
                return @"http://www.bing.com/maps/?where1=" + System.Uri.EscapeDataString(mapString);
            }
            else
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Method to replace search fieldnames with string value
        /// </summary>
        /// <param name="theMatch">theMatch.Groups[1].Value = Fieldname and theMatch.Groups[2].Value = Additional Text</param>           
        private static string ReplaceFieldValues(Match theMatch, AddressItem addressItem)
        {
            var replacedString = "";
            var logicalName = theMatch.Groups[1].Value;

            if (!string.IsNullOrEmpty(logicalName))
            {
                var prop = addressItem.Properties.FirstOrDefault(p => string.Compare(p.PropertyName, logicalName, System.StringComparison.CurrentCultureIgnoreCase) == 0);
                if (prop != null)
                {
                    var val = prop.PropertyValue;
                    replacedString = val == null ? "" : val.ToString();
                }
            }
            return replacedString;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AddressType AddressType {
            get {
                return this.AddressTypeField;
            }
            set {
                if ((this.AddressTypeField.Equals(value) != true)) {
                    this.AddressTypeField = value;
                    this.RaisePropertyChanged("AddressType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DynamicDataProperty[] CommunicationFields {
            get {
                return this.CommunicationFieldsField;
            }
            set {
                if ((object.ReferenceEquals(this.CommunicationFieldsField, value) != true)) {
                    this.CommunicationFieldsField = value;
                    this.RaisePropertyChanged("CommunicationFields");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSubAddress {
            get {
                return this.IsSubAddressField;
            }
            set {
                if ((this.IsSubAddressField.Equals(value) != true)) {
                    this.IsSubAddressField = value;
                    this.RaisePropertyChanged("IsSubAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
                    this.LastNameField = value;
                    this.RaisePropertyChanged("LastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailBlocked {
            get {
                return this.MailBlockedField;
            }
            set {
                if ((this.MailBlockedField.Equals(value) != true)) {
                    this.MailBlockedField = value;
                    this.RaisePropertyChanged("MailBlocked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PhoneBlocked {
            get {
                return this.PhoneBlockedField;
            }
            set {
                if ((this.PhoneBlockedField.Equals(value) != true)) {
                    this.PhoneBlockedField = value;
                    this.RaisePropertyChanged("PhoneBlocked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubAddressCaption {
            get {
                return this.SubAddressCaptionField;
            }
            set {
                if ((object.ReferenceEquals(this.SubAddressCaptionField, value) != true)) {
                    this.SubAddressCaptionField = value;
                    this.RaisePropertyChanged("SubAddressCaption");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ColumnInfo", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.ListConfig")]
    [System.SerializableAttribute()]
    public class ColumnInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaptionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColumnNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CobraFieldPermission FieldPermissionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CobraFieldType FieldTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FormatMaskField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsLayoutColumnField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LogicalNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ColumnSizeType SizeTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SortingDisabledField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TablePositionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WidthField;
        
        /// <summary>
        /// returns columns width unit depending on columns size
        /// </summary>
        public System.Web.UI.WebControls.Unit GetColumnWidth()
        {
            switch (SizeType)
            {
                case ColumnSizeType.Absolute:
                    return System.Web.UI.WebControls.Unit.Pixel(Width);
                case ColumnSizeType.Percentage:
                    return System.Web.UI.WebControls.Unit.Percentage(Width);
                default:
                    return System.Web.UI.WebControls.Unit.Empty;
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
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
        public string ColumnName {
            get {
                return this.ColumnNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnNameField, value) != true)) {
                    this.ColumnNameField = value;
                    this.RaisePropertyChanged("ColumnName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CobraFieldPermission FieldPermission {
            get {
                return this.FieldPermissionField;
            }
            set {
                if ((this.FieldPermissionField.Equals(value) != true)) {
                    this.FieldPermissionField = value;
                    this.RaisePropertyChanged("FieldPermission");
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
        public bool IsLayoutColumn {
            get {
                return this.IsLayoutColumnField;
            }
            set {
                if ((this.IsLayoutColumnField.Equals(value) != true)) {
                    this.IsLayoutColumnField = value;
                    this.RaisePropertyChanged("IsLayoutColumn");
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
        public ColumnSizeType SizeType {
            get {
                return this.SizeTypeField;
            }
            set {
                if ((this.SizeTypeField.Equals(value) != true)) {
                    this.SizeTypeField = value;
                    this.RaisePropertyChanged("SizeType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SortingDisabled {
            get {
                return this.SortingDisabledField;
            }
            set {
                if ((this.SortingDisabledField.Equals(value) != true)) {
                    this.SortingDisabledField = value;
                    this.RaisePropertyChanged("SortingDisabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TablePosition {
            get {
                return this.TablePositionField;
            }
            set {
                if ((this.TablePositionField.Equals(value) != true)) {
                    this.TablePositionField = value;
                    this.RaisePropertyChanged("TablePosition");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Width {
            get {
                return this.WidthField;
            }
            set {
                if ((this.WidthField.Equals(value) != true)) {
                    this.WidthField = value;
                    this.RaisePropertyChanged("Width");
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
