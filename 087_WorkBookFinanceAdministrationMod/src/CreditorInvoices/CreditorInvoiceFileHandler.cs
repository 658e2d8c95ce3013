/*
 * Attaches an uploaded voucher file to a creditor invoice or removes it, keeping the invoice's
 * VoucherFileName field in step with the company's voucher archive. The public Put and Delete each
 * load and validate the invoice inside a transaction of the owning CreditorInvoiceService, then
 * hand it to a private worker. The worker resolves the company's archive provider and folder
 * through GetStorageProviderInformations, patches VoucherFileName through the service, and then
 * stores or deletes the file through a documents storage request. ReuseConnection is called after
 * each awaited read and before the steps that follow.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using ServiceStack;
using CreditorInvoiceUploadFileRequest = WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoiceUploadFileRequest;
using CreditorInvoiceDeleteFileRequest = WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoiceDeleteFileRequest;
using VendorInvoicePatchRequest = WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VendorInvoicePatchRequest;
using DocumentsFileUploadSimpleRequest = WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents.DocumentsFileUploadSimpleRequest;
using DocumentsRedirectorRequest = WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents.DocumentsRedirectorRequest;
using CreditorInvoiceNotification = WorkBook.Shared.ServiceModel.Notifications.CreditorInvoiceNotification;
using CreditorInvoice = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.CreditorInvoice;
// using WorkBook.FinanceAdministration.DataAccess.Querier.CreditorInvoices; (namespace held by no part)
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Static;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

/// <summary>
/// Not a service itself: transactions, patching, request resolution and notifications all go
/// through the CreditorInvoiceService passed in.
/// </summary>
internal class CreditorInvoiceFileHandler
{
    private readonly CreditorInvoiceService _service;
    private readonly IMessageProvider _messageProvider;
    private readonly ICreditorInvoiceValidator _creditorInvoiceValidator;
    private readonly ICreditorInvoiceQuerier _creditorInvoiceQuerier;
    private readonly ICompanyQuerier _companyQuerier;

    /// <summary>
    /// Builds its own invoice querier, company querier and validator over the given connector, and
    /// the validator is given that same invoice querier instance.
    /// </summary>
    public CreditorInvoiceFileHandler(
        CreditorInvoiceService service,
        IDbConnector dbConnector,
        IMessageProvider messageProvider)
    {
        _creditorInvoiceQuerier = new CreditorInvoiceQuerier(dbConnector);
        _companyQuerier = new CompanyQuerier(dbConnector);
        _creditorInvoiceValidator = new CreditorInvoiceValidator(dbConnector, _creditorInvoiceQuerier, messageProvider);
        _service = service;
        _messageProvider = messageProvider;
    }

    public async Task Put(CreditorInvoiceUploadFileRequest request)
    {
        await _service.CreateTransactionAsync(async () =>
        {
            // Validation happens before the worker is called, so the worker always receives an
            // invoice that has already been loaded.
            CreditorInvoice creditorInvoice = await _creditorInvoiceValidator.GetCreditorInvoiceByIdWithValidation(request.Id);
            _service.ReuseConnection();

            await AddFileToCreditorInvoice(request, creditorInvoice);
        });
    }

    public async Task Delete(CreditorInvoiceDeleteFileRequest request)
    {
        await _service.CreateTransactionAsync(async () =>
        {
            CreditorInvoice creditorInvoice = await _creditorInvoiceValidator.GetCreditorInvoiceByIdWithValidation(request.Id);
            _service.ReuseConnection();

            await DeleteFileFromCreditorInvoice(creditorInvoice);
        });
    }
    
    private async Task AddFileToCreditorInvoice(CreditorInvoiceUploadFileRequest request,
        CreditorInvoice creditorInvoice)
    {
        await _service.CreateTransactionAsync(async () =>
        {
            // The stream is obtained as seekable so its Length can be read, and a missing or empty
            // body is rejected before any patch or upload.
            Stream requestStream = await request.GetSeekableRequestStreamAsync();
            if (requestStream == null || requestStream.Length <= 0)
            {
                throw _messageProvider.MessageException(MessageEnum.RequestStreamNotSet);
            }

            // When the validator refuses an overwrite, the method returns quietly with no patch,
            // no upload and no error for the caller.
            if (!_creditorInvoiceValidator.CanOverwriteFile(creditorInvoice))
            {
                return;
            }

            // newFile set to true lets an invoice with no VoucherFileName through; the file name
            // returned here is replaced below, and only provider and folder are used.
            var (fileName, provider, folder) = await GetStorageProviderInformations(creditorInvoice, true);
            await _creditorInvoiceValidator.ValidateStorageProviderForCompany(creditorInvoice.CompanyId);

            // The stored name comes from the voucher number and the client's extension, so voucher
            // 1042 with extension pdf gives 1042.pdf, while an extension of ../x puts a slash in
            // the name and is rejected below.
            fileName = $"{creditorInvoice.VoucherNumber}.{request.FileExtension}";
            if (!IsPlainFileName(fileName))
            {
                throw new ArgumentException("The file extension is not valid.", nameof(request.FileExtension));
            }
            _service.ReuseConnection();

            Dictionary<string, string> nameValueCollection = new()
            {
                {"Id", creditorInvoice.Id.ToString()},
                {"VoucherFileName", fileName}
            };

            // The new name is patched onto the invoice before the file is sent to storage.
            await _service.PatchCreditorInvoiceInternalRequest(new VendorInvoicePatchRequest
            {
                Patch = nameValueCollection
            });

            await _service.RunInProcessAsync(async () =>
            {
                // provider cannot be null here because GetStorageProviderInformations throws when
                // the company has no provider id.
                DocumentsFileUploadSimpleRequest uploadRequest = new()
                {
                    Id = provider!.Value,
                    FileName = fileName,
                    DirectoryPath = folder,
                    RequestStream = requestStream
                };

                await _service.ResolveAsync(uploadRequest, HttpMethods.Put);
            });
        });
    }
    
    private async Task DeleteFileFromCreditorInvoice(CreditorInvoice creditorInvoice)
    {
        await _service.CreateTransactionAsync(async () =>
        {
            // Without newFile the helper throws when the invoice has no VoucherFileName, so there
            // is never a storage delete with an empty name.
            var (fileName, provider, folder) = await GetStorageProviderInformations(creditorInvoice);
            _service.ReuseConnection();

            Dictionary<string, string> nameValueCollection = new()
            {
                {"Id", creditorInvoice.Id.ToString()},
                {"VoucherFileName", null}
            };

            // Notifications are held while the field is cleared and the file deleted, and then a
            // single CreditorInvoiceNotification is sent for the whole change.
            _service.BlockAllNotifications();
            await _service.PatchCreditorInvoiceInternalRequest(new VendorInvoicePatchRequest
            {
                Patch = nameValueCollection
            });

            // The redirector takes the provider id as a string, and provider always has a value
            // here, so ToString gives its digits.
            DocumentsRedirectorRequest deleteRequest = new()
            {
                Id = provider.ToString(),
                DirectoryPath = folder,
                FileName = fileName
            };

            _ = await _service.ResolveAsync<object>(deleteRequest, HttpMethods.Delete);

            _service.UnblockAllNotifications();
            _service.SendToChannel(new CreditorInvoiceNotification(creditorInvoice,
                NotificationType.RegisterSavedChange));
        });
    }

    /// <summary>
    /// Rejects names that contain either path separator or any character the platform forbids in
    /// file names, as well as the names . and .., so the built name stays inside the archive
    /// folder.
    /// </summary>
    private static bool IsPlainFileName(string fileName)
    {
        return fileName.IndexOfAny(new[] { '/', '\\' }) < 0
               && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
               && fileName != "."
               && fileName != "..";
    }

    /// <summary>
    /// Returns the invoice's current voucher file name together with the company's archive provider
    /// id and path. It throws when the company is missing, when the name is blank and newFile is
    /// false, or when either archive setting is unset.
    /// </summary>
    private async Task<(string VoucherFileName, int? VoucherStorageProviderId, string VoucherSavePath)>
        GetStorageProviderInformations(CreditorInvoice creditorInvoice, bool newFile = false)
    {
        Company company = await _companyQuerier.GetCompany(creditorInvoice.CompanyId) ?? 
                          throw new WorkBookServerException("Failed to get Company");

        if (!newFile && string.IsNullOrWhiteSpace(creditorInvoice.VoucherFileName))
        {
            throw new WorkBookServerException("VoucherFileName is empty.");
        }

        string fileName = creditorInvoice.VoucherFileName;
        int? storageProviderId = company.VoucherFileArchivePathStorageProviderId;
        string storageProviderPath = company.VoucherFileArchivePath;
            
        if (!storageProviderId.HasValue || string.IsNullOrWhiteSpace(storageProviderPath))
        {
            throw _service.MessageException(MessageEnum.VoucherFileArchiveStorageProviderNotFound);
        }

        return (fileName, storageProviderId, storageProviderPath);
    }
}
