namespace WorkBook.RestEngine
{
	/// <summary>
	/// The action a service names in a change notification it sends on a channel (087's bank reconciliation
	/// patch sends Patch; its delete sends the text "Delete"). Own values.
	/// </summary>
	public enum RestEngineAction
	{
		Patch = 1
	}
}
