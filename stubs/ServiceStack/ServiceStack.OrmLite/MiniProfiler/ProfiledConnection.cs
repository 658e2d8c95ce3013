// Stand-in for ServiceStack's MiniProfiler ADO.NET wrappers (namespace ServiceStack.MiniProfiler.Data) (no registry serves ServiceStack).
using System;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Data;

namespace ServiceStack.MiniProfiler.Data
{
    /// <summary>Receives the timings of the commands run through the wrappers.</summary>
    public interface IDbProfiler
    {
        bool IsActive { get; }
        void ExecuteStart(DbCommand profiledDbCommand, ExecuteType executeType);
        void ExecuteFinish(DbCommand profiledDbCommand, ExecuteType executeType, DbDataReader reader);
        void OnError(DbCommand profiledDbCommand, ExecuteType executeType, Exception exception);
    }

    public enum ExecuteType { None, NonQuery, Scalar, Reader }

    /// <summary>A connection that runs its commands through <see cref="ProfiledCommand"/>.</summary>
    public class ProfiledConnection : DbConnection, IHasDbConnection
    {
        private DbConnection innerConnection;
        private readonly IDbProfiler profiler;

        public ProfiledConnection(DbConnection connection, IDbProfiler profiler)
        {
            innerConnection = connection ?? throw new ArgumentNullException(nameof(connection));
            this.profiler = profiler;
        }

        public ProfiledConnection(IDbConnection connection, IDbProfiler profiler) : this((DbConnection)connection, profiler) { }

        public DbConnection InnerConnection => innerConnection;
        public IDbConnection DbConnection => innerConnection;
        public IDbProfiler Profiler => profiler;

        public override string ConnectionString { get => innerConnection.ConnectionString; set => innerConnection.ConnectionString = value; }
        public override int ConnectionTimeout => innerConnection.ConnectionTimeout;
        public override string Database => innerConnection.Database;
        public override string DataSource => innerConnection.DataSource;
        public override string ServerVersion => innerConnection.ServerVersion;
        public override ConnectionState State => innerConnection.State;

        public override void ChangeDatabase(string databaseName) => innerConnection.ChangeDatabase(databaseName);
        public override void Close() => innerConnection.Close();
        public override void Open() => innerConnection.Open();
        public override Task OpenAsync(CancellationToken cancellationToken) => innerConnection.OpenAsync(cancellationToken);

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) =>
            new ProfiledDbTransaction(innerConnection.BeginTransaction(isolationLevel), this);

        protected override DbCommand CreateDbCommand() => new ProfiledCommand(innerConnection.CreateCommand(), this, profiler);

        protected override void Dispose(bool disposing)
        {
            if (disposing && innerConnection != null)
            {
                if (innerConnection.State != ConnectionState.Closed) innerConnection.Close();
                innerConnection.Dispose();
            }
            innerConnection = null;
            base.Dispose(disposing);
        }
    }

    /// <summary>A transaction of a <see cref="ProfiledConnection"/>.</summary>
    public class ProfiledDbTransaction : DbTransaction, IHasDbTransaction
    {
        private readonly ProfiledConnection connection;

        public ProfiledDbTransaction(DbTransaction transaction, ProfiledConnection connection)
        {
            DbTransaction = transaction ?? throw new ArgumentNullException(nameof(transaction));
            this.connection = connection;
        }

        public DbTransaction DbTransaction { get; }
        IDbTransaction IHasDbTransaction.DbTransaction => DbTransaction;

        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => DbTransaction.IsolationLevel;
        public override void Commit() => DbTransaction.Commit();
        public override void Rollback() => DbTransaction.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing) DbTransaction.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A command that reports its executions to the profiler and hands the inner transaction to the provider.</summary>
    public class ProfiledCommand : DbCommand, IHasDbCommand
    {
        private readonly DbCommand cmd;
        private DbConnection connection;
        private DbTransaction transaction;
        private readonly IDbProfiler profiler;

        public ProfiledCommand(DbCommand cmd, DbConnection connection, IDbProfiler profiler)
        {
            this.cmd = cmd ?? throw new ArgumentNullException(nameof(cmd));
            this.connection = connection;
            this.profiler = profiler;
        }

        public IDbCommand DbCommand => cmd;

        public override string CommandText { get => cmd.CommandText; set => cmd.CommandText = value; }
        public override int CommandTimeout { get => cmd.CommandTimeout; set => cmd.CommandTimeout = value; }
        public override CommandType CommandType { get => cmd.CommandType; set => cmd.CommandType = value; }
        public override bool DesignTimeVisible { get => cmd.DesignTimeVisible; set => cmd.DesignTimeVisible = value; }
        public override UpdateRowSource UpdatedRowSource { get => cmd.UpdatedRowSource; set => cmd.UpdatedRowSource = value; }
        protected override DbParameterCollection DbParameterCollection => cmd.Parameters;

        protected override DbConnection DbConnection
        {
            get => connection;
            set
            {
                connection = value;
                cmd.Connection = value is ProfiledConnection profiled ? profiled.InnerConnection : value;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get => transaction;
            set
            {
                transaction = value;
                cmd.Transaction = value is ProfiledDbTransaction profiled ? profiled.DbTransaction : value;
            }
        }

        /// <summary>
        /// This stub calls ExecuteFinish only after a successful call. MiniProfiler's profiled
        /// command calls it in a finally block, so the profiler gets a finish even when OnError has
        /// been reported.
        /// </summary>
        private T Run<T>(ExecuteType type, Func<T> action)
        {
            var active = profiler?.IsActive == true;
            if (active) profiler.ExecuteStart(this, type);
            try
            {
                var result = action();
                if (active) profiler.ExecuteFinish(this, type, result as DbDataReader);
                return result;
            }
            catch (Exception e)
            {
                if (active) profiler.OnError(this, type, e);
                throw;
            }
        }

        public override int ExecuteNonQuery() => Run(ExecuteType.NonQuery, () => cmd.ExecuteNonQuery());
        public override object ExecuteScalar() => Run(ExecuteType.Scalar, () => cmd.ExecuteScalar());
        /// <summary>
        /// The provider's reader is returned as it is. MiniProfiler's profiled command wraps it in
        /// a ProfiledDbDataReader.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Run(ExecuteType.Reader, () => cmd.ExecuteReader(behavior));
        public override void Cancel() => cmd.Cancel();
        public override void Prepare() => cmd.Prepare();
        protected override DbParameter CreateDbParameter() => cmd.CreateParameter();

        protected override void Dispose(bool disposing)
        {
            if (disposing) cmd.Dispose();
            base.Dispose(disposing);
        }
    }
}
