namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Enumerations the task and ticket services read as WorkBookEnum.X.Member. Values the tree shows: a job with status 4
	/// or more is closed (the services list open jobs with StatusId &lt; 4); task status 1 is new and 3 done (the client
	/// marks done tasks 3); a task's reference type is 1 (as 017 and the tag references give it). The others have values
	/// of their own.
	/// </summary>
	public static class WorkBookEnum
	{
		/// <summary>Configuration channels (the services send their names).</summary>
		public enum ConfigurationEnum
		{
			TicketCategoryUpdated = 1,
			TicketServiceLineUpdated = 2,
			TicketStatusUpdated = 3,
			TicketTypeUpdated = 4
		}

		public enum EmailNotificationMethod
		{
			FollowersAndTaskAssigned = 2
		}

		public enum JobStatus
		{
			Closed = 4
		}

		public enum ReferenceTypeEnum
		{
			Task = 1
		}

		public enum TaskStatusEnum
		{
			New = 1,
			OnHold = 2,
			Closed = 3,
			// The name 058 checks a finished ticket task with: the closed status.
			Completed = Closed,
			// The name 029's mileage job list (and 047) give an open task: the new status, the one status before
			// on hold and closed.
			Active = New,
			// The name 048's task move test gives a new task: the new status.
			NotStarted = New,
			// The name 061's main search (SearchService.ConversationIds, as TaskStatusTypes) gives an open task: the new status, as Active.
			UnderWay = New,
			// The name 029's time entry allowed check gives the job's budget tasks; the tree shows no value, so one of its own.
			Budget = 4
		}
	}
}
