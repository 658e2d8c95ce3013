/*
 * Declares a single async lookup that takes a set of resource ids and returns a read-only
 * int-to-int map.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Resources.DataAccess
{
    public interface IResourceTypeDbContext
    {
        Task<IReadOnlyDictionary<int, int>> GetResourceTypes(IReadOnlySet<int> resourceIds);
    }
}
