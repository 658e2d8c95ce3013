namespace WorkBook.RestEngine.Shared.Authentication
{
	/// <summary>
	///     Contract for a class that provides from a service stack request the <see cref="WorkBook.RestEngine.Shared.Authentication.WorkBookUserSession" />.
	/// </summary>
	public interface IUserSessionProviderAsync
	{
		#region Public Methods and Operators

		/// <summary>
		///     Gets a user session from a service stack request asynchronously.
		/// </summary>
		/// <returns>
		///     The user session.
		/// </returns>
		Task<WorkBookUserSession> GetUserSessionAsync();

		#endregion
	}
}
