/*
 * Creates creditor vouchers from files through an OCR invoice request. It has three entry points:
 * files already in a company's hot folder, Microsoft Graph mail attachments and MailBee mail
 * attachments. Each entry point filters out empty or unsupported files and hands a ProcessFileItem
 * to ProcessFile. ProcessFile uploads the bytes to a temporary folder under the company's archive
 * path and posts the OCR request. When that request fails, HandleFallbackVoucherCreation builds
 * the voucher through VoucherHelper instead and notifies the company's finance responsible. Every
 * file of one call shares a single generated folder id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Extensions.Logging;
using WorkBook.Agent.Logic.DefaultAgents.Helpers;
using WorkBook.Agent.Logic.DTO;
using WorkBook.Agent.Logic.Request;

namespace WorkBook.Agent.Logic.DefaultAgents;

public class VoucherOcr
{
    /// <summary>
    /// Used both for storage access and for posting and putting requests to the service.
    /// </summary>
    private readonly StorageHelper _client;
    private readonly ILogger _agentLogger;
    private readonly VoucherHelper _voucherHelper;
    /// <summary>
    /// Entries carry no dot and match case-insensitively, so 'PDF' and 'pdf' are both accepted.
    /// </summary>
    private static readonly HashSet<string> allowedFileExtensions = new(StringComparer.OrdinalIgnoreCase) { "png", "jpg", "jpeg", "pdf" };
    /// <summary>
    /// Folder under VoucherFileArchivePath where uploaded files wait for OCR.
    /// </summary>
    private const string ocrTempFolder = "OCR Folder";

    public VoucherOcr(
        StorageHelper client,
        ILogger agentLogger,
        VoucherHotFolderDataClassesDataContext dataContext)
    {
        _client = client;
        _agentLogger = agentLogger;
        // The VoucherHelper shares the caller's data context and client, so fallback vouchers use
        // the same connection.
        _voucherHelper = new VoucherHelper(_agentLogger, dataContext, _client);
    }

    /// <summary>
    /// Files are read from the company hot folder. A source file is deleted only after ProcessFile
    /// returns true; otherwise it stays in the hot folder.
    /// </summary>
    public void CreateVoucherWithSelvomex(IList<FileDTO> files, Comp company)
    {
        // One id for the whole call, so all files of the call land in the same upload folder.
        var uniqueId = Guid.NewGuid().ToString();
        // Throws InvalidOperationException when the company has no archive storage provider.
        var voucherFileArchiveProvider = company.VoucherFileArchivePathStorageProviderId!.Value;

        foreach (var fileName in files.Select(x => x.Name))
        {
            if (IsValidFileExtension(fileName))
            {
                byte[] fileData;
                try
                {
                    fileData = _client.DownloadData(voucherFileArchiveProvider,
                        company.VoucherHotFolderFilePath,
                        fileName);
                }
                catch (Exception e)
                {
                    _agentLogger.LogError(e, "Error downloading data for file {FileName} and is therefore skipped",
                        fileName);
                    continue;
                }

                // The pattern matches both a null result and an empty array.
                if (fileData is not { Length: > 0 })
                {
                    _agentLogger.LogWarning("The file {FileName} has no data and is therefore skipped", fileName);
                    continue;
                }

                if (!ProcessFile(new ProcessFileItem
                {
                    FileName = fileName,
                    FileData = fileData,
                    UniqueFolderId = uniqueId,
                    Company = company,
                    StorageProviderId = voucherFileArchiveProvider,
                }))
                {
                    continue;
                }

                try
                {
                    // Reached only after ProcessFile returned true, including a fallback success;
                    // a failed delete is only logged and the voucher stays.
                    _client.DeleteFile(voucherFileArchiveProvider, company.VoucherHotFolderFilePath, fileName);
                }
                catch (Exception e)
                {
                    _agentLogger.LogError(e, "Error clean up of file {FileName} from source path", fileName);
                }
            }
        }
    }

    /// <summary>
    /// The results of ProcessFile are neither counted nor returned here, and the source mail is
    /// left untouched.
    /// </summary>
    public void CreateVoucherWithSelvomex(
        List<global::Microsoft.Graph.Attachment> attachments,
        Comp company,
        global::Microsoft.Graph.Message message,
        int descriptionId)
    {
        var uniqueId = Guid.NewGuid().ToString();
        var voucherFileArchiveProvider = company.VoucherFileArchivePathStorageProviderId!.Value;
        foreach (var attachment in attachments)
        {
            if (attachment.Size == 0)
            {
                _agentLogger.LogWarning("The attachment has no content and is therefore skipped");
                continue;
            }

            if (!IsValidFileExtension(attachment.Name))
            {
                continue;
            }

            byte[] attachmentContent;
            try
            {
                // The cast fails for attachments that are not file attachments, and such an
                // attachment is skipped through the catch.
                attachmentContent = ((global::Microsoft.Graph.FileAttachment)attachment).ContentBytes;
            }
            catch (Exception e)
            {
                _agentLogger.LogError(e, "Error retrieving attachment {AttachmentName} content bytes and is therefore skipped", attachment.Name);
                continue;
            }

            if (attachmentContent is not { Length: > 0 })
            {
                _agentLogger.LogWarning("Attachment {AttachmentName} has no content bytes and is therefore skipped", attachment.Name);
                continue;
            }

            // Only the first recipient becomes Receiver, and a missing recipient list or address
            // gives null.
            ProcessFile(new ProcessFileItem
            {
                FileName = attachment.Name,
                FileData = attachmentContent,
                UniqueFolderId = uniqueId,
                Company = company,
                StorageProviderId = voucherFileArchiveProvider,
                Sender = message.From.EmailAddress.Address,
                Receiver = message.ToRecipients?.FirstOrDefault()?.EmailAddress?.Address,
                Subject = message.Subject,
                DescriptionId = descriptionId,
            });
        }
    }

    /// <summary>
    /// Returns how many files ended in a voucher, whether through the OCR request or through the
    /// fallback.
    /// </summary>
    public int CreateVoucherWithSelvomex(
        IEnumerable<MailBee.Mime.Attachment> attachments, Comp company,
        MailBee.Mime.MailMessage message,
        int descriptionId)
    {
        var vouchersAdded = 0;
        var uniqueId = Guid.NewGuid().ToString();
        var voucherFileArchiveProvider = company.VoucherFileArchivePathStorageProviderId!.Value;

        foreach (var attachment in attachments)
        {
            if (attachment.Size == 0)
            {
                _agentLogger.LogWarning("The attachment has no content and is therefore skipped");
                continue;
            }

            if (!IsValidFileExtension(attachment.Name))
            {
                continue;
            }

            byte[] data;
            try
            {
                data = attachment.GetData();
            }
            catch (Exception e)
            {
                _agentLogger.LogError(e, "Error retrieving attachment {AttachmentName} data and is therefore skipped", attachment.Name);
                continue;
            }

            if (data is not { Length: > 0 })
            {
                _agentLogger.LogWarning("Attachment {AttachmentName} returned no data and is therefore skipped", attachment.Name);
                continue;
            }

            if (ProcessFile(new ProcessFileItem
                {
                    FileName = attachment.Name,
                    FileData = data,
                    UniqueFolderId = uniqueId,
                    Company = company,
                    StorageProviderId = voucherFileArchiveProvider,
                    Sender = message.From.AsString,
                    Receiver = message.To.AsString,
                    Subject = message.Subject,
                    DescriptionId = descriptionId
                }))
            {
                vouchersAdded++;
            }
        }

        return vouchersAdded;
    }

    /// <summary>
    /// Returns true when the OCR request succeeded or the fallback created a voucher, and false
    /// when the upload or the fallback failed. A failed upload does not go to the fallback.
    /// </summary>
    private bool ProcessFile(ProcessFileItem fileItem)
    {
        fileItem.FileName = GetFileNameOnly(fileItem.FileName);
        // For example, archive path 'Vouchers' and folder id 'abc' give 'Vouchers/OCR Folder/abc'.
        var folderPath = fileItem.Company.VoucherFileArchivePath + $"/{ocrTempFolder}/" + fileItem.UniqueFolderId;

        try
        {
            _client.UploadMultipartFile(fileItem.StorageProviderId, folderPath, fileItem.FileName, fileItem.FileData);
        }
        catch (Exception e)
        {
            _agentLogger.LogError(e, "Failed to upload file {FileName} for OCR processing", fileItem.FileName);
            return false;
        }

        try
        {
            _client.Post(new CreateCreditorInvoiceOcrAgentRequest
            {
                DirectoryPath = folderPath,
                CompanyId = fileItem.Company.CompID,
                FileName = fileItem.FileName,
                StorageProviderId = fileItem.StorageProviderId
            });

            _agentLogger.LogInformation("Voucher created successfully with Selvomex for file: {FileName}", fileItem.FileName);
            return true;
        }
        catch (Exception e)
        {
            _agentLogger.LogError(e, "Error creating voucher with Selvomex for file: {FileName}", fileItem.FileName);
            return HandleFallbackVoucherCreation(fileItem, e.Message);
        }
    }

    /// <summary>
    /// 'scans\inv.pdf' and 'scans/inv.pdf' both give 'inv.pdf'; null or empty names come back
    /// unchanged.
    /// </summary>
    private static string GetFileNameOnly(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return name;
        }

        var index = name.LastIndexOfAny(new[] { '/', '\\' });
        return index < 0 ? name : name.Substring(index + 1);
    }

    private bool IsValidFileExtension(string fileName)
    {
        // 'Invoice.PDF' gives 'PDF', which the case-insensitive set accepts; a name without an
        // extension gives an empty string and is rejected.
        var extension = Path.GetExtension(fileName).TrimStart('.');
        if (!allowedFileExtensions.Contains(extension))
        {
            _agentLogger.LogWarning(
                "Invalid file type for file: {FileName}.The allowed extension for creation of voucher with Selvomex are {AllowedExtensions}.",
                fileName, string.Join(",", allowedFileExtensions));
            return false;
        }

        return true;
    }

    /// <summary>
    /// Creates the voucher through VoucherHelper and tells the finance responsible why OCR failed.
    /// Returns false when any fallback step throws. The notification then carries the fallback
    /// error rather than the OCR one, and voucherName stays null if AddFileVoucher itself failed.
    /// </summary>
    private bool HandleFallbackVoucherCreation(ProcessFileItem fileItem, string errorMessage)
    {
        string voucherName = null;
        try
        {
            voucherName = _voucherHelper.AddFileVoucher(fileItem.FileName, fileItem.Company.CompID);
            // Strips markers of the form '###<digits>$$$' and any whitespace after them, e.g.
            // '###12$$$ Bad file' becomes 'Bad file'.
            errorMessage = System.Text.RegularExpressions.Regex.Replace(errorMessage, @"###\d+\$\$\$\s*", "");
            _voucherHelper.SetVoucherComment(fileItem, voucherName);
            _voucherHelper.ProcessVoucherFile(fileItem, voucherName);

            NotifyFinanceResponsibleWithException(fileItem.Company.CompID, fileItem.FileName, voucherName, errorMessage);
            return true;
        }
        catch (Exception voucherException)
        {
            errorMessage = System.Text.RegularExpressions.Regex.Replace(voucherException.Message, @"###\d+\$\$\$\s*", "");
            NotifyFinanceResponsibleWithException(fileItem.Company.CompID, fileItem.FileName, voucherName, errorMessage);
            return false;
        }
    }

    /// <summary>
    /// Sends the voucher name without its extension as the voucher number, or null when no voucher
    /// was created. Failures are only logged, so notifying never changes the fallback's result.
    /// </summary>
    private void NotifyFinanceResponsibleWithException(int companyId, string fileName, string voucherName,
        string errorMessage)
    {
        try
        {
            string voucherNo = null;
            if (!string.IsNullOrEmpty(voucherName))
            {
                voucherNo = Path.GetFileNameWithoutExtension(voucherName);
            }

            _client.Put(new NotifyFinanceResponsibleWithExceptionAgentRequest()
            {
                CompanyId = companyId,
                FileName = fileName,
                VoucherNumber = voucherNo,
                ExceptionMessage = errorMessage,
            });
        }
        catch (Exception e)
        {
            if (string.IsNullOrEmpty(voucherName))
            {
                _agentLogger.LogError(e, "Failed to notify finance responsible about exception of voucher creation.");
            }
            else
            {
                _agentLogger.LogError(e, "Failed to notify finance responsible about exception of voucher {VoucherName}.", voucherName);
            }
        }
    }
}
