namespace MobileCRMWebEdition.cobraMobileServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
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
}
