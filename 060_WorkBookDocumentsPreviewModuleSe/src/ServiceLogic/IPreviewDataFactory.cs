/*
 * Contract for building a FilePreview either from a stored file described by a thumbnail request
 * or from plain text.
 */
using System.Threading.Tasks;
using WorkBook.Documents.Preview.Module.Services.Logic;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Preview;

namespace WorkBook.Documents.Preview.Module.Services.ServiceLogic
{
    public interface IPreviewDataFactory
    {
        Task<FilePreview> CreatePreviewData(PreviewThumbnailRequest request);
        Task<FilePreview> CreatePreviewData(string text);
    }
}
