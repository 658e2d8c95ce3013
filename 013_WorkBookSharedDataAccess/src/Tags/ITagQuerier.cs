using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.DataAccess.Tags
{
    /// <summary>
    /// A tag counts as in use when at least one reference points to it.
    /// </summary>
    public interface ITagQuerier
    {
        /// <summary>
        /// Retrieves a tag by the tag text
        /// </summary>
        /// <param name="tagName"></param>
        /// <returns></returns>
        Task<TagDTO> GetTagByName(string tagName);

        /// <summary>
        /// Retrieves tags by tag ids
        /// </summary>
        /// <param name="tagIds"></param>
        /// <returns></returns>
        Task<IEnumerable<TagDTO>> GetTagsByIds(IEnumerable<int> tagIds);

        /// <summary>
        /// Retrieve a tag by the tag id and the reference the tag is referenced to for a specific reference type
        /// </summary>
        /// <param name="tagId"></param>
        /// <param name="referenceId"></param>
        /// <param name="referenceType"></param>
        /// <returns></returns>
        Task<TagRefDTO> GetTagByIdAndReference(int tagId, int? referenceId, int? referenceType);

        /// <summary>
        /// Checks if a tag exists by tagId
        /// </summary>
        /// <param name="tagId"></param>
        /// <returns></returns>
        Task<bool> Exists(int tagId);

        /// <summary>
        /// Retrieves tags with the tag ids that has a reference to something
        /// </summary>
        /// <param name="tagIds"></param>
        /// <returns></returns>
        Task<IEnumerable<TagDTO>> GetTagsInUse(IEnumerable<int> tagIds);

        /// <summary>
        /// Returns all tag ids which are in use
        /// </summary>
        /// <returns></returns>
        Task<IEnumerable<int>> GetAllTagIdsInUse();

        /// <summary>
        /// Returns all tag ids that no reference points to
        /// </summary>
        /// <returns></returns>
        Task<IEnumerable<int>> GetAllUnusedTagIds();
    }
}
