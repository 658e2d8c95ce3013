namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Conversation reference types (ConversationDTO.ReferenceType). ProfitForecast is 174, the reference type under
	/// which 087's forecast delete logic (ProfitForecastService.18) finds a forecast's conversation.
	/// </summary>
	public static class JobConversationType
	{
		public const int ProfitForecast = 174;
	}
}
