/*
 * Links a sales tax code to a company's debtor and creditor finance accounts. The same class is
 * the request body for a PUT to /finance/salestax/account.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

    [Route("/finance/salestax/account", Verbs = "PUT", Summary = "Insert tax code account")]
    public class SalesTaxCodeAccount
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("TaxCodeAccountId")]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(SalesTaxCodeDTO), "Id", "", 0)]
        public int TaxCodeId { get; set; }
        /// <summary>
        /// Held as CompId, while TaxCodeId keeps its own name as the column.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id", "", 0)]
        public int CompanyId { get; set; }
        /// <summary>
        /// Both account links are nullable, so a company's row may name only the debtor side, only
        /// the creditor side, or neither.
        /// </summary>
        [Alias("DebtorAccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id", "", 0)]
        public int? DebtorAccountId { get; set; }
        [Alias("CreditorAccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id", "", 0)]
        public int? CreditorAccountId { get; set; }
    }
}
