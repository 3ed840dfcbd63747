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
    [System.Runtime.Serialization.DataContractAttribute(Name="AlarmState", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Scheduler.Enums")]
    public enum AlarmState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotDefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Set = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Snoozed = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppointmentPriority", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum AppointmentPriority : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VeryLow = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Low = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        High = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VeryHigh = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppointmentRange", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum AppointmentRange : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Today = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllFromToday = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NextSevenDays = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NextThirtyDays = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusinessCardOptions", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum BusinessCardOptions : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusyStatus", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Scheduler")]
    public enum BusyStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Free = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tentative = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Busy = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OutOfOffice = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Task = 4,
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CobraAppointmentStatus", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    public enum CobraAppointmentStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotStarted = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InProgress = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complete = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Waiting = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deferred = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CobraFieldMemberShip", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.FlagsAttribute()]
    public enum CobraFieldMemberShip : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        System = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Import = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Export = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ListAndLabel = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortOrder = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccessRights = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangeDef = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        General = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Phone = 256,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fax = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EMail = 1024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        URL = 2048,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GEList = 4096,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PostCodeList = 8192,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SymbolLinked = 16384,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VirtualField = 32768,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hierarchy = 65536,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Symbol = 131072,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Birthdaysort = 262144,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InputRequired = 524288,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DropList = 1048576,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EditDropList = 2097152,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExternPermission = 4194304,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UIVisible = 8388608,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoDelete = 16777216,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HierarchyMainOnly = 33554432,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShowContextHelpButton = 67108864,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HierachySubOnly = 134217728,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warnfield = 268435456,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonalField = 536870912,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CobraFieldMemberShipExt", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.FlagsAttribute()]
    public enum CobraFieldMemberShipExt : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BlockingMail = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BlockingLetter = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BlockingPhone = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BlockingInactiveRecord = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SetNullOnDelete = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SetCurrentRecord = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllowCreateRecord = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InputRequiredMainRecord = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InputRequiredSubRecord = 256,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InputRequiredSingleRecord = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CalculatedColumn = 1024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForeignKeyFieldFixedFilter = 2048,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DelayedLoading = 4096,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CalculatedVirtualField = 8192,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonalDataField = 16384,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonalDataFieldWithSourceRequirement = 32768,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BlackListField = 65536,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BlockingPbdEdit = 131072,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PbdAdministrator = 262144,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SourceForPbd = 524288,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PbdProcessingReason = 1048576,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MultiSelectDropList = 8388608,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WebProField = 16777216,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpellChecker = 33554432,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CobraFieldPermission", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts")]
    [System.FlagsAttribute()]
    public enum CobraFieldPermission : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hidden = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 2,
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PageType", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.DoubleOptIn.Page" +
        "s")]
    public enum PageType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Registration = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Administration = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadRegistration = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnSubscribe = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnSubscribeChoose = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnSubscribeRequest = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestUnsubscribeOnLink = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForgotPassword = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForgotPasswordRequest = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NewPassword = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PasswordConfirm = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Login = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistrationRequest = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistrationConfirmed = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reactivate = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReactivateRequest = 15,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReadOnlyConditionalMode", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    public enum ReadOnlyConditionalMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlwaysReadOnly = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Condition = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Plugin = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchedulerEntryStatus", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Scheduler")]
    public enum SchedulerEntryStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotStarted = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InProgress = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complete = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Waiting = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deferred = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchedulerEntryStatusFilterMask", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Scheduler.Enums")]
    [System.FlagsAttribute()]
    public enum SchedulerEntryStatusFilterMask : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotStarted = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InProgress = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complete = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Waiting = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deferred = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 268435455,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchedulerEntryType", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Scheduler")]
    public enum SchedulerEntryType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pattern = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Occurrence = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangedOccurrence = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeletedOccurrence = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllDayEvent = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SchedulerEntryWithAdditionalLink = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TextBlockTextStyle", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    public enum TextBlockTextStyle : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrlType", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Scheduler")]
    public enum UrlType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GotoAddress = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GotoCampaignActivity = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GotoOpportunity = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GotoAdditionalData = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GotoContact = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GotoDocument = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GotoFreeTableData = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GotoUnspecified = 7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VisibilityConditionalMode", Namespace="http://schemas.datacontract.org/2004/07/Cobra.MobileCRMContracts.Views")]
    public enum VisibilityConditionalMode : int {
    }
}
