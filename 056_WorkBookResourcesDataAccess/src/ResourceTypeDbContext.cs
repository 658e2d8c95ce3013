using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;

namespace WorkBook.Resources.DataAccess
{
    /// <summary>
    /// A context for encapsulating SQL queries relating to a resource type and its data.
    /// </summary>
    /// <param name="dbConnector">A Db Connector.</param>
    public class ResourceTypeDbContext(IDbConnector dbConnector) : IResourceTypeDbContext
    {
        private readonly IDbConnector _dbConnector = dbConnector;

        /// <summary>
        /// Maps each resource id to its type id. Ids with no resource record are missing from the
        /// dictionary.
        /// </summary>
        public async Task<IReadOnlyDictionary<int, int>> GetResourceTypes(IReadOnlySet<int> resourceIds)
        {
            var query = _dbConnector.Db.From<Resource>()
                                       .WBIn(x => x.Id, resourceIds)
                                       .Select(x => new { x.Id, x.TypeId });

            return await _dbConnector.Db.DictionaryAsync<int, int>(query);
        }
    }
}
