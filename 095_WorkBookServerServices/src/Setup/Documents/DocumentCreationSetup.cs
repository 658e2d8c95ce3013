using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Documents
{
    /// <summary>
    /// A document template setup (the client's DocumentCreationSetup: key Id, Name, Group, CompanyId, AllowOnJob,
    /// AllowOnResource, AllowOnPipeline, Type), on dbo.DocumentCreationSetup as 008's DocumentCreationSetup maps it
    /// (Id an identity).
    /// </summary>
    [Table(Name = "dbo.DocumentCreationSetup")]
    public class DocumentCreationSetup
    {
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int Id { get; set; }

        [Required]
        [StringLength(255)]
        [Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string Name { get; set; }

        [StringLength(255)]
        [Column(DbType = "NVarChar(255)")]
        public string Group { get; set; }

        [Column(DbType = "Int")]
        public int? CompanyId { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool AllowOnJob { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool AllowOnResource { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool AllowOnPipeline { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int Type { get; set; }
    }
}
