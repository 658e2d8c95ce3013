using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    /// <summary>A sales tax code: a row of dbo.SalesTaxCode with the members of the client's SalesTaxCode.</summary>
    [Table(Name="dbo.SalesTaxCode")]
    public class SalesTaxCode
    {
        [Key]
        [Column(Name="TaxCodeId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int TaxCodeId { get; set; }
        [Column(Name="CountyId", DbType="Int")]
        public int? CountyId { get; set; }
        [Column(Name="HasRates", DbType="Bit NOT NULL")]
        public bool HasRates { get; set; }
        [Column(Name="IsActive", DbType="Bit NOT NULL")]
        public bool IsActive { get; set; }
        [Column(Name="LevelNumber", DbType="Int NOT NULL")]
        public int LevelNumber { get; set; }
        [Column(Name="SalesTaxCountryId", DbType="Int NOT NULL")]
        public int SalesTaxCountryId { get; set; }
        [Column(Name="TaxCode", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
        public string TaxCode { get; set; }
        [Column(Name="TaxCodeDescription", DbType="NVarChar(250)")]
        public string TaxCodeDescription { get; set; }
        [Column(Name="TaxName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
        public string TaxName { get; set; }
        [Column(Name="TaxOnTax", DbType="Bit NOT NULL")]
        public bool TaxOnTax { get; set; }
    }
}
