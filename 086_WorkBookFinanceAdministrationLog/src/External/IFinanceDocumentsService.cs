/*
 * Contract for finance document storage: upload or delete a file, save a memory stream as a
 * document for a reference, and upload or validate conversation attachments.
 */
using System.IO;
using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.Logic.External;

public interface IFinanceDocumentsService
{
    Task DocumentsSimpleFileUpload(int storageProviderId, string fileName, string directoryPath, Stream fileStream);
    /// <summary>
    /// Argument order differs from the upload: here the directory path comes before the file name.
    /// </summary>
    Task DocumentFileDelete(int storageProviderId, string directoryPath, string fileName);
    Task SaveDocument(int refId, int refType, int insertMode, string format, MemoryStream stream);
    Task UploadInvoiceConversationCommentAttachment(int conversationFileId, string fileName, Stream fileStream);
    Task ValidateConversationFileFormat(string fileName);
}
