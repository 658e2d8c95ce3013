/*
 * Gives each request a lazily built database connector that can share one connection across the
 * request. BuildDbConnector defers its work until the connector is first used. At that point it
 * reads the current request's items for a connector already stored for reuse and for a
 * secondary-database flag. ReuseConnection stores the connector under the reuse key, so connectors
 * built later in the same request pick it up.
 */
using System.Data;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Db;
using WorkBook.RestEngine.Shared.Db;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.DataAccess;

namespace WorkBook.RestEngine.ServiceTools
{
	public class ConnectionReuser : IConnectionReuser
	{
		public const string ReuseConnectorKey = "ReUseConnection";
		public const string UseSecondaryDbKey = "UseSecondaryDb";
		private readonly IRequestProvider _requestProvider;
		private readonly IDbConnector _dbConnector;

		public ConnectionReuser(IDbConnector dbConnector, IRequestProvider requestProvider)
		{
			_requestProvider = requestProvider ?? throw new ArgumentNullException(nameof(requestProvider));
			_dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
		}

		/// <summary>
		/// Nothing inside the lambda runs until the LazyDbConnector first needs its inner
		/// connector, so resolution must happen while a request is available.
		/// </summary>
		public static IDbConnector BuildDbConnector(IRequestProvider requestProvider, Func<IDbConnection> getRequestPrimaryDbConnection) =>
			new LazyDbConnector(new Lazy<IDbConnector>(() =>
			{
				if (requestProvider.Request == null)
				{
					throw new ConnectorResolvedWithoutRequestException();
				}

				var items = requestProvider.Request.Items;

				// A stored value that is not an IDbConnector is treated the same as no stored
				// value.
				IDbConnector? reuseConnector = items.TryGetValue(ReuseConnectorKey, out var value) ? value as IDbConnector : null;

				// Only a boxed boolean true turns this on; a string "true" or any other value
				// leaves the primary database selected.
				var useSecondaryDb = items.TryGetValue(UseSecondaryDbKey, out var secondaryReuseValue) && secondaryReuseValue is true;
				var secondaryDbConnectionFactory = OrmLiteConnectionFactory.NamedConnections.GetValueOrDefault(DbConnectionFactories.NamedConnections.SecondaryDatabase);

				// The secondary factory is used for the main connection only when the flag is set
				// and a secondary named connection is registered; otherwise it falls back to the
				// primary. The secondary opener is still passed separately whenever it is
				// registered.
				return new DbConnector(
					useSecondaryDb && secondaryDbConnectionFactory != null
						? secondaryDbConnectionFactory.OpenDbConnection
						: getRequestPrimaryDbConnection,
					getRequestPrimaryDbConnection,
					secondaryDbConnectionFactory != null ? secondaryDbConnectionFactory.OpenDbConnection : null,
					reuseConnector);
			}));

		public void ReuseConnection()
		{
			// Reads Db so that its getter runs before the connector is published to the request
			// items.
			_ = _dbConnector.Db;
			_requestProvider.Request.Items[ReuseConnectorKey] = _dbConnector;
		}
	}
}
