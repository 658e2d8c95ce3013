/*
 * Builds lists of document directories for storage owners such as pipelines, jobs, resources,
 * tasks, contacts and finance periods. Each list comes either from a database mirror or from
 * storage provider folders merged with database records. The pipeline overload checks access by
 * resolving the pipeline through another request and reads its provider folders from a SQL table
 * function. The internal storage overload hands supported reference types to their own overloads
 * and handles finance periods itself, using system variables for the provider and base path. Both
 * then optionally flatten the tree before adding an all-documents directory and one directory per
 * file extension.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Documents.Module.DTO;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.ServiceModel.Static;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using RolesEnum = WorkBook.Shared.Constants.Roles;

namespace WorkBook.Documents.Module.Services
{
    public partial class DocumentsService : WorkBookService
    {
        /// <summary>
        /// This method get a list of files and a list of folders/directories
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        [RequiredRole(RolesEnum.Employee)]
        public async Task<List<DirectoryDTO>> Get(DocumentsPipelineRequest request)
        {
            #region Request validation
            // Zero and negative ids are rejected before any lookup or database call.
            if (0 >= request.Id) throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, GetMessage(MessageEnum.DocumentsService_PipelineGetIdRequired));
            if (!UserSession.HasRole(RolesEnum.Employee)) throw new UnauthorizedAccessException();
            // Null flags count as true, so this throws only when both files and directories are
            // explicitly turned off.
            if (!(request.IncludeFiles ?? true) && !(request.IncludeDirectories ?? true)) throw new ArgumentException(GetMessage(MessageEnum.DocumentsService_AtleastOne));
            // A null pipeline from the service's own GET is treated as no access, so the caller
            // gets Forbidden rather than an empty list.
            var pipeline = await ResolveAsync<PipelineVisualization>(new PipelineRequest { Id = request.Id }, HttpMethods.Get);
            if (pipeline == null) throw HttpError.Forbidden($"You do not have access to the pipeline: {request.Id}");
            #endregion
            // When this returns no rows, the result stays empty, but the file type step below
            // still adds an empty all-documents directory.
            var pipelinesDirsDB = await Db.SqlListAsync<GetResourcePipelineFileFolderUncListResultDTO>("SELECT * FROM GetResourcePipelineFileFolderUncList(@pipelineId)", new { pipelineId = request.Id });
            var result = new List<DirectoryDTO>();
            if (pipelinesDirsDB.Count > 0)
            {
                // The mirror is used only for a root listing; a DirectoryPath always forces the
                // live provider path.
                if ((request.DatabaseCache ?? false) && string.IsNullOrWhiteSpace(request.DirectoryPath))
                {
                    result.AddRange(await GetDatabaseMirror((int)StorageTypeEnum.Pipeline, request.Id));
                }
                else
                {
                    // Rows with a null or non-positive provider id are skipped because
                    // GetOrCreateTypeDirectory needs a real provider.
                    foreach (var pipelineDir in pipelinesDirsDB.Where(x => x.StorageProviderId.GetValueOrDefault() > 0))
                    {
                        // Template creation defaults to off, while directories and files default
                        // to included.
                        var tPipelineProvider = await GetOrCreateTypeDirectory(pipelineDir.StorageProviderId.Value, CleanPath(pipelineDir.UNC), CleanPath(pipelineDir.TemplateUNC), request.ForceTemplateCreation ?? false, request.IncludeDirectories ?? true, request.IncludeFiles ?? true, null, pipelineDir.RootFolderPath);
                        result.Add(tPipelineProvider);
                    }
                    // Database records are merged into the provider directories only after all of
                    // them are built.
                    await ProcessDatabase(result, (int)StorageTypeEnum.Pipeline, request.Id, request.IncludeFiles ?? true, request.IncludeDirectories ?? true, request.Recursive ?? true);
                }

            }
            // Flattening runs before the file type directories are added, so those added
            // directories are never flattened.
            if (request.ReturnDirectoriesAsSingleLayer ?? false) ToSingleLayer(result);
            if (request.InclueFileTypeDirectories ?? true) await CreateFileTypeDirectories(result);
            return result;
        }

        /// <summary>
        /// Each supported reference type is copied into its type-specific request with ConvertTo,
        /// and ReferenceId becomes that request's Id before delegating.
        /// </summary>
        public async Task<List<DirectoryDTO>> Get(DocumentsInternalStorageRequest request)
        {
            if (request.ReferenceId <= 0) throw new ArgumentOutOfRangeException("ReferenceId", "ReferenceId must be larger than 0");
            if (!EnumValueCheck(WBEnumsEnum.StorageTypeEnum, request.ReferenceType)) throw new ArgumentOutOfRangeException("ReferenceType", "The ReferenceType was not found in enum 1016");
            switch ((StorageTypeEnum)request.ReferenceType)
            {
                case StorageTypeEnum.Job:
                    var jobRequest = request.ConvertTo<DocumentsJobRequest>();
                    jobRequest.Id = request.ReferenceId;
                    return await Get(jobRequest);
                case StorageTypeEnum.Resource:
                    var resourceRequest = request.ConvertTo<DocumentsResourceRequest>();
                    resourceRequest.Id = request.ReferenceId;
                    return await Get(resourceRequest);
                case StorageTypeEnum.Pipeline:
                    var pipelineRequest = request.ConvertTo<DocumentsPipelineRequest>();
                    pipelineRequest.Id = request.ReferenceId;
                    return await Get(pipelineRequest);
                case StorageTypeEnum.Task:
                    var taskRequest = request.ConvertTo<DocumentsTaskRequest>();
                    taskRequest.Id = request.ReferenceId;
                    return await Get(taskRequest);
                case StorageTypeEnum.Contact:
                    var contactRequest = request.ConvertTo<DocumentsContactRequest>();
                    contactRequest.Id = request.ReferenceId;
                    return await Get(contactRequest);
                default:
                    // Only finance periods are handled here, and only for employees; any other
                    // unmatched type is refused.
                    if (!UserSession.HasRole(RolesEnum.Employee)) throw new UnauthorizedAccessException();
                    if (request.ReferenceType == (int)StorageTypeEnum.FinancePeriod)
                    {
                        // A period that cannot be resolved for this user is treated as no access.
                        var period = await ResolveAsync<FinancePeriod>(new FinancePeriodRequest { Id = request.ReferenceId }, HttpMethods.Get);
                        if (period == null)
                            throw new UnauthorizedAccessException();
                    }
                    else
                    {
                        throw new UnauthorizedAccessException("Unimplemented reference type");
                    }
                    var storageProviderId = GetSystemVariable<int?>(SystemVariableEnum.FinanceStorageProvider);
                    // The finance provider id is mandatory; without it no path can be listed.
                    if (storageProviderId == null) throw new WorkBookMessageException(GetMessage(MessageEnum.Documents_SystemVariable_1113_NotFound), MessageEnum.Documents_SystemVariable_1113_NotFound);
                    var financePeriodUNC = GetSystemVariable<string>(SystemVariableEnum.FinanceStorageBaseDirectoryPath);
                    // Ids are bucketed by thousands using decimal division so the ceiling works;
                    // e.g. ReferenceId 2500 gives 3, so the path is base/typeNumber/3/2500, while
                    // 1000 gives bucket 1 and 1001 gives bucket 2.
                    var path = DocumentStaticMethods.PathCombine(financePeriodUNC, request.ReferenceType.ToString(), Math.Ceiling((decimal)request.ReferenceId / 1000).ToString(), request.ReferenceId.ToString());
                    var result = new List<DirectoryDTO>();
                    // Unlike the pipeline overload, the mirror here is used whenever DatabaseCache
                    // is true.
                    if (request.DatabaseCache ?? false)
                    {
                        result.AddRange(await GetDatabaseMirror(request.ReferenceType, request.ReferenceId));
                    }
                    else
                    {
                        // Finance storage has no template and never forces template creation.
                        result.Add(await GetOrCreateTypeDirectory(storageProviderId.Value, CleanPath(path), null, false, request.IncludeDirectories ?? true, request.IncludeFiles ?? true, null, null));
                        await ProcessDatabase(result, request.ReferenceType, request.ReferenceId, request.IncludeFiles ?? true, request.IncludeDirectories ?? true, request.Recursive ?? true);
                    }
                    if (request.ReturnDirectoriesAsSingleLayer ?? false) ToSingleLayer(result);
                    if (request.InclueFileTypeDirectories ?? true) await CreateFileTypeDirectories(result);
                    return result;
            }
        }

        /// <summary>
        /// Adds a fake directory with all files first, then a fake directory for each file type.
        /// </summary>
        private async Task CreateFileTypeDirectories(List<DirectoryDTO> directories)
        {
            // Add parent directory for all files
            var allFilesDirectory = new DirectoryDTO { Name = "< All Documents >", Files = directories.SelectMany(x => x.GetAllFiles()).ToList() };
            // The file list was materialized before this insert, so the all-documents directory
            // does not collect its own files.
            directories.Insert(0, allFilesDirectory);
            // Add directories for each distinct file type
            var fakeDirs = new List<DirectoryDTO>();
            // Files with empty names are left out of the per-type groups but stay in the
            // all-documents directory.
            foreach (var files in allFilesDirectory.Files.Where(x => string.IsNullOrEmpty(x.Name) == false).GroupBy(x => GetExtension(x.Name)))
            {
                var fakeFileTypeDir = new DirectoryDTO();
                fakeFileTypeDir.Properties = new Dictionary<string, string>();
                FileType? fileType = null;
                // Substring(1) drops the key's first character before matching the Extension
                // column; SingleOrDefault throws if two FileType rows share an extension.
                if (string.IsNullOrEmpty(files.Key) == false) fileType = (await Db.SelectAsync<FileType>(x => x.Extension == files.Key.Substring(1))).SingleOrDefault();
                if (fileType != null)
                {
                    fakeFileTypeDir.Name = fileType.Description;
                    fakeFileTypeDir.Properties["Icon"] = fileType.IconFile;
                }
                else
                {
                    // E.g. an unmatched key ".xyz" gives "Unknown file type (.xyz)", and an empty
                    // key gives "Unknown file type ()".
                    fakeFileTypeDir.Name = "Unknown file type (" + files.Key + ")";
                    fakeFileTypeDir.Properties["Icon"] = "unknownfiletype.png";
                }
                fakeFileTypeDir.Files = files.ToList();
                fakeDirs.Add(fakeFileTypeDir);
            }

            // Type directories come after all real directories, sorted by name.
            directories.AddRange(fakeDirs.OrderBy(x => x.Name));
        }

        /// <summary>
        /// Places all directories in root level of the list.
        /// </summary>
        private void ToSingleLayer(List<DirectoryDTO> result)
        {
            // ToArray materializes the flat list before Clear; a lazy query would otherwise read
            // the emptied list.
            var flatten = result
                .Concat(result.SelectMany(x => x.GetAllSubDirectories()))
                .ToArray();
            result.Clear();
            foreach (var dir in flatten)
            {
                // Children are dropped so each directory appears once at root level; the original
                // directory objects are modified.
                dir.Directories = null;
                result.Add(dir);
            }
        }

        /// <summary>
        /// Adds one read-only directory listing the rich text briefings of every pipeline task in
        /// the job's plans.
        /// </summary>
        private async Task TaskBrieifngs(List<DirectoryDTO> result, int jobId)
        {
            if (result == null) throw new ArgumentNullException(nameof(result));
            if (jobId <= 0) throw new ArgumentOutOfRangeException(nameof(jobId), "Job id must be larger then 0");
            // Portal users never get the briefing directory.
            if (UserSession.PortalUser) return; // At the moment webportal user shouldnt be able to see briefings in pipelines
            // The provider id is stored as a string; a missing or non-numeric value makes the
            // method return without adding anything.
            if (!int.TryParse(GetSystemVariable<string>(SystemVariableEnum.StorageProviderPipelineid), out int richTextStorageProviderId)) return;
            var richTextStorageProviderSubFolder = GetSystemVariable<string>(SystemVariableEnum.StorageProviderPipelineSubFolder);

            // Joins briefing storage rows to tasks through the pipeline task reference type, then
            // tasks to plans, keeping plans of this job.
            var query = Db.From<RichTextStorage>()
              .Join<TaskDTO>((x, y) => x.ReferenceId == y.Id && x.ReferenceType == (int)BriefingContentReferenceTypeEnum.PipelineTask)
              .Join<TaskDTO, JobPlan>((x, y) => x.PlanId == y.Id)
              .Where<JobPlan>(x => x.JobId == jobId)
              .Select<RichTextStorage, TaskDTO>((x, y) => new { y.Id, RichTextStorageId = x.Id, y.TaskName, x.LastModified, x.Created });
            var briefings = await Db.SelectAsync<BriefingTaskSelectDTO>(query);
            // No briefings means no empty directory is added.
            if (!briefings.Any()) return;
            var taskBrifingsFakeDirectory = new DirectoryDTO { Name = GetMessage(MessageEnum.Documents_DirectoryName_TaskBrifing), Properties = new Dictionary<string, string>() { { "ReadOnly", Boolean.TrueString }, { "Type", "Briefing" } }, Files = new List<FileDTO>() };
            foreach (var taskBriefing in briefings)
            {
                // E.g. task 42 named "Plan A/B" becomes "42 - Plan A_B.docx" after invalid
                // characters are replaced.
                var filename = $"{taskBriefing.Id} - {taskBriefing.TaskName}.docx";
                foreach (var invalidFileName in Path.GetInvalidFileNameChars()) filename = filename.Replace(invalidFileName, '_');
                taskBrifingsFakeDirectory.Files.Add(new FileDTO
                {
                    Name = filename,
                    ProviderId = richTextStorageProviderId,
                    FilePath = DocumentStaticMethods.PathCombine(richTextStorageProviderSubFolder, taskBriefing.RichTextStorageId + ".docx"),
                    LastWrite = taskBriefing.LastModified ?? taskBriefing.Created ?? DateTime.Now,
                    Properties = new Dictionary<string, string>() { { "ReadOnly", Boolean.TrueString } }
                });
            }
            // The briefing directory is appended after any directories already in the list.
            result.Add(taskBrifingsFakeDirectory);
        }
    }
}
