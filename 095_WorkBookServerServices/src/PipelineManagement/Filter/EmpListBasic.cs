using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// An employee of the pipeline filter (the client's EmpListBasic of this namespace: key ResponsibleResourceId,
    /// EmpName, IsActive), a row of dbo.EmpListBasic (EmpId).
    /// </summary>
    [Table(Name = "dbo.EmpListBasic")]
    public class EmpListBasic
    {
        [Key]
        [Column(Name = "EmpId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResponsibleResourceId { get; set; }

        [Required]
        [StringLength(257)]
        [Column(DbType = "NVarChar(257) NOT NULL", CanBeNull = false)]
        public string EmpName { get; set; }

        [Column]
        public bool IsActive { get; set; }
    }
}
