/*
 * Grants an access role its group-structure settings: it fetches the application group structure
 * ids for a user type, builds one role link row per id, and saves all rows with a single bulk
 * insert.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Core.Module.Services.Access
{
    public class AccessAddService : IAccessAddService
    {
        private readonly IAccessQuerier _accessQuerier;
        private readonly IBulkProcessor _bulkProcessor;

        public AccessAddService(IAccessQuerier accessQuerier, 
            IBulkProcessor bulkProcessor)
        {
            _accessQuerier = accessQuerier;
            _bulkProcessor = bulkProcessor;
        }

        public async Task AddApplicationGroupStructureToRole(int accessRoleId, int userType, IReadOnlyDictionary<int, bool> groupStructureAccess)
        {
            var applicationGroupStructureIds = await _accessQuerier.GetApplicationGroupStructureAccess(userType);
            
            var addList = new List<ApplicationAccessRoleApplicationGroupStructure>();
            foreach (var id in applicationGroupStructureIds)
            {
                var accessRoleApplicationGroupStructure = new ApplicationAccessRoleApplicationGroupStructure
                {
                    ApplicationAccessRoleId = accessRoleId,
                    ApplicationGroupStructureId = id,
                    Access = groupStructureAccess.TryGetValue(id, out var access) && access
                };
                addList.Add(accessRoleApplicationGroupStructure);
            }
            
            // An empty id list still reaches the bulk insert, as an empty list.
            await _bulkProcessor.BulkInsertAsync(addList);
        }
    }
}
