namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kind of object a background work item refers to.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum BackgroundWorkReferenceType
	{
		EmployeeId = 1,
		InvoicesBatch = 2
	}
}
