namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Predefined roles; services name them in [RequiredRole(nameof(PredefinedRoleEnum.Admin))].
	/// </summary>
	public enum PredefinedRoleEnum
	{
		Admin = 1
	}
}
