using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// An account or landing page of the pipeline filter (the client's Resource of this namespace: key ResourceId,
    /// ResourceName, RessAktiv, RessTypeID), a row of dbo.Ress (RessID, RessNavn).
    /// </summary>
    [Table(Name = "dbo.Ress")]
    public class Resource
    {
        [Key]
        [Column(Name = "RessID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [Required]
        [StringLength(255)]
        [Column(Name = "RessNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string ResourceName { get; set; }

        [Column]
        public bool RessAktiv { get; set; }

        [Column]
        public short RessTypeID { get; set; }
    }
}
