namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Resource ids of the system resources 058 sends automatic comments as (WorkBookAutoActivity: the automatic activity
	/// sender of notification warnings). No file shows the id; a value of its own.
	/// </summary>
	public enum WorkBookResourceCodesNumberEnum
	{
		WorkBookAutoActivity = 1
	}
}
