namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The operation of an employment type (the Operation of an employment type); report 123 lists freelance and intern
	/// employees apart. No file shows the values.
	/// </summary>
	public enum OperationType
	{
		Freelance = 1,
		Intern = 2
	}
}
