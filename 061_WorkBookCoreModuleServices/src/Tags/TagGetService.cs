/*
 * Passes a request's tag ids straight to the tag querier and returns the tags it reports as in
 * use, adding no filtering or checks of its own.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Tags;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;

namespace WorkBook.Core.Module.Services.Tags
{
    public class TagGetService : ITagGetService
    {

        private readonly ITagQuerier _tagQuerier;

        public TagGetService(ITagQuerier tagQuerier)
        {
            _tagQuerier = tagQuerier;
        }

        public async Task<IEnumerable<TagDTO>> GetTagsInUse(TagsInUseRequest request)
        {
            return await _tagQuerier.GetTagsInUse(request.TagIds);
        }
    }
}
