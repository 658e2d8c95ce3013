using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

// The entities of the creditor and debtor setup that the client's CreditorSetupDomainContext loads and the server lacked
// (written from its proxy entities of this namespace, on the tables and views the tree names).
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    /// <summary>
    /// The client's Cust entity of this namespace, on dbo.Cust.
    /// </summary>
    [Table(Name = "dbo.Cust")]
    public class Cust
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int CustId { get; set; }

        [Column]
        public string CustName { get; set; }

        [Column]
        public bool IsActive { get; set; }
    }

    /// <summary>
    /// The client's ElectronicInvoice_List entity of this namespace, on dbo.ElectronicInvoice_List.
    /// </summary>
    [Table(Name = "dbo.ElectronicInvoice_List")]
    public class ElectronicInvoice_List
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public long? ID { get; set; }

        [Column]
        public string Name { get; set; }
    }

    /// <summary>
    /// The client's JobsReadyForInvoicingWithNoFinalInvoice entity of this namespace, on dbo.JobsReadyForInvoicingWithNoFinalInvoice.
    /// </summary>
    [Table(Name = "dbo.JobsReadyForInvoicingWithNoFinalInvoice")]
    public class JobsReadyForInvoicingWithNoFinalInvoice
    {
        [Column]
        public int AccountManagerId { get; set; }

        [Column]
        public decimal? ActualInvoicedSale { get; set; }

        [Column]
        public int CompanyId { get; set; }

        [Column]
        public string CompInitial { get; set; }

        [Column]
        public int CustomerId { get; set; }

        [Column]
        public short CustomerTypeId { get; set; }

        [Column]
        public int? FinalInvoiceMethod { get; set; }

        [Column]
        public DateTime? FinalInvoiceMethodLastUpdateDate { get; set; }

        [Column]
        public int? FinalInvoiceMethodUpdateResourceId { get; set; }

        [Column]
        public int? FinanceManagerId { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int Id { get; set; }

        [Column]
        public bool IsBillable { get; set; }

        [Column]
        public string JobName { get; set; }

        [Column]
        public decimal? PriceQuoteSale { get; set; }

        [Column]
        public int ProjectManagerId { get; set; }

        [Column]
        public decimal? RemainingAmountComparedToExpense { get; set; }

        [Column]
        public decimal? RemainingAmountComparedToPrice { get; set; }

        [Column]
        public decimal? RemainingBillingAmount { get; set; }

        [Column]
        public decimal? TotalExpenseSale { get; set; }
    }

    /// <summary>
    /// The client's PayModeCrCode entity of this namespace, on dbo.PayModeCrCode.
    /// </summary>
    [Table(Name = "dbo.PayModeCrCode")]
    public class PayModeCrCode
    {
        [Column]
        public string Code { get; set; }

        [Column]
        public string Description { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int ID { get; set; }

        [Column]
        public int? PayModeTypeId { get; set; }
    }

    /// <summary>
    /// The client's PayModeCrPurpose entity of this namespace, on dbo.PayModeCrPurpose.
    /// </summary>
    [Table(Name = "dbo.PayModeCrPurpose")]
    public class PayModeCrPurpose
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int ID { get; set; }

        [Column]
        public int? PayModeTypeId { get; set; }

        [Column]
        public string PurposeClassification { get; set; }

        [Column]
        public string PurposeCode { get; set; }

        [Column]
        public string PurposeDefinition { get; set; }

        [Column]
        public string PurposeName { get; set; }

        [Column]
        public int? PurPoseNo { get; set; }
    }
}
