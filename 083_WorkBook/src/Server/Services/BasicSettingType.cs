namespace WorkBook.Server.Services
{
    /// <summary>
    /// Ids of the basic settings and setting enums that My settings reads through
    /// EnumMessageBasicSettingHelper (GetBasicSetting, GetBasicSettingDescription, GetEnumDescr,
    /// GetEnumDescByVal). Written for MySettingsDlg; no file shows the ids, so they are own values.
    /// </summary>
    public static class BasicSettingType
    {
        /// <summary>Enum of the calendar import sync actions (the employee's CalendarImportSyncAction).</summary>
        public const int CalendarImportSyncAction = 9201;

        /// <summary>Enum of the inbox auto-import references (the texts of the inbox check boxes).</summary>
        public const int InboxAutoImportType = 9202;

        /// <summary>Enum of the module and functionality access choices.</summary>
        public const int ModuleAndFunctionalityAccess = 9203;

        /// <summary>Setting: "0" when AMIE is not available.</summary>
        public const int AMIEAvailable = 9204;

        /// <summary>Setting: the client id of the Google calendar authorisation.</summary>
        public const int GoogleCalendarClientID = 9205;
    }
}
