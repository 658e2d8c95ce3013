namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What a document approval is attached to (DocumentApproval.AttachedReferenceType). Values as 062's
	/// FollowUpService.5.cs reads them: 1 a task (its job is looked up through the task), 2 a job.
	/// </summary>
	public enum AttachedReferenceType
	{
		TaskLog = 1,
		Job = 2
	}
}
