// Stand-in for ServiceStack.OrmLite's connection factory, connection and transaction wrappers (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Data;

namespace ServiceStack.OrmLite
{
    public interface IOrmLiteDbConnection : IHasDbConnection, IDbConnection
    {
        IDbTransaction Transaction { get; set; }
        IOrmLiteDialectProvider DialectProvider { get; }
        string LastCommandText { get; set; }
        int? CommandTimeout { get; set; }
    }

    /// <summary>Opens SQL Server connections for a connection string; holds named secondary factories.</summary>
    public class OrmLiteConnectionFactory : IDbConnectionFactoryExtended
    {
        public OrmLiteConnectionFactory() : this(null, OrmLiteConfig.DialectProvider, true) { }
        public OrmLiteConnectionFactory(string connectionString) : this(connectionString, OrmLiteConfig.DialectProvider, true) { }
        public OrmLiteConnectionFactory(string connectionString, IOrmLiteDialectProvider dialectProvider) : this(connectionString, dialectProvider, true) { }

        public OrmLiteConnectionFactory(string connectionString, IOrmLiteDialectProvider dialectProvider, bool setGlobalDialectProvider)
        {
            ConnectionString = connectionString;
            AutoDisposeConnection = connectionString != ":memory:";
            DialectProvider = dialectProvider ?? OrmLiteConfig.DialectProvider;
            if (setGlobalDialectProvider && dialectProvider != null)
                OrmLiteConfig.DialectProvider = dialectProvider;
            ConnectionFilter = x => x;
        }

        public string ConnectionString { get; set; }
        public bool AutoDisposeConnection { get; set; }
        public IOrmLiteDialectProvider DialectProvider { get; set; }
        public Func<IDbConnection, IDbConnection> ConnectionFilter { get; set; }
        public Action<OrmLiteConnection> OnDispose { get; set; }
        public Action<IDbConnection> OnOpenConnection { get; set; }

        private static Dictionary<string, OrmLiteConnectionFactory> namedConnections;
        public static Dictionary<string, OrmLiteConnectionFactory> NamedConnections =>
            namedConnections ??= new Dictionary<string, OrmLiteConnectionFactory>();

        public virtual IDbConnection CreateDbConnection()
        {
            if (ConnectionString == null)
                throw new ArgumentNullException(nameof(ConnectionString), "ConnectionString must be set");
            // Every call builds a new wrapper, even when AutoDisposeConnection is false (as for
            // ":memory:"). ServiceStack's factory instead hands back one shared OrmLiteConnection
            // in that case, so the same underlying connection is reused across calls.
            return new OrmLiteConnection(this);
        }

        public virtual IDbConnection OpenDbConnection()
        {
            var db = CreateDbConnection();
            db.Open();
            return db;
        }

        public virtual async Task<IDbConnection> OpenDbConnectionAsync(CancellationToken token = default)
        {
            var db = CreateDbConnection();
            await ((OrmLiteConnection)db).OpenAsync(token).ConfigureAwait(false);
            return db;
        }

        public virtual IDbConnection OpenDbConnectionString(string connectionString) =>
            OpenDbConnectionString(connectionString, DialectProvider);

        public virtual IDbConnection OpenDbConnectionString(string connectionString, IOrmLiteDialectProvider dialectProvider)
        {
            var factory = new OrmLiteConnectionFactory(connectionString, dialectProvider, false)
            {
                AutoDisposeConnection = AutoDisposeConnection,
                ConnectionFilter = ConnectionFilter,
                OnDispose = OnDispose,
                OnOpenConnection = OnOpenConnection,
            };
            return factory.OpenDbConnection();
        }

        public virtual async Task<IDbConnection> OpenDbConnectionStringAsync(string connectionString, CancellationToken token = default)
        {
            var factory = new OrmLiteConnectionFactory(connectionString, DialectProvider, false)
            {
                AutoDisposeConnection = AutoDisposeConnection,
                ConnectionFilter = ConnectionFilter,
                OnDispose = OnDispose,
                OnOpenConnection = OnOpenConnection,
            };
            return await factory.OpenDbConnectionAsync(token).ConfigureAwait(false);
        }

        public virtual IDbConnection OpenDbConnection(string namedConnection)
        {
            if (!NamedConnections.TryGetValue(namedConnection, out var factory))
                throw new KeyNotFoundException("No factory registered is named " + namedConnection);
            return factory.OpenDbConnection();
        }

