using WorkBook.RestEngine.Communication;
using WorkBook.Shared.DataAccess;

namespace WorkBook.RestEngine.ServiceTools
{
	/// <summary>
	/// INotificationSinkFactory interface
	/// </summary>
	public interface INotificationSinkFactory
	{
		/// <summary>	
		/// CreateNotificationSink method	
		/// </summary>
		/// <param name="dbConnector">IDbConnector</param>
		/// <returns>INotificationSink</returns>
		INotificationSink CreateNotificationSink(IDbConnector dbConnector);
	}
}
