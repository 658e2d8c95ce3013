using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// An employee who may be responsible for an activity (the client's ActivityResponsible: key
    /// ResponsibleResourceId, ResponsibleName, RessAktiv, RessTypeID, UserAcountType), a row of dbo.Ress (RessID, RessNavn).
    /// </summary>
    [Table(Name = "dbo.Ress")]
    public class ActivityResponsible
    {
        [Key]
        [Column(Name = "RessID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResponsibleResourceId { get; set; }

        [Required]
        [StringLength(255)]
        [Column(Name = "RessNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string ResponsibleName { get; set; }

        [Column]
        public bool RessAktiv { get; set; }

        [Column]
        public short RessTypeID { get; set; }

        [Column(DbType = "Int")]
        public int? UserAcountType { get; set; }
    }
}
