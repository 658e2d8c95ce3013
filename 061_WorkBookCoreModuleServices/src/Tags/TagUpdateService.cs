/*
 * Applies a patch request to a tag and saves it. The patcher yields original and current copies of
 * the tag, and the audit fields and Id are listed as ones the patch must not change. The original
 * id must still exist, and a changed name is normalized and checked for uniqueness. Only then is
 * the patch executed and a "TagUpdated" notice with ChangeType Update sent.
 */
using System.Threading.Tasks;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Tags;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;

namespace WorkBook.Core.Module.Services.Tags
{
    public class TagUpdateService : ITagUpdateService
    {
        private IObjectPatcher _objectPatcher;
        private IUserSessionProvider _whoAmI;
        private INotifier _notifier;
        private ITagNameParser _tagNameParser;
        private IMessageProvider _messageProvider;
        private ITagQuerier _tagQuerier;

        public TagUpdateService(INotifier notifier, 
            IObjectPatcher objectPatcher, 
            IUserSessionProvider whoAmI, 
            ITagNameParser tagNameParser,
            IMessageProvider messageProvider,
            ITagQuerier tagQuerier)
        {
            _notifier = notifier;
            _objectPatcher = objectPatcher;
            _whoAmI = whoAmI;
            _tagNameParser = tagNameParser;
            _messageProvider = messageProvider;
            _tagQuerier = tagQuerier;
        }

        public async Task<TagDTO> Patch(TagPatchRequest request)
        {
            var ops = await _objectPatcher.PatchObjectAsync<TagDTO>(request.Patch);

            ops.CheckForDisallowedChanges(t => new
            {
                t.UpdateResourceId, t.UpdateDate,
                t.CreateResourceId, t.Id
            });

            if (!await _tagQuerier.Exists(ops.Original.Id))
            {
                throw _messageProvider.MessageException(MessageEnum.TagNotFound, ops.Original.Id.ToString());
            }

            if (ops.Changed(x => x.TagName))
            {
                // Passing false makes a leading hash optional, so "#Sales" and "Sales" both become
                // "Sales". The same-id test lets a rename that normalizes back to the tag's own
                // name pass, such as "#Sales" on the tag already named "Sales".
                ops.Current.TagName = _tagNameParser.ParseTagName(ops.Current.TagName, false);
                var existingTag = await _tagQuerier.GetTagByName(ops.Current.TagName);
                if (existingTag != null && existingTag.Id != ops.Current.Id)
                {
                    throw _messageProvider.MessageException(MessageEnum.TagAlreadyExists, existingTag.Id.ToString());
                }
            }

            // Runs only after every check above, so a thrown message exception leaves the tag
            // unsaved and sends no notice.
            var updated = await ops.Execute(true);

            _notifier.SendToChannel("TagUpdated", new
            {
                Id = updated.Id,
                ChangeType = "Update"
            });

            return updated;
        }
    }
}
