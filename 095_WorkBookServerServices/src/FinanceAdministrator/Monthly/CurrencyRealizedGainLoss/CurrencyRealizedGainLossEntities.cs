// The entities of the client's CurrencyRealizedGainLossDomainContext, written from the client's proxies of
// this namespace: the currency revaluations and their lines (dbo.CurrencyRevaluation, dbo.CurrencyRevaluationDetail,
// the tables and columns 008's CurrencyRevaluation DTOs name), the posting and reporting groups, currencies and
// employees the revaluation screen's filters and columns list, and the employee's company access the list is limited by.
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly.CurrencyRealizedGainLoss
{
    /// <summary>A currency revaluation run of a company (one per period date, type and filters).</summary>
    [Table(Name = "dbo.CurrencyRevaluation")]
    public class CurrencyRevaluation
    {
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int CurrencyRevaluationID { get; set; }

        [Column]
        public int? CompId { get; set; }

        [Column]
        public int? StatusId { get; set; }

        [Column]
        public int? JournNo { get; set; }

        [Column]
        public int? CurrencyID { get; set; }

        [Column]
        public DateTime? PerDate { get; set; }

        [Column]
        public int? TypeId { get; set; }

        [Column]
        public int? ArpAccGrpId { get; set; }

        [Column]
        public int? ArpGrpId { get; set; }

        [Column]
        public int? CreatedEmpID { get; set; }

        [Column]
        public DateTime? CreatedDate { get; set; }

        [Column]
        public int? FinalizedEmpID { get; set; }

        [Column]
        public DateTime? FinalizedDate { get; set; }

        [Column]
        public int? RevertedEmpID { get; set; }

        [Column]
        public DateTime? RevertedDate { get; set; }

        [Column]
        public int? RevertedJournNo { get; set; }
    }

    /// <summary>A line of a revaluation: one open voucher with its old and current rate and the adjustment.</summary>
    [Table(Name = "dbo.CurrencyRevaluationDetail")]
    public class CurrencyRevaluationDetail
    {
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecordID { get; set; }

        [Column]
        public int? CurrencyRevaluationID { get; set; }

        [Column]
        [StringLength(50)]
        public string VouchNo { get; set; }

        [Column]
        public int? RecordType { get; set; }

        [Column]
        public int? ReferenceID { get; set; }

        [Column]
        [StringLength(50)]
        public string OriginalVouchNo { get; set; }

        [Column]
        public int? CurrencyID { get; set; }

        [Column]
        public decimal? OriginalCurrencyRate { get; set; }

        [Column]
        public decimal? CurrentCurrencyRate { get; set; }

        [Column]
        public decimal? RateDifference { get; set; }

        [Column]
        public decimal? OpenAmountCurrency { get; set; }

        [Column]
        public decimal? PreviouslyAdjusted { get; set; }

        [Column]
        public decimal? AdjustmentAmount { get; set; }

        /// <summary>The line currency's name (dbo.Currency), set by GetCurrencyRevaluationDetail.</summary>
        public string CurrencyName { get; set; }
    }

    /// <summary>A receivable/payable posting group.</summary>
    [Table(Name = "dbo.ArpAccGrp")]
    public class ArpAccGrp
    {
        [Key]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int? ArpAccGrpId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column]
        public string ArpAccGrpCd { get; set; }

        [Column]
        public string Title { get; set; }

        [Column]
        public int? DebtorAccId { get; set; }

        [Column]
        public int? CreditorAccId { get; set; }

        [Column]
        public int? RemFeeAccId { get; set; }

        [Column]
        public int? TmpId { get; set; }

        [Column]
        public string ExtCode { get; set; }
    }

    /// <summary>A receivable/payable reporting group.</summary>
    [Table(Name = "dbo.ArpGrp")]
    public class ArpGrp
    {
        [Key]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int? ArpGrpId { get; set; }

        [Column]
        public string ArpGrpNo { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column]
        public string ArpGrpDesc { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ArpScope { get; set; }

        [Column]
        public int? ArpAccGrpId { get; set; }
    }

    [Table(Name = "dbo.Currency")]
    public class Currency
    {
        [Key]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int? CurrencyID { get; set; }

        [Column]
        public string CurrencyName { get; set; }

        [Column(DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string IsoCode { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsBlocked { get; set; }
    }

    [Table(Name = "dbo.Emp")]
    public class Emp
    {
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int? EmpId { get; set; }

        [Required]
        [StringLength(255)]
        [Column(DbType = "NVarChar(255)")]
        public string EmpName { get; set; }
    }

    /// <summary>An employee's access to a company (dbo.EmpComp, as 061's EmployeeCompany reads it).</summary>
    [Table(Name = "dbo.EmpComp")]
    public class EmpComp
    {
        [Column(IsPrimaryKey = true)]
        public int RecId { get; set; }

        [Column]
        public int CompId { get; set; }

        [Column]
        public int EmpId { get; set; }

        [Column]
        public bool AllowFinance { get; set; }
    }
}
