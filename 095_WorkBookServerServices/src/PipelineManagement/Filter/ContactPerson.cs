using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// A contact person of an account (the client's ContactPerson of this namespace: key ContactResourceId,
    /// ContactName, ParentResId, RessAktiv, RessTypeID), a row of dbo.Ress (RessID, RessNavn).
    /// </summary>
    [Table(Name = "dbo.Ress")]
    public class ContactPerson
    {
        [Key]
        [Column(Name = "RessID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ContactResourceId { get; set; }

        [Required]
        [StringLength(255)]
        [Column(Name = "RessNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string ContactName { get; set; }

        [Column]
        public int? ParentResId { get; set; }

        [Column]
        public bool RessAktiv { get; set; }

        [Column]
        public short RessTypeID { get; set; }
    }
}
