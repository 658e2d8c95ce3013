namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What the reference ids of a capacity profile multi-add name: all active employees, the employees of
	/// the given companies, or the given employees (the service accepts the range All..Employee).
	/// </summary>
	public enum CapacityProfileMultiAddReferenceEnum
	{
		All = 0,
		Company = 1,
		Employee = 2
	}
}
