using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccountReceivable
{
    /// <summary>
    /// A currency a company uses, with the company's local currency beside it; written from 089's JobInvoiceDbContext,
    /// which joins it to debtor invoices on company and currency.
    /// </summary>
    public class CompanyCurrency
    {
        [PrimaryKey]
        public int CompanyId { get; set; }

        [PrimaryKey]
        public int CurrencyId { get; set; }

        public int? LocalCurrencyId { get; set; }
    }
}
