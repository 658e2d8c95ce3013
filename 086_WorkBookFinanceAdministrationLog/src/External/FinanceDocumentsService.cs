/*
 * Wraps document-storage operations as typed requests sent through a shared resolver: deleting a
 * file, saving a document stream against a reference, uploading files, and validating a file
 * format. Delete, save and format validation run inside the in-process executor, while the two
 * upload methods call the resolver directly. The conversation-comment storage provider id and
 * directory path are read from system configuration. Both the comment upload and the conversation
 * format check use them, so both target the same location.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;

namespace WorkBook.FinanceAdministration.Logic.External;

public class FinanceDocumentsService : IFinanceDocumentsService
{
    private readonly IRunInProcessExecutor _runInProcessExecutor;
    private readonly PelreTiaResolver _workBookResolver;
    /// <summary>
    /// Built in the constructor but evaluated on the first .Value access only, so configuration is
    /// not read unless conversation attachments are used. After that the value is kept for the life
    /// of this instance.
    /// </summary>
    private readonly Lazy<int> _conversationStorageProviderId;
    private readonly Lazy<string> _conversationCommentAttachmentPath;

    public FinanceDocumentsService(IRunInProcessExecutor runInProcessExecutor, PelreTiaResolver workBookResolver,
        IConfigurationFromDbGetter configurationFromDb)
    {
        _runInProcessExecutor = runInProcessExecutor;
        _workBookResolver = workBookResolver;

        _conversationStorageProviderId = new Lazy<int>(() => configurationFromDb.GetSystemVariable<int>(SystemVariableEnum.FinanceInvoiceConversationCommentAttachmentStorageProviderId));
        _conversationCommentAttachmentPath = new Lazy<string>(() => configurationFromDb.GetSystemVariable<string>(SystemVariableEnum.FinanceInvoiceConversationCommentFilePath));
    }

    public async Task DocumentFileDelete(int storageProviderId, string directoryPath, string fileName)
    {
        await _runInProcessExecutor.RunInProcessAsync(async () =>
        {
            await _workBookResolver.ResolveAsync(new DocumentsFileInternalDeleteRequest { Id = storageProviderId, DirectoryPath = directoryPath, FileName = fileName }, HttpMethods.Delete);
        });
    }

    public async Task SaveDocument(int refId, int refType, int insertMode, string format, MemoryStream stream)
    {
        await _runInProcessExecutor.RunInProcessAsync(async () =>
        {
            await _workBookResolver.ResolveAsync(new SaveDocumentRequest
            {
                RefType = refType,
                RefId = refId,
                InsertMode = insertMode,
                Format = format,
                RequestStream = stream
            }, HttpMethods.Post);
        });
    }

    /// <summary>
    /// The stored name is prefixed with the conversation file id and an underscore, e.g. id 42 and
    /// "scan.pdf" give "42_scan.pdf". Attachments with the same original name in different
    /// conversation files therefore get distinct names in the one shared directory.
    /// </summary>
    public async Task UploadInvoiceConversationCommentAttachment(int conversationFileId, string fileName, Stream fileStream)
    {
        await _workBookResolver.ResolveAsync(new DocumentsFileUploadSimpleRequest
        {
            Id = _conversationStorageProviderId.Value,
            FileName = $"{conversationFileId}_{fileName}",
            DirectoryPath = _conversationCommentAttachmentPath.Value,
            RequestStream = fileStream
        }, HttpMethods.Put);
    }

    public async Task DocumentsSimpleFileUpload(int storageProviderId, string fileName, string directoryPath, Stream fileStream)
    {
        await _workBookResolver.ResolveAsync(new DocumentsFileUploadSimpleRequest
        {
            Id = storageProviderId,
            FileName = fileName,
            DirectoryPath = directoryPath,
            RequestStream = fileStream
        }, HttpMethods.Put);
    }

    /// <summary>
    /// Validates against the same provider and directory that
    /// UploadInvoiceConversationCommentAttachment writes to, resolving both lazy configuration
    /// values on first use.
    /// </summary>
    public async Task ValidateConversationFileFormat(string fileName)
    {
        await ValidateFileFormat(_conversationStorageProviderId.Value, _conversationCommentAttachmentPath.Value, fileName);
    }

    private async Task ValidateFileFormat(int storageProviderId, string directoryPath, string fileName)
    {
        await _runInProcessExecutor.RunInProcessAsync(async () =>
        {
            await _workBookResolver.ResolveAsync(new ValidateFileFormatInternalRequest
            {
                StorageProviderId = storageProviderId,
                DirectoryPath = directoryPath,
                FileName = fileName
            });
        });
    }
}
