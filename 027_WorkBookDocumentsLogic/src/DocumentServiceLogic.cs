/*
 * Validates storage-folder setup for jobs, resources and departments, works out which jobs,
 * resources or companies a directory path belongs to, and checks uploaded file extensions. Folder
 * rows come raw from the document data context. GetJobFolderPaths turns each job row into ordered
 * path sections according to two system variables, DocumentStaticMethods.PathCombine joins them,
 * and IsSameOrSubFolder filters them against a normalised directory path. The validation methods
 * report conflicts by throwing exceptions built by the message provider or
 * WorkBookMessageException. RefreshJobFolderRows converts job/folder pairs into JobFolder records,
 * drops those already stored, and bulk-inserts the rest. validateAllowedExtensions calls
 * getVoucherCompanies first, so an ambiguous voucher path stops an upload before any extension
 * check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using ServiceStack;

using Workbook.Documents.DataAccess;

using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Settings.BusinessModel;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Static;

namespace Workbook.Documents.Logic
{
    /// <summary>
    /// Holds no state of its own beyond the injected dependencies, which are assigned once in the
    /// constructor and only read afterwards.
    /// </summary>
    public class DocumentServiceLogic : IDocumentServiceLogic
    {
        private readonly IDocumentDbContext _dbContext;
        private readonly IMessageProvider _messageProvider;
        private readonly PelreTiaResolver _workBookResolver;
        private readonly IJobFolderConverter _jobFolderConverter;
        private readonly IBulkProcessor _bulkProcessor;
        private readonly PelreTiaService _workBookService;
        private readonly IApplicationSettings _applicationSettings;

        public DocumentServiceLogic(
            IDocumentDbContext dbContext,
            IMessageProvider messageProvider,
            PelreTiaResolver workBookResolver,
            IBulkProcessor bulkProcessor,
            IJobFolderConverter jobFolderConverter,
            PelreTiaService workBookService,
            IApplicationSettings applicationSettings)
        {
            _dbContext = dbContext;
            _messageProvider = messageProvider;
            _workBookResolver = workBookResolver;
            _bulkProcessor = bulkProcessor;
            _jobFolderConverter = jobFolderConverter;
            _workBookService = workBookService;
            _applicationSettings = applicationSettings;
        }

        /// <summary>
        /// Nothing is checked when storageProviderId is null, or when only departmentId is given
        /// without companyId. With both company and department the combined check is used; with
        /// company alone the company-only check is used. A true result from either data-context
        /// call throws msgDepartmentNotAllowedWithCompanyAndStorageType.
        /// </summary>
        public async Task validateDepartmentDuplicate(int folderType, int? departmentId, int? storageProviderId, int? companyId)
        {
            if (storageProviderId.HasValue)
            {
                var duplicate = false;

                if (companyId.HasValue && departmentId.HasValue)
                {
                    duplicate = await _dbContext.ValidateCompanyAndDepartment(folderType, departmentId, storageProviderId, companyId);
                }
                else if (companyId.HasValue)
                {
                    duplicate = await _dbContext.ValidateCompany(folderType, storageProviderId, companyId);
                }

                if (duplicate)
                {
                    throw _messageProvider.MessageException(MessageEnum.msgDepartmentNotAllowedWithCompanyAndStorageType);
                }
            }
        }

        /// <summary>
        /// Returns path sections in order, starting with folderRootUnc, for the caller to join.
        /// Both system variables are read again on every call, so a batch of jobs reads them once
        /// per job.
        /// </summary>
        private List<string> GetJobFolderPaths(
            string folderRootUnc,
            int jobId,
            bool useCustomerFolder,
            string resourceFolder,
            string clientSubFolder,
            bool useProjectFolder,
            string projectFolder,
            string jobFolderExtra)
        {
            var checkSystemVariableJobActiveCreateFolderStructure = _workBookService.GetSystemVariable<int>(SystemVariableEnum.svJobActiveCreateFolderStructure);
            // An unset value falls back to 1, which selects the first job-folder naming case
            // below.
            var checkSystemVariableJobActiveCreateFolder = _workBookService.GetSystemVariable<int?>(SystemVariableEnum.svJobActiveCreateFolder) ?? 1;

            var folderPathSection = new List<string> { folderRootUnc };

            // A structure value of exactly 2 switches to the flat id-based layout in the else
            // branch; any other value builds the customer/client/project layout.
            if (!checkSystemVariableJobActiveCreateFolderStructure.Equals(2))
            {
                if (useCustomerFolder)
                {
                    folderPathSection.Add(resourceFolder);
                }

                folderPathSection.Add(clientSubFolder);

                if (useProjectFolder)
                {
                    folderPathSection.Add(projectFolder);
                }

                // Worked cases for jobId 12345 and jobFolderExtra " Web": value 1 gives "12345
                // Web", value 2 gives " Web (12345)", and any other value gives " Web" with no id
                // at all.
                switch (checkSystemVariableJobActiveCreateFolder)
                {
                    case 1: folderPathSection.Add($"{jobId}{jobFolderExtra}"); break;
                    case 2: folderPathSection.Add($"{jobFolderExtra} ({jobId})"); break;
                    default: folderPathSection.Add(jobFolderExtra); break;
                }
            }
            else
            {
                var jobIdRoot = jobId.ToString();
                // Math.Min keeps Substring in range for short ids: job 7 gives sections "7docs"
                // and "7", and job 12345 gives "12docs" and "12345".
                folderPathSection.Add(jobIdRoot.Substring(0, Math.Min(jobIdRoot.Length, 2)) + "docs");
                folderPathSection.Add(jobIdRoot);
            }

            return folderPathSection;
        }

        public IEnumerable<int> GetJobFolderUncList(List<GetJobFolderUncListResultDTO> foldersData, string directoryPath)
        {
            // Normalising the path here puts it in the same PathCombine form as the UNC values
            // built in GetJobFoldersData, so the comparison is like for like.
            directoryPath = DocumentStaticMethods.PathCombine(directoryPath);

            // No Distinct is applied, so a job with several matching folder rows is returned once
            // per row. The query is deferred and runs each time the result is enumerated.
            return foldersData
                .Where(x => !string.IsNullOrWhiteSpace(x.UNC) && DocumentStaticMethods.IsSameOrSubFolder(x.UNC, directoryPath))
                .Select(x => x.JobId);
        }

        public async Task<IEnumerable<int>> GetJobFolderUncList(int storageProviderId, string directoryPath)
        {
            // The raw directoryPath goes to the data query; it is normalised only inside the
            // filtering overload.
            var foldersData = await GetJobFoldersData(storageProviderId, directoryPath);

            return GetJobFolderUncList(foldersData, directoryPath);
        }

        public async Task<List<GetJobFolderUncListResultDTO>> GetJobFoldersData(int storageProviderId, string directoryPath)
        {
            // The directory path is passed to the data context along with the provider; the result
            // still goes through GetJobFolderPaths for every returned row.
            var data = await _dbContext.GetJobFolderDataVisualization(storageProviderId, directoryPath);

            var result = new List<GetJobFolderUncListResultDTO>();

            // Loop through jobs & combine data to build friendly directory path
            foreach (var jobData in data)
            {
                // Create path and add to base folder to create a master path
                var folderPathSection = GetJobFolderPaths(
                    jobData.FolderRootUnc, jobData.JobId, jobData.UseCustomerFolder,
                    jobData.ResourceFolder, jobData.ClientSubFolder, jobData.UseProjectFolder,
                    jobData.ProjectFolder, jobData.JobFolderExtra);

                // Add record for each branch path it exists on
                var row = new GetJobFolderUncListResultDTO
                {
                    JobId = jobData.JobId,
                    IsPrimary = jobData.Primary,
                    JobFolderId = jobData.JobFolderId,
                    JobSubFolderStructurePath = jobData.JobSubFolderStructurePath,
                    RootFolderPath = jobData.FolderRootPath,
                    StorageProviderId = jobData.StorageProviderId,
                    UNC = DocumentStaticMethods.PathCombine(folderPathSection.ToArray())
                };

                // One output row is added per data row, so a job stored under several folder
                // setups yields several rows with different UNC values.
                result.Add(row);
            }

            return result;
        }

        public async Task<List<ResourceFolderDataVisualization>> GetResourceFoldersData(int storageProviderId)
        {
            // Passed through unchanged; the UNC for each resource is built later in
            // GetResourceFolderUncList.
            return await _dbContext.GetResourceFolderDataVisualization(storageProviderId);
        }

        public IEnumerable<int> GetResourceFolderUncList(List<ResourceFolderDataVisualization> foldersData, string directoryPath)
        {
            // Loop through Resource folder's & combine data to build UNC path
            var fullPathList = new List<FolderResourceListUnc>();
            foreach (var foldersDataRecord in foldersData)
            {
                // Create UNC path and store with resource ID in list
                var folderPathSection = new List<string> { foldersDataRecord.FolderRootUnc + "\\" + foldersDataRecord.ResourceFolder };
                var row = new FolderResourceListUnc
                {
                    Id = foldersDataRecord.ResourceId,
                    UNC = DocumentStaticMethods.PathCombine(folderPathSection.ToArray())
                };

                fullPathList.Add(row);
            }

            // Normalised after the loop so it is compared in the same PathCombine form as the UNC
            // values just built.
            directoryPath = DocumentStaticMethods.PathCombine(directoryPath);

            // Same filtering as the job version: blank UNCs are skipped, and results are deferred
            // and not de-duplicated.
            return fullPathList
                .Where(x => !string.IsNullOrWhiteSpace(x.UNC) && DocumentStaticMethods.IsSameOrSubFolder(x.UNC, directoryPath))
                .Select(x => x.Id);
        }

        public async Task<IEnumerable<int>> GetResourceFolderUncList(int storageProviderId, string directoryPath)
        {
            // Get Data
            var foldersData = await GetResourceFoldersData(storageProviderId);

            return GetResourceFolderUncList(foldersData, directoryPath);
        }

        /// <summary>
        /// A null patch throws ArgumentException even though the parameter defaults to null. Checks
        /// run in a fixed order: early exit, resource type validity, folder path, then sub folder.
        /// The first conflict found is thrown.
        /// </summary>
        public async Task validateResourceFolderSetup(IPatchDataObject<ResourceFolderSetup> resourceFolderPatch = null)
        {
            int? storageProviderId;
            string folderPath;
            string subFolderPath;
            bool folderPathChanged;
            bool subFolderPathChanged;
            int? resourceTypeId;

            if (resourceFolderPatch is not null)
            {
                // Exits without checks when each of FolderPath and SubFolder is either unchanged
                // or now empty, so clearing a path never triggers a duplicate check.
                if ((!resourceFolderPatch.Changed(x => x.FolderPath) || string.IsNullOrEmpty(resourceFolderPatch.Current.FolderPath)) &&
                    (!resourceFolderPatch.Changed(x => x.SubFolder) || string.IsNullOrEmpty(resourceFolderPatch.Current.SubFolder)))
                {
                    return;
                }

                storageProviderId = resourceFolderPatch.Current.StorageProviderId;
                folderPath = resourceFolderPatch.Current.FolderPath;
                subFolderPath = resourceFolderPatch.Current.SubFolder;
                folderPathChanged = resourceFolderPatch.Changed(x => x.FolderPath);
                subFolderPathChanged = resourceFolderPatch.Changed(x => x.SubFolder);
                resourceTypeId = resourceFolderPatch.Current.ResourceTypeId;
            }
            else
            {
                throw new ArgumentException();
            }

            var resTypes =
            await _workBookResolver.ResolveAsync<List<wbEnum>>(new WBEnumRequest() { Id = WBEnumsEnum.WBEnumResourceType });
            // The current ResourceTypeId must be one of the values in the resolved resource-type
            // enum list; a null or unknown type throws msgInvalidResourceTypeSelected.
            if (!resTypes.Select(x => x.Value).Contains(resourceFolderPatch.Current.ResourceTypeId))
            {
                throw _messageProvider.MessageException(MessageEnum.msgInvalidResourceTypeSelected);
            }

            // Runs only for a non-empty folder path that this patch changed. The first query is
            // scoped to the record's resource type. The second passes a null type, and the value
            // it returns is looked up among the resource types so its description can be named in
            // the message.
            if (!string.IsNullOrEmpty(folderPath) & folderPathChanged)
            {
                var resourceFolderInUse = await _dbContext.ValidateResourceFolderAndSubFolderPath(resourceTypeId, storageProviderId, folderPath, null);
                if (resourceFolderInUse.HasValue)
                {
                    throw _messageProvider.MessageException(MessageEnum.msgDuplicateResourceFolder, new[] { folderPath });
                }

                // Confirm the folderStructure is unique against jobfolders

                resourceFolderInUse = await _dbContext.ValidateResourceFolderAndSubFolderPath(null, storageProviderId, folderPath, null);
                if (resourceFolderInUse.HasValue)
                {
                    throw _messageProvider.MessageException(
                        MessageEnum.msgDuplicateResourceFolderToJobFolder,
                        new[]
                        {
                            $"{resTypes.First(rt => rt.Value == resourceFolderInUse)?.Description}"
                        });
                }
            }
            // Mirrors the folder-path checks for the sub folder: first within the resource type,
            // then without it. The second exception carries both the sub folder and the matched
            // resource type's description.
            if (!string.IsNullOrEmpty(subFolderPath) & subFolderPathChanged)
            {

                // Confirm the subfolderstructure is unique against subfolders
                var resourceSubFolderInUse = await _dbContext.ValidateResourceFolderAndSubFolderPath(resourceTypeId, storageProviderId, null, subFolderPath);
                if (resourceSubFolderInUse.HasValue)
                {
                    throw _messageProvider.MessageException(MessageEnum.msgDuplicateResourceSubFolder, new[] { subFolderPath });
                }

                // Confirm the subfolderstructure is unique against jobs
                resourceSubFolderInUse = await _dbContext.ValidateResourceFolderAndSubFolderPath(null, storageProviderId, null, subFolderPath);

                if (resourceSubFolderInUse.HasValue)
                {
                    throw _messageProvider.MessageException(
                        MessageEnum.msgDuplicateResourceSubFolderToJobFolder,
                        new[]
                        {
                            subFolderPath,
                            $"{resTypes.First(rt => rt.Value == resourceSubFolderInUse)?.Description}"
                        });
                }
            }
        }

        /// <summary>
        /// A null patch throws ArgumentException. Records without an Id are skipped entirely, so a
        /// new job folder is only checked once it is saved and edited again.
        /// </summary>
        public async Task validateJobFolderSetup(IPatchDataObject<JobFolderSetup> jobFolderPatch = null)
        {
            int? storageProviderId;
            string folderPath;
            string subFolderPath;
            bool folderPathChanged;
            bool subFolderPathChanged;
            int? jobFolderId;
            int? departmentId;
            int? companyId;
            int? folderType;
            bool useCustomerFolder;

            if (jobFolderPatch is not null)
            {
                // Exits only when both path fields are unchanged or empty and UseCustomerFolder is
                // true. With UseCustomerFolder false, validation continues even if no path
                // changed.
                if ((!jobFolderPatch.Changed(x => x.FolderRootUnc) || string.IsNullOrEmpty(jobFolderPatch.Current.FolderRootUnc)) &&
                    (!jobFolderPatch.Changed(x => x.JobSubFolderStructurePath) || string.IsNullOrEmpty(jobFolderPatch.Current.JobSubFolderStructurePath)) &&
                    jobFolderPatch.Current.UseCustomerFolder)
                {
                    // We are not changing folder structure.
                    return;
                }

                storageProviderId = jobFolderPatch.Current.StorageProviderId;
                folderPath = jobFolderPatch.Current.FolderRootUnc;
                subFolderPath = jobFolderPatch.Current.JobSubFolderStructurePath;
                folderPathChanged = jobFolderPatch.Changed(x => x.FolderRootUnc);
                subFolderPathChanged = jobFolderPatch.Changed(x => x.JobSubFolderStructurePath);
                jobFolderId = jobFolderPatch.Current.Id;
                departmentId = jobFolderPatch.Current.DepartmentId;
                companyId = jobFolderPatch.Current.CompanyId;
                folderType = jobFolderPatch.Current.FolderType;
                useCustomerFolder = jobFolderPatch.Current.UseCustomerFolder;
            }
            else
            {
                throw new ArgumentException();
            }

            // Skip validation when new record is inserting.
            if (!jobFolderId.HasValue)
            {
                return;
            }

            // When the sub folder is unchanged, only the root folder path is checked. When it
            // changed, only the sub-folder combinations are checked.
            if (!subFolderPathChanged)
            {
                // The condition reduces to a non-empty folder path with UseCustomerFolder false,
                // whether or not the path changed. The query passes null department and company,
                // so it looks for a clash regardless of either.
                if (!string.IsNullOrEmpty(folderPath) &&
                    (folderPathChanged && !useCustomerFolder || !useCustomerFolder))
                {
                    var duplicatedJobFolder = await _dbContext.ValidateJobFolderAndSubFolderPath(
                        null,
                        folderPath,
                        null,
                        null,
                        storageProviderId,
                        jobFolderId,
                        folderType);

                    if (duplicatedJobFolder is not null)
                    {
                        throw _messageProvider.MessageException(MessageEnum.msgDuplicateJobFolderSubFolderWithoutDepartmentAndCompany, new[] { folderPath });
                    }
                }

                // Second root-path check, run only when the path changed. It is scoped to this
                // record's department and company, and the message names the clashing folder.
                if (!string.IsNullOrEmpty(folderPath) && folderPathChanged)
                {
                    var duplicatedJobFolder = await _dbContext.ValidateJobFolderAndSubFolderPath(
                        departmentId,
                        folderPath,
                        null,
                        companyId,
                        storageProviderId,
                        jobFolderId,
                        folderType);

                    if (duplicatedJobFolder is not null)
                    {
                        throw _messageProvider.MessageException(MessageEnum.msgDuplicateJobFolderSubFolder, new[] { duplicatedJobFolder?.Name });
                    }
                }

            }
            else
            {
                // The first sub-folder check passes only the sub-folder path, with no department,
                // company or root path, and throws with the sub-folder path itself.
                if (await _dbContext.ValidateJobFolderAndSubFolderPath(null, null, subFolderPath, null, storageProviderId, jobFolderId, folderType) is not null)
                {
                    throw _messageProvider.MessageException(MessageEnum.msgDuplicateJobSubFolderSubFolderWithoutDepartmentAndCompany, new[] { subFolderPath });
                }

                // This query runs even for an empty sub folder, but an empty sub folder never
                // throws. Because & binds tighter than &&, the test reads as non-empty sub folder
                // and (match found & changed), and changed is always true in this branch.
                var duplicatedJobFolder = await _dbContext.ValidateJobFolderAndSubFolderPath(departmentId, folderPath, subFolderPath, companyId, storageProviderId, jobFolderId, folderType);
                if (!string.IsNullOrEmpty(subFolderPath) && duplicatedJobFolder is not null & subFolderPathChanged)
                {
                    throw _messageProvider.MessageException(MessageEnum.msgDuplicateJobFolderSubFolders, new[] { subFolderPath, duplicatedJobFolder?.Name });
                }
            }
        }

        /// <summary>
        /// Returns true only when at least one record was bulk-inserted. Each converted record is
        /// stamped with the given userId and with DateTime.UtcNow read separately for each record.
        /// A job/folder pair is converted using the setup found under its FolderId in the lookup.
        /// </summary>
        public async Task<bool> RefreshJobFolderRows(int userId, List<int> jobIds, List<int> jobStatusIds)
        {
            var insertedRows = false;
            var jobsAndFolders = await _dbContext.GetJobsAndFolders(jobIds, jobStatusIds);

            var jobFolderSetupLookup = await _dbContext.GetJobFolderSetups(jobsAndFolders);
            var records = jobsAndFolders.Map(x => _jobFolderConverter.ConvertToJobFolder(jobFolderSetupLookup[x.FolderId], x.JobId, false, 1, userId, DateTime.UtcNow));

            // Distinct is deferred, so it is re-evaluated both by GetJobFolders and by the filter
            // loop.
            var selectedJobIds = records.Select(x => x.JobId).Distinct();
            var jobFolders = await _dbContext.GetJobFolders(selectedJobIds);

            var insertrecords = FilterOutExistingJobFolders(records, selectedJobIds, jobFolders);
            if (insertrecords.Count > 0)
            {
                await _bulkProcessor.BulkInsertAsync(insertrecords);
                insertedRows = true;
            }
            return insertedRows;
        }

        /// <summary>
        /// Only the first converted record for each job id is considered; later records for the
        /// same job are never inserted in this pass. Example: job 5 with two folder pairs yields at
        /// most the first one.
        /// </summary>
        private List<JobFolder> FilterOutExistingJobFolders(List<JobFolder> records, IEnumerable<int> selectedJobIds, List<JobFolder> jobFolders)
        {
            List<JobFolder> insertrecords = new();
            foreach (var jobId in selectedJobIds)
            {
                // Primary is set on the candidate before the duplicate test, so the candidate is
                // marked whether or not it ends up inserted.
                var insertrecord = records.FirstOrDefault(x => x.JobId == jobId);
                if (insertrecord != null)
                {
                    // Check if JobFolder table already has a primary => if it have => then we need to check if any existing record match the primary job entry.

                    if (!jobFolders.Exists(x => x.JobId == jobId && x.Primary)) { insertrecord.Primary = true; } // Primary job is missing => insert record as primary job


                    // Compare if any existing job entries in JobFolder table match with the insertrecord.
                    if (!jobFolders.Exists(x =>
                        x.JobId == jobId &&
                            x.StorageProviderId == insertrecord.StorageProviderId &&
                            x.FolderRootUnc == insertrecord.FolderRootUnc &&
                            x.ClientSubFolder == insertrecord.ClientSubFolder &&
                            x.UseProjectFolder == insertrecord.UseProjectFolder &&
                            x.UseCustomerFolder == insertrecord.UseCustomerFolder)) { insertrecords.Add(insertrecord); };
                }
            }

            // An existing row counts as a match only on job id, storage provider, root UNC, client
            // sub folder and the project and customer flags; differences in any other field do not
            // cause an insert.
            return insertrecords;
        }

        /// <summary>
        /// Returns every company the data context gives for the provider, not just the matches; the
        /// match set is used only to detect ambiguity. Paths are compared after PathCombine and
        /// trailing-separator trimming, ignoring case, so a trailing slash or a case difference
        /// alone does not prevent a match.
        /// </summary>
        public async Task<List<Company>> getVoucherCompanies(int storageProviderId, string directoryPath)
        {
            var companyDataVisualizationData = await _dbContext.GetVoucherCompanies(storageProviderId);
            // The archive-path and hot-folder-path matches are concatenated, not merged, so one
            // company matching on both paths counts twice and trips the more-than-one check.
            var matchingCompanies = companyDataVisualizationData
                .Where(x => DocumentStaticMethods.PathCombine(directoryPath)
                .TrimEnd('/', '\\').Equals(DocumentStaticMethods.PathCombine(x.VoucherFileArchivePath)
                .TrimEnd('/', '\\'), StringComparison.OrdinalIgnoreCase))
                .Concat(companyDataVisualizationData
                    .Where(x => DocumentStaticMethods.PathCombine(directoryPath)
                    .TrimEnd('/', '\\').Equals(DocumentStaticMethods.PathCombine(x.VoucherHotFolderFilePath)
                    .TrimEnd('/', '\\'), StringComparison.OrdinalIgnoreCase)));

            // If more than one company match, throw an error
            if (matchingCompanies.Count() > 1)
            {
                // Distinct keeps each company name once in the message even when a company matched
                // twice.
                var listOfCompanies = String.Join(", ", matchingCompanies.Select(x => x.Name).Distinct().ToList());
                var errorMessage = _workBookService.GetMessage(MessageEnum.msgFileUploadDuplicateCompanyVoucherPath);
                if (string.IsNullOrEmpty(errorMessage))
                {
                    // Fallback text used when no message text is configured; its placeholder is
                    // replaced just below like the configured text.
                    errorMessage = "Storage provider for companies: ¤T1¤ is setup incorrect";
                }
                errorMessage = errorMessage.Replace("¤T1¤", listOfCompanies);

                throw new WorkBookMessageException(errorMessage, MessageEnum.msgFileUploadDuplicateCompanyVoucherPath);
            }

            return companyDataVisualizationData;
        }

        /// <summary>
        /// An empty or null fileName throws ArgumentException, and a null directory becomes empty.
        /// getVoucherCompanies may throw before any extension is checked. By default the
        /// file-viewer list plus the required extensions from application settings applies; inside
        /// a company voucher archive the company voucher list and its own failure message apply.
        /// </summary>
        public async Task validateAllowedExtensions(string fileName, int storageProviderId, string directoryPath)
        {
            var extension = ".";
            var variableFileExtension = SystemVariableEnum.svFileViewerAllowExtensions;
            directoryPath ??= string.Empty;

            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentException("Invalid argument provided for fileName", nameof(fileName));
            }

            var matchingCompanies = await getVoucherCompanies(storageProviderId, directoryPath);

            var failureMessageEnum = MessageEnum.msgFileUploadNotAllowed;
            // The first company whose VoucherFileArchivePath covers the directory switches to the
            // voucher settings; later companies are not examined.
            foreach (var company in matchingCompanies)
            {
                if (DocumentStaticMethods.IsSameOrSubFolder(company.VoucherFileArchivePath, directoryPath))
                {
                    variableFileExtension = SystemVariableEnum.svCompanyVoucherFileArchive;
                    failureMessageEnum = MessageEnum.msgFileUploadNotAllowedCompanyVoucherExtension;
                    break;
                }
            }

            switch (variableFileExtension)
            {
                case SystemVariableEnum.svCompanyVoucherFileArchive:
                    // Only the system variable is lower-cased; the voucher list is used without
                    // any required extensions being added.
                    extension = _workBookService.GetSystemVariable<string>(SystemVariableEnum.svCompanyVoucherFileArchive).ToLower();
                    break;
                case SystemVariableEnum.svFileViewerAllowExtensions:
                    var requiredExtension = _applicationSettings.Get<string>(ApplicationSettingsNameEnum.RequiredAllowedFileExtensions);
                    // The required extensions from application settings are appended after a comma
                    // without lower-casing, so the combined list reads as one comma-separated
                    // string.
                    extension = _workBookService.GetSystemVariable<string>(SystemVariableEnum.svFileViewerAllowExtensions).ToLower() + "," + requiredExtension;
                    break;
                default:
                    throw new WorkBookMessageException(_workBookService.GetMessage(MessageEnum.msgFileUploadFileViewerAllowExtensionCouldNotBeLoaded),
                        MessageEnum.msgFileUploadFileViewerAllowExtensionCouldNotBeLoaded);
            }

            // Spaces are removed and the list is split on commas, and the file's extension,
            // lower-cased, must equal one entry exactly. Example: a setting "pdf, Docx" becomes
            // the entries "pdf" and "docx".
            if (!extension.Replace(" ", "").Split(',').ToList().Contains(fileName.GetFileExtension().ToLower()))
            {
                throw new WorkBookMessageException(_workBookService.GetMessage(failureMessageEnum), failureMessageEnum);
            }
        }
    }
}
