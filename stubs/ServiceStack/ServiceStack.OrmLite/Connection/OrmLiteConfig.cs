// Stand-in for ServiceStack.OrmLite's global configuration and command execution filter (no registry serves ServiceStack).
using System;
using System.Data;
using System.Threading.Tasks;
using ServiceStack.Data;
using ServiceStack.OrmLite.SqlServer;

namespace ServiceStack.OrmLite
{
    public static class OrmLiteConfig
    {
        private static IOrmLiteDialectProvider dialectProvider;

        /// <summary>The process-wide dialect (SQL Server unless set).</summary>
        public static IOrmLiteDialectProvider DialectProvider
        {
            // When no dialect was ever assigned, this stub quietly assigns and returns the SQL
            // Server provider's Instance. OrmLite's getter instead throws an ArgumentNullException
            // asking for a dialect to be set.
            get => dialectProvider ??= SqlServerOrmLiteDialectProvider.Instance;
            set => dialectProvider = value;
        }

        /// <summary>Command timeout in seconds applied to every command OrmLite creates.</summary>
        public static int CommandTimeout { get; set; } = 30;

        /// <summary>Runs just before each command OrmLite executes.</summary>
        public static Action<IDbCommand> BeforeExecFilter { get; set; }

        /// <summary>Runs after each command OrmLite executes.</summary>
        public static Action<IDbCommand> AfterExecFilter { get; set; }

        /// <summary>Wraps the execution of every command.</summary>
        public static IOrmLiteExecFilter ExecFilter { get; set; } = new OrmLiteExecFilter();

        public static bool ThrowOnError { get; set; }
        public static bool StripUpperInLike { get; set; } = true;

        public static IOrmLiteDialectProvider GetDialectProvider(this IDbConnection db)
        {
            if (db is IOrmLiteDbConnection ormLiteConn && ormLiteConn.DialectProvider != null) return ormLiteConn.DialectProvider;
            if (db is IHasDbConnection hasDb && hasDb.DbConnection is IOrmLiteDbConnection inner && inner.DialectProvider != null) return inner.DialectProvider;
            return DialectProvider;
        }

        public static IOrmLiteDialectProvider GetDialectProvider(this IDbCommand dbCmd) =>
            dbCmd.Connection != null ? dbCmd.Connection.GetDialectProvider() : DialectProvider;

        public static IOrmLiteExecFilter GetExecFilter(this IDbConnection db) =>
            db.GetDialectProvider().ExecFilter ?? ExecFilter;

        public static ModelDefinition GetModelMetadata(this Type modelType) => modelType.GetModelDefinition();

        public static IDbConnection ToDbConnection(this string dbConnectionStringOrFilePath) =>
            dbConnectionStringOrFilePath.ToDbConnection(DialectProvider);

        public static IDbConnection ToDbConnection(this string dbConnectionStringOrFilePath, IOrmLiteDialectProvider dialectProvider) =>
            new OrmLiteConnection(new OrmLiteConnectionFactory(dbConnectionStringOrFilePath, dialectProvider));

        public static IDbConnection OpenDbConnection(this string dbConnectionStringOrFilePath)
        {
            var db = dbConnectionStringOrFilePath.ToDbConnection();
            db.Open();
            return db;
        }
    }

    public interface IOrmLiteExecFilter
    {
        SqlExpression<T> SqlExpression<T>(IDbConnection dbConn);
        IDbCommand CreateCommand(IDbConnection dbConn);
        void DisposeCommand(IDbCommand dbCmd, IDbConnection dbConn);
        T Exec<T>(IDbConnection dbConn, Func<IDbCommand, T> filter);
        void Exec(IDbConnection dbConn, Action<IDbCommand> filter);
        Task<T> Exec<T>(IDbConnection dbConn, Func<IDbCommand, Task<T>> filter);
        Task Exec(IDbConnection dbConn, Func<IDbCommand, Task> filter);
    }

    /// <summary>Creates a command on the connection (inside its open transaction), runs the filter, disposes the command.</summary>
    public class OrmLiteExecFilter : IOrmLiteExecFilter
    {
        public virtual SqlExpression<T> SqlExpression<T>(IDbConnection dbConn) => dbConn.GetDialectProvider().SqlExpression<T>();

        public virtual IDbCommand CreateCommand(IDbConnection dbConn)
        {
            var dbCmd = dbConn is OrmLiteConnection ormLiteConn ? ormLiteConn.CreateCommand() : dbConn.CreateCommand();
            // This assignment replaces whatever timeout OrmLiteConnection.CreateCommand gave the
            // command, so a connection's own CommandTimeout is lost and the global value always
            // wins here. OrmLite's exec filter uses the connection's CommandTimeout when it is set
            // and falls back to the global value only otherwise.
            dbCmd.CommandTimeout = OrmLiteConfig.CommandTimeout;
            return dbCmd;
        }

        public virtual void DisposeCommand(IDbCommand dbCmd, IDbConnection dbConn)
        {
            if (dbCmd == null) return;
            if (dbConn is OrmLiteConnection c) c.LastCommandText = dbCmd.CommandText;
            dbCmd.Dispose();
        }

        public virtual T Exec<T>(IDbConnection dbConn, Func<IDbCommand, T> filter)
        {
            var dbCmd = CreateCommand(dbConn);
            try { return filter(dbCmd); }
            finally { DisposeCommand(dbCmd, dbConn); }
        }

        public virtual void Exec(IDbConnection dbConn, Action<IDbCommand> filter)
        {
            var dbCmd = CreateCommand(dbConn);
            try { filter(dbCmd); }
            finally { DisposeCommand(dbCmd, dbConn); }
        }

        public virtual async Task<T> Exec<T>(IDbConnection dbConn, Func<IDbCommand, Task<T>> filter)
        {
            var dbCmd = CreateCommand(dbConn);
            try { return await filter(dbCmd).ConfigureAwait(false); }
            finally { DisposeCommand(dbCmd, dbConn); }
        }

        public virtual async Task Exec(IDbConnection dbConn, Func<IDbCommand, Task> filter)
        {
            var dbCmd = CreateCommand(dbConn);
            try { await filter(dbCmd).ConfigureAwait(false); }
            finally { DisposeCommand(dbCmd, dbConn); }
        }
    }
}
