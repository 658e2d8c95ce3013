using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.DataAccess.Tags
{
    /// <summary>
    /// Removes one tag from one reference only. The tag itself stays in place.
    /// </summary>
    public interface IDeleteTagRef
    {
        /// <summary>
        /// Deletes the given tag from a reference that taggable to
        /// </summary>
        /// <param name="tagRefDTO"></param>
        /// <returns></returns>
        Task<int> Execute(TagRefDTO tagRefDTO);
    }
}
