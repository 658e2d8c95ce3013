using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Tags
{
    /// <summary>
    /// The return value is the number of deleted rows, and tag ids in the set are unique.
    /// </summary>
    public interface IDeleteTag
    {
        /// <summary>
        /// Deletes tags with the given tag ids
        /// </summary>
        /// <param name="tagIds"></param>
        /// <returns></returns>
        Task<int> Execute(HashSet<int> tagIds);
    }
}
