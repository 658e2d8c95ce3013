/*
 * Holds the bank details tied to a payment mode: account and registration numbers, and IBAN and
 * SWIFT codes, all as strings.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseTable(false)]
    public sealed class PufBankData
    {
        public int PayModeId { get; set; }
        public string BankAccNo { get; set; }
        public string BankRegNo { get; set; }
        public string BankIbanNo { get; set; }
        public string BankSwiftNo { get; set; }
    }
}
