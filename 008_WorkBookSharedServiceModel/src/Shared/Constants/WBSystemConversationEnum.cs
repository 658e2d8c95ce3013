namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The system (inbox) conversations of purchase orders under the names 074's status change gives them. Constants, not
	/// an enum: the callers compare them with int reference types. The purchase order approval inbox is the conversation
	/// 062's follow-up removes for purchase order approvals (PurchaseOrderApprovalFollowup, = ReferenceTypes.PurchaseOrder);
	/// the requisition one is ReferenceTypes.JobRequisition.
	/// </summary>
	public static class WBSystemConversationEnum
	{
		public const int _JobPurchaseOrder = ReferenceTypes.PurchaseOrder;
		public const int _JobPurchaseOrderApproval = ReferenceTypes.PurchaseOrder;
		public const int _JobPurchaseOrderRequisition = ReferenceTypes.JobRequisition;
	}
}
