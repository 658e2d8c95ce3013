using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

// The entities of the personal expense types' setup that the client's EntryConfigurationDomainContext loads and the
// server lacked (written from its proxy entities of this namespace, on the tables 008's DTOs name).
namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// The client's EntryComp entity of this namespace, on dbo.Comp.
    /// </summary>
    [Table(Name = "dbo.Comp")]
    public class EntryComp
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int CompID { get; set; }

        [Column]
        public string CompName { get; set; }
    }

    /// <summary>
    /// The client's ExpenseEntryType entity of this namespace, on dbo.ExpenseEntryType.
    /// </summary>
    [Table(Name = "dbo.ExpenseEntryType")]
    public class ExpenseEntryType
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int ExpenseEntryTypeId { get; set; }

        [Column]
        public int ExpensePostType { get; set; }

        [Column]
        public bool IsActive { get; set; }

        [Column]
        public string Title { get; set; }
    }

    /// <summary>
    /// The client's ExpenseEntryTypeComp entity of this namespace, on dbo.ExpenseEntryTypeComp.
    /// </summary>
    [Table(Name = "dbo.ExpenseEntryTypeComp")]
    public class ExpenseEntryTypeComp
    {
        [Column]
        public int? AccId { get; set; }

        [Column]
        public int CompId { get; set; }

        [Column]
        public int ExpenseEntryTypeId { get; set; }

        [Column]
        public int? NoVatDomestic { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int RecordId { get; set; }

        [Column]
        public int? VatDomestic { get; set; }

        [Column]
        public int? VatEu { get; set; }

        [Column]
        public int? VatInternational { get; set; }
    }

    /// <summary>
    /// The client's ExpenseEntryMcc entity of this namespace, on dbo.ExpenseEntryMcc.
    /// </summary>
    [Table(Name = "dbo.ExpenseEntryMcc")]
    public class ExpenseEntryMcc
    {
        [Column]
        public int? AId { get; set; }

        [Column]
        public int? ExpenseEntryTypeId { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int MCC { get; set; }

        [Column]
        public string ShortName { get; set; }
    }

    /// <summary>
    /// The client's MerchantCategoryCode entity of this namespace, on dbo.MerchantCategoryCode.
    /// </summary>
    [Table(Name = "dbo.MerchantCategoryCode")]
    public class MerchantCategoryCode
    {
        [Column]
        public string Description { get; set; }

        [Column]
        public string IRSDescription { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int MCC { get; set; }
    }

    /// <summary>
    /// The client's ExpenseTypeArpVat entity of this namespace, on dbo.ArpVat.
    /// </summary>
    [Table(Name = "dbo.ArpVat")]
    public class ExpenseTypeArpVat
    {
        [Column]
        public string ArpVatCd { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int ArpVatId { get; set; }

        [Column]
        public string ArpVatName { get; set; }

        [Column]
        public int CompId { get; set; }

        [Column]
        public string ExtCode { get; set; }

        [Column]
        public int? ExtType { get; set; }

        [Column]
        public int? TmpId { get; set; }

        [Column]
        public bool UseOnCreditor { get; set; }

        [Column]
        public bool UseOnDebtor { get; set; }

        [Column]
        public bool UseOnManualllyCorrection { get; set; }

        [Column]
        public bool UseOnVendInvVatLine { get; set; }
    }

    /// <summary>
    /// The client's GetActLangListResult entity of this namespace: a row of dbo.GetActLangList.
    /// </summary>
    public class GetActLangListResult
    {
        [Column]
        public string ActText { get; set; }

        [Column]
        public int AID { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int RowId { get; set; }
    }
}
