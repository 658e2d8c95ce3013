namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// The role of an approver row (RichTextApprovers.RoleId, as 080's RichTextApprovalService writes and reads it):
    /// Approver is 30, the role id of the approvers of purchase orders (074 reads PurchaseOrderApprover rows of role 30).
    /// </summary>
    public enum RoleType
    {
        Approver = 30
    }
}
