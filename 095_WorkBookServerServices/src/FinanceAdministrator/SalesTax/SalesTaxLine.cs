using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.SalesTax
{
    /// <summary>
    /// The client's SalesTaxLine entity of this namespace, on dbo.SalesTaxLine. As on the expense entry's and the
    /// creditor invoice line's sales tax rows, taxamount, tmpamt and tmpdeductableamount are the dialog's working
    /// amounts, not columns (taxamount differs from the column TaxAmount only by case).
    /// </summary>
    [Table(Name = "dbo.SalesTaxLine")]
    public class SalesTaxLine
    {
        [Column]
        public decimal? Deductable { get; set; }

        [Column]
        public int? JuristdictionId { get; set; }

        [Column]
        public int? LevelNumber { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int RecordId { get; set; }

        [Column]
        public int? SaleTaxCountryID { get; set; }

        [Column]
        public int? TaxAccId { get; set; }

        public decimal? taxamount { get; set; }

        [Column]
        public decimal? TaxAmount { get; set; }

        [Column]
        public bool TaxAmountEdited { get; set; }

        [Column]
        public string TaxCode { get; set; }

        [Column]
        public int? TaxcodeId { get; set; }

        [Column]
        public DateTime? TaxDate { get; set; }

        [Column]
        public string TaxName { get; set; }

        [Column]
        public decimal? TaxRate { get; set; }

        public decimal? tmpamt { get; set; }

        public decimal tmpdeductableamount { get; set; }
    }
}
