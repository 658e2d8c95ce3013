namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// A yes/no flag stored as an int (CreditorInvoiceDetail.TaxManualEdited): 0 false, 1 true.
	/// </summary>
	public enum WorkBookBoolean
	{
		False = 0,
		True = 1
	}
}
