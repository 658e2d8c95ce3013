namespace WorkBook.Shared.Constants
{
	/// <summary>The access an application access role gives to a page (ApplicationStructureAccess.Access); values of their own.</summary>
	public enum ApplicationAccessEnum
	{
		None = 0,
		Read = 1,
		EditRead = 2
	}
}
