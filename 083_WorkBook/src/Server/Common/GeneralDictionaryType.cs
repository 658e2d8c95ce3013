namespace WorkBook.Server.Common
{
    /// <summary>
    /// Enum group ids that the creditor invoice management filter lists through EnumMessageBasicSettingHelper.GetEnumDescr.
    /// Written from its caller (CreditorInvoiceManagementFilterSidebar; no file holds it); no file shows the groups' ids,
    /// so they have values of their own.
    /// </summary>
    public static class GeneralDictionaryType
    {
        public const int FA_CIReadyForApprovalStatus = 4601;
        public const int VoucherType = 4602;
    }
}
