/*
 * Contract for stamping: decides per request whether stamping applies, stamps a stream identified
 * by directory, file name and storage provider id, and reports whether a temporary stamp
 * succeeded.
 */
using System.IO;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Preview;

namespace WorkBook.Documents.Preview.Module.Services.ServiceLogic
{
    public interface IStamper
    {
        Task<bool> NeedsStamping(PreviewThumbnailRequest request);
        Task<Stream> Stamp(Stream dataStream, string directoryPath, string fileName, int storageProviderId);
        Task<bool> TryTemporaryStamp(Logic.FilePreview filePreview, PreviewThumbnailRequest request);
    }
}
