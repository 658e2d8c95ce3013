/*
 * Contract for adding group-structure access rows to a role, with access flags keyed by structure
 * id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Core.Module.Services.Access
{
    public interface IAccessAddService
    {
        Task AddApplicationGroupStructureToRole(int accessRoleId, int userType,
            IReadOnlyDictionary<int, bool> groupStructureAccess);
    }
}
