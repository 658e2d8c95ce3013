namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kind of object a conversation subscription is ended for.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum UnsubscribeReferenceType
	{
		CustomerProject = 1,
		Job = 2,
		Project = 3,
		Resource = 4
	}
}
