/*
 * Returns the ids of ApplicationGroupStructure rows that a user type may use. It builds an OrmLite
 * query on the injected connector's Db connection, adds one access-flag filter chosen by the type,
 * and selects only the Id column.
 */
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.DataAccess.Access
{
    public class AccessQuerier : IAccessQuerier
    {
        private IDbConnector _dbConnector;

        public AccessQuerier(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        /// <inheritdoc cref="IAccessQuerier.GetApplicationGroupStructureAccess(int)"/>
        public async Task<IReadOnlyCollection<int>> GetApplicationGroupStructureAccess(int userType)
        {
            var q = _dbConnector.Db.From<ApplicationGroupStructure>();
            // Only types 2, 3 and 10 add a filter. Any other value, such as 1, leaves the query
            // unfiltered, so every row's id comes back.
            switch (userType)
            {
                case 2:
                    q.Where(x => x.AdvancedUserAccess == true);
                    break;
                case 3:
                    q.Where(x => x.BasicUserAccess == true);
                    break;
                case 10:
                    q.Where(x => x.PortalUserAccess == true);
                    break;
            }
            q.Select(x => x.Id);

            return await _dbConnector.Db.SelectAsync<int>(q);
        }
    }
}
