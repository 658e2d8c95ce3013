using ServiceStack.Logging;
using ServiceStack.OrmLite;
using System.Collections.Concurrent;
using System.Data;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace WorkBook.Shared.DataAccess.Helpers;

/*
 * Used to queue tasks to be run after a transaction is committed.
 * There is an issue with the usual approach... whenever a normal Dapper command (outside of EF) is run, instead of
 * using the original transaction (which you use as a key to the ConditionalWeakTable) it wraps it in a second
 * transaction, called _internalTransaction. This means dapper commands are not queued to run after their transaction
 * is committed. See the following Microsoft documentation for more info on this internal transaction:
 * https://learn.microsoft.com/en-us/dotnet/framework/data/adonet/ado-net-overview#Transactions
 */



public static class TransactionQueue
{
    /// <summary>
    /// Weak keys let a transaction and its pending tasks be collected if it is never committed, so
    /// queued tasks then never run.
    /// </summary>
    private static readonly ConditionalWeakTable<IDbTransaction, ConcurrentQueue<Task>> _taskQeueue = new();

    // Queue tasks to be done after transaction is commited
    // The task won't be stared but will be saved until transaction is committed
    public static void ExecuteInBackgroundAfterCommit(this Task task, IDbTransaction transaction)
    {
        // Only a created, unstarted task can be queued, because the queue itself starts each task
        // after commit.
        if (task.Status != TaskStatus.Created)
        {
            throw new InvalidOperationException("Could not add a task that was already started or scheduled to start");
        }

        // To get around the issue described above, we unwrap the transaction and then try to get the internal transaction.
        // If it is null, we know that this transaction is the original transaction.
        _taskQeueue.GetOrCreateValue(UnwrapAndGetInternalTransaction(transaction)).Enqueue(task);
    }

    // Gets the internal transaction created by Dapper/OrmLite
    private static IDbTransaction? GetInternalTransaction(IDbTransaction transaction)
    {
        if (transaction is Microsoft.Data.SqlClient.SqlTransaction sqlTransaction)
        {
            // Reads SqlClient's private field by reflection; if the field is not found the lookup
            // returns null and the outer transaction is used as the key.
            return typeof(Microsoft.Data.SqlClient.SqlTransaction).GetField("_internalTransaction", BindingFlags.NonPublic | BindingFlags.Instance)
                ?.GetValue(sqlTransaction) as IDbTransaction;
        }

        return null;
    }

    // Unwraps the transaction into an OrmLiteTransaction (if it is one) and returns the internal transaction if it exists
    private static IDbTransaction UnwrapAndGetInternalTransaction(IDbTransaction transaction)
    {
        IDbTransaction unwrappedTransaction = WBTransaction.UnwrapTransaction(transaction);
        // Enqueue and lookup must both go through this method so they resolve the same key object.
        return GetInternalTransaction(unwrappedTransaction) ?? unwrappedTransaction;
    }

    private static bool TryGetTransactionQueue(this IDbTransaction transaction, out ConcurrentQueue<Task>? queue)
    {
        IDbTransaction internalTransaction = UnwrapAndGetInternalTransaction(transaction);
        return _taskQeueue.TryGetValue(internalTransaction, out queue);
    }

    internal static void OnCommited(this IDbTransaction transaction)
    {
        // Runs the queue on the thread pool so Commit returns without waiting for the queued work.
        if (transaction.TryGetTransactionQueue(out var queue))
            Task.Run(() => EmptyQueue(queue));
    }

    /// <summary>
    /// Tasks run one at a time in queue order; each is awaited before the next starts.
    /// </summary>
    private static async Task EmptyQueue(ConcurrentQueue<Task> queue)
    {
        while (queue.TryDequeue(out var task))
        {
            try
            {
                // Any exception from a task is swallowed so one failure neither stops later tasks
                // nor reaches the committed caller.
                task.Start();
                await task;
            }

            // isolate tasks from bubbling exception back to main task causing visible exception for user
            // after task has been commited.
            catch
            {
            }
        }
    }
}
