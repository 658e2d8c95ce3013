/*
 * Finds, for each requested account, its newest ActivityLog entry and returns its date and
 * description keyed by account id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.ActivityFeed; (namespace held by no part)
using WorkBook.Utility.Abstractions;

namespace WorkBook.Shared.DataAccess.Finance_and_Administration
{
    public class ActivityLogQuerier : IActivityLogQuerier
    {
        IDbConnector _dbConnector;
        public ActivityLogQuerier(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }
        public async Task<Dictionary<int, (DateTime? LastUpdate, string Description)>> GetMostRecentActivityLogDateAndDescriptionAsync(IEnumerable<int> accountIds)
        {
            // ROW_NUMBER numbers each account's logs newest first, so RowNumber 1 keeps one row
            // per account, and accounts with no logs are absent from the result.
            var sql = @"SELECT [Logs].[AccountID], [Logs].[LogDate], [Logs].[Description]
                        FROM (SELECT [AccountID], [LogDate], [Description],
                                     ROW_NUMBER() OVER (PARTITION BY [AccountID] ORDER BY [LogDate] DESC) AS [RowNumber]
                              FROM [dbo].[ActivityLog]
                              WHERE [AccountID] IN (@accountIds)) AS [Logs]
                        WHERE [Logs].[RowNumber] = 1";

            // The tuple is filled by column order: AccountID, then LogDate, then Description.
            var dbRows = await _dbConnector.Db.SelectAsync<(int companyId, DateTime? mostRecentActivityLogDate, string mostRecentActivityLogDescription)>(sql, new { accountIds });

            // Keys cannot repeat because the query returns at most one row per account.
            var recordsToReturn = dbRows.ToDictionary(x => x.companyId, x => (x.mostRecentActivityLogDate, x.mostRecentActivityLogDescription));

            return recordsToReturn;
        }
    }
}
