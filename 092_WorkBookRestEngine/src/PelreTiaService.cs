using ServiceStack.Caching;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.Configuration;
using WorkBook.RestEngine.Interface;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.DataAccess;
using WorkBook.RestEngine.Shared.ServiceTools;
// using WorkBook.RestEngine.Data; (namespace held by no part)
using WorkBook.RestEngine.Db;

namespace WorkBook.RestEngine
{
	/// <summary>
	/// PelreTiaService interface
	/// </summary>
	public interface PelreTiaService : IDbConnector, IMessageProvider, INotifier, PelreTiaResolver, IBackgroundWorkerCreator, IConnectionReuser,
										IRunInProcessExecutor, IConfigurationFromDbGetter, IConfigurationInDbSetter, IAuthenticationSpoofer, IAccessToPageAuthorizer,
										ISettingsAccessChecker, IEmployeeSettingsAccessChecker
	{
		/// <summary>
		/// Cache
		/// </summary>
		ICacheClient Cache { get; }
		/// <summary>
		/// DiskCache
		/// </summary>
		IDiskCacheClient DiskCache { get; }
	}
}
