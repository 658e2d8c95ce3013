using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

// The entities of the debtor basic data that the client's BasicDataDomainContext loads and the server lacked (written
// from its proxy entities of this namespace, on the tables the tree names).
namespace WorkBook.Server.Services.Selvovo
{
    /// <summary>
    /// The client's ArpVat entity of this namespace, on dbo.ArpVat.
    /// </summary>
    [Table(Name = "dbo.ArpVat")]
    public class ArpVat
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
        public bool UseOnDebtor { get; set; }

        [Column]
        public bool UseOnVendInvVatLine { get; set; }
    }

    /// <summary>
    /// The client's SalesTaxCode entity of this namespace, on dbo.SalesTaxCode.
    /// </summary>
    [Table(Name = "dbo.SalesTaxCode")]
    public class SalesTaxCode
    {
        [Column]
        public int? CountyId { get; set; }

        [Column]
        public bool IsActive { get; set; }

        [Column]
        public int SalesTaxMethodId { get; set; }

        [Column]
        public int? StateId { get; set; }

        [Column]
        public string TaxCode { get; set; }

        [Column]
        public string TaxCodeDescription { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int TaxCodeId { get; set; }
    }

    /// <summary>
    /// The client's GetCompanyTaxCodeListResult entity of this namespace: a row of dbo.GetCompanyTaxCodeList.
    /// </summary>
    public class GetCompanyTaxCodeListResult
    {
        [Column]
        public int RowId { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int? TaxCodeId { get; set; }

        [Column]
        public string TaxCodeText { get; set; }
    }
}
