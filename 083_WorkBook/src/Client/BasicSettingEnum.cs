namespace WorkBook.Client
{
    /// <summary>
    /// Keys the client reads its basic settings and enums by: the settings by name (EnumMessageBasicSettingHelper.GetBasicSetting),
    /// the week day names by their enum header id (GetEnumDescr).
    /// </summary>
    public static class BasicSettingEnum
    {
        /// <summary>The week day names, keyed 1 (Monday) to 7 (Sunday): the enum that the shared service model names WeekDayNumber.</summary>
        public const int WeekName = 8304;

        public const string documents_conectstring = "documents_conectstring";
        public const string documents_conectstringuser = "documents_conectstringuser";
        public const string JOB_TIME_ENTRY_SHOW_INTERNAL_DESCRIPTION = "JOB_TIME_ENTRY_SHOW_INTERNAL_DESCRIPTION";
        public const string TIME_TARIFF = "TIME_TARIFF";
    }
}
