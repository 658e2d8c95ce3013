/*
 * Contract for deleting tags: two Delete overloads take different request types, one returning a
 * bool and one a response object, plus a call for unused tags.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Responses.Core.Helpers;

namespace WorkBook.Core.Module.Services.Tags;

public interface ITagDeleteService
{
    Task<bool> Delete(UpdateTagDeleteRequest request);
    Task<TagDeleteResponse> Delete(TagDeleteRequest request);
    Task DeleteAllUnused();
}
