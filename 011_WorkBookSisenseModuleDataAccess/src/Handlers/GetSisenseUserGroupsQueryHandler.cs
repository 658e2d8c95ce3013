/*
 * Answers a user-groups query by selecting the Value of each LicenseValues row whose Key starts
 * with a fixed prefix. No input comes from the query, so each call runs the same filter on the
 * injected connection.
 */
using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Sisense.Module.DataAccess.Models;
using WorkBook.Sisense.Module.DataAccess.Queries;

namespace WorkBook.Sisense.Module.DataAccess.Handlers
{
    public class GetSisenseUserGroupsQueryHandler : Handler<GetSisenseUserGroupsQuery, GetSisenseUserGroupsResult>
    {
        private readonly IDbConnection _dbConnection;
        private readonly string _sisensePrefix;

        public GetSisenseUserGroupsQueryHandler(IDbConnection dbConnection)
        {
            _dbConnection = dbConnection;
            // The prefix decides which rows count. For example, "Sisense_Users_7" matches while
            // "Sisense_Groups_7" does not.
            _sisensePrefix = "Sisense_Users";
        }

        public override async Task<GetSisenseUserGroupsResult> Handle(GetSisenseUserGroupsQuery query)
        {
            // Only Value is selected, and StartsWith on Key turns into a SQL prefix condition.
            var sqlExpression = _dbConnection
                                .From<LicenseValue>()
                                .Where(e => e.Key.StartsWith(_sisensePrefix))
                                .Select(e => e.Value);

            // The fetched strings become the result's read-only collection.
            return new GetSisenseUserGroupsResult(
                await _dbConnection
                        .WBSelectAsync<LicenseValue, string>(sqlExpression)
                        .ConfigureAwait(false));
        }
    }
}
