using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Resources.DataAccess;
using WorkBook.Shared.DataAccess;
using Xunit;

namespace WorkBook.Tests.ResourcesDataAccess;

public class ResourceFolderQueryTests
{
    /// <summary>
    /// CreateTransactionAsync just awaits the action and IsInTransaction is always false, so work
    /// "after commit" runs immediately.
    /// </summary>
    private sealed class Connector(IDbConnection db) : IDbConnector
    {
        public IDbConnection Db => db;
        public IDbConnection SecondaryDb => db;
        public IDbConnection PrimaryDb => db;
        public bool IsInTransaction => false;
        public Task<TResult> CreateTransactionAsync<TResult>(Func<Task<TResult>> action) => action();
        public void ExecuteNowOrAfterTransactionCommits(Action action) => action();
        public void Dispose() { }
    }

    /// <summary>A connection that keeps every command it runs and answers each with the same one-column table.</summary>
    private sealed class RecordingConnection(DataTable answer) : DbConnection
    {
        /// <summary>
        /// Filled as commands are created, not as they run, so a command that is built but never
        /// executed still counts.
        /// </summary>
        public readonly List<RecordingCommand> Commands = new();
        public override string ConnectionString { get; set; } = "";
        public override string Database => "test";
        public override string DataSource => "test";
        public override string ServerVersion => "0";
        /// <summary>
        /// Always reports Open, and Open and Close do nothing, so the connection needs no real
        /// server.
        /// </summary>
        public override ConnectionState State => ConnectionState.Open;
        public override void ChangeDatabase(string databaseName) { }
        public override void Close() { }
        public override void Open() { }
        /// <summary>
        /// Transactions are refused here. The clean-up test therefore uses an OrmLite connection
        /// over a different recording connection.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new System.NotSupportedException();
        /// <summary>
        /// Each new command shares the one answer table and joins Commands before it is returned.
        /// </summary>
        protected override DbCommand CreateDbCommand() { var c = new RecordingCommand(answer) { Connection = this }; Commands.Add(c); return c; }
    }

    private sealed class RecordingCommand(DataTable answer) : DbCommand
    {
        private readonly ParameterList _parameters = new();
        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbParameterCollection DbParameterCollection => _parameters;
        protected override DbTransaction DbTransaction { get; set; }
        public override void Cancel() { }
        public override int ExecuteNonQuery() => 0;
        public override object ExecuteScalar() => null;
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new Parameter();
        /// <summary>
        /// Every execution makes a fresh reader over the same DataTable, so repeated queries all
        /// see every row again. ExecuteScalar always gives null and ExecuteNonQuery always gives 0.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => answer.CreateDataReader();
        protected override Task<DbDataReader> ExecuteDbDataReaderAsync(CommandBehavior behavior, CancellationToken token) => Task.FromResult(ExecuteDbDataReader(behavior));
        /// <summary>
        /// Exposes the raw list so tests can check parameter values without going through the
        /// DbParameterCollection API.
        /// </summary>
        public IEnumerable<DbParameter> Params => _parameters.Items;
    }

    private sealed class Parameter : DbParameter
    {
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override string SourceColumn { get; set; } = "";
        public override object Value { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override int Size { get; set; }
        public override void ResetDbType() { }
    }

