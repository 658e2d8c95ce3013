/*
 * Checks that the caller may read the requested document by resolving a documents-access request
 * through the shared resolver.
 */
using System.Threading.Tasks;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Preview;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;

namespace WorkBook.Documents.Preview.Module.Services.ServiceLogic.Impl
{
    public class AccessCheck:IAccessCheck
    {
        private readonly PelreTiaResolver resolver;
        private readonly IMessageProvider messageProvider;

        public AccessCheck(PelreTiaResolver resolver, IMessageProvider messageProvider)
        {
            this.resolver = resolver;
            this.messageProvider = messageProvider;
        }

        /// <summary>
        /// Passes the storage provider id, directory and file name. A false answer becomes a
        /// message exception carrying NoAccessRights, which ResponseFactory.HandleErrors recognises
        /// and turns into an access-denied preview.
        /// </summary>
        public async Task Validate(PreviewThumbnailRequest request)
        {
            var result = await resolver.ResolveAsync<bool>(new DocumentsAccessRequest
            {
                Id = request.Id, DirectoryPath = request.DirectoryPath, FileName = request.FileName
            });

            if (!result)
            {
                throw new WorkBookMessageException(messageProvider.GetMessage(MessageEnum.NoAccessRights),
                    MessageEnum.NoAccessRights);
            }
        }
    }
}
