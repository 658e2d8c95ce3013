using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess
{
    /// <summary>
    /// Bulk inserts a whole list through the connector's connection, so the rows join the
    /// connector's open transaction.
    /// </summary>
    public class BulkProcessor : IBulkProcessor
    {
        private readonly IDbConnector _dbConnector;

        public BulkProcessor(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        /// <inheritdoc cref="IBulkProcessor.BulkInsertAsync{T}(List{T})"/>
        public async Task BulkInsertAsync<T>(List<T> list)
        {
            await _dbConnector.Db.BulkInsertAsync(list);
        }
    }
}
