namespace MobileCRMWebEdition.cobraMobileServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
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
}
