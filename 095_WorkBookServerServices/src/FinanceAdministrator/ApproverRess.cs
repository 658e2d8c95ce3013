using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// A resource that can approve a finance journal (the client's ApproverRess: key RessID, RessNavn, RessTypeID,
    /// UserAcountType), on dbo.Ress as the part's other Ress mappings map these columns; RessAktiv (read by the
    /// GeneralLedger service's filter) besides.
    /// </summary>
    [Table(Name = "dbo.Ress")]
    public class ApproverRess
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RessID { get; set; }

        [StringLength(255)]
        [Column(DbType = "NVarChar(255)")]
        public string RessNavn { get; set; }

        [Column(DbType = "SmallInt NOT NULL")]
        public short RessTypeID { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool RessAktiv { get; set; }

        [Column(DbType = "Int")]
        public int? UserAcountType { get; set; }
    }
}
