/*
 * Contract for applying a tag patch request and returning the resulting tag DTO.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;

namespace WorkBook.Core.Module.Services.Tags;

public interface ITagUpdateService
{
    Task<TagDTO> Patch(TagPatchRequest request);
}
