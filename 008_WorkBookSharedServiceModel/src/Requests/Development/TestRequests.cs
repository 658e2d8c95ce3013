using System;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Development
{
	/// <summary>
	/// Create tasks for test purposes
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None)]
	public class TaskMoveTestCreateTasksRequest : IReturn<List<Int32>>, IPost
	{
		/// <summary>
		/// Hidden from metadata but still routable. These values only shape the test tasks that get
		/// generated.
		/// </summary>
		public Int32 JobId { get; set; }
		public List<Int32> ResourceIdsToAdd { get; set; }
		public Int32 NumberOfTasks { get; set; }
		public Int32 NumberOfTestIterations { get; set; }
		public DateTime StartDate { get; set; }
	}

	/// <summary>
	/// Cleanup test resources after tests
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None)]
	public class TaskMoveTestCleanupTestPlansRequest : IReturn<Boolean>, IDelete
	{
		/// <summary>
		/// Origin task ids whose test plans get removed after a test run.
		/// </summary>
		public List<Int32> OriginTasksToDelete { get; set; }
	}

	/// <summary>
	/// Move cascadng tasks request
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None)]
	public class TaskMoveTestMoveCascadingTasksRequest : IReturn<Boolean>, IPost
	{
		/// <summary>
		/// The cascading move starts from this task and targets TargetDate.
		/// </summary>
		public Int32 OriginTaskId { get; set; }

		public DateTime TargetDate { get; set; }
	}
}
