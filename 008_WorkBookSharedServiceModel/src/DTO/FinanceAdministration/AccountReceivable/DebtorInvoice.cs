using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccountReceivable
{
    /// <summary>
    /// A debtor (accounts receivable) invoice with its amount in the company's functional currency; written from 089's
    /// JobInvoiceDbContext, which sums AmountInCompanyFunctional per company and currency (no file shows more columns).
    /// </summary>
    public class DebtorInvoice
    {
        [PrimaryKey]
        public int Id { get; set; }

        public int CompanyId { get; set; }

        public int CurrencyId { get; set; }

        public decimal? AmountInCompanyFunctional { get; set; }
    }
}
