/*
 * Describes one sales tax line attached to an expense entry and mapped onto the
 * ExpenseEntrySalesTax table. The row links to its expense entry, a tax code, a jurisdiction and a
 * tax account. It also keeps the code, name, rate, amount and date on the row itself.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using System;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
    using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;

    [Alias("ExpenseEntrySalesTax")]
    public class ExpenseEntrySalesTax
    {
        /// <summary>
        /// Database-generated key, stored in column RecId.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(ExpenseEntry), "Id", "", 0)]
        public int ExpenseEntryId { get; set; }

        /// <summary>
        /// Stored as SaleTaxCountryID and tied to the same enum header as
        /// SalesTaxCodeDTO.SalesTaxCountryId.
        /// </summary>
        [Alias("SaleTaxCountryID")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 664)]
        public int? SaleTaxCountryId { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 852)]
        public int? LevelNumber { get; set; }

        /// <summary>
        /// The column name is spelled differently from the property, so raw SQL has to use the
        /// aliased column.
        /// </summary>
        [Alias("JuristdictionId")]
        [ForeignKeyInformation(typeof(SalesTaxCodeJurisdiction), "Id", "", 0)]
        public int? JurisdictionId { get; set; }

        [ForeignKeyInformation(typeof(SalesTaxCodeDTO), "Id", "", 0)]
        public int? TaxcodeId { get; set; }
        /// <summary>
        /// The code text sits on the row next to TaxcodeId, so it can be read without a join to
        /// SalesTaxCodeDTO.
        /// </summary>
        public string TaxCode { get; set; }
        public string TaxName { get; set; }
        public decimal? TaxRate { get; set; }
        public decimal? TaxAmount { get; set; }
        public DateTime? TaxDate { get; set; }
        [Alias("TaxAccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id", "", 0)]
        public int? TaxAccountId { get; set; }
        public decimal? Deductable { get; set; }
        public bool TaxAmountEdited { get; set; }
    }
}
