namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Functionality modules of conversations (Conversations.ModuleId / RefType) that 087's payment proposal delete names.
	/// FinanceCreditorPayment is the reference type that 087's CreditorService.8 gives a payment proposal's conversation (25);
	/// no file shows the finance module's id: it takes ConversationReferenceType.Finance's value.
	/// </summary>
	public enum FunctionalityModuleType
	{
		Finance = ConversationReferenceType.Finance,
		FinanceCreditorPayment = 25
	}
}
