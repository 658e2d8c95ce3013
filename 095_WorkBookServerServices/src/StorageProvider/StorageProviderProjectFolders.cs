using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.StorageProvider
{
    // The project folder members that the storage provider's project folder moves need: a job folder's set-up whether
    // the folder lies under the job's project folder (dbo.JobFolderSetup.UseProjectFolder, as the REST DTO JobFolderSetup
    // names it), the job's project (dbo.Job.ProjektID) and the project's folder name (dbo.RessProjekter.ProjectFolder).
    public partial class JobFolderSetup
    {
        [Column(DbType = "Bit NOT NULL")]
        public bool UseProjectFolder { get; set; }
    }

    public partial class Job
    {
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int ProjektID { get; set; }
    }

    /// <summary>A project's folder name, a row of dbo.RessProjekter.</summary>
    [Table(Name = "dbo.RessProjekter")]
    public class RessProjekter
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int ProjectId { get; set; }

        [Column(UpdateCheck = UpdateCheck.Never)]
        public string ProjectFolder { get; set; }
    }
}
