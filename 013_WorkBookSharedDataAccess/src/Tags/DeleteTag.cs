/*
 * Deletes the tag rows whose ids are in the given set in one delete statement. It returns the
 * integer that ParameterizeDeleteAsync produces.
 */
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;


namespace WorkBook.Shared.DataAccess.Tags
{
    public class DeleteTag : IDeleteTag
    {
        private readonly IDbConnector _dbConnector;

        public DeleteTag(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public async Task<int> Execute(HashSet<int> tagIds)
        {
            // The project's WBIn and ParameterizeDeleteAsync extensions build and run the query,
            // and they decide what an empty id set does.
            var query = _dbConnector.Db.From<TagDTO>()
                .WBIn(x => x.Id, tagIds)
                .Select(x => x.Id);

            return await _dbConnector.Db.ParameterizeDeleteAsync(query);
        }
    }
}
