/*
 * Declares the time-entry confirmation data operations: narrowing time registrations by id and
 * bulk-inserting confirmation logs.
 */
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.DataAccess
{
    public partial interface IConfirmationLogDbContext
    {
        Task<List<TimeRegDTO>> GetValidTimeEntries(IEnumerable<int> timeRegIds);
        Task InsertAllConfirmationLogs(IEnumerable<ConfirmationLog> confirmationLogs);
    }
}
