namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Names of basic settings, as EnumMessageBasicSettingHelper.GetBasicSetting(string) looks them up by SettingName (the
    /// portal job description reads this one: "0" hides its value-list column). Written from its caller (no file of the
    /// first commit holds it); the value is the member's own name.
    /// </summary>
    public static class EnumMessageBasicSettingCode
    {
        public const string PortalJobDescriptionType = "PortalJobDescriptionType";
    }
}
