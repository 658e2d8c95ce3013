namespace WorkBook.Client
{
    // Message, setting and enum-list ids that the pipeline, prospect, contact and resource creation screens hand to
    // EnumMessageBasicSettingHelper (GetMessage, GetBasicSetting, GetEnumDescr take int). Written from their callers (no
    // part held them). Ids the tree shows are taken from it; the others are own values, in ranges apart from the other
    // message-id classes (messages 70901.., basic settings 9207..).

    /// <summary>Basic settings of the prospect list and the ticket dialog.</summary>
    public static class EnumBasicSetting
    {
        /// <summary>"0": read-only users may not edit details and settings (own value).</summary>
        public const int UserCanEditDetailsSettings = 9207;

        /// <summary>Whether a new ticket's responsible is the job's employee (own value).</summary>
        public const int TicketDefaultResponsibleEmpOnJob = 9208;

        /// <summary>The status a new ticket gets: the system variable SupportTicketStatusWhenCreated (817, 008 SystemVariableEnum).</summary>
        public const int DefaultTicketStatus = 817;

        /// <summary>"2": the employee list shows its currency column (own value).</summary>
        public const int BasicCurrency = 9210;

        /// <summary>"1": the journal entry's account columns keep the system (automatic) accounts: the system variable FinAllowManualUseOfSystemAccounts (484, 008 SystemVariableEnum).</summary>
        public const int ShowSystemAccounts = 484;
    }

    /// <summary>Enum lists named after their content.</summary>
    public static class EnumEnumDescr
    {
        /// <summary>The resource types: list 4117, RESOURCE_TYPES of 008's WBEnumsEnum (as EnumMessageBasicSetting.Resource_Type).</summary>
        public const int EnumRessourceType = 4117;

        /// <summary>The employee list's lists: 008's WBEnumsEnum EmployeeEmploymentType, EmployeeWeekStart, EmployeeWeekend, EmployeeEmailBodyFormatType.</summary>
        public const int TimeRegEmployType = 4042;
        public const int EmpWeekStart = 4045;
        public const int Resource_WeekendType = 4046;
        public const int Resource_EmailBodyFormatType = 4041;

        /// <summary>The resource's gender (own value; WBEnumsEnum has no such list).</summary>
        public const int Resource_ResGender = 9345;
    }

    /// <summary>Enum lists of the pipeline.</summary>
    public static class EnumInformationType
    {
        /// <summary>The pipeline stages: list 648, the one the pipeline filter sidebars read.</summary>
        public const int PIPELSTAGE = 648;
    }

    /// <summary>Messages of the pipeline's address tab (own values).</summary>
    public static class EnumBasicMessageKey
    {
        public const int EmailIs_AlreadyInUse7 = 70901;
        public const int EmailIs_AlreadyInUse8 = 70902;
        public const int CheckExistName9 = 70903;
    }

    /// <summary>Messages of the pipeline's job description and lost description tabs (own values).</summary>
    public static class MessageCatalog
    {
        public const int V3ConvertPipelineQuestion = 70911;
        public const int V3ConvertProspectQuestion = 70912;
        public const int V3LinkedToNewJobId = 70913;
        public const int V3MarkLostExplation = 70914;
    }

    /// <summary>Messages of the pipeline's payment plan tab (own value).</summary>
    public static class EnumSystemMassageDef
    {
        public const int VALIDISNULL1 = 70921;
    }

    /// <summary>The contact dialog's duplicate e-mail setting ("2" warn, "3" refuse) and its messages (own values).</summary>
    public static class BasicSettingCodeEnum
    {
        public const int DuplicateEmail = 9209;
        public const int DuplicateEmailAddressError = 70931;
        public const int DuplicateEmailAddressWarning = 70932;
        public const int ContactPersonError = 70933;
    }

    /// <summary>Company types (enum list 4022): Internal 5, as 008's CompanyTypeEnum.Internal.</summary>
    public static class WBCompanyType
    {
        public const int Internal = 5;
    }

    /// <summary>Methods for a company's standard customer level (EnumMessageBasicSetting.MethodForStandardCustomerLevel): Manual is an own value.</summary>
    public static class WBMethodForStandardCustomerLevel
    {
        public const int Manual = 1;
    }
}
