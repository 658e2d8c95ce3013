/*
 * Declares storing a batch of logged change records, with the outcome returned as a wrapped
 * boolean.
 */
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.Logging.DatabaseLogger
{
    public interface IInsertLoggingStrategy<T> where T : ILoggedChanges
    {
        Task<Result<bool>> InsertLogs(List<T> logsToInsert);
    }
}
