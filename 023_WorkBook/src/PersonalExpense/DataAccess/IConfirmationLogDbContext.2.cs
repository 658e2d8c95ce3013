namespace WorkBook.PersonalExpense.DataAccess
{
    using ServiceStack.OrmLite;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using WorkBook.Shared.DataAccess.Extensions;
    using WorkBook.PersonalExpense.DataAccess.Models;
    using WorkBook.Shared.DataAccess;
    using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
    using WorkBook.Shared.ServiceModel.Extensions;

    /// <summary>
    /// Validates time entries by id and writes confirmation logs in bulk.
    /// </summary>
    public interface IConfirmationLogDbContext
    {
        /// <summary>
        /// Returns only the entries among the given ids that count as valid.
        /// </summary>
        Task<List<TimeRegDTO>> GetValidTimeEntries(IEnumerable<int> timeRegIds);
        Task InsertAllConfirmationLogs(IEnumerable<ConfirmationLog> confirmationLogs);
    }
}