        public virtual Task<IDbConnection> OpenDbConnectionAsync(string namedConnection, CancellationToken token = default)
        {
            if (!NamedConnections.TryGetValue(namedConnection, out var factory))
                throw new KeyNotFoundException("No factory registered is named " + namedConnection);
            return factory.OpenDbConnectionAsync(token);
        }

        public virtual void RegisterConnection(string namedConnection, string connectionString, IOrmLiteDialectProvider dialectProvider) =>
            RegisterConnection(namedConnection, new OrmLiteConnectionFactory(connectionString, dialectProvider, false));

        public virtual void RegisterConnection(string namedConnection, OrmLiteConnectionFactory connectionFactory) =>
            NamedConnections[namedConnection] = connectionFactory;
    }

    public static class OrmLiteConnectionFactoryExtensions
    {
        public static IDbConnection Open(this IDbConnectionFactory connectionFactory) => connectionFactory.OpenDbConnection();

        public static IDbConnection Open(this IDbConnectionFactory connectionFactory, string namedConnection) =>
            ((IDbConnectionFactoryExtended)connectionFactory).OpenDbConnection(namedConnection);

        public static Task<IDbConnection> OpenAsync(this IDbConnectionFactory connectionFactory, CancellationToken token = default) =>
            connectionFactory is IDbConnectionFactoryExtended ext ? ext.OpenDbConnectionAsync(token) : Task.FromResult(connectionFactory.OpenDbConnection());

        public static Task<IDbConnection> OpenAsync(this IDbConnectionFactory connectionFactory, string namedConnection, CancellationToken token = default) =>
            ((IDbConnectionFactoryExtended)connectionFactory).OpenDbConnectionAsync(namedConnection, token);

        public static Task<IDbConnection> OpenDbConnectionAsync(this IDbConnectionFactory connectionFactory, CancellationToken token = default) =>
            connectionFactory.OpenAsync(token);

        public static IDbConnection OpenDbConnection(this IDbConnectionFactory connectionFactory, string namedConnection) =>
            ((IDbConnectionFactoryExtended)connectionFactory).OpenDbConnection(namedConnection);

        public static Task<IDbConnection> OpenDbConnectionAsync(this IDbConnectionFactory connectionFactory, string namedConnection, CancellationToken token = default) =>
            ((IDbConnectionFactoryExtended)connectionFactory).OpenDbConnectionAsync(namedConnection, token);

        public static IDbConnection OpenDbConnectionString(this IDbConnectionFactory connectionFactory, string connectionString) =>
            ((IDbConnectionFactoryExtended)connectionFactory).OpenDbConnectionString(connectionString);

        public static Dictionary<string, OrmLiteConnectionFactory> GetNamedConnections(this IDbConnectionFactory dbFactory) =>
            OrmLiteConnectionFactory.NamedConnections;

        public static IDbConnection ToDbConnection(this IDbConnection db) =>
            db is IHasDbConnection hasDb ? hasDb.DbConnection.ToDbConnection() : db;

        public static IDbCommand ToDbCommand(this IDbCommand dbCmd) =>
            dbCmd is IHasDbCommand hasDbCmd ? hasDbCmd.DbCommand.ToDbCommand() : dbCmd;

        public static IDbTransaction ToDbTransaction(this IDbTransaction dbTrans) =>
            dbTrans is IHasDbTransaction hasDbTrans ? hasDbTrans.DbTransaction : dbTrans;
    }

    /// <summary>Wraps the ADO.NET connection of a factory; remembers the open transaction.</summary>
    public class OrmLiteConnection : IOrmLiteDbConnection, IHasDbTransaction
    {
        public readonly OrmLiteConnectionFactory Factory;
        private IDbConnection dbConnection;

        public OrmLiteConnection(OrmLiteConnectionFactory factory)
        {
            Factory = factory;
            DialectProvider = factory.DialectProvider;
        }

        public IDbTransaction Transaction { get; set; }
        public IDbTransaction DbTransaction => Transaction?.ToDbTransaction();
        public IOrmLiteDialectProvider DialectProvider { get; set; }
        public string LastCommandText { get; set; }
        public int? CommandTimeout { get; set; }
        public bool AutoDisposeConnection { get => Factory.AutoDisposeConnection; set => Factory.AutoDisposeConnection = value; }

        public IDbConnection DbConnection => dbConnection ??= Factory.ConnectionFilter(DialectProvider.CreateConnection(Factory.ConnectionString, null));

        public void Dispose()
        {
            Factory.OnDispose?.Invoke(this);
            if (!Factory.AutoDisposeConnection) return;
            dbConnection?.Dispose();
            dbConnection = null;
        }

