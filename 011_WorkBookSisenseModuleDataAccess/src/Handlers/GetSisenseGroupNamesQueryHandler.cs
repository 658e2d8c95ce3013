/*
 * Answers a group-names query by reading the Value column of each LicenseValues row whose Key
 * starts with a fixed prefix. The query carries no input, so every call runs the same filter over
 * the connection given at construction.
 */
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Sisense.Module.DataAccess.Models;
using WorkBook.Sisense.Module.DataAccess.Queries;

namespace WorkBook.Sisense.Module.DataAccess.Handlers
{
    public class GetSisenseGroupNamesQueryHandler : Handler<GetSisenseGroupNamesQuery, GetSisenseGroupNamesResult>
    {
        private readonly IDbConnection _dbConnection;
        private readonly string _sisensePrefix;

        public GetSisenseGroupNamesQueryHandler(IDbConnection dbConnection)
        {
            _dbConnection = dbConnection;
            // The prefix is matched on Key. For example, "Sisense_Groups1" matches but
            // "Sisense_Users1" does not.
            _sisensePrefix = "Sisense_Groups";
        }

        public override async Task<GetSisenseGroupNamesResult> Handle(GetSisenseGroupNamesQuery query)
        {
            // Builds only the SELECT of Value here. StartsWith on Key becomes a prefix condition
            // in the SQL.
            var sqlExpression = _dbConnection
                                .From<LicenseValue>()
                                .Where(e => e.Key.StartsWith(_sisensePrefix))
                                .Select(e => e.Value);

            // The list of strings from the SELECT is handed straight to the result, which wraps it
            // read-only.
            return new GetSisenseGroupNamesResult(
                await _dbConnection
                        .WBSelectAsync<LicenseValue, string>(sqlExpression)
                        .ConfigureAwait(false));
        }
    }
}
