using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace JobProjectFilter
{
    /// <summary>
    /// A project as one user sees it (the client's Project of this namespace: key CustId, ProjectId and UserId,
    /// CustName, ProjectIcon, ProjectName, ProjectNumber, SortOrder), dbo.Project (table name chosen: the tree names none).
    /// </summary>
    [Table(Name = "dbo.Project")]
    public class Project
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CustId { get; set; }

        [Required]
        [StringLength(250)]
        [Column(DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CustName { get; set; }

        [Required]
        [StringLength(12)]
        [Column(DbType = "NVarChar(12) NOT NULL", CanBeNull = false)]
        public string ProjectIcon { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ProjectId { get; set; }

        [StringLength(269)]
        [Column(DbType = "NVarChar(269)")]
        public string ProjectName { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ProjectNumber { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int SortOrder { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int UserId { get; set; }
    }
}
