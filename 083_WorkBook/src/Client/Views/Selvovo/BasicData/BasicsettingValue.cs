namespace WorkBook.Client.Views.Selvovo.BasicData
{
    /// <summary>
    /// Basic settings the resource creation dialog reads by name (GetBasicSetting(string) looks a setting up by its
    /// SettingName): the default primary activity of a new resource. The value is the member's own name (no file shows
    /// the setting's name), as EnumBasicSettingList's are.
    /// </summary>
    public static class BasicsettingValue
    {
        public const string DefaultPrimaryActivityID = "DefaultPrimaryActivityID";
    }
}
