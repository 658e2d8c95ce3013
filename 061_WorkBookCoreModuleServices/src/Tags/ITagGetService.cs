/*
 * Contract for fetching the tag DTOs that match a tags-in-use request, returned as a sequence.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;

namespace WorkBook.Core.Module.Services.Tags;

public interface ITagGetService
{
    Task<IEnumerable<TagDTO>> GetTagsInUse(TagsInUseRequest request);
}
