namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The release a user sees (Resource.ReleaseState, stored as int). Values as the client's copy of the enum gives them
	/// (083 src/Server/ReleaseState.cs: 1 the normal public release, 2 beta, 3 alpha, 4 demo, 5 everything).
	/// OfficialRelease is the name the REST engine (079 UserSessionPopulator) uses for the normal release.
	/// </summary>
	public enum ReleaseState
	{
		Public = 1,
		Beta = 2,
		Alpha = 3,
		Demo = 4,
		All = 5,
		OfficialRelease = Public,
		// The release state of a contact created without a release (091's ResourcesService.v3); no file shows its id: a
		// value of its own.
		NotReleased = 0
	}
}
