/*
 * Declares the asynchronous data-access contract for document storage. It checks folder type,
 * company, department and storage-provider combinations, resolves job and resource folder paths,
 * and reads job folders, folder setups, voucher companies and visualization rows.
 */
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace Workbook.Documents.DataAccess;

public interface IDocumentDbContext
{
    Task<bool> ValidateCompanyAndDepartment(int folderType, int? departmentId, int? storageProviderId, int? companyId);
    Task<bool> ValidateCompany(int folderType, int? storageProviderId, int? companyId);
    /// <summary>
    /// Returns a nullable int rather than a bool, so callers must handle a null result.
    /// </summary>
    Task<int?> ValidateResourceFolderAndSubFolderPath(int? resourceTypeId, int? storageProviderId, string folderPath, string subFolderPath);
    Task<JobFolderSetup?> ValidateJobFolderAndSubFolderPath(int? departmentId, string folderPath, string subFolderPath, int? companyId, int? storageProviderId, int? jobFolderId, int? folderType);
    Task<List<(int JobId, int FolderId)>> GetJobsAndFolders(List<int> jobIds, List<int> jobStatusIds);
    Task<List<JobFolderDataVisualization>?> GetJobFolderDataVisualization(int storageProviderId);
    /// <summary>
    /// Overload that adds a directory path to the storage provider id.
    /// </summary>
    Task<List<JobFolderDataVisualization>?> GetJobFolderDataVisualization(int storageProviderId, string directoryPath);
    /// <summary>
    /// Takes the same (job id, folder id) pair shape that GetJobsAndFolders returns, and yields
    /// setups keyed by an int.
    /// </summary>
    Task<Dictionary<int, JobFolderSetup>> GetJobFolderSetups(List<(int jobId, int jobFolderId)> jobsAndFolders);
    Task<List<JobFolder>> GetJobFolders(IEnumerable<int> selectedJobIds);
    Task<List<Company>?> GetVoucherCompanies(int storageProviderId);
    Task<List<ResourceFolderDataVisualization>?> GetResourceFolderDataVisualization(int storageProviderId);
}
