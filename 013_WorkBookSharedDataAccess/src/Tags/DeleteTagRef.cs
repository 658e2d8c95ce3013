/*
 * Deletes tag reference rows that match the given DTO. It returns the count that OrmLite's
 * DeleteAsync reports.
 */
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Shared.CompanyEmployee; (namespace held by no part)


namespace WorkBook.Shared.DataAccess.Tags
{
    public class DeleteTagRef : IDeleteTagRef
    {
        private IDbConnector _dbConnector;

        public DeleteTagRef(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public async Task<int> Execute(TagRefDTO tagRefDTO)
        {
            return await _dbConnector.Db.DeleteAsync(tagRefDTO);
        }
    }
}
