namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Message ids grouped by area, as 031's ApprovalRoleUpdater names them (MSG.BusinessLogic.JobIdDoesNotExist, passed to
	/// IMessageProvider.MessageException). Each stands for the MessageEnum member that says the same.
	/// </summary>
	public static class MSG
	{
		public static class BusinessLogic
		{
			public const MessageEnum JobIdDoesNotExist = MessageEnum.JobNotFound;
		}
	}
}
