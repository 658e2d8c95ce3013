namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Message codes by the names 074's JobPriceActivityService (the price line deletes) throws them under: each name ends in
	/// its message id, which MessageEnum holds (_63472, _65498, _67063), so each is that MessageEnum member.
	/// </summary>
	public static class ErrorsEnumMessage
	{
		public const MessageEnum JobNotFound_63472 = MessageEnum._63472;
		public const MessageEnum JobRequestActivityNotFound_65498 = MessageEnum._65498;
		public const MessageEnum CannotDeleteSourcingActivityConnectedWithPurchaseOrders_67063 = MessageEnum._67063;
	}
}
