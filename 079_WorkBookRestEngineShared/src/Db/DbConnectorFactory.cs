/*
 * Hands out database connectors whose real connector is built on first use from the current
 * request, which picks the secondary or the primary connection factory. Create returns a
 * LazyDbConnector at once and looks up the request only when a member is first touched, so Create
 * can be called before a request exists.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Threading.Tasks;
using ServiceStack.Web;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.DataAccess;

namespace WorkBook.RestEngine.Shared.Db
{
    public class DbConnectorFactory
    {
        private const string UseSecondaryDbKey = "UseSecondaryDb";
        private readonly IRequestProvider _requestProvider;
        private readonly Func<IDbConnection> _getPrimaryConnection;
        private readonly Func<IDbConnection> _getSecondaryConnection;

        public DbConnectorFactory(IRequestProvider requestProvider, Func<IDbConnection> getPrimaryConnection, Func<IDbConnection> getSecondaryConnection)
        {
            _requestProvider = requestProvider ?? throw new ArgumentNullException(nameof(requestProvider));
            _getPrimaryConnection = getPrimaryConnection ?? throw new ArgumentNullException(nameof(getPrimaryConnection));
            // The secondary factory may be null; it is passed on as given.
            _getSecondaryConnection = getSecondaryConnection;
        }

        public IDbConnector Create()
        {
            return new LazyDbConnector(new Lazy<IDbConnector>(() =>
            {
                // A Lazy<T> built from a factory caches a thrown exception, so touching a
                // connector before its request exists makes that instance fail the same way on
                // every later access.
                if (_requestProvider.Request == null)
                {
                    throw new InvalidOperationException("The current request is not available yet.");
                }

                return CreateDbConnector(_requestProvider.Request);
            }));
        }

        private DbConnector CreateDbConnector(IRequest request)
        {
            return new DbConnector(
                request.Items.ContainsKey(UseSecondaryDbKey) ? _getSecondaryConnection : _getPrimaryConnection,
                _getPrimaryConnection,
                _getSecondaryConnection,
                null);
        }
    }

    public sealed class LazyDbConnector : IDbConnector
    {
        private readonly Lazy<IDbConnector> _dbConnector;

        public LazyDbConnector(Lazy<IDbConnector> dbConnector)
        {
            _dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
        }

        /// <summary>
        /// Hidden from debugger views so that inspecting the object does not force the inner
        /// connector to be built.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public IDbConnection Db => _dbConnector.Value.Db;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public IDbConnection SecondaryDb => _dbConnector.Value.SecondaryDb;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public IDbConnection PrimaryDb => _dbConnector.Value.PrimaryDb;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsInTransaction => _dbConnector.Value.IsInTransaction;

        public Task<TResult> CreateTransactionAsync<TResult>(Func<Task<TResult>> action)
            => _dbConnector.Value.CreateTransactionAsync(action);

        public void ExecuteNowOrAfterTransactionCommits(Action action)
            => _dbConnector.Value.ExecuteNowOrAfterTransactionCommits(action);

        public void Dispose()
        {
            // Disposing a connector that was never used creates nothing and so needs no request.
            if (_dbConnector.IsValueCreated)
            {
                _dbConnector.Value.Dispose();
            }
        }
    }
}
