namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Reference types of conversations and tags; a task is 1 (as 017 and the tag references give it).
	/// </summary>
	public enum ReferenceTypeEnum
	{
		Task = 1
	}
}
