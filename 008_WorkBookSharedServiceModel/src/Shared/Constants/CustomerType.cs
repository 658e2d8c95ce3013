namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Customer types (Customer.TypeId, enum 41) that the absence codes' projects must have. The tree shows no values, so
	/// values of their own.
	/// </summary>
	public enum CustomerType
	{
		Absence = 101,
		Illness = 102
	}
}
