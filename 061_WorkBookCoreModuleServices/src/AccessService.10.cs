using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Core.Module.Services
{
    [ServiceStack.Authenticate]
    public partial class AccessService : WorkBookService
    {
        /// <summary>
        /// Returns a list of application access roles
        /// The access role represents the user type
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<ApplicationAccessRole>> Get(ApplicationAccessRolesRequest request)
        {
            // Get the list of application roles
            var response = default(List<ApplicationAccessRole>);
            // Roles with UserType 1 are always left out. A request asking for UserType 1 therefore
            // yields an empty list, because both conditions must hold.
            var sqlExpression = Db.From<ApplicationAccessRole>()
                .Where(x => x.UserType != 1);
            // Each optional Where is combined with the earlier conditions using AND, so every
            // supplied filter narrows the result further. A null filter adds no condition.
            if (request.Id != null)
                sqlExpression.Where(x => x.Id == request.Id.Value);
            if (request.UserType != null)
                sqlExpression.Where(x => x.UserType == request.UserType.Value);
            if (request.ApiRole != null)
                sqlExpression.Where(x => x.API == request.ApiRole.Value);
            // The list is empty rather than null when no role matches the filters.
            response = await Db.SelectAsync<ApplicationAccessRole>(sqlExpression);
            // Return the response
            return response;
        }
        /// <summary>
        /// Gets a single application access role
        /// A pre-defined set of access rights
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ApplicationAccessRole> Get(ApplicationAccessRoleRequest request)
        {
            // Get the application access role
            var response = await Db.SingleByIdAsync<ApplicationAccessRole>(request.Id);
            // This excludes the same UserType 1 roles as the list query, so a single lookup cannot
            // reach a role that the list hides.
            if(response != null && response.UserType != 1)  // exclude the portal user
                return response;
            // A missing id and an excluded UserType 1 role both return null, so callers cannot
            // tell the two cases apart.
            return null;
        }
        /// <summary>
        /// This method returns the application access roles
        /// This is a pre-defined set within the system for the access roles
        /// accessible throughout the system
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<AccessRole>> Get(AccessRolesRequest request)
        {
            // Build the query
            var sqlExpression = Db.From<AccessRole>()
                .OrderBy(x => x.Name);
            // Get the instances
            var response = await Db.SelectAsync<AccessRole>(sqlExpression);
            // Return the instance to the caller
            return response;
        }
    }
}
