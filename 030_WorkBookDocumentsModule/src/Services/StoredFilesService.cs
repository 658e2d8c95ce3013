/*
 * Manages metadata records for stored files attached to a reference (a type plus an id), and every
 * public operation first resolves a DocumentAccessRequest for that reference. Put inserts a record
 * before any data exists. Patch, which Post also goes through, records the upload once the data
 * file exists at the configured provider path with the declared byte size. Delete removes the data
 * file, the upload logs and the record in one transaction. Records on reference types 2 or 5 are
 * blocked from changes once the linked rich text approval status exceeds 10. Each write broadcasts
 * a StoredFileUpdated message.
 */
using System.Net;
using ServiceStack;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using System;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

namespace WorkBook.Documents.Module.Services;

[Authenticate]
public class StoredFilesService : WorkBookService
{

    /// <summary>
    /// Returns one record by id. A missing record throws the same AccessDenied as a refused access
    /// check, so callers cannot tell an absent record from a forbidden one.
    /// </summary>
    public async Task<StoredFile> Get(StoredFileByIdRequest request)
    {
        //Check that we own the resource.
        var file = await Db.SingleByIdAsync<StoredFile>(request.Id);
        if (file == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.AccessDenied), MessageEnum.AccessDenied);
        }

        var hasAccess = await ResolveAsync<bool>(new DocumentAccessRequest { ReferenceId = file.ReferenceId, ReferenceType = file.ReferenceType }, "GET");
        if (!hasAccess)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.AccessDenied), MessageEnum.AccessDenied);
        }

        return file;
    }


    /// <summary>
    /// Lists every record attached to the given reference after one access check on that reference;
    /// an empty list is returned when nothing matches.
    /// </summary>
    public async Task<List<StoredFile>> Get(StoredFilesByReferenceRequest request)
    {
        var hasAccess = await ResolveAsync<bool>(new DocumentAccessRequest { ReferenceId = request.ReferenceId, ReferenceType = request.ReferenceType }, "GET");
        if (!hasAccess)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.AccessDenied), MessageEnum.AccessDenied);
        }

        return await Db.SelectAsync<StoredFile>(x => x.ReferenceType == request.ReferenceType && x.ReferenceId == request.ReferenceId);
    }

    /// <summary>
    /// Insert a new StoredFile object, but do not insert any data file.
    /// </summary>
    public async Task<StoredFile> Put(StoredFile request)
    {
        // Fails early if the provider id or storage path system variables are unset, before any
        // access or database work is done.
        ValidateSystemVariables();
        // Upload is set to true here only, so the access resolver can apply its upload rule when a
        // record is created.
        var hasAccess = await ResolveAsync<bool>(new DocumentAccessRequest { ReferenceId = request.ReferenceId, ReferenceType = request.ReferenceType, Upload = true }, "GET");
        if (!hasAccess)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.AccessDenied), MessageEnum.AccessDenied);
        }
        //Should not set uploaded date
        if (request.UploadedDate != null)
        {
            throw new ArgumentException("The updated date must not be set before the file is uploaded", "UploadedDate");
        }

        // Uses the overload that takes the request itself, because the record has no id in the
        // database yet.
        await ValidateBriefingApproval(request);

        // The identity generated by the insert is written back into the request, so the returned
        // object and the broadcast carry the new id.
        request.Id = (int)await Db.InsertAsync(request, selectIdentity: true);
        SendToChannel("StoredFileUpdated", new { Command = "Insert", Id = request.Id, ReferenceType = request.ReferenceType, ReferenceId = request.ReferenceId });

        return request;
    }


    /// <summary>
    /// Update an existing StoredFile object. An exception will be thrown if there is no StoredFile.
    /// </summary>
    public async Task<StoredFile> Post(StoredFile request)
    {
        ValidateSystemVariables();
        // Unlike Put, this access check does not set Upload.
        var hasAccess = await ResolveAsync<bool>(new DocumentAccessRequest { ReferenceId = request.ReferenceId, ReferenceType = request.ReferenceType}, "GET");
        if (!hasAccess)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.AccessDenied), MessageEnum.AccessDenied);
        }

        // The approval check runs against the stored record, so a record already locked under an
        // approved briefing cannot be edited even if the request names another reference.
        await ValidateBriefingApproval(request.Id);

        // The full object is turned into a patch dictionary and passed to Patch, which does the
        // validation, logging and broadcast.
        return await Patch(new StoredFilePatchRequest { Data = CreatePatchDictionary(request, false) });
    }


    public async Task<StoredFile> Patch(StoredFilePatchRequest request)
    {
        ValidateSystemVariables();
        IPatchDataObject<StoredFile> patch = await this.PatchObject<StoredFile>(_userSessionProvider, request.Data);

        // Access is checked against the reference of the patched record; the stored reference is
        // checked again when approval is validated by id below.
        var hasAccess = await ResolveAsync<bool>(new DocumentAccessRequest { ReferenceId = patch.Current.ReferenceId, ReferenceType = patch.Current.ReferenceType }, "GET");
        if (!hasAccess)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.AccessDenied), MessageEnum.AccessDenied);
        }

        // Checks the record as stored; when the reference itself is being changed, the new
        // reference is checked as well.
        await ValidateBriefingApproval(patch.Current.Id);
        if (patch.Changed(x => x.ReferenceId) || patch.Changed(x => x.ReferenceType))
        {
            await ValidateBriefingApproval(patch.Current);
        }

        // Setting UploadedDate is treated as completing the upload, so the data file must already
        // exist and match ByteSize. For example, ByteSize 1024 against a stored stream of 1000
        // bytes throws FileNotCorrectFilesize.
        if (patch.Changed(x => x.UploadedDate))
        {
            if (!await ValidateFileExists(patch.Current.Id))
            {
                throw MessageException(MessageEnum.FileNotFound);
            }
            if (!await ValidateFileSize(patch.Current.Id, patch.Current.ByteSize))
            {
                throw MessageException(MessageEnum.FileNotCorrectFilesize);
            }
        }

        // Every patch, not just uploads, overwrites the uploader with the current user.
        patch.Current.UploadedByResourceId = UserSession.UserId;
        // Passing false skips the user log; the StoredFileLog insert below records the change
        // instead.
        await patch.Execute(false); //No user log to be saved

        //Insert log to keep track of uploads
        await Db.InsertAsync(new StoredFileLog
        {
            StoredFileId = patch.Current.Id,
            UploadedByResourceId = UserSession.UserId,
            UploadedDate = DateTime.UtcNow
        });

        SendToChannel("StoredFileUpdated", new { Command = "Update", Id = patch.Current.Id, ReferenceType = patch.Current.ReferenceType, ReferenceId = patch.Current.ReferenceId });

        return patch.Current;
    }


    /// <summary>
    /// Get performs the first access check and throws if the record is missing, so storedFile is
    /// never null past this point.
    /// </summary>
    public async Task<HttpResult> Delete(StoredFileByIdRequest request)
    {
        var storedFile = await Get(new StoredFileByIdRequest { Id = request.Id });

        var hasAccess = await ResolveAsync<bool>(new DocumentAccessRequest { ReferenceId = storedFile.ReferenceId, ReferenceType = storedFile.ReferenceType }, "GET");
        if (!hasAccess)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.AccessDenied), MessageEnum.AccessDenied);
        }

        await ValidateBriefingApproval(storedFile);

        // The physical delete and both row deletes share one transaction.
        await CreateTransactionAsync(async () =>
        {
            // FileNotUploaded lets a caller skip the storage call for records whose data was never
            // sent. The HEAD check also skips files that are absent.
            if (!request.FileNotUploaded && await ValidateFileExists(request.Id))
            {
                GetPathForStoredFile(request.Id, out int providerId, out string directoryPath, out string fileName);
                // The DELETE result is only disposed; its status code is not inspected.
                using (await ResolveAsync<HttpResult>(new DocumentsFileRequest { Id = providerId, DirectoryPath = directoryPath, FileName = fileName }, "DELETE")) 
                { 
                    //Dispose HTTPResult
                }
            }

            // Log rows referencing the record are removed before the record itself.
            await Db.DeleteAsync<StoredFileLog>(x => x.StoredFileId == request.Id);
            await Db.DeleteByIdAsync<StoredFile>(request.Id);
        });

        // Broadcast only after the transaction completes, using the reference read before
        // deletion.
        SendToChannel("StoredFileUpdated", new { Command = "Delete", Id = request.Id, ReferenceType = storedFile.ReferenceType, ReferenceId = storedFile.ReferenceId });

        // Responds with 204 No Content.
        return new HttpResult(HttpStatusCode.NoContent, "Deleted");
    }


    #region private file funcitons

    /// <summary>
    /// Derives the storage location from system variables and the record id. For example, id 42
    /// gives file name "42.data" in the configured directory on the default provider.
    /// </summary>
    private void GetPathForStoredFile(int storedFileId, out int providerId, out string directoryPath, out string fileName)
    {
        ValidateSystemVariables();

        providerId = GetSystemVariable<int>(SystemVariableEnum.DefaultDocumentFileProviderId);
        directoryPath = GetSystemVariable<string>(SystemVariableEnum.StoreFilesAsFullPath);
        fileName = "{0}.data".Fmt(storedFileId);
    }


    /// <summary>
    /// Sends a HEAD to the file provider; only a 200 status counts as existing.
    /// </summary>
    private async Task<bool> ValidateFileExists(int storedFileId)
    {
        GetPathForStoredFile(storedFileId, out int providerId, out string directoryPath, out string fileName);

        using (var response = await ResolveAsync<HttpResult>(new DocumentsFileRequest { Id = providerId, DirectoryPath = directoryPath, FileName = fileName }, "HEAD"))
        {
            return response.StatusCode == HttpStatusCode.OK;
        }
    }


    /// <summary>
    /// A null declared size always fails validation, which Patch reports as a wrong file size.
    /// </summary>
    private async Task<bool> ValidateFileSize(int storedFileId, long? origSize)
    {
        if (origSize == null)
        {
            return false;
        }

        GetPathForStoredFile(storedFileId, out int providerId, out string directoryPath, out string fileName);

        // Fetches the file to measure its length; any status other than 200 throws
        // CouldNotAccessStoredFile rather than returning false.
        using (var response = await ResolveAsync<HttpResult>(new DocumentsFileRequest { Id = providerId, DirectoryPath = directoryPath, FileName = fileName }, "GET"))
        {
            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw MessageException(MessageEnum.CouldNotAccessStoredFile);
            }

            return response.ResponseStream.Length == origSize;
        }
    }

    private async Task<bool> ValidateBriefingApproval(int storedFileId) //Used for file operations. Has one database call to determine if EDIT is allowed
    {
        var storedFile = await Get(new StoredFileByIdRequest { Id = storedFileId });
        return await ValidateBriefingApproval(storedFile);
    }


    /// <summary>
    /// Returns true or throws, so callers use it only as a guard. Reference types other than 2 and
    /// 5 pass without a lookup.
    /// </summary>
    private async Task<bool> ValidateBriefingApproval(StoredFile storedFile) //Used for creation of files. Doesnt need database call to determine if EDIT is allowed
    {
        if (new[] { 2, 5 }.Contains(storedFile.ReferenceType))
        {
            var approvalStatus = (await ResolveAsync<RichTextStorage>(new RichTextStorageRequest { ReferenceType = storedFile.ReferenceType, ReferenceId = storedFile.ReferenceId }, "GET")).ApprovalStatus;
            if (approvalStatus > 10)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FileCannotBeChangedWhenBriefingApproved), MessageEnum.FileCannotBeChangedWhenBriefingApproved);
            }
        }
        return true;
    }

    private bool ValidateSystemVariables()
    {
        // A null provider id is read as 0 and rejected in the same way as an explicit 0.
        if (GetSystemVariable<int?>(SystemVariableEnum.DefaultDocumentFileProviderId).GetValueOrDefault() == 0)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SystemVariableMissingForStoredFiles), MessageEnum.SystemVariableMissingForStoredFiles);
        }

        if (String.IsNullOrWhiteSpace(GetSystemVariable<string>(SystemVariableEnum.StoreFilesAsFullPath)))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SystemVariableEmptyForStoredFiles), MessageEnum.SystemVariableEmptyForStoredFiles);
        }

        return true;
    }

    #endregion

}
