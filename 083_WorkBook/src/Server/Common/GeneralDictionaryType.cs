namespace WorkBook.Server.Common
{
    /// <summary>
    /// Enum group ids that the creditor invoice management filter lists through EnumMessageBasicSettingHelper.GetEnumDescr.
    /// Written from its caller (CreditorInvoiceManagementFilterSidebar; no file holds it); no file shows the groups' ids,
    /// so they have values of their own, apart from EnumMessage's enum groups 4601-4603 and EnumItem's 4611-4612.
    /// </summary>
    public static class GeneralDictionaryType
    {
        public const int FA_CIReadyForApprovalStatus = 4621;
        public const int VoucherType = 4622;
    }
}
