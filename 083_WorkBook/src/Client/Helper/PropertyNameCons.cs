/*
 * Central store of compile-time constants: string keys whose text mostly repeats the member name,
 * and integer values used as plain numbers. Because every member is const, its value is copied
 * into each referencing call site when that code compiles. A changed value therefore reaches other
 * assemblies only after they are rebuilt. Callers see the string's text, not the member name, so
 * renaming a member leaves the key unchanged, while editing the text creates a different key.
 */
using System;

namespace WorkBook.Client.Helper
{
    public static class PropertyNameCons
    {
        /// <summary>
        /// Most keys follow one pattern, with text equal to the member name: ThemePath yields
        /// "ThemePath". The exceptions are marked below.
        /// </summary>
        public const string RessourceType = "RessourceType";
        public const string RessourceStatus = "RessourceStatus";
        public const string ThemePath = "ThemePath";
        public const string TaskListViewState = "TaskListViewState";
        public const string TaskListGroup = "TaskListGroup";
        public const string TaskListDateView = "TaskListDateView";
        public const string TaskListJobStatus = "TaskListJobStatus";
        public const string TaskListTaskType = "TaskListTaskType";
        public const string CalendarActiveView = "CalendarActiveView";
        public const string CalendarViewColourMethod = "CalendarViewColourMethod";
        public const string CalendarResourcesPerPage = "CalendarResourcesPerPage";
        public const string PersonalCalendarViewColourMethod = "PersonalCalendarViewColourMethod";
        public const string PersonalCalendarView = "PersonalCalendarView";
        public const string CalendarViewId = "CalendarViewId";
        public const string TaskCardSelectedTab = "TaskCardSelectedTab";
        public const string TaskCardSelectedRadio = "TaskCardSelectedRadio";
        public const string GetSalesInvoiceDataRadio = "GetSalesInvoiceDataRadio";
        public const string ShowAdvanceEditControlsRichText = "ShowAdvanceEditControlsRichText";
        public const string DataExportFormat = "DataExportFormat";
        public const string DataExportHeader = "DataExportHeader";
        public const string CalendarViewTimeShow = "CalendarViewTimeShow";
        public const string SchedulingMainMenu = "SchedulingMainMenu";
        /// <summary>
        /// Integer constants are mixed in with the string keys. This one holds 61220, and since it
        /// is an int it cannot be passed where a string key is expected.
        /// </summary>
        public const int InsertMissingActivityMessageId = 61220;
        public const string IsMultiJobStatus = "IsMultiJobStatus";
        public const string FilterJobStatus = "FilterJobStatus";
        public const string SelectedCustomer = "SelectedCustomer";
        public const string DimensionCode = "DimensionCode";
        public const string WeeklySchedulingControlState = "WeeklySchedulingControlState";
        /// <summary>
        /// The job price integers below mix small values such as 10 and 133 with five-digit ones.
        /// Each is used exactly as given, with no shared base or offset.
        /// </summary>
        public const int JobPriceApprovedStatus = 10;
        public const int JobPriceApprovedErrorID = 61665;
        public const int JobPriceConfirmApprove = 60423;
        public const int JobPriceCheckSettingApprove = 133;
        /// <summary>
        /// Exception to the name pattern: JobPriceStatus stores the text
        /// "JobBudgetApproveSetStatus", so a search for the member name's text will not find the
        /// key.
        /// </summary>
        public const string JobPriceStatus = "JobBudgetApproveSetStatus";
        public const int JobPriceCurrencyRateMsgId = 60842;
        public const int JobPriceConfirmRemoveCurrency = 60534;
        public const int ConirmDeleteActivityWithZero = 63594;
        public const int ConirmDeleteAllActivities = 63593;
        public const string JobPriceMaterialPhaseSumPercent = "MaterialPhaseSumPercent";
        public const int JobPriceActivityRefreshValue = 61221;
        /// <summary>
        /// InvoiceType is 44 and InvoiceStatus is 444. The two differ by a single digit, so
        /// swapping them still compiles but silently changes the value used.
        /// </summary>
        public const int InvoiceType = 44;
        public const int InvoiceStatus = 444;
        public const int EmpActiveErrorId = 62008;
        public const int UpdateDebtorId = 63224;
        public const int ApproveInvoiceId = 60853;
        public const int FinalizeInvoiceId = 62449;
        public const int PrintInvoiceId = 60548;
        /// <summary>
        /// EnableDebtorAddress looks numeric but is the string "95". Comparing it with an int needs
        /// a parse, and as a key it matches only that exact text.
        /// </summary>
        public const string EnableDebtorAddress = "95";
        /// <summary>
        /// These two texts keep an underscore before the user type suffix that their member names
        /// drop.
        /// </summary>
        public const string AllowInvNoInsertDirectOnJobUserType1 = "AllowInvNoInsertDirectOnJob_UserType1";
        public const string AllowInvNoInsertDirectOnJobUserType2 = "AllowInvNoInsertDirectOnJob_UserType2";
        public const string InvoicePayTermAllowEditUserType1 = "InvoicePayTermAllowEditUserType1";
        public const string InvoicePayTermAllowEditUserType2 = "InvoicePayTermAllowEditUserType2";
        public const string InvoiceDueDateAllowYoungerThanInvDate = "InvoiceDueDateAllowYoungerThanInvDate";
        /// <summary>
        /// Like the pair above, these two texts contain underscores that their member names lack.
        /// </summary>
        public const string InvoiceUseType4PartInvoice = "InvoiceUseType4_PartInvoice";
        public const string InvoiceUseType3OnAccountInvoice = "InvoiceUseType3_OnAccountInvoice";
        /// <summary>
        /// The text is an abbreviated form, "InvAddNum2InvType1RaiseMsg", rather than the member
        /// name.
        /// </summary>
        public const string InvoiceAddNum2InvoiceType1Raise = "InvAddNum2InvType1RaiseMsg";
        /// <summary>
        /// The next eight keys all carry a Translation prefix, so short names such as Object or
        /// IsNull become "TranslationObject" and "TranslationIsNull".
        /// </summary>
        public const string Layer = "TranslationLayer";
        public const string FromSource = "TranslationFromSource";
        public const string ToSource = "TranslationToSource";
        public const string IsNull = "TranslationIsNull";
        public const string Object = "TranslationObject";
        public const string ChangeStatus = "TranslationChangeStatus";
        public const string FromLangText = "TranslationFromLangText";
        public const string ToLangText = "TranslationToLangText";
        /// <summary>
        /// Likewise these four keys are prefixed with Scheduling, so FromDate2 becomes
        /// "SchedulingFromDate2".
        /// </summary>
        public const string CategoryId = "SchedulingCategoryId";
        public const string ScopeId = "SchedulingScopeId";
        public const string AllJob = "SchedulingAllJob";
        public const string FromDate2 = "SchedulingFromDate2";
        public const string AccountFrom = "AccountFrom";
        public const string AccountTo = "AccountTo";
        public const string FilterPipelineProspectAccountsCatagoryView = "FilterPipelineProspectAccountsCatagoryView";
        /// <summary>
        /// Exception: the member name ends in Id but its text,
        /// "FilterPipelineProspectAccountsResponsible", does not, unlike its BusinessId and
        /// CountryId neighbours.
        /// </summary>
        public const string FilterPipelineProspectAccountsResponsibleId = "FilterPipelineProspectAccountsResponsible";
        public const string FilterPipelineProspectAccountsBusinessId = "FilterPipelineProspectAccountsBusinessId";
        public const string FilterPipelineProspectAccountsShowDeactivated = "FilterPipelineProspectAccountsShowDeactivated";
        public const string FilterPipelineProspectAccountsShowFavorites = "FilterPipelineProspectAccountsShowFavorites";
        public const string FilterPipelineProspectAccountsCountryId = "FilterPipelineProspectAccountsCountryId";
        public const string PipelineProspectAccountsCreateNewActivityActivityTypeId = "PipelineProspectAccountsCreateNewActivityActivityTypeId";
        public const string PipelineProspectAccountsCreateNewProspectCountryId = "PipelineProspectAccountsCreateNewProspectCountryId";
        public const string PipelineProspectAccountsCreateNewProspectBusinessId = "PipelineProspectAccountsCreateNewProspectBusinessId";
        public const string PipelineProspectAccountsCreateNewProspectCreateFirstActivity = "PipelineProspectAccountsCreateNewProspectCreateFirstActivity";
        public const string ArchiveMailDialogSelectedRadio = "ArchiveMailDialogSelectedRadio";
        public const string RessourceSelectedItemId = "RessourceSelectedItemId";
    }
}
