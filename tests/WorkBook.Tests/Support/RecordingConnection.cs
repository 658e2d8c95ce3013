/*
 * Stands in for a database connection so that OrmLite and the repositories can run their SQL in
 * tests. Each command records itself in the connection's Commands list when it executes, then asks
 * the connection's Answer function for a result table. Readers and scalars come from that one
 * table, and non-queries return RowsAffected. A test steers the code under test by matching on
 * command text, then inspects the recorded text and parameter values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace WorkBook.Tests.Support;

/// <summary>
/// A connection for tests (there is no SQL Server here): keeps every command that is run on it, with its parameters,
/// and answers each query from <see cref="Answer"/> (an empty table when that gives none). ExecuteScalar answers the
/// first cell of that table; ExecuteNonQuery answers <see cref="RowsAffected"/>.
/// </summary>
public sealed class RecordingConnection : DbConnection
{
    /// <summary>
    /// Shared by every command of this connection and appended to under a lock on itself. Commands
    /// are kept by reference, so their parameters can still be inspected after they run.
    /// </summary>
    public List<RecordingCommand> Commands { get; } = new();

    /// <summary>The answer to a command, chosen from its text and parameters.</summary>
    public Func<RecordingCommand, DataTable> Answer { get; set; } = _ => null;

    /// <summary>
    /// Every ExecuteNonQuery returns this value, whatever the command. The default of 1 makes
    /// updates and deletes look as if they touched a row.
    /// </summary>
    public int RowsAffected { get; set; } = 1;

    /// <summary>The command texts in the order they ran.</summary>
    public IEnumerable<string> Sql => Commands.Select(c => c.CommandText);

    /// <summary>
    /// Starts closed. Open and Close only switch this value; nothing is ever connected.
    /// </summary>
    private ConnectionState state = ConnectionState.Closed;
    public override string ConnectionString { get; set; } = "";
    public override string Database => "test";
    public override string DataSource => "test";
    public override string ServerVersion => "16.0";
    public override ConnectionState State => state;
    public override void ChangeDatabase(string databaseName) { }
    public override void Close() => state = ConnectionState.Closed;
    public override void Open() => state = ConnectionState.Open;
    /// <summary>
    /// Commit only sets Committed and Rollback does nothing, so recorded commands are never undone.
    /// </summary>
    protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => new RecordingTransaction(this, isolationLevel);
    protected override DbCommand CreateDbCommand() => new RecordingCommand(this);

    /// <summary>A one-row-per-tuple table with the given column names, for <see cref="Answer"/>.</summary>
    public static DataTable Table(string[] columns, params object[][] rows)
    {
        var table = new DataTable();
        foreach (var column in columns)
        {
            // Each column takes the type of the first value in its position that is neither null
            // nor DBNull, or object when there is none. For example, columns Id and Origin with
            // rows {1, null} and {2, 5} give two int columns.
            var type = rows.Select(r => r[Array.IndexOf(columns, column)]).FirstOrDefault(v => v != null && v != DBNull.Value)?.GetType() ?? typeof(object);
            table.Columns.Add(column, type);
        }
        // Null cells are stored as DBNull, and each row must hold one value per column.
        foreach (var row in rows) table.Rows.Add(row.Select(v => v ?? DBNull.Value).ToArray());
        return table;
    }

    private sealed class RecordingTransaction(RecordingConnection connection, IsolationLevel level) : DbTransaction
    {
        public bool Committed { get; private set; }
        public override IsolationLevel IsolationLevel => level;
        protected override DbConnection DbConnection => connection;
        public override void Commit() => Committed = true;
        public override void Rollback() { }
    }
}

public sealed class RecordingCommand : DbCommand
{
    private readonly RecordingConnection connection;
    private readonly RecordingParameters parameters = new();

    public RecordingCommand(RecordingConnection connection)
    {
        this.connection = connection;
        // The base DbConnection property is set as well, so code that reads Connection from the
        // command finds this connection.
        DbConnection = connection;
    }

    public override string CommandText { get; set; } = "";
    public override int CommandTimeout { get; set; }
    public override CommandType CommandType { get; set; }
    public override bool DesignTimeVisible { get; set; }
    public override UpdateRowSource UpdatedRowSource { get; set; }
    protected override DbConnection DbConnection { get; set; }
    protected override DbParameterCollection DbParameterCollection => parameters;
    protected override DbTransaction DbTransaction { get; set; }

    /// <summary>The parameters' values by name (without the leading @).</summary>
    public IReadOnlyDictionary<string, object> Values =>
        parameters.Items.ToDictionary(p => p.ParameterName.TrimStart('@'), p => p.Value);

    public override void Cancel() { }
    public override void Prepare() { }
    protected override DbParameter CreateDbParameter() => new RecordingParameter();

    private DataTable Run()
    {
        // The command is recorded before Answer runs, so it is still listed if the answer function
        // throws. The lock keeps concurrent commands from corrupting the shared list.
        lock (connection.Commands) connection.Commands.Add(this);
        // A null answer becomes an empty table with no columns, which reads as no rows.
        return connection.Answer(this) ?? new DataTable();
    }

    public override int ExecuteNonQuery()
    {
        Run();
        // The answer table is ignored here; the count comes from RowsAffected.
        return connection.RowsAffected;
    }

    public override object ExecuteScalar()
    {
        var table = Run();
        // Returns the first cell of the first row, or null when the answer has no rows or no
        // columns, for example when Answer gave null.
        return table.Rows.Count > 0 && table.Columns.Count > 0 ? table.Rows[0][0] : null;
    }

    /// <summary>
    /// The reader iterates the answer table, so its column names must match the names the mapping
    /// code reads.
    /// </summary>
    protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Run().CreateDataReader();

    /// <summary>
    /// Runs synchronously and returns an already completed task; the cancellation token is not
    /// checked.
    /// </summary>
    protected override Task<DbDataReader> ExecuteDbDataReaderAsync(CommandBehavior behavior, CancellationToken token) =>
        Task.FromResult(ExecuteDbDataReader(behavior));

    private sealed class RecordingParameter : DbParameter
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

    private sealed class RecordingParameters : DbParameterCollection
    {
        /// <summary>
        /// The backing list, kept in insertion order; Values reads it.
        /// </summary>
        public readonly List<DbParameter> Items = new();
        public override int Count => Items.Count;
        public override object SyncRoot => Items;
        /// <summary>
        /// Only DbParameter instances are accepted; any other value fails the cast.
        /// </summary>
        public override int Add(object value) { Items.Add((DbParameter)value); return Items.Count - 1; }
        public override void AddRange(Array values) { foreach (var v in values) Add(v); }
        public override void Clear() => Items.Clear();
        public override bool Contains(object value) => Items.Contains(value);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((System.Collections.ICollection)Items).CopyTo(array, index);
        public override System.Collections.IEnumerator GetEnumerator() => Items.GetEnumerator();
        public override int IndexOf(object value) => Items.IndexOf((DbParameter)value);
        public override int IndexOf(string parameterName) => Items.FindIndex(p => p.ParameterName.TrimStart('@') == parameterName.TrimStart('@'));
        public override void Insert(int index, object value) => Items.Insert(index, (DbParameter)value);
        public override void Remove(object value) => Items.Remove((DbParameter)value);
        public override void RemoveAt(int index) => Items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => Items.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => Items[index];
        /// <summary>
        /// For an unknown name IndexOf gives -1, so the list indexer throws
        /// ArgumentOutOfRangeException, as do the set and RemoveAt by name.
        /// </summary>
        protected override DbParameter GetParameter(string parameterName) => Items[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => Items[index] = value;
        protected override void SetParameter(string parameterName, DbParameter value) => Items[IndexOf(parameterName)] = value;
    }
}
