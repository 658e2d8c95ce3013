/*
 * Reads time registrations and writes confirmation logs through the database connection of an
 * injected connector. The read narrows a set of time registration ids to the rows that pass a
 * filter on hours and approval status, and the write bulk-inserts confirmation log rows.
 */
using ServiceStack.OrmLite;
using System.Data;
using System.Linq.Expressions;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.DataAccess
{
    public class ConfirmationLogDbContext : IConfirmationLogDbContext
    {
        private readonly IDbConnector _dbConnector;

        public ConfirmationLogDbContext(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }
        public async Task<List<TimeRegDTO>> GetValidTimeEntries(IEnumerable<int> timeRegIds)
        {
            // Keeps rows whose Hours is present and nonzero and whose ApprovalStatus exceeds 10,
            // reading only Id and ResourceId from each row.
            var sqlExpression = _dbConnector.Db.From<TimeRegDTO>()
                .WBIn(x => x.Id, timeRegIds)
                .Where(x => x.Hours.HasValue && x.Hours.Value != 0 && x.ApprovalStatus > 10)
                .Select(x => new { x.Id, x.ResourceId });

            return await _dbConnector.Db.WBSelectAsync(sqlExpression);
        }

        public async Task InsertAllConfirmationLogs(IEnumerable<ConfirmationLog> confirmationLogs)
        {
            await _dbConnector.Db.InsertAllAsync(confirmationLogs);
        }
    }
}
