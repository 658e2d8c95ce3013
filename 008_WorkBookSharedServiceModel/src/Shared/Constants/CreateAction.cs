namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The action a channel message reports for a new record (061's AccessService.3.cs sends nameof(CreateAction.Insert), the
	/// "Insert" the other handlers send). Own value: no file shows one.
	/// </summary>
	public enum CreateAction
	{
		Insert = 1
	}
}
