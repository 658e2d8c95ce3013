using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
// using Workbook.Documents.DataAccess.Inteface; (namespace held by no part)

namespace Workbook.Documents.Logic
{
    /// <summary>
    /// Contract for the document storage rules behind folder setups, folder lookups and upload
    /// checks. Methods named validate return a plain Task, so a failed check can only surface as a
    /// faulted task, never as a result value. GetJobFolderUncList and GetResourceFolderUncList each
    /// come in two overloads: one loads the folder rows by storage provider, the other works on
    /// rows already loaded, so a caller holding the rows from GetJobFoldersData or
    /// GetResourceFoldersData can match several directory paths without reading the rows again. The
    /// job lookups take a directory path when loading rows, while GetResourceFoldersData takes only
    /// the provider, so resource filtering by path happens in the in-memory overload. Both validate
    /// folder setup methods accept a null patch as their default, and their check applies only when
    /// the patch carries a folder base path. RefreshJobFolderRows reports its outcome as a bool
    /// instead of a faulted task.
    /// </summary>
    public interface IDocumentServiceLogic
    {
        /// <summary>
        /// Gets all the companies where the voucher file is found
        /// </summary>
        /// <param name="storageProviderId">storageProviderId</param>
        /// <param name="directoryPath">directoryPath</param>
        /// <returns>Companies</returns>
        Task<List<Company>> getVoucherCompanies(int storageProviderId, string directoryPath);

        /// <summary>
        /// Validate if user trying to create duplicate folder setup row
        /// </summary>
        /// <param name="folderType">folderType</param>
        /// <param name="departmentId">departmentId</param>
        /// <param name="storageProviderId">storageProviderId</param>
        /// <param name="companyId">companyId</param>
        Task validateDepartmentDuplicate(int folderType, int? departmentId, int? storageProviderId, int? companyId);

        /// <summary>
        /// If the provided patch has a value for the folder base path then check if it does not contain the parent company/department datasource path
        /// </summary>
        /// <param name="jobFolderPatch">jobFolderPatch</param>
        Task validateJobFolderSetup(IPatchDataObject<JobFolderSetup> jobFolderPatch = null);

        /// <summary>
        /// If the provided patch has a value for the folder base path then check if it does not contain the parent company/department datasource path
        /// </summary>
        /// <param name="resourceFolderPatch">resourceFolderPatch</param>
        Task validateResourceFolderSetup(IPatchDataObject<ResourceFolderSetup> resourceFolderPatch = null);

        /// <summary>
        /// To get the all job folder uncs from folder setup
        /// </summary>
        /// <param name="foldersData">foldersData</param>
        /// <param name="directoryPath">directoryPath</param>
        IEnumerable<int> GetJobFolderUncList(List<GetJobFolderUncListResultDTO> foldersData, string directoryPath);

        /// <summary>
        /// To get the all job folder uncs from folder setup
        /// </summary>
        /// <param name="directoryPath">directoryPath</param>
        /// <param name="storageProviderId">storageProviderId</param>
        Task<IEnumerable<int>> GetJobFolderUncList(int storageProviderId, string directoryPath);

        /// <summary>
        /// Refresh the job folder rows
        /// </summary>
        /// <param name="userId">userId</param>
        /// <param name="jobIds">jobIds</param>
        /// <param name="jobStatusIds">jobStatusIds</param>
        Task<bool> RefreshJobFolderRows(int userId, List<int> jobIds, List<int> jobStatusIds);

        /// <summary>
        /// Validate if file with selected extension is not allowed
        /// </summary>
        /// <param name="fileName">fileName</param>
        /// <param name="storageProviderId">storageProviderId</param>
        /// <param name="directoryPath">directoryPath</param>
        Task validateAllowedExtensions(string fileName, int storageProviderId, string directoryPath);

        /// <summary>
        /// To get the all job folder uncs, home path from folder setup where foldertype = 2
        /// </summary>
        /// <param name="storageProviderId">storageProviderId</param>
        /// <param name="directoryPath">directoryPath</param>
        Task<List<GetJobFolderUncListResultDTO>> GetJobFoldersData(int storageProviderId, string directoryPath);

        /// <summary>
        /// To get the resource folder uncs from folder setup.
        /// </summary>
        /// <param name="storageProviderId">storageProviderId</param>
        /// <param name="directoryPath">directoryPath</param>
        Task<IEnumerable<int>> GetResourceFolderUncList(int storageProviderId, string directoryPath);

        /// <summary>
        /// To get the all resource folder uncs from folder setup
        /// </summary>
        /// <param name="foldersData">foldersData</param>
        /// <param name="directoryPath">directoryPath</param>
        IEnumerable<int> GetResourceFolderUncList(List<ResourceFolderDataVisualization> foldersData, string directoryPath);

        /// <summary>
        /// To get the all resource folder uncs, home path from folder setup where foldertype = 1
        /// </summary>
        /// <param name="storageProviderId">storageProviderId</param>
        Task<List<ResourceFolderDataVisualization>> GetResourceFoldersData(int storageProviderId);
    }
}
