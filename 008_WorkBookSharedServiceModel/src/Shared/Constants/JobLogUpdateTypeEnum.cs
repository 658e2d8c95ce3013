namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What happened to the object of a job log row (JobLog.UpdateType, wbEnum header 291). No file shows the ids;
	/// each member has a value of its own.
	/// </summary>
	public enum JobLogUpdateTypeEnum
	{
		Insert = 1,
		Update = 2,
		Delete = 3,
		// 074's job company change (JobService.BillableAndCompany, as JobUpdateType.Other); no file shows its id (own value).
		Other = 4,
		// 052's price quote create logs the new quote as UpdateType.Created: the insert.
		Created = Insert
	}
}
