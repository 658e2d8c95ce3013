/*
 * Handles job folder setup patching, bulk creation of job and resource folder trees on their
 * storage providers, and round-trip editing of text-like documents as HTML. Patch checks each
 * changed field of a JobFolderSetup against the database before patch.Execute commits it. The two
 * generation paths walk their ids one at a time, create each folder through
 * GetOrCreateTypeDirectory, and collect failures instead of stopping. When a job has no usable
 * folders, a diagnostic message explains why. Editing fetches a stored file, converts it to HTML
 * for the editor, and on save converts the HTML back to the file's own format and uploads it.
 */
using Google;
using Microsoft.Extensions.Logging.Abstractions;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
// using WorkBook.Documents.DataAccess.Models.Views.Storage; (namespace held by no part)
using WorkBook.Documents.Logic;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Shared.RestClient; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.StarterMode; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.CustomerBillRate; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.PayBill; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.ResourceSchedule; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
// using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.DocumentTag; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.CustomerProject; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Media; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
// using WorkBook.Shared.Web.Utilities; (namespace held by no part)
// using WorkBook.StorageProvider.Abstractions.AzureBlob; (namespace held by no part)
// using WorkBook.StorageProvider.Abstractions.LocalFiles; (namespace held by no part)
using Environment = System.Environment;

