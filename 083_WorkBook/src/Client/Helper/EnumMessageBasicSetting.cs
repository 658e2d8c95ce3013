namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Ids that the screens hand to EnumMessageBasicSettingHelper: message ids (GetMessage), basic setting ids
    /// (GetBasicSetting) and enum group ids (GetEnumDescr). Written from its callers (no file of the first commit holds
    /// it). Where a name or a caller shows the id it is that id (Base63521 is message 63521; TaskAddDlg throws
    /// TaskNotInSpan with code 64880); an enum group that 008's WBEnumsEnum names is that header (JobStatus 4090,
    /// InvoiceType 4079, CompanyType 4022, RESOURCE_TYPES 4117); the others have values of their own: messages from
    /// 70001, basic settings from 9001, enum groups from 4501.
    /// </summary>
    public static class EnumMessageBasicSetting
    {
        // Messages
        public const int Base62075 = 62075;
        public const int Base63521 = 63521;
        public const int Base63522 = 63522;
        public const int Base63523 = 63523;
        public const int Base63524 = 63524;
        public const int Base63525 = 63525;
        public const int Res64584 = 64584;
        public const int TaskNotInSpan = 64880;
        public const int AccountRevenueCanNotBeUpdated = 70001;
        public const int AddNewPricelist = 70002;
        public const int CannotAddMoreRows = 70003;
        public const int CannotBeBlank = 70004;
        public const int ConsolidationOperatingCompanyWarning = 70005;
        public const int DataLoggingAlterOnDisable = 70006;
        public const int DataLoggingOnDisabled = 70007;
        public const int DataLoggingOnEnabled = 70008;
        public const int Default_EmptyItem = 70009;
        public const int DeleteExcerptQuestion = 70010;
        public const int DoYouWantToRevertCurrencyRevaluation = 70011;
        public const int ERROR_DUPLICATE_PHASE = 70012;
        public const int GridHasToSelect = 70013;
        public const int IDS_EMP_SQLDEADLOCKERROR = 70014;
        public const int InformUserMessage = 70015;
        public const int JournalTypeForAdjustment = 70016;
        public const int MGSProcessAccept = 70017;
        public const int Messages_Ressourcenbuch_fehler_beim_email = 70018;
        public const int Messages_Ressourcenbuch_warnung_bei_gleicher_email = 70019;
        public const int NOT_SAVED_CHANGES = 70020;
        public const int NewMaterialList = 70021;
        public const int PBEditBudgetAreYouSureCopyBudgetToNextYear = 70022;
        public const int SELECT_ITEM = 70023;
        public const int SelectOption = 70024;
        public const int TheCalculationHasBeenCompletedSuccessfully = 70025;
        public const int ValidateEmptyField = 70026;
        public const int WrkBook_TE_CreatingAbsenceForEmps_Message = 70027;
        public const int WrkBook_TE_RecordingAbsence_HourInValid = 70028;
        public const int WrkBook_TE_RecordingAbsence_HourInValid02 = 70029;
        public const int WrkBook_TE_RecordingAbsence_NoEmployeesSelected = 70030;
        public const int WrkBook_TE_RecordingAbsence_StartDateInValid = 70031;

        // Basic settings
        public const int CostPriceVisible = 9001;
        public const int DigitalInvoice = 9002;
        public const int EancomActive = 9003;
        public const int EmailDublicationCheck = 9004;
        public const int EnableSettlePOControl = 9005;
        public const int OneReqNumberOnlyForOneJob = 9006;
        public const int PeopleManagement_Contact_Email_Pruefung = 9007;
        public const int ShowResourcebookTicketTabSetting = 9008;
        public const int ShowTaskNumberInTimeEntry = 9009;
        public const int TimesheetScope = 9010;

        // Enum groups
        public const int CompanyType = 4022;
        public const int InvoiceType = 4079;
        public const int JobStatus = 4090;
        public const int Resource_Type = 4117;
        public const int CustomerLevel = 4501;
        public const int DevLabelLayerObject = 4502;
        public const int DevLabelTranslateDevelopmentLayer = 4503;
        public const int EmployeeUserType = 4504;
        public const int IsFinselActive = 4505;
        public const int LayerTranslationChangeStatus = 4506;
        public const int MethodForStandardCustomerLevel = 4507;
        public const int Override_or_require_quote = 4508;
        public const int PHASE_ON_PAGE_BREAK_STATUS = 4509;
        public const int ShortCuts = 4510;
        public const int TaskListPeriodSpan = 4511;
        public const int TasklistContextMenu = 4512;
        public const int TasklistViews = 4513;
        public const int TaxSystem = 4514;

        // Values of the enum group Resource_Type
        public const int Resource_Type_Person = 1;
        public const int Resource_Type_Document = 2;

        /// <summary>Messages that name a view's headline.</summary>
        public static class Key
        {
            public const int JobTaskList = 70032;
        }

        public static class EnumBaseType
        {
            public const int ConversationsFilter = 4515;
        }

        public static class EnumTypeEnum
        {
            public const int JobStatus = EnumMessageBasicSetting.JobStatus;
        }

        public static class BasicSettingTypes
        {
            public const int Financial_finace_account_creation_on_the_fly = 9011;
        }
    }
}
