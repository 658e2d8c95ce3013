using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    /// <summary>A job folder: a row of dbo.JobFolderSetup with the members of the client's JobFolderSetup.</summary>
    [Table(Name="dbo.JobFolderSetup")]
    public class JobFolderSetup
    {
        [Key]
        [Column(Name="JobFolderId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int JobFolderId { get; set; }
        [Column(Name="IsActive", DbType="Bit NOT NULL")]
        public bool IsActive { get; set; }
        [Column(Name="Title", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
        public string Title { get; set; }
    }
}
