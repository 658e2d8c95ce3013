namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Reference types under the names the material entries, debtor mails and purchase orders give them. Constants, not
	/// an enum: callers compare them with int reference types without a cast and cast them elsewhere. Values as
	/// <see cref="ConversationReferenceType"/> / <see cref="ReferenceTypeEnum"/> where they hold the same reference;
	/// Mail and JobRequisition have values of their own.
	/// </summary>
	public static class ReferenceTypes
	{
		public const int MaterialExpenseApprovals = (int)ConversationReferenceType.MaterialEntry;
		public const int PurchaseOrder = (int)ConversationReferenceType.PurchaseOrderApprovalFollowup;
		public const int Debtor = (int)ReferenceTypeEnum.Debtor;
		public const int Mail = 101;
		public const int JobRequisition = 102;
	}
}
