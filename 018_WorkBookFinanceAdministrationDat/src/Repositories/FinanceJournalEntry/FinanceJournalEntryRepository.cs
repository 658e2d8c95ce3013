#region Namespaces

using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models.FinanceJournalEntry;

#endregion

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceJournalEntry;

/// <summary>
/// Journal Entry repository class
/// </summary>
public class FinanceJournalEntryRepository(IDbConnector dbConnector) : Repository<FinanceJournalEntryModel>(dbConnector),
    IFinanceJournalEntryRepository
{
    /// <summary>
    /// Update error information for journal entries
    /// </summary>
    /// <param name="journalEntriesId">List of journal entries id</param>
    /// <param name="errorNumber">Error number</param>
    /// <param name="errorMsg">Error message</param>
    public async Task UpdateError(HashSet<int> journalEntriesId, MessageEnum errorNumber, string errorMsg)
    {
        var journalEntry = Db.From<FinanceJournalEntryModel>();
        // Limits the update to rows whose Id is in the given set.
        journalEntry.WBIn(x => x.Id, journalEntriesId);
        // Only the two error fields are set, matching the field list passed below. The enum is
        // stored as its integer value.
        var updatedObj = new FinanceJournalEntryModel
        {
            ErrorMessage = errorMsg,
            ErrorNumber = (int)errorNumber
        };
        // The selector names the columns to write, so other columns of the matched entries are
        // left as they are.
        await Db.WBUpdateOnlyAsync(updatedObj, x => new { x.ErrorMessage, x.ErrorNumber }, journalEntry);
    }
}