        public IDbTransaction BeginTransaction()
        {
            var trans = DbConnection.BeginTransaction();
            return new OrmLiteTransaction(this, trans);
        }

        public IDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            var trans = DbConnection.BeginTransaction(isolationLevel);
            return new OrmLiteTransaction(this, trans);
        }

        public void Close() => DbConnection.Close();
        public void ChangeDatabase(string databaseName) => DbConnection.ChangeDatabase(databaseName);

        public IDbCommand CreateCommand()
        {
            var cmd = DbConnection.CreateCommand();
            var trans = DbTransaction;
            if (trans != null) cmd.Transaction = trans;
            cmd.CommandTimeout = CommandTimeout ?? OrmLiteConfig.CommandTimeout;
            return cmd;
        }

        public void Open()
        {
            if (DbConnection.State == ConnectionState.Broken) DbConnection.Close();
            if (DbConnection.State == ConnectionState.Closed)
            {
                DbConnection.Open();
                Factory.OnOpenConnection?.Invoke(DbConnection);
            }
        }

        public async Task OpenAsync(CancellationToken token = default)
        {
            if (DbConnection.State == ConnectionState.Broken) DbConnection.Close();
            if (DbConnection.State == ConnectionState.Closed)
            {
                if (DbConnection is DbConnection async) await async.OpenAsync(token).ConfigureAwait(false);
                else DbConnection.Open();
                Factory.OnOpenConnection?.Invoke(DbConnection);
            }
        }

        public string ConnectionString { get => Factory.ConnectionString; set => Factory.ConnectionString = value; }
        public int ConnectionTimeout => DbConnection.ConnectionTimeout;
        public string Database => DbConnection.Database;
        public ConnectionState State => DbConnection.State;

        public static explicit operator DbConnection(OrmLiteConnection dbConn) => (DbConnection)dbConn.DbConnection;
    }

    /// <summary>Wraps an ADO.NET transaction and clears it from its connection when done.</summary>
    public class OrmLiteTransaction : IDbTransaction, IHasDbTransaction
    {
        public IDbTransaction Transaction { get; set; }
        public IDbTransaction DbTransaction => Transaction;
        private readonly IDbConnection db;

        public OrmLiteTransaction(IDbConnection db, IDbTransaction transaction)
        {
            this.db = db;
            Transaction = transaction;
            if (db is IOrmLiteDbConnection ormLiteConn) ormLiteConn.Transaction = this;
        }

        public static OrmLiteTransaction Create(IDbConnection db, IsolationLevel? isolationLevel = null)
        {
            var dbTrans = isolationLevel != null
                ? db.ToDbConnection().BeginTransaction(isolationLevel.Value)
                : db.ToDbConnection().BeginTransaction();
            return new OrmLiteTransaction(db, dbTrans);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            try
            {
                Transaction?.Dispose();
            }
            finally
            {
                if (db is IOrmLiteDbConnection ormLiteConn && ReferenceEquals(ormLiteConn.Transaction, this))
                    ormLiteConn.Transaction = null;
            }
        }

        public void Commit() => Transaction.Commit();
        public void Rollback() => Transaction.Rollback();
        public IDbConnection Connection => Transaction.Connection;
        public IsolationLevel IsolationLevel => Transaction.IsolationLevel;
    }

    public static class OrmLiteTransactionExtensions
    {
        public static IDbTransaction OpenTransaction(this IDbConnection db) =>
            db is OrmLiteConnection ? db.BeginTransaction() : OrmLiteTransaction.Create(db);

        public static IDbTransaction OpenTransaction(this IDbConnection db, IsolationLevel isolationLevel) =>
            db is OrmLiteConnection ? db.BeginTransaction(isolationLevel) : OrmLiteTransaction.Create(db, isolationLevel);

        public static IDbTransaction OpenTransactionIfNotExists(this IDbConnection db) =>
            db.InTransaction() ? null : db.OpenTransaction();

        public static IDbTransaction OpenTransactionIfNotExists(this IDbConnection db, IsolationLevel isolationLevel) =>
            db.InTransaction() ? null : db.OpenTransaction(isolationLevel);

        public static bool InTransaction(this IDbConnection db) =>
            db is IOrmLiteDbConnection c && c.Transaction != null;

        public static IDbTransaction GetTransaction(this IDbConnection db) =>
            (db as IOrmLiteDbConnection)?.Transaction;
    }
}
