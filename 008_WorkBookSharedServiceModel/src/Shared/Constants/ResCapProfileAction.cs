namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Action codes of the ResCapProfileHandling procedure (the client passes 2 to copy a profile).
	/// </summary>
	public enum ResCapProfileAction
	{
		Duplicate = 2
	}
}
