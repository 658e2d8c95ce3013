/*
 * Looks up job-folder and resource-folder setups through OrmLite on the connection held by the
 * injected connector. It answers whether a company or department is already configured for a
 * storage provider, finds folder paths that clash with existing setups, and reads job folders,
 * voucher companies and reporting rows. Most methods build a typed SqlExpression, run it
 * asynchronously and return the rows or a boolean. The validation methods then pick the first
 * match in memory, comparing paths lower-cased with leading and trailing slashes and backslashes
 * trimmed. The raw-SQL methods fill format templates with a provider id, escaped text or numbered
 * SqlParameter names.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.DataAccess;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.DataAccess.Extensions;

namespace Workbook.Documents.DataAccess;

public partial class DocumentDbContext : IDocumentDbContext
{
    private readonly IDbConnector _dbConnector;
    /// <summary>
    /// Trimmed from both ends before path comparisons, so "\\Srv\Jobs\" and "srv\jobs" both become
    /// "srv\jobs" and compare equal; separators inside the path are left as they are.
    /// </summary>
    private char[] charsToTrim = { '/', '\\' };

    public DocumentDbContext(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    /// <summary>
    /// True when a setup exists with no department and the given company, provider and folder type,
    /// which makes it a company-level setup.
    /// </summary>
    public async Task<bool> ValidateCompany(int folderType, int? storageProviderId, int? companyId)
    {
        var expression = _dbConnector.Db.From<JobFolderSetup>()
            .Where(x => x.DepartmentId == null
                        && x.CompanyId == companyId
                        && x.StorageProviderId == storageProviderId
                        && x.FolderType == folderType);

        return await _dbConnector.Db.ExistsAsync(expression);
    }

    /// <summary>
    /// Same check as ValidateCompany, except DepartmentId must equal departmentId instead of being
    /// null.
    /// </summary>
    public async Task<bool> ValidateCompanyAndDepartment(int folderType, int? departmentId, int? storageProviderId, int? companyId)
    {
        var expression = _dbConnector.Db.From<JobFolderSetup>()
            .Where(x => x.DepartmentId == departmentId
                        && x.CompanyId == companyId
                        && x.StorageProviderId == storageProviderId
                        && x.FolderType == folderType);

        return await _dbConnector.Db.ExistsAsync(expression);
    }

    /// <summary>
    /// Returns the ResourceTypeId of a resource folder setup whose path clashes, or null when
    /// nothing clashes. Which query is built depends on which of folderPath and subFolderPath is
    /// set, and the flags below record which in-memory check applies.
    /// </summary>
    public async Task<int?> ValidateResourceFolderAndSubFolderPath(int? resourceTypeId, int? storageProviderId, string folderPath, string subFolderPath)
    {
        int? resourceFolderInUse = null;
        bool checkDuplicateFolderPathAndSubFolderPath = false;
        bool checkIfolderPathExistInJobFolder = false;
        var expression = _dbConnector.Db.From<ResourceFolderSetup>();
        if(!string.IsNullOrEmpty(folderPath) && string.IsNullOrEmpty(subFolderPath) && resourceTypeId != null)
        {
            // The join also keeps only resource setups of the requested type; for type 3, job
            // folders with UseCustomerFolder set do not count as a clash.
            if (resourceTypeId != 3)
            {
                expression.Join<JobFolderSetup>((x, y) => x.StorageProviderId == y.StorageProviderId && x.ResourceTypeId == resourceTypeId)
                .Where<JobFolderSetup>(x =>
                                            x.FolderRootUnc == folderPath
                                        || x.JobSubFolderStructurePath == folderPath);
            }
            else
            {
                expression.Join<JobFolderSetup>((x, y) => x.StorageProviderId == y.StorageProviderId && x.ResourceTypeId == resourceTypeId)
                .Where<JobFolderSetup>(x => 
                                                !x.UseCustomerFolder
                                                && (
                                                        x.FolderRootUnc == folderPath
                                                        || x.JobSubFolderStructurePath == folderPath
                                                    )
                                        );
            }
            
            checkIfolderPathExistInJobFolder = true;
        }
        else if (string.IsNullOrEmpty(folderPath) && !string.IsNullOrEmpty(subFolderPath) && resourceTypeId != null)
        {
            // Subfolder only: resource setups of any type on a provider that has a job folder
            // whose root or sub-structure path equals subFolderPath.
            expression.Join<JobFolderSetup>((x, y) => x.StorageProviderId == y.StorageProviderId)
                .Where<JobFolderSetup>(x => 
                                                x.FolderRootUnc == subFolderPath
                                                || x.JobSubFolderStructurePath == subFolderPath
                                        );
            checkIfolderPathExistInJobFolder = true;
        }
        else
        {
            // Covers both paths set, both empty, or no resource type: all resource setups of the
            // provider, compared by path in memory below.
            expression.Where(x => x.StorageProviderId == storageProviderId);
            checkDuplicateFolderPathAndSubFolderPath = true;
        }

        // Rows are ResourceFolderSetup even when joined; the join only filters them.
        var result = await _dbConnector.Db.SelectAsync(expression);

        if (checkDuplicateFolderPathAndSubFolderPath)
        {
            // Example: folderPath "/Docs/" with no subfolder first seeks a row whose FolderPath
            // normalises to "docs", then one whose SubFolder does; in every other case FolderPath
            // is compared with subFolderPath.
            if (!string.IsNullOrEmpty(folderPath) && string.IsNullOrEmpty(subFolderPath))
            {
                resourceFolderInUse = result.FirstOrDefault(fp => fp.FolderPath?.ToLower().Trim(charsToTrim) == folderPath?.ToLower().Trim(charsToTrim))?.ResourceTypeId;
                if (resourceFolderInUse == null)
                {
                    resourceFolderInUse = result.FirstOrDefault(fp => fp.SubFolder?.ToLower().Trim(charsToTrim) == folderPath?.ToLower().Trim(charsToTrim))?.ResourceTypeId;
                }
            }
            else
            {
                resourceFolderInUse = result.FirstOrDefault(fp => fp.FolderPath?.ToLower().Trim(charsToTrim) == subFolderPath?.ToLower().Trim(charsToTrim))?.ResourceTypeId;
            }
        }
        else if (checkIfolderPathExistInJobFolder)
        {
            // The joins above ignore storageProviderId, so the provider is filtered here; a
            // matching type 3 row wins over any other type.
            resourceFolderInUse = result.FirstOrDefault(fp => fp.StorageProviderId == storageProviderId && fp.ResourceTypeId == 3)?.ResourceTypeId;
            if(resourceFolderInUse == null)
            {
                resourceFolderInUse = result.FirstOrDefault(fp => fp.StorageProviderId == storageProviderId && fp.ResourceTypeId != 3)?.ResourceTypeId;
            }
        }

        return resourceFolderInUse;
    }

    /// <summary>
    /// Returns the job folder setup that clashes with the given paths, or the setup identified by
    /// jobFolderId, or null.
    /// </summary>
    public async Task<JobFolderSetup> ValidateJobFolderAndSubFolderPath(int? departmentId, string folderPath, string subFolderPath, int? companyId, int? storageProviderId, int? jobFolderId, int? folderType)
    {
        var expression = _dbConnector.Db.From<JobFolderSetup>();
        // Paths equal after normalising, both null included, load only the row being edited.
        if (folderPath?.ToLower().Trim(charsToTrim) == subFolderPath?.ToLower().Trim(charsToTrim))
        {
            expression.Where(x => x.Id == jobFolderId);
        }
        else if (jobFolderId != null)
        {
            if (string.IsNullOrEmpty(subFolderPath))
            {
                if (departmentId != null || companyId != null)
                {
                    expression.Where(x => x.StorageProviderId == storageProviderId);
                }
                else
                {
                    // Without company or department, only job setups on a provider whose resource
                    // setup uses folderPath as path or subfolder are loaded.
                    expression.Join<ResourceFolderSetup>((x, y) => x.StorageProviderId == y.StorageProviderId)
                        .Where<ResourceFolderSetup>(x => x.FolderPath == folderPath || x.SubFolder == folderPath);
                }
            }
            else
            {
                expression.Join<ResourceFolderSetup>((x, y) => x.StorageProviderId == y.StorageProviderId)
                        .Where<ResourceFolderSetup>(x => x.FolderPath == subFolderPath || x.SubFolder == subFolderPath);
            }
        }
        else
        {
            // No jobFolderId: every setup of the provider that has a root UNC path.
            expression.Where(x => x.FolderRootUnc != null && x.StorageProviderId == storageProviderId);
        }

        var result = new JobFolderSetup();
        var storageProviderJobFolders = await _dbConnector.Db.SelectAsync(expression);
        // Replaces the empty object from the line above; this first row for the provider is the
        // result when no company is given.
        result = storageProviderJobFolders.FirstOrDefault(fp => fp.StorageProviderId == storageProviderId);

        if (companyId != null)
        {
            // With a company, matches are tried in order: same root path, department and folder
            // type; same root path under another company; then a job sub-structure path equal to
            // folderPath.
            result = storageProviderJobFolders.FirstOrDefault(fp => fp.FolderRootUnc?.ToLower().Trim(charsToTrim) == folderPath?.ToLower().Trim(charsToTrim) && fp.DepartmentId == departmentId && fp.FolderType == folderType);
            if (result == null)
            {
                result = storageProviderJobFolders.FirstOrDefault(fp => fp.FolderRootUnc?.ToLower().Trim(charsToTrim) == folderPath?.ToLower().Trim(charsToTrim) && fp.CompanyId != companyId);
            }

            if (!string.IsNullOrEmpty(folderPath) && result == null)
            {
                result = storageProviderJobFolders.FirstOrDefault(fp => fp.JobSubFolderStructurePath?.ToLower().Trim(charsToTrim) == folderPath?.ToLower().Trim(charsToTrim));
            }
        }

        // When a subfolder was given and nothing matched, the setup being edited is returned.
        if (!string.IsNullOrEmpty(subFolderPath) && result == null)
        {
            result = storageProviderJobFolders.FirstOrDefault(x => x.Id == jobFolderId);
        }

        return result;
    }

    public async Task<List<JobFolderDataVisualization>> GetJobFolderDataVisualization(int storageProviderId, string? directoryPath)
    {
        // The provider id is an int, so formatting it into the SQL needs no escaping.
        var query = string.Format(jobFolderDataVisualizationQuery, storageProviderId);

        if (directoryPath != null)
        {
            // Single quotes are doubled, so "O'Brien" is embedded as the literal 'O''Brien'; a
            // null directory adds no filter and gives the same query as the overload below.
            query += string.Format(jobFolderDataVisualizationQueryWithDirectory, directoryPath.Replace("'", "''"));
        }

        return (await _dbConnector.Db.SqlListAsync<JobFolderDataVisualization>(query))!;
    }

    public async Task<List<JobFolderDataVisualization>> GetJobFolderDataVisualization(int storageProviderId)
    {
        var query = string.Format(jobFolderDataVisualizationQuery, storageProviderId);

        return (await _dbConnector.Db.SqlListAsync<JobFolderDataVisualization>(query))!;
    }

    public async Task<List<ResourceFolderDataVisualization>> GetResourceFolderDataVisualization(int storageProviderId)
    {
        var query = string.Format(resourceFolderDataVisualizationQuery, storageProviderId);

        return (await _dbConnector.Db.SqlListAsync<ResourceFolderDataVisualization>(query))!;
    }

    public async Task<List<JobFolder>> GetJobFolders(IEnumerable<int> selectedJobIds)
    {
        // Restricts the job folders to the selected job ids.
        var expression = _dbConnector.Db.From<JobFolder>().WBIn(x => x.JobId, selectedJobIds);

        return await _dbConnector.Db.WBSelectAsync(expression);
    }
    public async Task<List<Company>> GetVoucherCompanies(int storageProviderId)
    {
        // Companies whose voucher file archive path uses this storage provider.
        var expression = _dbConnector.Db.From<Company>().Where(x => x.VoucherFileArchivePathStorageProviderId == storageProviderId);

        return await _dbConnector.Db.WBSelectAsync(expression);
    }
    /// <summary>
    /// Only the folder ids from the pairs filter the query, and setups without a storage provider
    /// are dropped; the result is keyed by setup Id.
    /// </summary>
    public async Task<Dictionary<int, JobFolderSetup>> GetJobFolderSetups(List<(int jobId, int jobFolderId)> jobsAndFolders)
    {
        var expression = _dbConnector.Db.From<JobFolderSetup>()
            .Where(x => x.StorageProviderId != null)
            .WBIn(x => x.Id, jobsAndFolders.Select(x => x.jobFolderId));

        return (await _dbConnector.Db.WBSelectAsync(expression)).ToDictionary(x => x.Id);
    }

    public async Task<List<(int JobId, int FolderId)>> GetJobsAndFolders(List<int> jobIds, List<int> jobStatusIds)
    {
        var queryParameters = new List <SqlParameter> { };
        // Example: jobIds [7, 9] gives "@id0,@id1" in the template, bound below as id0 = 7 and id1
        // = 9.
        var query = string.Format(jobsAndFoldersQuery, string.Join(',', jobIds.Select((id, i) => $"@id" + i.ToString())));

        for (var i = 0; i < jobIds.Count; i++)
        {
            queryParameters.Add(new SqlParameter("id" + i.ToString(), jobIds[i]));
        }

        if (jobStatusIds.Any())
        {
            query += jobsAndFoldersStatusQuery;
            // The job placeholder is already filled, so this second Format puts
            // "@status0,@status1,..." into the placeholder of the appended status clause.
            query = string.Format(query, string.Join(',', jobStatusIds.Select((id, i) => $"@status" + i.ToString())));

            for (var i = 0; i < jobStatusIds.Count; i++)
            {
                queryParameters.Add(new SqlParameter("status" + i.ToString(), jobStatusIds[i]));
            }
        }

        var jobsAndFoldersResult = await _dbConnector.Db.SqlListAsync<JobJobFolder>(query, queryParameters);

        // Each row becomes a (JobId, JobFolderId) tuple.
        return jobsAndFoldersResult.Select(jobJobFolder => ((jobJobFolder.JobId, jobJobFolder.JobFolderId))).ToList()!;
    }
}
