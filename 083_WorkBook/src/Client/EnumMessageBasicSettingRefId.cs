namespace WorkBook.Client
{
    /// <summary>
    /// Enum group ids (wbEnums) that the subsistence allowance page passes to EnumMessageBasicSettingHelper.GetEnumDescr.
    /// Written from its caller (no file of the first commit holds it): the statuses of the allowance entries are enum 680,
    /// as 008's ApprovalStatus gives it.
    /// </summary>
    public enum EnumMessageBasicSettingRefId
    {
        SubsistenceAllowanceStatuses = 680
    }
}
