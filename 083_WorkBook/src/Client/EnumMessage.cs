namespace WorkBook.Client
{
    /// <summary>
    /// Message ids (EnumMessageBasicSettingHelper.GetMessage), a basic setting id and enum group ids that the screens
    /// name as EnumMessage.X. Written from its callers (no file of the first commit holds it). ConfirmMarkTaskComplete is
    /// message 62138 (PersonalCalendar shows that number in its title); ENUM_005 and ENUM_132 carry theirs in the name; the
    /// others have values of their own: messages from 70101, the basic setting 9101, enum groups from 4601.
    /// </summary>
    public static class EnumMessage
    {
        public const int ENUM_005 = 5;
        public const int ENUM_132 = 132;
        public const int ConfirmMarkTaskComplete = 62138;
        public const int ConfirmApprove = 70101;
        public const int ConfirmDeleteProfile = 70102;
        public const int ConfirmReject = 70103;
        public const int ConstEmailAlreadyInUse = 70104;
        public const int ConstEmailAlreadyInUseWarning = 70105;
        public const int ConstGeneratedPassword = 70106;
        public const int ConstGeneratedPasswordSendToUserEmail = 70107;
        public const int DoYouWantToDeleteAppointment = 70108;
        public const int EMPMustHaveLoginName = 70109;
        public const int FilenameForNewReportProfile = 70110;
        public const int InputIsRequired = 70111;
        public const int IsNotValid = 70112;
        public const int LicNoLicenses = 70113;
        public const int LoginPage_ConfirmPurchaseOrderApprove = 70114;
        public const int LoginPage_ConfirmPurchaseOrderRejectAll = 70115;
        public const int MissingReportProfileName = 70116;
        public const int MissingReportProfileName2 = 70117;
        public const int NaveAccountNoAccessRightToTab = 70118;
        public const int ProfileManagement = 70119;
        public const int WBCONTROLCONTENT_COPYTASK = 70120;
        public const int WBCONTROLCONTENT_COPYTASK_MESSAGE = 70121;

        // Basic setting
        public const int EMPTY_DEFAULT_SALARYRATE_PERHOUR = 9101;

        // Enum groups
        public const int EMPTY_COPYTYPE = 4601;
        public const int PersonalCalendarViewColourMethod = 4602;
        public const int SchedulingPriorityRegister = 4603;

        public static class EnumMessageCode
        {
            public const int DetailedDescriptionCopyConfirmMsg = 70122;
            public const int DetailedDescriptionDeleteConfirmMsg = 70123;
            public const int DetailedDescriptionSaveTempMsg = 70124;
        }
    }
}
