namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Kind of a row of the finance account plan (report 574's "Firm" column): a posting account, or an account that sums
	/// others (FinAccount.SumFrom set). Only the members its callers use; the tree shows no ids, so each has a value of
	/// its own.
	/// </summary>
	public enum FirmTypes
	{
		Account = 1,
		AccountAll = 2,
	}
}
