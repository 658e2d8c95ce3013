using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// An employee's credit card that imported expense lines are mapped by (the client's EmpCreditCard: key
    /// EmpCreditCardId, an identity; EmpId, CardName, CardNumber, CardHolderName, Comment, CompId, ArpAccId, CardStatus,
    /// CardStatusMessage), on dbo.EmpCreditCard as 008's EmployeeCreditCard maps it.
    /// </summary>
    [Table(Name = "dbo.EmpCreditCard")]
    public class EmpCreditCard
    {
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int EmpCreditCardId { get; set; }

        [Column(DbType = "Int")]
        public int? EmpId { get; set; }

        [StringLength(250)]
        [Column(DbType = "NVarChar(250)")]
        public string CardName { get; set; }

        [StringLength(50)]
        [Column(DbType = "NVarChar(50)")]
        public string CardNumber { get; set; }

        [StringLength(250)]
        [Column(DbType = "NVarChar(250)")]
        public string CardHolderName { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string Comment { get; set; }

        [Column(DbType = "Int")]
        public int? CompId { get; set; }

        [Column(DbType = "Int")]
        public int? ArpAccId { get; set; }

        [Column(DbType = "Int")]
        public int? CardStatus { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string CardStatusMessage { get; set; }
    }
}
