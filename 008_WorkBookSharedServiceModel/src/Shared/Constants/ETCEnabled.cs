namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The ETC (estimated time to completion) system setting (SystemVariableEnum.ETCEnabled): whether a new job plan has ETC
	/// enabled — never, when the job is billable, or always. No file shows the ids: own values, in that order.
	/// </summary>
	public enum ETCEnabled
	{
		Disabled = 0,
		IfJobIsBillable = 1,
		Always = 2
	}
}
