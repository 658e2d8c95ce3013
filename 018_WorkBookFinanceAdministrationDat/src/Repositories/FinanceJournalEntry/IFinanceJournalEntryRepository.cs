/*
 * Journal entry repository with one batch operation that records an error number and message
 * against a set of journal entry ids.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models.FinanceJournalEntry;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceJournalEntry
{
    public interface IFinanceJournalEntryRepository : IRepository<FinanceJournalEntryModel>
    {
        Task UpdateError(HashSet<int> journalEntriesId, MessageEnum errorNumber, string errorMsg);
    }
}
