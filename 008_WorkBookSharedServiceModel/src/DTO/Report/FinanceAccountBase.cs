/*
 * Identifying fields of a finance account, inherited by the period balance and trial balance
 * report row types.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [DatabaseTable(false)]
    public abstract class FinanceAccountBase
    {
        public int AccountId { get; set; }
        public string AccountNumber { get; set; }
        public string AccountDescription { get; set; }
        public int AccountType { get; set; }
        public string CurrencyCode { get; set; }
    }
}
