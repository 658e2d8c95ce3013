/*
 * Runs an SQL text supplied by the caller and maps each row to a pair of strings taken from its
 * first two columns.
 */
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Helpers;

namespace WorkBook.Shared.DataAccess.Core
{
    public class ListValuesSqlQuerier : IListValuesSqlQuerier
    {
        private readonly IDbConnector _dbConnector;

        public ListValuesSqlQuerier(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public async Task<List<(string, string)>> Get(string listValuesSQL)
        {
            // The using declaration keeps the ReadOnlyUserContext open until the method returns,
            // so it spans the awaited select below.
            using var _ = new ReadOnlyUserContext(_dbConnector.Db);

            var results = await _dbConnector.Db.SelectAsync<(string, string)>(listValuesSQL);

            return results;
        }
    }
}
