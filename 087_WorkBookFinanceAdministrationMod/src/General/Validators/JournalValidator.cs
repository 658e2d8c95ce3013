/*
 * Decides whether a list of journal entries may be approved; the only check is that no entry is
 * tied to a department the repository reports as inactive. When such entries exist, their ids get
 * an error code and its message text written through the journal entry repository before false is
 * returned. A rejected call therefore also changes stored data.
 */
using WorkBook.FinanceAdministration.DataAccess.Repositories;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceJournalEntry;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Extentions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

namespace WorkBook.FinanceAdministration.Module.Services.General.Validators
{
    public class JournalValidator : IJournalValidator
    {
        private readonly IDepartmentRepository departmentRepository;
        private readonly IFinanceJournalEntryRepository _financeJournalEntryRepository;
        private readonly IMessageProvider _messageProvider;

        public JournalValidator(IDepartmentRepository departmentRepository, IFinanceJournalEntryRepository financeJournalEntryRepository, IMessageProvider messageProvider)
        {
            this.departmentRepository = departmentRepository;
            _financeJournalEntryRepository = financeJournalEntryRepository;
            _messageProvider = messageProvider;
        }

        public async Task<bool> CanApproveJournal(List<FinanceJournalEntry> journalEntries)
        {
            return await NoInactiveDepartments(journalEntries);
        }

        /// <summary>
        /// Entries without a department are ignored. When no entry has a department, the repository
        /// is never called and true is returned.
        /// </summary>
        private async Task<bool> NoInactiveDepartments(List<FinanceJournalEntry> journalEntries)
        {
            var departmentIds = journalEntries.Where(x => x.DepartmentId.HasValue)
                .Select(x => x.DepartmentId.Value)
                .ToHashSet();

            if (departmentIds != null && departmentIds.Count > 0)
            {
                var inactiveDepartments = await departmentRepository.GetInactiveDepartmentIds(departmentIds);
                if (inactiveDepartments.Any())
                {
                    // Only entries whose department is inactive are marked; for example,
                    // departments {3,5} with 5 inactive marks just the entries on 5.
                    var journalIds = journalEntries.Where(x => x.DepartmentId.HasValue && inactiveDepartments.Contains(x.DepartmentId.Value))
                        .Select(x => x.Id).ToHashSet();
                    // The error is stored before returning, so callers see why approval failed on
                    // the entries themselves.
                    await _financeJournalEntryRepository.UpdateError(journalIds, MessageEnum.FinanceJournalEntryIsConnectedToDepartmentThatHasStatusIsNotActive, _messageProvider.GetMessage(MessageEnum.FinanceJournalEntryIsConnectedToDepartmentThatHasStatusIsNotActive));

                    return false;
                }
            }

            return true;
        }
    }
}
