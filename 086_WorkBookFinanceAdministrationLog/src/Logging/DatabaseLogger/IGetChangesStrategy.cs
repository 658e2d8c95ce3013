/*
 * Declares a pluggable strategy for the database logger that turns compared changes into logged
 * change records keyed by string, and that names the fields to log.
 */
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.FinanceAdministration.Logic.Comparing;

namespace WorkBook.FinanceAdministration.Logic.Logging.DatabaseLogger
{
    public interface IGetChangesStrategy<T,TK>
        where T : IIdentifier
        where TK : ILoggedChanges
    {
        Dictionary<string, TK> GetChanges(DatabaseLogger<T, TK> databaseLogger, List<ComparedChanges> changes);
        HashSet<string> GetFieldsToLog();
    }
}
