namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Names of basic settings, as EnumMessageBasicSettingHelper.GetBasicSetting(string) looks them up by SettingName (the
    /// holiday status view reads these two). Written from its callers (no file of the first commit holds it); each value is
    /// the member's own name.
    /// </summary>
    public static class EnumBasicSettingList
    {
        public const string ENABLE_EARNED_HOLIDAY_INFO = "ENABLE_EARNED_HOLIDAY_INFO";

        public const string FLEX_ACCOUNT = "FLEX_ACCOUNT";
    }
}
