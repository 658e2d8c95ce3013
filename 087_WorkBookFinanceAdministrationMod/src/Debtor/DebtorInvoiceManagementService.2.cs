using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using ServiceStack;
// using WorkBook.FinanceAdministration.BusinessModel.Debtor; (namespace held by no part)
using WorkBook.FinanceAdministration.Logic.Debtor.DebtorInvoice;
// using WorkBook.FinanceAdministration.Module.Utility; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Utility;
using MimeTypes = WorkBook.StorageProvider.MimeTypes;
// using static WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.HomeView; (class held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;

/// <summary>
/// Service for debtor invoice management.
/// </summary>
public partial class DebtorInvoiceManagementService : WorkBookService
{
    /// <summary>
    /// Get file for download
    /// </summary>
    [RequiredRole("2")]
    public async Task<HttpResult> Get(AccountInvoiceElectronicFileRequest request)
    {
        var fileName = await ResolveAsync<List<XmlValues>>(new AccountInvoiceElectronicFileContentRequest { VariableType = "Filename", XmlId = request.FileId});
        var file = fileName.SingleOrDefault();

        var test = await ResolveAsync<List<XmlValues>>(new AccountInvoiceElectronicFileContentRequest { VariableType = "Output", XmlId = request.FileId});

        var htmlContent = new StringBuilder();
        foreach (var value in test)
        {
            htmlContent.AppendLine(value.VariableValue);
        }
         
        byte[] fileBytes = Encoding.UTF8.GetBytes(htmlContent.ToString());

        return new HttpResult(new MemoryStream(fileBytes), MimeTypes.Resolve(Path.GetExtension(Uri.EscapeDataString(file.VariableValue))))
        {
            Headers =
            {
                { "Content-Length", fileBytes.Length.ToString() },
                { "Content-Disposition", $"attachment; filename=\"{HttpUtility.UrlPathEncode(file.VariableValue)}\";" + $" filename*=UTF-8''{Uri.EscapeDataString(file.VariableValue)}" }
            }
        };
    }

    /// <summary>
    /// Download selected files
    /// </summary>
    public async Task<ZipFilesResponse> Get(AccountInvoiceElectronicFilesZipRequest request)
    {
        await CheckAccessToFinance(request.CompanyId, true);

        var Files = new List<HttpResult>();
        var FileNames = new List<string>();

        foreach (var Id in request.FileId)
        {
            var fileName = await ResolveAsync<List<XmlValues>>(new AccountInvoiceElectronicFileContentRequest { VariableType = "Filename", XmlId = Id});
            var filename = fileName.SingleOrDefault();

            FileNames.Add(filename.VariableValue);

            var test = await ResolveAsync<List<XmlValues>>(new AccountInvoiceElectronicFileContentRequest { VariableType = "Output", XmlId = Id});

            if (filename.CompanyId != null && filename.CompanyId != request.CompanyId)
            {
                throw new WorkBookServerException("Files CompanyId does not match");
            }

            var htmlContent = new StringBuilder();
            foreach (var value in test)
            {
                htmlContent.AppendLine(value.VariableValue);
            }

            byte[] fileBytes = Encoding.UTF8.GetBytes(htmlContent.ToString());

            var result = new HttpResult(new MemoryStream(fileBytes), MimeTypes.Resolve(Path.GetExtension(Uri.EscapeDataString(filename.VariableValue))));
            result.Headers.Add("Content-Length", fileBytes.Length.ToString());
            result.Headers.Add("Content-Disposition", $"attachment; filename=\"{HttpUtility.UrlPathEncode(filename.VariableValue)}\";" + $" filename*=UTF-8''{Uri.EscapeDataString(filename.VariableValue)}");

            Files.Add(result);
        }

        return new ZipFilesResponse(Files, FileNames);
    }

    /// <summary>
    /// Save files on server
    /// </summary>
    public async Task<bool> Post(AccountInvoiceElectronicFilesServerRequest request)
    {
        await CheckAccessToFinance(request.CompanyId, true);

        var sysStorageProviderId = GetSystemVariable<string>(SystemVariableEnum.SalesInvoiceSaveeLectronicInvoiceZipStorageProviderId);
        var storageProviderFolder = GetCompanyVariable<string>(request.CompanyId, CompanyVariableEnum.StorageProviderRootFolderName);
        storageProviderFolder = string.IsNullOrEmpty(storageProviderFolder) ? GetSystemVariable<string>(SystemVariableEnum.StorageProviderRootFolder) : storageProviderFolder;

        int storageProviderId = 0;

        if(!int.TryParse(sysStorageProviderId, out storageProviderId))
        {
            throw new WorkBookMessageException("Basic setting 736 is not configured");
        }

        foreach (var Id in request.FileId)
        {
            var fileName = await ResolveAsync<List<XmlValues>>(new AccountInvoiceElectronicFileContentRequest { VariableType = "Filename", XmlId = Id});
            var filename = fileName.SingleOrDefault();

            var test = await ResolveAsync<List<XmlValues>>(new AccountInvoiceElectronicFileContentRequest { VariableType = "Output", XmlId = Id});

            var htmlContent = new StringBuilder();
            foreach (var value in test)
            {
                htmlContent.AppendLine(value.VariableValue);
            }

            var contentStream = new MemoryStream(Encoding.UTF8.GetBytes(htmlContent.ToString()));

            await ResolveAsync(new DocumentsFileUploadSimpleRequest { Id = storageProviderId, DirectoryPath = storageProviderFolder, FileName = filename.VariableValue, RequestStream = contentStream });
        }

        return true;
    }

    /// <summary>
    /// Get content of the file.
    /// </summary>
    public async Task<List<XmlValues>> Get(AccountInvoiceElectronicFileContentRequest requets)
    {
        var q = Db.From<XmlValues>();
        q.Where(x => x.VariableType == requets.VariableType && x.XmlId == requets.XmlId).OrderBy(x => x.LineNumber);

        return await Db.SelectAsync(q);

    }
}
