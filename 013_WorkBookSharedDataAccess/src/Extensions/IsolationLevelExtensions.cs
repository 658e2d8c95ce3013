using System;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// Maps isolation levels to T-SQL text and wraps a query so it runs at one level and then goes
    /// back to a default.
    /// </summary>
    public static class IsolationLevelExtensions
    {
        private const string SetTransactionIsolationLevel = "SET TRANSACTION ISOLATION LEVEL ";
        private const string ReadUncommitted = "READ UNCOMMITTED";
        private const string ReadCommitted = "READ COMMITTED";
        private const string RepeatableRead = "REPEATABLE READ";
        private const string Serializable = "SERIALIZABLE";
        private const string Snapshot = "SNAPSHOT";

        /// <summary>
        /// Opens a transaction at snapshot isolation, so the reads inside it see one consistent
        /// state of the data without taking shared locks (074's price-list check of retainer jobs).
        /// </summary>
        public static IDbTransaction ReadSnapshotTransaction(this IDbConnection db)
            => ServiceStack.OrmLite.OrmLiteTransactionExtensions.OpenTransaction(db, IsolationLevel.Snapshot);

        /// <summary>
        /// Runs the reads of <paramref name="action"/> inside a snapshot transaction (087's journal import data read).
        /// </summary>
        public static async Task<T> SnapshotAsync<T>(this IDbConnection db, Func<Task<T>> action)
        {
            using (var transaction = db.ReadSnapshotTransaction())
            {
                var result = await action();
                transaction.Commit();
                return result;
            }
        }

        /// <summary>
        /// Reads the first column of the first row of the query that <paramref name="query"/> builds, as an int, inside a
        /// snapshot transaction; with no rows it is 0 (087's latest import sequence number).
        /// </summary>
        public static Task<int> SnapshotAsync<T>(this IDbConnection db, Func<IDbConnection, SqlExpression<T>> query)
            => db.SnapshotAsync(() => db.ScalarAsync<int>(query(db)));

        public static string IsolationLevelToString(this IsolationLevel isolationLevel)
        {
            switch (isolationLevel)
            {
                case IsolationLevel.ReadUncommitted: return ReadUncommitted;
                case IsolationLevel.ReadCommitted: return ReadCommitted;
                case IsolationLevel.RepeatableRead: return RepeatableRead;
                case IsolationLevel.Serializable: return Serializable;
                case IsolationLevel.Snapshot: return Snapshot;
            }

            // Unspecified, Chaos and any other value have no SQL form and throw.
            throw new ArgumentException($"Unhandled isolation level: {isolationLevel}");
        }

        /// <summary>
        /// Integer codes 1 to 5 in the order shown; anything else throws, including the default
        /// passed to the SQL filter.
        /// </summary>
        public static string IsolationLevelToString(this int isolationLevel)
        {
            switch (isolationLevel)
            {
                case 1: return ReadUncommitted;
                case 2: return ReadCommitted;
                case 3: return RepeatableRead;
                case 4: return Serializable;
                case 5: return Snapshot;
            }

            throw new ArgumentException($"Unhandled isolation level: {isolationLevel}");
        }

        /// <summary>
        /// Example: Snapshot with default 2 gives "SET ... SNAPSHOT", the query, then "SET ... READ
        /// COMMITTED". The reset means later statements on the pooled session do not keep the
        /// temporary level. If the query itself fails, the reset line does not run.
        /// </summary>
        public static string IsolationLevelSqlFilter(this string sql, IsolationLevel isolationLevel, int defaultIsolationLevel)
        {
            var sb = new StringBuilder();

            sb.Append(SetTransactionIsolationLevel);
            sb.Append(isolationLevel.IsolationLevelToString());
            sb.AppendLine();

            sb.AppendLine(sql);

            sb.Append(SetTransactionIsolationLevel);
            sb.Append(defaultIsolationLevel.IsolationLevelToString());

            return sb.ToString();
        }
    }
}
