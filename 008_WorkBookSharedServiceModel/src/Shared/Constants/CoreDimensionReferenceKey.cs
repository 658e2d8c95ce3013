namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Dimension numbers of the built-in job dimensions that the job dimension bulk update may not change (074's
	/// JobService.Dimensions JobDimensionUpdateCheck). JobNumber is number 11, the number under which JobService.Dimensions's
	/// ConvertJobToDimensionValue gives the job itself; no file shows the other numbers: own values, past the
	/// numbers (1 to 35) that a job's dimension values carry there.
	/// </summary>
	public enum CoreDimensionReferenceKey
	{
		JobNumber = 11,
		ParentJobNumber = 36,
		JobSpecialCategories = 37,
		ContractNoDimension = 38,
		AssociatedContacts = 39,
		InvoiceReceiver = 40,
		InvoiceReference = 41,
		InvoiceReceiverReference = 42
	}
}
