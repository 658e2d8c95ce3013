/*
 * Decides from a list of finance journal entries whether the journal may be approved.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.Module.Services.General.Validators;

public interface IJournalValidator
{
    Task<bool> CanApproveJournal(List<FinanceJournalEntry> journalEntries);
}
