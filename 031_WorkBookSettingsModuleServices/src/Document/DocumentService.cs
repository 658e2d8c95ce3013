/*
 * Serves document creation setups (document templates) and merge fields through authenticated
 * endpoints backed by OrmLite. Reads filter setups by the caller's portal status and by optional
 * request values. Insert, patch and delete check settings access for the company involved, and
 * each ends by sending a "DocumentTemplate" channel message with the id and a state so clients
 * reload their templates. Post turns a whole object into a patch dictionary and goes through
 * Patch, which validates the company and file extension, executes, then re-reads the row through
 * the single-item Get. Delete first removes the stored rich text document or blob file, then
 * clears job type references, then deletes the row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Services; (namespace held by no part)
// using WorkBook.Settings.Logic.Utility; (namespace held by no part)
// using WorkBook.Shared.Attributes; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Cache.Object; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.Interfaces; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.Settings.Document;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.Settings.Document;
using ServiceStack.OrmLite;
using System.IO;
// using WorkBook.Shared.MediaFile; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Settings.Module.Services.Document
{
    [Authenticate]
    public class DocumentService : RestEngine.WorkBookService
    {
        public async Task<DocumentCreationSetup> Get(DocumentCreationSetupRequest request)
        {
            // Returns null when no row has the requested id.
            return await Db.SingleByIdAsync<DocumentCreationSetup>(request.Id);
        }

        /// <summary>
        /// Returns a list of customer, job or task documents depending on the resource type value
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<DocumentCreationSetup>> Get(DocumentCreationSetupsRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request is null");

            // Each Where call below is added to this expression and ANDed with the earlier ones,
            // so every supplied filter narrows the result.
            SqlExpression<DocumentCreationSetup> documentCreationSetup = Db.From<DocumentCreationSetup>();

            // Portal users only see setups flagged for client use, whatever the request asks for.
            if (UserSession.PortalUser)
                documentCreationSetup.Where(x => x.AllowOnClient == true);//see only the ones that can be used on the client

            // Rows with a null CompanyId are defaults shared by all companies. For example,
            // CompanyId 3 returns company 3's setups plus every default setup.
            if (request.CompanyId.HasValue)
                //always fetch default documents aswell
                documentCreationSetup.Where(x => x.CompanyId == request.CompanyId || x.CompanyId == null);

            // A null flag applies no filter, while an explicit false returns only rows whose flag
            // is false.
            if (request.AllowOnJob.HasValue)
                documentCreationSetup.Where(x => x.AllowOnJob == request.AllowOnJob);

            if (request.AllowOnTask.HasValue)
                documentCreationSetup.Where(x => x.AllowOnTask == request.AllowOnTask);

            if (request.AllowOnResource.HasValue)
                documentCreationSetup.Where(x => x.AllowOnResource == request.AllowOnResource);

            if (request.AllowOnPipeline.HasValue)
                documentCreationSetup.Where(x => x.AllowOnPipeline == request.AllowOnPipeline);

            if (request.Type.HasValue)
                documentCreationSetup.Where(x => x.Type == request.Type);

            var reply = await Db.SelectAsync(documentCreationSetup);
            return reply;
        }

        [RequiredRole(GlobalConstants.ROLE_ADMINISTRATOR)]
        public async Task<DocumentCreationSetup> Put(DocumentCreationSetup request)
        {
            // Access is checked before anything is written, so a refused caller leaves no row
            // behind.
            await CheckAccessToSettings(request.CompanyId, true);
            // With selectIdentity set to true, InsertAsync returns the new identity as a long. It
            // is written back so the response and the channel message carry the real id.
            request.Id = (int)await Db.InsertAsync(request, true);

            //Tell the client that a reload of the document templates is required
            SendToChannel("DocumentTemplate", new { Id = request.Id, State = "Insert" });

            return request;
        }

        [RequiredRole(GlobalConstants.ROLE_ADMINISTRATOR)]
        public async Task<DocumentCreationSetup> Post(DocumentCreationSetup request)
        {
            // Building a patch from the full object sends updates through the same validation,
            // access checks and notification as Patch.
            return await Patch(new DocumentCreationSetupPatchRequest { Patch = CreatePatchDictionary(request) });
        }

        [RequiredRole(GlobalConstants.ROLE_ADMINISTRATOR)]
        public async Task<DocumentCreationSetup> Patch(DocumentCreationSetupPatchRequest request)
        {
            IPatchDataObject<DocumentCreationSetup> po = await this.PatchObject(_userSessionProvider, request.Patch);
            // Checks the patch against this set of editable properties.
            po.CheckForAllowedChanges(x => new { x.AllowOnClient, x.AllowOnJob, x.AllowOnPipeline, x.AllowOnResource, x.AllowOnTask, x.Group, x.Name, x.Type, x.CompanyId });

            // The company lookup runs only when CompanyId is changed to a value. Moving a setup to
            // null, which makes it a default, skips it.
            if (po.Changed(x => x.CompanyId) && po.Current.CompanyId.HasValue)
            {
                var company = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Core.Company>(po.Current.CompanyId);
                if (company == null || !company.Active)
                {
                    throw MessageException(MessageEnum.I_INVALID_COMPANY_ID);
                }
            }

            // Both the new and the old company are checked. This stops a setup from being moved
            // into, or out of, a company the caller cannot manage.
            await CheckAccessToSettings(po.Current.CompanyId, true);

            if (po.Original.CompanyId.HasValue)
            {
                await CheckAccessToSettings(po.Original.CompanyId, true);
            }

            // For blob setups the extension is compared with Path.GetExtension. Renaming
            // "Report.xlsx" to "Summary.xlsx" passes, but renaming it to "Report.docx" is
            // rejected.
            if (po.Changed(x => x.Name) && po.Current.Type == (int)DocumentTypesEnum.Blob)
            {
                /* We do not allow the name to change its type from e.g. xlsx to docx unless there is a conversion*/
                if (Path.GetExtension(po.Original.Name) != Path.GetExtension(po.Current.Name))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.I_NOT_ALLOWED_TO_CHANGE_FILE_EXTENSION), MessageEnum.I_NOT_ALLOWED_TO_CHANGE_FILE_EXTENSION);
                }
            }

            await po.Execute(false);

            //Tell the client that a reload of the document templates is required
            SendToChannel("DocumentTemplate", new { Id = po.Current.Id, State = "Update" });

            // Re-reads the saved row so the response shows the stored state rather than the patch
            // input.
            return await Get(new DocumentCreationSetupRequest { Id = po.Current.Id });
        }

        [RequiredRole(GlobalConstants.ROLE_ADMINISTRATOR)]
        public async Task Delete(DocumentCreationSetup request)
        {
            DocumentCreationSetup original = await Db.SingleByIdAsync<DocumentCreationSetup>(request.Id);
            // When no row exists, no access check runs and the cleanup below still uses the
            // request's values.
            if (original != null)
            {
                await CheckAccessToSettings(original.CompanyId, true);
            }

            // The cleanup branch is chosen by the Type sent in the request, not by the stored row.
            switch (request.Type)
            {
                case (int)DocumentTypesEnum.RichText:
                    // The existence check keeps the delete call from running when no rich text
                    // document is attached to this setup.
                    if (await ResolveAsync(new DocumentExistRequest
                    {
                        RefId = request.Id,
                        RefType = stDocumentReferenceTypeEnum.DocumentCreationSetupRichTextDocument
                    }, "GET") != null)
                    {
                        await ResolveAsync(new DeleteDocumentRequest
                        {
                            RefId = request.Id,
                            RefType = stDocumentReferenceTypeEnum.DocumentCreationSetupRichTextDocument, 
                            IgnoreMissingFile = true
                        }, "DELETE");
                    }
                    break;
                case (int)DocumentTypesEnum.Blob:
                    // Blob files are kept with the storage provider named by this system variable,
                    // so a delete cannot go on without it.
                    if (!TryGetSystemVariable<int>(SystemVariableEnum.RichTextStorageProvider, out int richTextStorageProviderId))
                    {
                        throw MessageException(MessageEnum.I_NO_STORAGE_PROVIDER_CONFIGURED_FOR_DOCUMENTS);
                    }

                    var directoryPath = GetSystemVariable(SystemVariableEnum.RichTextStorageProviderSubFolder);
                    if (string.IsNullOrWhiteSpace(directoryPath))
                    {
                        throw new InvalidOperationException("System variable: \"RichTextStorageProviderSubFolder\" is not configured");
                    }

                    // The stored file name comes only from the setup id; for example, Id 42 gives
                    // "DCS_42.data".
                    var fileName = $"DCS_{request.Id}.data";

                    try
                    {
                        await ResolveAsync(new Shared.ServiceModel.Requests.DocumentsStorage.Documents.DocumentsFileRequest
                        {
                            Id = richTextStorageProviderId,
                            DirectoryPath = directoryPath,
                            FileName = fileName
                        }, "DELETE");
                    }
                    catch (Exception ex)
                    {
                        // Only an HttpError with a status other than NotFound is rethrown. Any
                        // other exception, including a NotFound, is swallowed so the row deletion
                        // still happens when the file is already gone.
                        if (ex is HttpError httpError && httpError.StatusCode != HttpStatusCode.NotFound)
                        {
                            throw;
                        }
                    }

                    break;
                default:
                    break;
            }

            // Job types that point at this setup have the reference cleared, and each one is
            // posted through its own service before the row is removed.
            var jobTypes = await Db.SelectAsync<Shared.ServiceModel.DTO.Settings.Job.JobType>(x => x.DocumentCreationSetupId == request.Id);

            foreach (var item in jobTypes)
            {
                item.DocumentCreationSetupId = null;
                await ResolveAsync((object)item, "POST");
            }

            // The row is deleted last, after the file cleanup and after references are cleared.
            await Db.DeleteByIdAsync<DocumentCreationSetup>(request.Id);

            //Tell the client that a reload of the document templates is required
            SendToChannel("DocumentTemplate", new { Id = request.Id, State = "Delete" });
        }

        /// <summary>
        /// Returns a list of merge fields that are configured for the database model
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<DocumentMergeFields>> Get(DocumentMergeFieldsRequest request)
        {
            // Returns every merge field row, with no filtering.
            var mergeFields = await Db.SelectAsync<DocumentMergeFields>();
            return mergeFields;
        }

        /// <summary>
        /// Returns one merge field per Id
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<DocumentMergeFields> Get(DocumentMergeFieldRequest request)
        {
            // Returns null when no merge field has the id.
            var mergeField = await Db.SingleByIdAsync<DocumentMergeFields>(request.Id);
            return mergeField;
        }
    }
}
