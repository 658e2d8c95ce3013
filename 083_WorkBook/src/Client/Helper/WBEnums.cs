namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Enum lists that the voucher approval page names as WBEnums.X and reads through EnumMessageBasicSettingHelper.GetEnumDescr
    /// (written from its caller; no file holds them): EnumVendorEntryType, the creditor invoice entry types its type column
    /// shows: 9353 (own value).
    /// </summary>
    public enum WBEnums
    {
        EnumVendorEntryType = 9353
    }

    /// <summary>
    /// To-do conversation types that the voucher approval page approves through ConversationHelper.ApproveConversation
    /// (written from its caller; no file holds them): ApproveVendor, the vouchers waiting for the user's approval: 1007 (own
    /// value, beside the to-do types 1001-1006 that the other approval pages hand to ApproveConversation).
    /// </summary>
    public enum EnumConversation
    {
        ApproveVendor = 1007
    }

    /// <summary>
    /// Message ids that the voucher approval page reads through EnumMessageBasicSettingHelper.GetMessage (written from its
    /// caller; no file holds them): VoucherApproveRejected, the caption over the vouchers that could not be approved: 71309
    /// (own value, after the project posting page's 71301-71308).
    /// </summary>
    public enum WBMessageNumber
    {
        VoucherApproveRejected = 71309
    }
}
