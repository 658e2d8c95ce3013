/*
 * Gives access to the Db, PrimaryDb and SecondaryDb connections and to transaction control over
 * one disposable connector. The default CreateTransactionAsync(Func<Task>) wraps the action in a
 * lambda that returns true, runs it through the generic overload, and discards that result.
 */
using System;
using System.Data;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess
{
    public interface IDbConnector : IDisposable
    {
        IDbConnection Db { get; }

        IDbConnection SecondaryDb { get; }

        IDbConnection PrimaryDb { get; }

        bool IsInTransaction { get; }

        Task<TResult> CreateTransactionAsync<TResult>(Func<Task<TResult>> action);

        /// <summary>
        /// Runs an action without a result in a transaction, through the generic overload.
        /// </summary>
        async Task CreateTransactionAsync(Func<Task> action)
        {
            await CreateTransactionAsync<bool>(async () =>
            {
                await action();
                return true;
            });
        }

        void ExecuteNowOrAfterTransactionCommits(Action action);
    }
}
