namespace MobileCRMWebEdition.cobraMobileServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddressType", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.FlagsAttribute()]
    public enum AddressType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MainAddress = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SubAddress = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AgreementKeywordOptions", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum AgreementKeywordOptions : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AgreementStorageOptions", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum AgreementStorageOptions : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusinessCardOptions", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum BusinessCardOptions : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ButtonItemStyle", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    public enum ButtonItemStyle : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CobraAppointmentManagerType", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum CobraAppointmentManagerType : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CobraFieldType", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum CobraFieldType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlarmTime = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlarmTimeSpan = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllDayEvent = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Art = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Birthday = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Calculate = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Counter = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Currency = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CurrencyText = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Date = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateCreated = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateModified = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTime = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Description = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DirectPhone = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentLink = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentReference = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EMail = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FK = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fax = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FixCosts = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForeignKey = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GFK = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Id = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Image = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Internet = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsMandant = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsPalm = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MainId = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MemoRtf = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MobilePhone = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NextPresentation = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Notes = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Number = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ParentId = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Phone = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhoneCosts = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhoneTime = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrivateActive = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrivatePhone = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProxyTime = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sequence = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SequenceBegin = 42,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SequenceEnabled = 43,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SequenceEnd = 44,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Skype = 45,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Time = 46,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimeBegin = 47,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimeEnd = 48,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TurnOver = 49,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WorkCosts = 50,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Worktime = 51,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        YesNo = 52,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zip = 53,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CobraTablePermission", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.FlagsAttribute()]
    public enum CobraTablePermission : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Create = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ColumnLayout", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.ListConfig")]
    public enum ColumnLayout : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ColumnSizeType", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.ListConfig")]
    public enum ColumnSizeType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Absolute = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Percentage = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConnectionErrorType", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum ConnectionErrorType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidUserOrPassword = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoLicence = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoProfile = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConnectionInfoType", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum ConnectionInfoType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataItemType", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum DataItemType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DynamicDataItem = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataModificationError", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum DataModificationError : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Blacklisted = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ListedOnDeletionPlan = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataModificationType", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum DataModificationType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateIgnoreBlacklist = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DisplayMode", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum DisplayMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        List = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Table = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntryPointViewMode", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Profile")]
    public enum EntryPointViewMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        List = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Search = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntryType", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Scheduler")]
    public enum EntryType : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FilterOperatorType", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum FilterOperatorType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        And = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Or = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FilterOptions", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.FlagsAttribute()]
    public enum FilterOptions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoadDetails = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoadAdditionalData = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoadAdditionalDataInfo = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoadFkData = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoadFkDataInfo = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoadOptionalData = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoadOptionalDataInfo = 64,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageType", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum ImageType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Full = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Preview = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="JumpTargetType", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    public enum JumpTargetType : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeywordAssignmentType", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum KeywordAssignmentType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Indirect = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Direct = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeywordsDisplayMode", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum KeywordsDisplayMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tree = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        List = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeywordsSearchMode", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum KeywordsSearchMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SearchInDuplicates = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LabelPosition", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    public enum LabelPosition : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListViewMode", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.ListConfig")]
    public enum ListViewMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DisplayFormat = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OpportunityState", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum OpportunityState : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TextBlockTextStyle", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    public enum TextBlockTextStyle : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VisibilityConditionalMode", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    public enum VisibilityConditionalMode : int {
    }
}
