/*
 * Contract that creates a company journal with a header and posting date, posts a journal by id,
 * and answers the next voucher number.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public interface IFinanceJournalService
{
    Task<FinanceJournal> CreateJournal(int companyId, int headerId, DateTime postingDate, string description);
    Task<FinanceJournal> PostJournal(int journalId);
    Task<string> GetNextVoucherNumber(int companyId, int journalTypeId);
}
