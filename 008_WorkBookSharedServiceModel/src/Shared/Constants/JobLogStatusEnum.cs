namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Status of a job log entry (JobLog.Status, column Stat) as 074's job company change (JobService.BillableAndCompany) writes it; no
	/// file shows its id (own value).
	/// </summary>
	public enum JobLogStatusEnum
	{
		Active = 1
	}
}
