namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Session roles that handlers require by name (RequiredRole(nameof(UserRoleEnum.Agent))); Agent is the role the
	/// agent sign-in gives (the "Agent" role other handlers require as a string). No file shows other members or values.
	/// </summary>
	public enum UserRoleEnum
	{
		Agent = 1
	}
}
