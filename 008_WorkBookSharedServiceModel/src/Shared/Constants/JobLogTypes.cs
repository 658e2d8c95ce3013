namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// JobLog.UpdateType values (enum header 291) under the name 052's purchase order import logs with: StatusUpdate, a
	/// change of status. JobLogUpdateTypeEnum gives insert, update and delete 1 to 3; no file shows a status update's id: 4,
	/// a value of its own.
	/// </summary>
	public enum JobLogTypes
	{
		StatusUpdate = 4,
		// 052's price quote create forces this log type on the system's approval of the quote (ForcedJobLogType, enum
		// 291); CallaNoService.10's system approval of a quote forces 24.
		SystemApproved = 24,
	}
}
