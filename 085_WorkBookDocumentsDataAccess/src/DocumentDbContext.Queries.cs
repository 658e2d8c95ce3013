namespace Workbook.Documents.DataAccess;

/// <summary>
/// The SQL templates DocumentDbContext formats (the other piece of the partial class), written from its callers and
/// the rows they fill: a job folder row (JobFolder) with its job (Job), its setup (JobFolderSetup), the job's project
/// (RessProjekter) and the project's customer (Ress, whose RessFld is the customer folder); a resource folder setup
/// (FldMain) with the resources of its resource type; the active job folder setups (folder type 1, as 074 checks a new
/// job's folder ids) that apply to a job by company and department. {0} is filled by string.Format.
/// </summary>
public partial class DocumentDbContext
{
    private const string jobFolderDataVisualizationQuery =
        "SELECT jf.JobFolderId, jf.StorageProviderId, jf.FolderRootUnc, j.JobID AS JobId, j.JobFolderDalratra AS JobFolderExtra, " +
        "jf.IsPrimary AS [Primary], fs.JobSubFolderStructurePath, fs.FolderRootPath, jf.UseCustomerFolder, r.RessFld AS ResourceFolder, " +
        "jf.ClientSubFolder, jf.UseProjectFolder, p.ProjectFolder " +
        "FROM JobFolder jf " +
        "INNER JOIN Job j ON j.JobID = jf.JobId " +
        "INNER JOIN JobFolderSetup fs ON fs.JobFolderId = jf.JobFolderId " +
        "LEFT JOIN RessProjekter p ON p.ProjektID = j.ProjektID " +
        "LEFT JOIN Ress r ON r.RessId = p.RessID " +
        "WHERE jf.StorageProviderId = {0}";

    /// <summary>
    /// Keeps the rows whose folder root lies under the directory or holds it.
    /// </summary>
    private const string jobFolderDataVisualizationQueryWithDirectory =
        " AND (jf.FolderRootUnc LIKE '{0}' + '%' OR '{0}' LIKE jf.FolderRootUnc + '%')";

    private const string resourceFolderDataVisualizationQuery =
        "SELECT r.RessId AS ResourceId, r.RessFld AS ResourceFolder, f.mFldNameUNC AS FolderRootUnc, f.StorageProviderId, " +
        "f.mFldName AS DisplayFolderPath, f.SubFolderStructurePath " +
        "FROM FldMain f " +
        "INNER JOIN Ress r ON r.RessTypeID = f.RessTypeID " +
        "WHERE f.StorageProviderId = {0} AND r.RessFld IS NOT NULL AND r.RessFld <> ''";

    private const string jobsAndFoldersQuery =
        "SELECT j.JobID AS JobId, fs.JobFolderId " +
        "FROM Job j " +
        "INNER JOIN JobFolderSetup fs ON fs.IsActive = 1 AND fs.FolderType = 1 AND fs.StorageProviderId IS NOT NULL " +
        "AND (fs.CompId IS NULL OR fs.CompId = j.SelID) AND (fs.DepartmentId IS NULL OR fs.DepartmentId = j.CompDepId) " +
        "WHERE j.JobID IN ({0})";

    private const string jobsAndFoldersStatusQuery = " AND j.JobStatusID IN ({0})";
}
