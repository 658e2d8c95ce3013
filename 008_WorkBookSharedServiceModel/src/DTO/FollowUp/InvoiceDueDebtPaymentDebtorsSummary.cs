/*
 * Summarises one debtor account under the alias InvoiceDuePaymentDebtorSummary. It carries contact
 * details, company initials, due debt, invoice and other balances, invoice and interest-note
 * counts, and age.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    [Alias("InvoiceDuePaymentDebtorSummary")]
    public class InvoiceDueDebtPaymentDebtorsSummary
    {
        /// <summary>
        /// Key read from column ArpAccId and marked AutoIncrement.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ArpAccId")]
        public int Id { get; set; }

        [Alias("ArpAccText")]
        public string AccountText { get; set; }

        public string ContactTelephone { get; set; }

        public string ContactEmail { get; set; }

        public string Contact { get; set; }

        [Alias("CompInitial")]
        public string CompanyInitials { get; set; }

        [Alias("DueAmt")]
        public decimal Debt { get; set; }

        [Alias("BalanceInvoiceAmt")]
        public decimal InvoiceBalance { get; set; }

        [Alias("BalanceOtherAmt")]
        public decimal InvoiceOtherBalance { get; set; }

        /// <summary>
        /// Read from BalanceTotalAmt; it is not added up from the two balances above.
        /// </summary>
        [Alias("BalanceTotalAmt")]
        public decimal InvoiceTotalBalance { get; set; }

        [Alias("NumberOfInvoices")]
        public int InvoiceCount { get; set; }

        [Alias("NumberOfIntrestNotes")]
        public int InterestNoteCount { get; set; }

        public int Age { get; set; }
    }
}
