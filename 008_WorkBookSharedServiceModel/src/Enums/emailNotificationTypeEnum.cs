namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Notification types that 087's CreditorInvoiceService passes as the type string of its approver notifications
    /// (ExecuteCreditorVoucherApprovalNotification accepts "Insert" and "Update"). Written from its callers; each value
    /// is the member's own name.
    /// </summary>
    public static class emailNotificationTypeEnum
    {
        public const string Update = nameof(Update);
    }
}
