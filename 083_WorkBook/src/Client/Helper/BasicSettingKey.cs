namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Basic settings that the project posting page names as BasicSettingKey.Key.X and reads through
    /// EnumMessageBasicSettingHelper.GetBasicSetting (written from its caller; no file holds them). No file shows the
    /// settings' ids, so each is read by its setting name, the member's own name.
    /// </summary>
    public static class BasicSettingKey
    {
        public static class Key
        {
            /// <summary>"1" shows the project posting page's button that resets a running posting.</summary>
            public const string EnableResetRunningFinancePostings = "EnableResetRunningFinancePostings";
        }
    }
}
