/*
 * Builds folder-and-file trees for jobs, resources, contacts and tasks, each returned as a list of
 * DirectoryDTO roots. Every Get overload follows the same path: it validates the id and the
 * include flags, confirms access by resolving the owner through another request (a null answer
 * becomes a 403), and loads the owner's folder locations. It then either reads the stored database
 * mirror or walks each storage provider live with GetOrCreateTypeDirectory and passes the
 * collected roots to ProcessDatabase. Optional steps then run on the shared result list in a fixed
 * order: portal filtering, conversation attachments, task briefings, flattening, and finally the
 * virtual file-type directories.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using ServiceStack.Web;
using Workbook.Documents.DataAccess;
using Workbook.Documents.Logic;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
using GetTaskFolderUncListResultDTO = WorkBook.Shared.ServiceModel.DTO.FolderManagement.GetTaskFolderUncListResultDTO;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Shared.ServiceModel.DTO.Department; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Task;
using StringExtensions = ServiceStack.StringExtensions;

#nullable enable

namespace WorkBook.Documents.Module.Services
{
    /// <summary>Provides services for Document and Folders management of Jobs and Tasks</summary>
    [Authenticate]
    [DocumentsService.ErrorHandlingResponseFilter]
    public partial class DocumentsService : WorkBookService
    {
        private const int ZipFileCountLimit = 100;
        private const int ZipFileSizeLimit = 20;

        /// <summary>
        /// Converter instance held by the service; the logic object built in the constructor gets a
        /// separate JobFolderConverter rather than this one.
        /// </summary>
        private readonly IJobFolderConverter _jobFolderConverter;
        /// <summary>
        /// Business logic for document handling, assembled once per service instance in the
        /// constructor.
        /// </summary>
        private readonly IDocumentServiceLogic _documentServiceLogic;
        
        public DocumentsService()
        {
            // The DbContext wraps the connector inherited from WorkBookService, so the logic
            // object shares that connection source with the service.
            var dbContext = new DocumentDbContext(_dbConnector);
            _jobFolderConverter = new JobFolderConverter();
            // The service passes itself both to the BulkProcessor and as an argument to the logic,
            // so the logic can call back into the service.
            _documentServiceLogic = new DocumentServiceLogic(dbContext, _messageProvider, _workbookResolver, new BulkProcessor(this), new JobFolderConverter(), this, _applicationSettings);
        }

        /// <summary>Get the complete folder and file structure for a job, either from cache or live from file server/s. Optionally includes linked task/job discussion attachments</summary>
        public async Task<List<DirectoryDTO>> Get(DocumentsJobRequest request)
        {
            // Only positive ids pass; zero and negative ids are rejected, and the message has the
            // offending id appended to it.
            if (0 >= request.Id)
            {
                throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, GetMessage(MessageEnum.InvalidJobsRequestWithNoneZeroIdIdIs) + request.Id);
            }

            // Both flags default to true when absent, so this throws only when both are explicitly
            // false; for example IncludeFiles=false with IncludeDirectories unset still passes.
            if (!request.IncludeFiles.GetValueOrDefault(true) && !request.IncludeDirectories.GetValueOrDefault(true))
            {
                throw new ArgumentException(GetMessage(MessageEnum.InvalidRequestAtleastOneOfTheBooleanOptionsMustBeSenttrue));
            }
            
            //Make sure the caller has access to this job rights
            // Act as service so no caller needs access to  the job info
            var job = await ResolveAsync<JobViewVisualization>(new JobRequest() {Id = request.Id});
            // A null job from the lookup is treated as lack of access, so the caller gets a 403
            // rather than a not-found error.
            if (job == null)
            {
                throw HttpError.Forbidden("You do not have access to the job: {0}".Fmt(request.Id));
            }

            // The job's folder locations drive every storage step below; when the list is empty,
            // result stays empty but the later optional steps still run on it.
            var jobFolders = await RunInProcessAsync(async () => await ResolveAsync<List<GetJobFolderUncListResultDTO>>(new GetJobFolderUncListInternalRequest() {JobId = request.Id}));

            var result = new List<DirectoryDTO>();

            if (jobFolders.Count > 0)
            {
                // The stored mirror is used only when DatabaseCache is true and no DirectoryPath
                // is given; any DirectoryPath forces a live read. DatabaseCache defaults to false
                // here.
                if (request.DatabaseCache.GetValueOrDefault(false) && string.IsNullOrWhiteSpace(request.DirectoryPath))
                {
                    result.AddRange(await GetDatabaseMirror((int) DocumentOwnerTypesEnum.JobFiles,
                                                            request.Id));
                }
                else
                {
                    // Entries whose StorageProviderId is null, zero or negative are skipped.
                    // Ordering ascending by IsPrimary puts non-primary folders ahead of the
                    // primary one, so the primary folder's directory is added last.
                    foreach (var j in jobFolders.Where(x => x.StorageProviderId.GetValueOrDefault(0) > 0)
                                                .OrderBy(x => x.IsPrimary))
                    {
                        // The cast cannot see a null because the filter above already removed
                        // entries without a positive provider id.
                        var dto = await GetOrCreateTypeDirectory((int) j.StorageProviderId!,
                                                                 CleanPath(j.UNC),
                                                                 CleanPath(j.JobSubFolderStructurePath),
                                                                 request.ForceTemplateCreation.GetValueOrDefault(false),
                                                                 request.IncludeDirectories.GetValueOrDefault(true),
                                                                 request.IncludeFiles.GetValueOrDefault(true),
                                                                 rootFolderPath: j.RootFolderPath);
                        // Copying the directory's UniqueId back onto the folder entry links each
                        // jobFolders item to its built directory before the list is handed to
                        // ProcessDatabase.
                        j.UniqueId = dto.UniqueId;
                        result.Add(dto);
                    }

                    // Of all the overloads, only this one passes a folder list to ProcessDatabase;
                    // the others pass null.
                    await ProcessDatabase(result,
                                          (int) DocumentOwnerTypesEnum.JobFiles,
                                          request.Id,
                                          request.IncludeFiles.GetValueOrDefault(true),
                                          request.IncludeDirectories.GetValueOrDefault(true),
                                          request.Recursive.GetValueOrDefault(true),
                                          jobFolders);
                }
            }

            //Attach Tasks Type lower directory
            foreach (var di in result)
            {
                // Only direct children of each root whose name is exactly "Tasks" (case-sensitive)
                // are tagged, and this runs for mirror results as well as live ones.
                foreach (var subDir in di.Directories.Where(x => x.Name == "Tasks"))
                {
                    (subDir.Properties ??= new Dictionary<string, string?>())["Type"] = "Tasks";
                }
            }

            // Filtering for portal users happens before attachments and briefings are appended, so
            // the directories those steps add are not passed through this filter.
            if (UserSession.PortalUser)
            {
                FilterNonePublicElements(result);
            }
            
            //Attach Messages Type lower directory
            if (request.IncludeConversationDirectories.GetValueOrDefault(false))
            {
                // Conversation attachments receive the job id as the second argument; the task and
                // resource overloads pass their ids in later positions instead.
                await ConversationAttachments(result, request.Id);
            }
            
            if (request.IncludeTaskBriefings.GetValueOrDefault(false))
            {
                // Task briefings are added only for jobs, and only on request.
                await TaskBrieifngs(result, request.Id);
            }

            if (request.ReturnDirectoriesAsSingleLayer.GetValueOrDefault(false))
            {
                // Flattening runs after every directory-adding step so those additions are
                // flattened too, and before the file-type step so that step sees the flat list.
                ToSingleLayer(result);
            }

            //Add virtual Type parent folder
            if (request.InclueFileTypeDirectories.GetValueOrDefault(true))
            {
                // File-type directories are added by default; the request must set
                // InclueFileTypeDirectories to false to skip them.
                await CreateFileTypeDirectories(result);
            }

            // The list can be empty when the job has no folder locations and no optional step adds
            // anything.
            return result;
        }

        /// <summary>Get the complete folder and file structure for a resource directory, either from cache or live from file server</summary>
        [RequiredRole("Employee")]
        public async Task<List<DirectoryDTO>> Get(DocumentsResourceRequest request)
        {
            // Same positive-id rule as the job overload, with a resource-specific message and no
            // id appended.
            if (0 >= request.Id)
            {
                throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, GetMessage(MessageEnum.YouCanOnlyGetAResoliceCacheEntriesByItsId));
            }

            // The role is checked again inside the method as well as by the RequiredRole
            // attribute, so a session without Employee gets UnauthorizedAccessException.
            if (!UserSession.HasRole("Employee"))
                throw new UnauthorizedAccessException();

            if (!request.IncludeFiles.GetValueOrDefault(true) &&
                !request.IncludeDirectories.GetValueOrDefault(true))
            {
                throw new ArgumentException(GetMessage(MessageEnum.InvalidRequestAtleastOneOfTheBooleanOptionsMustBeSenttrue));
            }

            //Make sure the caller has access to this job rights
            //Act as service so no caller needs access to the job info
            var resource = await ResolveAsync<Resource?>(new ResourceRequest() {Id = request.Id});
            if (resource == null)
            {
                throw HttpError.Forbidden("You do not have access to the resource: {0}".Fmt(request.Id));
            }

            // Folder locations come from a table-valued function, with the id bound as a parameter
            // rather than concatenated into the SQL.
            var resourceFolders = await Db.SqlListAsync<GetResourceFolderUncListResultDTO>("SELECT * FROM GetResourceFolderUncList(@resourceId)",
                                                                                           new {resourceId = request.Id});
            
            // Client subfolder names are read from every JobFolderSetup row, not only this
            // resource's, and are passed to the live walk as names to skip.
            var subFoldersToIgnore = await Db.SqlListAsync<string>("SELECT DISTINCT ClientSubfolder FROM JobFolderSetup WHERE ClientSubfolder IS NOT NULL"); // don't hardcode the entries the customer can set the Client Subfoldertheir owen

            // The temporary upload folder is added to the same skip list so it is left out of
            // resource trees.
            subFoldersToIgnore.Add(GetSystemVariable<string>(SystemVariableEnum.TemporaryUploadFolderPath));

            var result = new List<DirectoryDTO>();
            
            if (resourceFolders.Count > 0)
            {
                // Comparing with true treats a null DatabaseCache as false, which matches the job
                // overload's default.
                if (request.DatabaseCache == true && string.IsNullOrWhiteSpace(request.DirectoryPath))
                {
                    result.AddRange(await GetDatabaseMirror((int) DocumentOwnerTypesEnum.ResourceFiles,
                                                            request.Id));
                }
                else
                {
                    // Unlike the job overload there is no ordering, so directories keep the order
                    // the function returned.
                    foreach (var j in resourceFolders
                                      .Where(x => x.StorageProviderId.GetValueOrDefault(0) > 0))
                    {
                        // Only the resource overload passes the skip list; the job, contact and
                        // task walks pass none.
                        var dto = await GetOrCreateTypeDirectory(j.StorageProviderId!.Value,
                                                                 CleanPath(j.UNC),
                                                                 CleanPath(j.SubFolderStructurePath),
                                                                 request.ForceTemplateCreation.GetValueOrDefault(false),
                                                                 request.IncludeDirectories.GetValueOrDefault(true),
                                                                 request.IncludeFiles.GetValueOrDefault(true),
                                                                 subFoldersToIgnore,
                                                                 j.RootFolderPath);
                        result.Add(dto);
                    }

                    // No folder list is passed here, so no UniqueId is linked back the way the job
                    // overload does it.
                    await ProcessDatabase(result,
                                          (int) DocumentOwnerTypesEnum.ResourceFiles,
                                          request.Id,
                                          request.IncludeFiles.GetValueOrDefault(true),
                                          request.IncludeDirectories.GetValueOrDefault(true),
                                          request.Recursive.GetValueOrDefault(true), null);
                }
            }
            
            if (request.IncludeConversationDirectories.GetValueOrDefault(false))
            {
                // The resource id goes in the fourth position, with the job and task slots left
                // null.
                await ConversationAttachments(result, null, null, request.Id);
            }
            
            if (request.ReturnDirectoriesAsSingleLayer.GetValueOrDefault(false))
            {
                ToSingleLayer(result);
            }

            //Add Type associations
            if (request.InclueFileTypeDirectories.GetValueOrDefault(true))
            {
                await CreateFileTypeDirectories(result);
            }

            return result;
        }

        /// <summary>Get the complete folder and file structure for a contact directory, either from cache or live from file server</summary>
        [RequiredRole("Employee")]
        public async Task<List<DirectoryDTO>> Get(DocumentsContactRequest request)
        {
            // Contacts reuse the resource error message for a non-positive id.
            if (0 >= request.Id)
            {
                throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, GetMessage(MessageEnum.YouCanOnlyGetAResoliceCacheEntriesByItsId));
            }

            // As with resources, an Employee role check is repeated inside the method.
            if (!UserSession.HasRole("Employee"))
                throw new UnauthorizedAccessException();

            if (!request.IncludeFiles.GetValueOrDefault(true) &&
                !request.IncludeDirectories.GetValueOrDefault(true))
            {
                throw new ArgumentException(GetMessage(MessageEnum.InvalidRequestAtleastOneOfTheBooleanOptionsMustBeSenttrue));
            }

            //Make sure the caller has access to this job rights
            //Act as service so no caller needs access to the job info
            var resource = await ResolveAsync<Resource?>(new ResourceRequest() {Id = request.Id});
            // Access is checked by resolving a ResourceRequest with the contact id, so a contact
            // id with no matching resource gets a 403.
            if (resource == null)
            {
                throw HttpError.Forbidden("You do not have access to the resource: {0}".Fmt(request.Id));
            }

            // Contact folders come from a separate function but map into the same resource DTO
            // type.
            var resourceFolders = await Db.SqlListAsync<GetResourceFolderUncListResultDTO>("SELECT * FROM GetContactFolderUncList(@resourceId)",
                                                                                           new {resourceId = request.Id});

            var result = new List<DirectoryDTO>();

            if (resourceFolders.Count > 0)
            {
                if (request.DatabaseCache == true && string.IsNullOrWhiteSpace(request.DirectoryPath))
                {
                    // The mirror is read under the ResourceFiles owner type, the same owner type
                    // that resource requests use.
                    result.AddRange(await GetDatabaseMirror((int) DocumentOwnerTypesEnum.ResourceFiles,
                                                            request.Id));
                }
                else
                {
                    foreach (var j in resourceFolders
                                      .Where(x => x.StorageProviderId.GetValueOrDefault(0) > 0))
                    {
                        // The contact walk passes no skip list, so client subfolders and the
                        // upload folder are not excluded here.
                        var t = await GetOrCreateTypeDirectory(j.StorageProviderId!.Value,
                                               CleanPath(j.UNC),
                                               CleanPath(j.SubFolderStructurePath),
                                               request.ForceTemplateCreation.GetValueOrDefault(false),
                                               request.IncludeDirectories.GetValueOrDefault(true),
                                               request.IncludeFiles.GetValueOrDefault(true),
                                               rootFolderPath: j.RootFolderPath);
                        result.Add(t);
                    }

                    // The database step also uses ResourceFiles with the contact id, in line with
                    // the mirror read above.
                    await ProcessDatabase(result,
                                          (int) DocumentOwnerTypesEnum.ResourceFiles,
                                          request.Id,
                                          request.IncludeFiles.GetValueOrDefault(true),
                                          request.IncludeDirectories.GetValueOrDefault(true),
                                          request.Recursive.GetValueOrDefault(true),
                                          null);
                }
            }

            // Contacts have no conversation or portal-filter step; only flattening and file-type
            // directories run after the build.
            if (request.ReturnDirectoriesAsSingleLayer.GetValueOrDefault(false))
            {
                ToSingleLayer(result);
            }

            //Add Type associations
            if (request.InclueFileTypeDirectories.GetValueOrDefault(true))
            {
                await CreateFileTypeDirectories(result);
            }

            return result;
        }

        /// <summary>Get the complete folder and file structure for a task, either from cache or live from file server</summary>
        public async Task<List<DirectoryDTO>> Get(DocumentsTaskRequest request)
        {
            // Task ids must be positive; the message has the offending id appended.
            if (0 >= request.Id)
            {
                throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, GetMessage(MessageEnum.InvalidTaskRequestWithNoneZeroTaskIdInfoIdIs));
            }

            // Same rule as the other overloads: at least one of files or directories must not be
            // explicitly false.
            if (!request.IncludeFiles.GetValueOrDefault(true) &&
                !request.IncludeDirectories.GetValueOrDefault(true))
            {
                throw new ArgumentException(GetMessage(MessageEnum.InvalidRequestAtleastOneOfTheBooleanOptionsMustBeSenttrue));
            }

            //Make sure the caller has access to this task rights
            // Act as service user to all to call without having to know task rights
            var task = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(new TaskRequest() {Id = request.Id});
            // A null task from the lookup is reported as a 403 for that task id.
            if (task == null)
            {
                throw HttpError.Forbidden("You do not have access to the task: {0}".Fmt(request.Id));
            }

            // Task folder locations come from a stored procedure run with EXEC, with the id bound
            // as a parameter.
            var taskInfoFolders = await Db.SqlListAsync<GetTaskFolderUncListResultDTO>("EXEC GetTaskFolderUncList @taskId", new {taskId = request.Id});

            var result = new List<DirectoryDTO>();

            if (taskInfoFolders.Count > 0)
            {
                // The mirror is used only when DatabaseCache is true and DirectoryPath is blank,
                // under the TaskFiles owner type.
                if (request.DatabaseCache == true && string.IsNullOrWhiteSpace(request.DirectoryPath))
                {
                    result.AddRange(await GetDatabaseMirror((int) DocumentOwnerTypesEnum.TaskFiles,
                                                            request.Id));
                }
                else
                {
                    foreach (var j in taskInfoFolders.Where(x => x.StorageProviderId.GetValueOrDefault(0) > 0))
                    {
                        // Task walks pass no subfolder structure and no skip list, and always pass
                        // false for template creation, so ForceTemplateCreation on the request has
                        // no effect here.
                        var dto = await GetOrCreateTypeDirectory((int) j.StorageProviderId!,
                                                                 CleanPath(j.UNC),
                                                                 null,
                                                                 false,
                                                                 request.IncludeDirectories.GetValueOrDefault(true),
                                                                 request.IncludeFiles.GetValueOrDefault(true),
                                                                 null,
                                                                 j.RootFolderPath);
                        result.Add(dto);
                    }

                    await ProcessDatabase(result,
                                          (int) DocumentOwnerTypesEnum.TaskFiles,
                                          request.Id,
                                          request.IncludeFiles.GetValueOrDefault(true),
                                          request.IncludeDirectories.GetValueOrDefault(true),
                                          request.Recursive.GetValueOrDefault(true),
                                          null);
                }
            }

            // Portal users see only public elements, and as with jobs the filter runs before
            // conversation directories are added.
            if (UserSession.PortalUser)
            {
                FilterNonePublicElements(result);
            }
            
            //Attach Messages Type lower directory
            //Keep in mind we don't need to fill completely because we don't need the expanded blocks of messages on these types of requests
            if (request.IncludeConversationDirectories.GetValueOrDefault(false))
            {
                // The task id goes in the third position, leaving the job slot null.
                await ConversationAttachments(result, null, request.Id);
            }

            if (request.ReturnDirectoriesAsSingleLayer.GetValueOrDefault(false))
            {
                ToSingleLayer(result);
            }

            //Add Type associations
            if (request.InclueFileTypeDirectories.GetValueOrDefault(true))
            {
                await CreateFileTypeDirectories(result);
            }

            // No Tasks tagging and no briefings are applied to task trees; only the listed
            // optional steps shape the result.
            return result;
        }
    }
}
