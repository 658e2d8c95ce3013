namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// JobLog.JobObject values (enum header 290) under the name 052's purchase order import logs with: POODO, the purchase
	/// order. The tree shows 1 for the job and 7 for the invoice, none for the purchase order: 8, a value of its own.
	/// </summary>
	public enum JobObjectTypes
	{
		POODO = 8,
	}
}