namespace WorkBook.Documents.Module.Services
{
    using StorageProvider = WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents.StorageProvider;
    public partial class DocumentsService : WorkBookService
    {
        [RequiredRole("2")]
        public async Task<JobFolderSetup> Patch(JobFolderPatchRequest request)
        {
            // The checks below read patch.Current, the record as it will be with the patch
            // applied. Each one throws before patch.Execute is reached, so a failed check ends the
            // call without executing the patch.
            var patch = await this.PatchObject<JobFolderSetup>(_userSessionProvider, request.Patch);
            if (patch.Changed(x => x.StorageProviderId))
            {
                // Runs only when the provider id itself changed, so an untouched provider is not
                // checked again on every patch.
                await validateActiveStorageProvider(patch.Current.StorageProviderId.Value);
            }

            // Runs only on the change to active. A setup cannot be switched on without a storage
            // provider. Patching Active from false to true with StorageProviderId null throws
            // here.
            if (patch.Changed(x => x.Active) && patch.Current.Active)
            {
                if (!patch.Current.StorageProviderId.HasValue)
                {
                    throw MessageException(MessageEnum.JOB_FOLDERSETUP_NOTSELECTED_NOTACTIVE);
                }
            }
            // A null company is accepted. A non-null id must match an existing company that is
            // also Active.
            if (patch.Changed(x => x.CompanyId))
            {
                //check if company is valid
                if (patch.Current.CompanyId.HasValue && !await Db.ExistsAsync(Db.From<Company>().Where(x => x.Id == patch.Current.CompanyId && x.Active)))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.JOB_FOLDERSETUP_INVALID_COMPANY), MessageEnum.JOB_FOLDERSETUP_INVALID_COMPANY);
                }
            }
            // Uses patch.Current.CompanyId, which may be unchanged or newly patched. The
            // department must belong to that company, and a department without any company throws
            // ArgumentNullException.
            if (patch.Changed(x => x.DepartmentId))
            {
                if (patch.Current.DepartmentId.HasValue)
                {
                    if (!patch.Current.CompanyId.HasValue) { throw new ArgumentNullException(); }
                    if (!await Db.ExistsAsync(Db.From<Department>().Where(x => x.Id == patch.Current.DepartmentId && x.CompanyId == patch.Current.CompanyId)))
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.JOB_FOLDERSETUP_IVALID_DEPARTMENT), MessageEnum.JOB_FOLDERSETUP_IVALID_DEPARTMENT);
                    }
                }
            }
            // Changing a setup to a plain job folder is refused while any other setup still names
            // it as its ArchiveFolderId. Otherwise those setups would point at an archive that no
            // longer is one. A change to ArchiveFolder needs no check, and any other integer value
            // is rejected.
            if (patch.Changed(x => x.FolderType))
            {
                if (patch.Current.FolderType == (int)JobFolderType.JobFolder)
                {
                    if (await Db.ExistsAsync(Db.From<JobFolderSetup>().Where(x => x.ArchiveFolderId == patch.Current.Id)))
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.JOB_FOLDERSETUP_ARCHIVEFOLDER_IN_USE), MessageEnum.JOB_FOLDERSETUP_ARCHIVEFOLDER_IN_USE);
                    }
                }
                else if (patch.Current.FolderType == (int)JobFolderType.ArchiveFolder)
                {
                    //nothing to validate here
                }
                else
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.JOB_FOLDERSETUP_INVALID_FOLDERTYPE), MessageEnum.JOB_FOLDERSETUP_INVALID_FOLDERTYPE);
                }
            }
            //validate for duplicates
            if (patch.Changed(x => x.StorageProviderId) || patch.Changed(x => x.CompanyId) || patch.Changed(x => x.DepartmentId) || patch.Changed(x => x.FolderType))
            {
                await _documentServiceLogic.validateDepartmentDuplicate(patch.Current.FolderType, patch.Current.DepartmentId, patch.Current.StorageProviderId, patch.Current.CompanyId);
            }

            // Further checks on how the folder is in use run last, after every per-field rule has
            // passed.
            await ValidateUseOfFolder(patch);
            return await patch.Execute(true);
        }

        [RequiredRole("2")]
        public async Task<bool> Post(JobFolderRefreshRequest request)
        {
            // Passes the calling user's id along with the job and job status filters from the
            // request.
            return await _documentServiceLogic.RefreshJobFolderRows(UserSession.UserId, request.JobIds, request.JobStatusIds);
        }

        /// <summary>
        /// Notifications are disabled here. When ThrowError is true and at least one folder failed,
        /// all failures become one exception, one line each. Example: failures for jobs 12 and 15
        /// give "J12: &lt;error&gt;" and "J15: &lt;error&gt;" on separate lines. A null ThrowError
        /// counts as false, so failures are dropped and true is returned.
        /// </summary>
        public async Task<bool> Post(GenerateJobFoldersInternalRequest request)
        {
            var response = await this.GenerateJobFoldersInternal(request.JobIds, request.ForceTemplateCreation, true);

            if ((request.ThrowError ?? false) && response.Any())
            {
                var msg = string.Join(Environment.NewLine, response.Select(x => "J" + x.JobId + ": " + x.ErrorMessage));
                throw MessageException(MessageEnum.JOB_FOLDERCREATION_INTERNAL_FAILED, msg);
            }
            return true;
        }

        [RequiredRole("1")]
        public async Task<List<JobFolderGenerationResponse>> Post(GenerateJobFoldersRequest request)
        {
            // Unlike the internal entry point, this one sends progress notifications and returns
            // the failure list to the caller. An empty list means every folder was created or
            // already existed.
            var response = await GenerateJobFoldersInternal(request.JobIds, request.ForceTemplateCreation, false);

            return response;
        }

        /// <summary>
        /// A null JobIds returns an empty list. Each job gets its folder list, then every folder
        /// with a positive StorageProviderId is created. Each creation has its own try/catch, so
        /// one bad folder does not stop the remaining folders or jobs. A job with no folder rows at
        /// all adds a single entry with JobFolderId null and a combined reason text.
        /// </summary>
        private async Task<List<JobFolderGenerationResponse>> GenerateJobFoldersInternal(List<int> JobIds, bool? ForceTemplateCreation, bool disableNotification = true)
        {
            var jobsFailed = new List<JobFolderGenerationResponse>();
            if (JobIds != null)
            {
                foreach (var jobId in JobIds)
                {
                    // The folder list comes from the GetJobFolderUncListInternalRequest handler,
                    // resolved inside RunInProcessAsync.
                    var jobFolders = await RunInProcessAsync(async () =>
                    {
                        return await ResolveAsync<List<GetJobFolderUncListResultDTO>>(new GetJobFolderUncListInternalRequest() { JobId = jobId });
                    });
                    if (jobFolders.Count > 0)
                    {
                        // Ordering by a bool puts false first, so non-primary folders are created
                        // before the primary one.
                        foreach (var jobFolder in jobFolders.Where(x => x.StorageProviderId.GetValueOrDefault(0) > 0).OrderBy(x => x.IsPrimary))
                        {
                            try
                            {
                                // UNC and sub-folder structure paths pass through CleanPath first.
                                // ForceTemplateCreation defaults to false when null.
                                await GetOrCreateTypeDirectory(jobFolder.StorageProviderId.Value, CleanPath(jobFolder.UNC), CleanPath(jobFolder.JobSubFolderStructurePath), ForceTemplateCreation.GetValueOrDefault(false), rootFolderPath: jobFolder.RootFolderPath);
                            }
                            catch (Exception ex)
                            {
                                jobsFailed.Add(new JobFolderGenerationResponse { JobId = jobId, JobFolderId = jobFolder.JobFolderId, ErrorMessage = ex.Message });
                            }
                        }
                    }
                    else
                    {
                        // Collects every reason that applies, one per line, rather than stopping
                        // at the first. The user sees all missing pieces at once.
                        StringBuilder message = new StringBuilder();

                        message.AppendLine(GetMessage(MessageEnum.JOB_GENERATEJOBFOLDERS_NOJOBFOLDERSSETUP));

                        // A missing job is reported, and the job and resource checks are skipped
                        // for it, but its JobFolder rows are still inspected below.
                        var job = await Db.SingleAsync<Job>(x => x.Id == jobId);
                        if (job == null)
                        {
                            message.AppendLine(GetMessage(MessageEnum.JOB_NOT_FOUND));
                        }
                        else
                        {
                            if (job.FolderExtra == null)
                            {
                                message.AppendLine(GetMessage(MessageEnum.JOB_NOT_HAS_JOB_ID));
                            }

                            // Flags the case where the job's project belongs to a resource that
                            // has no ResourceFolder set.
                            if (await Db.ExistsAsync(Db.From<CustomerProject>()
                                .Join<Resource>((cp, r) => cp.ResourceId == r.Id)
                                .Where<CustomerProject, Resource>((cp, r) => cp.Id == job.ProjectId && r.ResourceFolder == null))
                                )
                            {
                                message.AppendLine(GetMessage(MessageEnum.JOB_RESOURCE_DONT_HAVE_FOLDER));
                            }
                        }

                        var allJobFolders = await Db.SelectAsync<JobFolder>(x => x.JobId == jobId);
                        if (!allJobFolders.Any())
                        {
                            message.AppendLine(GetMessage(MessageEnum.JOB_NO_JOB_FOLDERS_TO_PROCESS));
                        }
                        else
                        {
                            // Loads all referenced setups in one query, then matches them to
                            // folders in memory by JobFolderId.
                            var folderSetups = await Db.WBSelectByIdsAsync<JobFolderSetup>(allJobFolders.Select(x => x.JobFolderId));
                            foreach (var jobFolder in allJobFolders)
                            {
                                var folderSetup = folderSetups.FirstOrDefault(x => x.Id == jobFolder.JobFolderId);
                                if (folderSetup == null)
                                {
                                    message.AppendLine(GetMessage(MessageEnum.JOB_FOLDERSETUP_NOT_FOUND));
                                }
                                else if (!folderSetup.Active)
                                {
                                    message.AppendLine(GetMessage(MessageEnum.JOB_FOLDERSETUP_NOT_ACTIVE, folderSetup.Name));
                                }
                                else if (!await Db.ExistsAsync<StorageProvider>(x => x.Active && x.Id == folderSetup.StorageProviderId))
                                {
                                    message.AppendLine(GetMessage(MessageEnum.JOB_FOLDERSETUP_DOESNOT_HAVE_STORAGE_PROVIDER, folderSetup.Name));
                                }
                            }
                        }


                        jobsFailed.Add(new JobFolderGenerationResponse()
                        {
                            JobId = jobId,
                            JobFolderId = null,
                            ErrorMessage = message.ToString()
                        });

                    }
                    // One notification per processed job, carrying 1, whether it succeeded or
                    // failed. A receiver can count these against the number of jobs sent.
                    if (!disableNotification)
                        SendToUser(UserSession.UserId, "JobFolderCreationProgressNotification", 1);
                }
            }

            return jobsFailed;
        }

        [RequiredRole("1")]
        public async Task<List<ResourceFolderGenerationResponse>> Post(GenerateResourceFoldersRequest request)
        {
            // Works like job folder generation, with three differences. Folders come from the
            // GetResourceFolderUncList SQL function, there is no primary ordering, and a
            // notification is always sent.
            var resourcesFailed = new List<ResourceFolderGenerationResponse>();
            if (request.ResourceIds != null)
            {
                foreach (var resourceId in request.ResourceIds)
                {
                    var resourceFolders = await Db.SqlListAsync<GetResourceFolderUncListResultDTO>($"SELECT * FROM GetResourceFolderUncList(@resourceId)", new { resourceId });

                    // Client sub-folders of job folder setups and the file named by the
                    // CustomerPayRateFilename system variable are passed as names to skip. The
                    // list is rebuilt for every resource.
                    var subFoldersToIgnore = await Db.SqlListAsync<string>("SELECT DISTINCT ClientSubfolder FROM JobFolderSetup WHERE ClientSubfolder IS NOT NULL");
                    subFoldersToIgnore.Add(GetSystemVariable<string>(SystemVariableEnum.CustomerPayRateFilename));

                    if (resourceFolders.Count > 0)
                    {
                        foreach (var resourceFolder in resourceFolders.Where(x => x.StorageProviderId.GetValueOrDefault(0) > 0))
                        {
                            try
                            {
                                await GetOrCreateTypeDirectory(resourceFolder.StorageProviderId.Value, CleanPath(resourceFolder.UNC), CleanPath(resourceFolder.SubFolderStructurePath), request.ForceTemplateCreation.GetValueOrDefault(false), subFoldersToIgnore: subFoldersToIgnore, rootFolderPath: resourceFolder.RootFolderPath);
                            }
                            catch (Exception ex)
                            {
                                resourcesFailed.Add(new ResourceFolderGenerationResponse { ResourceId = resourceId, ResourceFolderId = resourceFolder.FolderId, ErrorMessage = ex.Message });
                            }
                        }
                    }
                    else
                    {
                        // Resources with no folder rows get a single entry with ResourceFolderId
                        // null and a fixed message.
                        resourcesFailed.Add(new ResourceFolderGenerationResponse()
                        {
                            ResourceId = resourceId,
                            ResourceFolderId = null,
                            ErrorMessage = GetMessage(MessageEnum.RESOURCE_GENERATERESOURCEFOLDERS_NORESOURCEFOLDERSSETUP),
                        });
                    }
                    // Sent after every resource, including failed ones, with no option to turn it
                    // off.
                    SendToUser(UserSession.UserId, "ResourceFolderCreationProgressNotification", 1);
                }
            }
            return resourcesFailed;
        }

        #region 'Basic File Operations'

        /// <summary>
        /// The overload is picked by the patch's record type. Job and resource folder setups each
        /// use their own rule set in _documentServiceLogic.
        /// </summary>
        private async Task ValidateUseOfFolder(IPatchDataObject<JobFolderSetup> patch)
        {
            await _documentServiceLogic.validateJobFolderSetup(patch);
        }
        private async Task ValidateUseOfFolder(IPatchDataObject<ResourceFolderSetup> patch)
        {
            await _documentServiceLogic.validateResourceFolderSetup(patch);
        }
        #endregion

        #region 'Document Edit Operations'
        /// <summary>
        /// The extension is lowercased and leading dots are trimmed, so ".DOCX", "docx" and
        /// "..Docx" all match. Nine text or word-processing formats are allowed, and anything else
        /// returns false.
        /// </summary>
        private bool AllowedFileExtensionsForEdit(string extension)
        {
            switch (extension.ToLower().TrimStart('.'))
            {
                case "htm":
                case "txt":
                case "rtf":
                case "mht":
                case "doc":
                case "odt":
                case "html":
                case "text":
                case "docx":
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Opens a stored file for editing as HTML. The extension check comes first, so disallowed
        /// types never trigger a file read.
        /// </summary>
        public async Task<object> Get(DocumentEditFileOpen request)
        {
            if (!AllowedFileExtensionsForEdit(GetExtension(request.FileName)))
            {
                throw new WorkBookMessageException($"The file type {GetExtension(request.FileName).ToLower().TrimStart('.')} is not allowed to be edited");
            }
            var documentRequest = new DocumentsFileRequest
            {
                Id = request.Id,
                DirectoryPath = request.DirectoryPath,
                FileName = request.FileName,
               
            };

            // The conversion is awaited inside the using block, so the fetched file's
            // ResponseStream is still available while it is read. The fetched result is disposed
            // only after conversion returns.
            using (var result = await ResolveAsync<HttpResult>(documentRequest))
            {
                // A null result or any status other than 200 OK is reported as a missing file.
                if (result == null || result.StatusCode != HttpStatusCode.OK)
                {
                    throw new InvalidOperationException($"The file {request.FileName} was not found on the server");
                }

                // The input format is the file's extension normalized the same way as in the
                // allow-list, for example "Report.DOCX" gives "docx". The converted HTML result is
                // returned to the caller as is.
                return await ResolveAsync<HttpResult>(new ConvertDocumentRequest()
                {
                    InputFormat = GetExtension(request.FileName).ToLower().TrimStart('.'),
                    OutputFormat = "html",
                    RequestStream = result.ResponseStream
                });
            }
        }

        /// <summary>
        /// Saves HTML from the editor back into the original file's format. It applies the same
        /// allow-list as opening.
        /// </summary>
        public async Task Post(DocumentEditFileSave request)
        {
            if (!AllowedFileExtensionsForEdit(GetExtension(request.FileName)))
            {
                throw new WorkBookMessageException("The file type not allowed to be edited");
            }

            var documentRequest = new DocumentsFileRequest
            {
                Id = request.Id,
                DirectoryPath = request.DirectoryPath,
                FileName = request.FileName
            };

            // Fetches the existing file only to confirm it exists. A save therefore cannot create
            // a file that was not already stored.
            var fileResult = await ResolveAsync<HttpResult>(documentRequest);
            if (fileResult == null || fileResult.StatusCode != HttpStatusCode.OK)
            {
                throw new InvalidOperationException($"The file {request.FileName} was not found on the server");
            }

            // Reverses the open conversion. The request body is treated as HTML, and the output
            // format is the target file's normalized extension.
            var converted = await ResolveAsync<HttpResult>(new ConvertDocumentRequest()
            {
                InputFormat = "html",
                OutputFormat = GetExtension(request.FileName).ToLower().TrimStart('.'),
                RequestStream = request.RequestStream
            });

            // Writes the converted content back under the same Id, DirectoryPath and FileName that
            // were checked above.
            await ResolveAsync(new DocumentsFileUploadSimpleRequest
            {
                Id = request.Id,
                DirectoryPath = request.DirectoryPath,
                FileName = request.FileName,
                RequestStream = converted.ResponseStream
            });
        }
        #endregion
    }
}
