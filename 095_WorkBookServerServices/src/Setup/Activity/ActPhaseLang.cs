// A phase's name and description in one language (dbo.ActPhaseLang, the table 008's ActivityPhaseLanguage names:
// PID, LCID, Pname, PhaseDescription), and the company's accounts with the Automatic flag that the revenue account
// pick lists of the client's ActivitySetupDomainContext show (dbo.FinAccount).
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Activity
{
    [Table(Name = "dbo.ActPhaseLang")]
    public class ActPhaseLang
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int PID { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int LCID { get; set; }

        [StringLength(250)]
        [Column(DbType = "NVarChar(250)")]
        public string Pname { get; set; }

        [Column(DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string PhaseDescription { get; set; }
    }

    [Table(Name = "dbo.FinAccount")]
    public class FinAccountForRevenue
    {
        [Key]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int AccId { get; set; }

        [Column(DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string AccNo { get; set; }

        [Column(DbType = "NVarChar(200) NOT NULL", CanBeNull = false)]
        public string AccDesc { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int AccType { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool AllowVendInv { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Automatic { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsBlocked { get; set; }

        [Column(DbType = "Int")]
        public int? RespEmpId { get; set; }
    }
}
