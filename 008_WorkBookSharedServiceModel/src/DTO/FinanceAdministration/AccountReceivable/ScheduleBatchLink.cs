using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccountReceivable
{
    /// <summary>
    /// A company's invoice batch rule settings; written from 089's JobInvoiceDbContext, which joins it to debtor invoices
    /// on company and takes the highest of each setting per company and currency.
    /// </summary>
    public class ScheduleBatchLink
    {
        [PrimaryKey]
        public int CompanyId { get; set; }

        public int BatchRuleType { get; set; }

        public int BatchNoOption { get; set; }

        public bool IsIndividualInvoiceFlag { get; set; }

        public bool SkipBatchValidation { get; set; }
    }
}
