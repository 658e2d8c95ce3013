using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

// The entities of the company creation that the client's CompanyCreationDomainContext loads (written from its proxy
// entities of this namespace): the companies, countries, currencies and currency tables on their tables, the currency
// and employee pick lists that the service projects.
namespace WorkBook.Server.Services.Selvovo
{
    /// <summary>
    /// The client's Company entity of this namespace, on dbo.Comp.
    /// </summary>
    [Table(Name = "dbo.Comp")]
    public class Company
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public Int32 CompID { get; set; }

        [Column]
        public string CompName { get; set; }
    }

    /// <summary>
    /// The client's CompanyCreationCountry entity of this namespace, on dbo.Country.
    /// </summary>
    [Table(Name = "dbo.Country")]
    public class CompanyCreationCountry
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public Int32 CountryId { get; set; }

        [Column]
        public string CountryName { get; set; }
    }

    /// <summary>
    /// The client's CurrencyIsoCode entity of this namespace, on dbo.Currency.
    /// </summary>
    [Table(Name = "dbo.Currency")]
    public class CurrencyIsoCode
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int? CurrencyID { get; set; }

        [Column]
        public string CurrencyName { get; set; }

        [Column]
        public bool IsBlocked { get; set; }

        [Column]
        public string IsoCode { get; set; }
    }

    /// <summary>
    /// The client's CurrencyTable entity of this namespace, on dbo.CurrencyTable.
    /// </summary>
    [Table(Name = "dbo.CurrencyTable")]
    public class CurrencyTable
    {
        [Column]
        public int? BaseCurrencyId { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int CurrencyTableId { get; set; }

        [Column]
        public string Name { get; set; }
    }

    /// <summary>
    /// The client's CompanyCreationCurrency entity of this namespace (no table: a projection the service builds).
    /// </summary>
    public class CompanyCreationCurrency
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public Int32 Id { get; set; }

        [Column]
        public string Name { get; set; }
    }

    /// <summary>
    /// The client's CompanyCreationEmployee entity of this namespace (no table: a projection the service builds).
    /// </summary>
    public class CompanyCreationEmployee
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int Id { get; set; }

        [Column]
        public string Name { get; set; }
    }
}
