namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The object a job log row is about (JobLog.JobObject, wbEnum header 290). No file shows the ids; each member
	/// has a value of its own.
	/// </summary>
	public enum JobLogJobObjectEnum
	{
		JobDetail = 1,
		TaskPlan = 2,
		// 074's job plan patch logs a plan change as ObjectEnum.JobPlan: the job (task) plan.
		JobPlan = TaskPlan,
		// The job itself: 074's job create log (JobService.CreateSteps) writes JobObject = 1 "JOB".
		Job = 1,
		// 052's price quote create logs the quote as JobObject.Price: no file shows its id, a value of its own.
		Price = 3
	}
}
