/*
 * Runs an async action inside a database transaction on an OrmLite connection, joining one that is
 * already open. With no active transaction it opens one, commits when the action succeeds and
 * rolls back when it throws. If a live transaction is present, the action runs inside it, and a
 * failure rolls back that shared transaction without committing. The unwrap helpers strip OrmLite
 * and MiniProfiler wrappers so the real provider transaction can be checked: once completed, its
 * Connection is null. Logging happens only after SetLogger has been called.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ServiceStack.MiniProfiler.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.Shared.DataAccess.Helpers
{
    public static class WBTransaction
    {
        /// <summary>
        /// Null until SetLogger runs, and every log call uses ?. so logging is skipped until then.
        /// </summary>
        private static ILogger _logger;

        public static void SetLogger(ILoggerFactory loggerFactory)
        {
            _logger = loggerFactory.CreateLogger(typeof(WBTransaction));
        }

        public static Task CreateTransactionAsync(this IDbConnection conn, Func<Task> action,
            IsolationLevel isolationLevel = IsolationLevel.ReadCommitted)
        {
            // The non-generic overload reuses the generic path and returns null as a dummy result.
            return CreateTransactionAsync<object>(conn, async () =>
            {
                await action();
                return null;
            }, isolationLevel);
        }

        public static async Task<TResult> CreateTransactionAsync<TResult>(this IDbConnection conn, Func<Task<TResult>> action, IsolationLevel isolationLevel = IsolationLevel.ReadCommitted)
        {
            // The cast means conn must be an OrmLiteConnection, or an InvalidCastException is
            // thrown.
            var currentTransaction = UnwrapTransaction(((OrmLiteConnection)conn).Transaction);
            CheckTransactionState(currentTransaction);

            // A completed transaction, whose Connection is null, is treated like no transaction,
            // so a fresh one is opened.
            if (currentTransaction?.Connection == null)
            {
                // The new transaction belongs to this call, which alone commits it; it is disposed
                // when the method exits.
                using var trans = conn.OpenTransaction(isolationLevel);
                try
                {
                    var result = await action();
                    trans.Commit();
                    return result;
                }
                catch (Exception e)
                {
                    RollBackTransaction(trans, e);
                    throw;
                }
            }

            // Nested call: no commit here, because the outer owner commits. A failure rolls back
            // the shared transaction, so the outer call later finds it completed.
            try
            {
                return await action();
            }
            catch (Exception e)
            {
                RollBackTransaction(currentTransaction, e);
                throw;
            }
        }

        private static void CheckTransactionState(IDbTransaction trans)
        {
            if (trans != null && trans.Connection == null)
            {
                _logger?.LogError("A transaction is present on the database connection but the transaction has been completed.\r\nStack trace:\r\n{StackTrace}", Environment.StackTrace);
            }
        }

        private static void RollBackTransaction(IDbTransaction trans, Exception e)
        {
            var unwrappedTrans = UnwrapTransaction(trans);
            // Rollback runs only while the real transaction is live. An already finished one is
            // logged unless the exception carries a WorkBook error.
            if (unwrappedTrans.Connection != null)
            {
                trans.Rollback();
            }
            else if (!(e is ServiceModel.Exceptions.WorkBookException) && !e.IsExceptionWithWorkBookMessage())
            {
                _logger?.LogError(e, "A transaction was rolled back outside of WBTransaction due to a non-WorkBookException.");
            }
        }

        /// <summary>
        /// Recurses through OrmLite wrappers but strips only one ProfiledConnection layer.
        /// </summary>
        public static IDbConnection UnwrapConnection(IDbConnection connection)
        {
            if (connection is OrmLiteConnection ormLiteConnection)
            {
                return UnwrapConnection(ormLiteConnection.DbConnection);
            }
            if (connection is ProfiledConnection profiledConnection)
            {
                return profiledConnection.DbConnection;
            }
            return connection;
        }

        public static IDbTransaction UnwrapTransaction(IDbTransaction trans)
        {
            if (trans is OrmLiteTransaction ormLiteTransaction)
            {
                return UnwrapTransaction(ormLiteTransaction.DbTransaction);
            }
            if (trans is ProfiledDbTransaction profiledTransaction)
            {
                return profiledTransaction.DbTransaction;
            }
            return trans;
        }
    }
}
