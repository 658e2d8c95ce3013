using WorkBook.RestEngine.Shared.Authentication;

namespace WorkBook.RestEngine.Authentication
{
	/// <summary>
	/// ISpoofableUserSessionProvider interface
	/// </summary>
	public interface ISpoofableUserSessionProvider : IUserSessionProviderAsync
	{
		/// <summary>
		/// PushTempSession method
		/// </summary>
		/// <param name="session">WorkBookUserSession</param>
		void PushTempSession(WorkBookUserSession session);
		/// <summary>
		/// PopTempSession method
		/// </summary>
		void PopTempSession();
	}
}
