namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Enum groups that the development combo box page hands to EnumMessageBasicSettingHelper.GetEnumDescr (written from its
    /// caller; no file holds it): the posting period closing types, a group of its own (4516, after EnumMessageBasicSetting's).
    /// </summary>
    public static class EnumMessageBasicSettingType
    {
        public const int PostingPeriodClosingType = 4516;
    }
}
