namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Master-data kinds whose enum descriptions the views list (EnumMessageBasicSettingHelper.GetEnumDescr).
    /// </summary>
    public static class BasicCode
    {
        public enum EnumMasterDataType
        {
            /// <summary>The job statuses: the enum id the status views read their list with (GetEnumDescr(33)).</summary>
            JobStatus = 33
        }
    }
}
