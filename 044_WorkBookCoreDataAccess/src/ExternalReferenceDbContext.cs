/*
 * Reads ExternalReferenceSetup rows through the OrmLite connection that IDbConnector exposes. It
 * either loads one setup by id or checks whether a different setup already uses a name, for
 * example to reject a duplicate name.
 */
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;

namespace WorkBook.Core.DataAccess
{
    public class ExternalReferenceDbContext : IExternalReferenceDbContext
    {
        private readonly IDbConnector _dbConnector;

        public ExternalReferenceDbContext(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public async Task<ExternalReferenceSetup> GetExternalReferenceSetup(int externalReferenceSetupId)
        {
            // Looks the row up by primary key; OrmLite returns null when no setup has this id.
            return await _dbConnector.Db.SingleByIdAsync<ExternalReferenceSetup>(externalReferenceSetupId);
        }

        public async Task<bool> ExternalReferenceSetupNameExists(int externalReferenceSetupId, string setupName)
        {
            // Leaves out the setup's own id, so keeping its current name is not a clash. An id
            // that matches no row makes every setup count.
            return await _dbConnector.Db.ExistsAsync<ExternalReferenceSetup>(ers => ers.Id != externalReferenceSetupId && ers.Name == setupName);
        }
    }
}
