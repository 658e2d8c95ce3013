namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Kind of change sent to the client with an absence entry update (the name goes on the wire). Values of their own.
	/// </summary>
	public enum ResourceChangeType
	{
		Insert = 1,
		Update = 2,
		Delete = 3
	}
}
