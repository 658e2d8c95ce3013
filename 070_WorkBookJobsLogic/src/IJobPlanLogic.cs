using WorkBook.Shared.ServiceModel.DTO.Job;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Job.Plan;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
// using WorkBook.Shared.ServiceModel.DTO.Task.Template; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Job;
using System.Collections.Generic;

namespace WorkBook.Jobs.Logic
{
	/// <summary>
	/// Values serialize by name, so renaming a member changes the JSON and breaks values already
	/// sent or stored.
	/// </summary>
	[System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter))]
	public enum TaskLinkType
	{
		// Starting point has to end before ending point starts
		EndToStart = 0,

		// Both points start at the same time
		StartToStart = 1,

		// Both points end at the same time
		EndToEnd = 2,

		// Starting point has to start before Ending point has to end
		StartToEnd = 3,

		// Used for links that do not have an id (Like new, AI generated tasks)
		None = -1
	}

	/// <summary>
	/// No member has an explicit value, so DoNotChange is 0 and reordering changes the stored
	/// numbers.
	/// </summary>
	public enum TaskDateChangeMethod
	{
		DoNotChange,
		AdjustToStartDate,
		AdjustToDeadline
	}

	public interface IJobPlanLogic
	{
		/// <summary>
		/// Both scheduled lists are optional and default to null.
		/// </summary>
		public Task<JobPlan> CreateJobPlan(JobPlanCreationProperties properties, IReadOnlyList<ScheduledJobPlanPhase> scheduledPhaseData = null, IReadOnlyList<ScheduledJobPlanTaskLink> scheduledLinkData = null);
		public Task CreateTaskDescriptions(IReadOnlyList<JobPlanTaskDescription> taskDescriptions, int planId);
		/// <summary>
		/// Every flag defaults to false and the date method to DoNotChange, so a bare call copies
		/// no resources, hours or briefing.
		/// </summary>
		public Task Copy(
			int sourcePlanId,
			int targetPlanId,
			int[] taskIds = null,
			bool forceAllTasks = false,
			bool copyTaskResource = false,
			bool copyResourceHours = false,
			bool disableBackgroundWork = false,
			bool copyTaskBriefing = false,
			bool enableSchedule = false,
			TaskDateChangeMethod taskDateChangeMethod = TaskDateChangeMethod.DoNotChange,
			System.DateTime? newTaskDate = null);
		/// <summary>
		/// method is a plain int rather than TaskDateChangeMethod, and days and keepPlanStructure
		/// may be null.
		/// </summary>
		public Task<List<WorkBook.Shared.ServiceModel.DTO.Task.Task>> RescheduleTask(List<WorkBook.Shared.ServiceModel.DTO.Task.Task> tasks, int method, int? days, bool? keepPlanStructure, System.DateTime? date = null);
		public Task<IReadOnlyList<TemplateDto>> GetTemplatesAvailableForJob(int jobId);
		/// <summary>
		/// skipActiveCheck is nullable, so null is a third state next to true and false.
		/// </summary>
		public Task CreateTasksFromPriceQuoteLines(int planId, int jobId, System.Collections.Generic.IEnumerable<JobPlanFromPriceQuoteVisualization> taskLines, System.Collections.Generic.Dictionary<int, int> pqPhaseIdToTaskPhaseNumber, bool? skipActiveCheck);
	}
}
