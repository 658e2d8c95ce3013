namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What is done with a creditor invoice detail.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum CreditorInvoiceDetailActionType
	{
		CreateOrUpdate = 1,
		Delete = 2
	}
}
