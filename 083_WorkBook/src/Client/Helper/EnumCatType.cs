namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Written from its callers (the follow-up pages list the job statuses through
    /// EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumCatType.JobStatus); no file holds it): enum category ids.
    /// JobStatus is the enum header 4090 that 008's WBEnumsEnum gives the job statuses (as EnumMessageBasicSetting.JobStatus).
    /// </summary>
    public enum EnumCatType
    {
        JobStatus = 4090
    }
}
