namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Statuses of a job and of its job descriptions (Job.StatusId, JobDetail.Status). Closed is 3 (055 patches a
	/// job's StatusId with JobStatusEnum.Closed_3); the open statuses lie below it (a description is open while its
	/// status is below Closed); no file shows their ids, so InProgress is 1 and FinalInvoice 2.
	/// Quote is 0 (008's Job.StatusId: "0 (Quotation)"). The statuses a contact (portal) user sees (070 JobServiceLogic)
	/// have no id in the tree: values of their own.
	/// </summary>
	public enum JobStatusEnum
	{
		InProgress = 1,
		FinalInvoice = 2,
		Closed = 3,
		Closed_3 = Closed,
		// 029's mileage job list names the closed status in Danish.
		Afsluttet = Closed,
		Quote = 0,
		WaitingForApproval = 6,
		ApprovedForWork = 7,
		ApprovedForWorkTrial = 8,
		IncompleteJob = 9,
		CompleteJob = 10,
		// 064's pipelines: Job.StatusId's enum 33 names 5 "Cancelled" (PipelineService.Visualizations drops jobs of status 5 as
		// cancelled, PipelineService lists jobs "not in DeletedFailed state"); a job leaves the quote and is awarded
		// when it goes in process (1, "In process").
		DeletedFailed = 5,
		Awarded = InProgress,
		// 074's job task-and-resource summary (JtalteVo.10, as JobStatus) accepts the open statuses under these
		// names: ongoing = in process, delivered = final invoice, done = closed.
		Ongoing = InProgress,
		Delivered = FinalInvoice,
		Done = Closed,
		// 074's JtalteVo.5 / JobService.TeamRefresh (tasks awaiting closure, job team adds): a job "must be In-Progress or Close Pending",
		// i.e. below Completed, the closed status.
		Completed = Closed,
		// 091's capacity schedule (CapacityUsedService, Post(CapacityUsedScheduleInternalRequest)) rebooks jobs that are open
		// (in process), capacity concluded or task complete; the last two have no id in the tree: values of their own.
		Open = InProgress,
		CapacityConcluded = 11,
		TaskComplete = 12
	}
}
