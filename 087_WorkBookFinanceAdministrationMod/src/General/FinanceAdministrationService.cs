using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

namespace WorkBook.FinanceAdministration.Module.Services.General
{
    /// <summary>
    /// Finance journal work that GeneralService hands on with its connection and itself. Written from its caller,
    /// the equalize handler (Post(FinanceJournalEntryChangeEqualizationRequest)), and the procedure the application
    /// server's general ledger entry service runs for the same work (dbo.FinJournalEntryEq: user, IsEQ, journal entry,
    /// debtor / creditor transaction); no part of the first commit holds the class.
    /// </summary>
    public static class FinanceAdministrationService
    {
        /// <summary>
        /// Equalizes the journal entry with the debtor / creditor transaction, or removes that equalization when
        /// equalize is false (the request's Equalize), and gives the entry as stored afterwards.
        /// </summary>
        public static async Task<FinanceJournalEntry> UpdateFinanceJournalEntryEqualizationAsync(IDbConnection db, WorkBookService service, FinanceJournalEntry row, int transactionId, bool equalize = true)
        {
            var session = await service.GetUserSessionAsync();
            using (var cmd = db.SqlProc("FinJournalEntryEq", new { UID = session.UserId, IsEQ = equalize, JournEntryId = row.Id, ArpTransID = transactionId }))
            {
                await cmd.ExecuteNonQueryAsync();
            }

            return await db.SingleByIdAsync<FinanceJournalEntry>(row.Id);
        }
    }
}