    /// <summary>
    /// Backed by a plain list, and name lookups use exact ParameterName matches. IndexOf gives -1
    /// for an unknown name, so the name-based get, set and remove throw ArgumentOutOfRangeException
    /// from the list indexer.
    /// </summary>
    private sealed class ParameterList : DbParameterCollection
    {
        public readonly List<DbParameter> Items = new();
        public override int Count => Items.Count;
        public override object SyncRoot => Items;
        public override int Add(object value) { Items.Add((DbParameter)value); return Items.Count - 1; }
        public override void AddRange(System.Array values) { foreach (var v in values) Add(v); }
        public override void Clear() => Items.Clear();
        public override bool Contains(object value) => Items.Contains(value);
        public override bool Contains(string value) => Items.Any(p => p.ParameterName == value);
        public override void CopyTo(System.Array array, int index) => ((System.Collections.ICollection)Items).CopyTo(array, index);
        public override System.Collections.IEnumerator GetEnumerator() => Items.GetEnumerator();
        public override int IndexOf(object value) => Items.IndexOf((DbParameter)value);
        public override int IndexOf(string parameterName) => Items.FindIndex(p => p.ParameterName == parameterName);
        public override void Insert(int index, object value) => Items.Insert(index, (DbParameter)value);
        public override void Remove(object value) => Items.Remove((DbParameter)value);
        public override void RemoveAt(int index) => Items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => Items.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => Items[index];
        protected override DbParameter GetParameter(string parameterName) => Items[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => Items[index] = value;
        protected override void SetParameter(string parameterName, DbParameter value) => Items[IndexOf(parameterName)] = value;
    }

    /// <summary>
    /// Each row gets StorageProviderId 3, SubFolderStructurePath "sub" and RootFolderPath "root".
    /// Called with no rows, it gives an empty table with the same five columns.
    /// </summary>
    private static DataTable Folders(params (int folderId, string unc)[] rows)
    {
        var answer = new DataTable();
        answer.Columns.Add("FolderId", typeof(int));
        answer.Columns.Add("StorageProviderId", typeof(int));
        answer.Columns.Add("UNC", typeof(string));
        answer.Columns.Add("SubFolderStructurePath", typeof(string));
        answer.Columns.Add("RootFolderPath", typeof(string));
        foreach (var (folderId, unc) in rows) answer.Rows.Add(folderId, 3, unc, "sub", "root");
        return answer;
    }

    [Fact]
    public async Task ResourceFolderComesFromTheDatabaseFunctionWithTheIdAsParameterAndOnlyTheFirstRowIsUsed()
    {
        // Two rows are offered, so the result can only be folder 10 if the first row is taken.
        var connection = new RecordingConnection(Folders((10, @"\\server\a"), (11, @"\\server\b")));

        var folder = await new ResourcesDbContext(new Connector(connection)).GetResourceFolderList(42);

        var command = Assert.Single(connection.Commands);
        Assert.Equal("SELECT * FROM GetResourceFolderUncList(@resourceId)", command.CommandText);
        // The resource id 42 must travel as the one SQL parameter rather than be written into the
        // text.
        var parameter = Assert.Single(command.Params);
        Assert.Equal(42, parameter.Value);
        Assert.Equal(10, folder.FolderId);
        Assert.Equal(3, folder.StorageProviderId);
    }

    [Fact]
    public async Task ContactWithoutFolderGivesNull()
    {
        // An empty answer table makes the contact lookup yield null instead of a folder.
        var connection = new RecordingConnection(Folders());

        var folder = await new ResourcesDbContext(new Connector(connection)).GetContactFolderList(42);

        Assert.Contains("GetContactFolderUncList(@resourceId)", Assert.Single(connection.Commands).CommandText);
        Assert.Null(folder);
    }

    [Fact]
    public async Task HistoryCleanUpOfATaskDeletesTheRowsAfterItsEndAndBeforeItsStart()
    {
        var db = new WorkBook.Tests.Support.RecordingConnection();
        // The deletes run in OrmLite's transaction, which wants OrmLite's own connection around the recording one.
        var orm = new OrmLiteConnectionFactory("Data Source=recording", SqlServer2016Dialect.Provider, false)
            { AutoDisposeConnection = false, ConnectionFilter = _ => db }.OpenDbConnection();

        // Cleans up for the single task id 7, reading the statements back through db.Sql.
        await new CapacityUsedHistoryDbContext(new Connector(orm)).CleanOutsideTaskBookings(new List<int> { 7 });

        // Exactly two DELETEs are expected, in order: first the rows after the task's end, then
        // the rows before its start.
        var deletes = db.Sql.Where(s => s.Contains("DELETE")).ToList();
        Assert.Equal(2, deletes.Count);
        Assert.Contains("\"EndDate\"", deletes[0]);
        Assert.Contains("\"StartDate\"", deletes[1]);
    }
}
