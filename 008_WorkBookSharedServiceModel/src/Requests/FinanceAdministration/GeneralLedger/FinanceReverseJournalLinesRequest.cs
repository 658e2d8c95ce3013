/*
 * POST request that reverses the lines of one journal entry, chosen by Id, and returns a bool.
 */
using System;
using ServiceStack;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    [Route("/finance/generalledger/journal/reverse", "POST", Summary = "Reverses journal lines in general ledger")]
    public class FinanceReverseJournalLinesRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Journal entry id disered to be reveresed", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so the reversal date can be left out.
        /// </summary>
        [ApiMember(Name = "Date", Description = "Date for the Journal reversal", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? Date { get; set; } 
        
        /// <summary>
        /// Non-nullable, so it reads false when omitted and the current voucher number is not
        /// reused.
        /// </summary>
        [ApiMember(Name = "ReUseVoucherNumber", Description = "Indicates whether the new journal should reuse current voucher number", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool ReUseVoucherNumber { get; set; }

        /// <summary>
        /// Optional string, so it stays null when not sent; per its description it sets the prefix
        /// of the new journal.
        /// </summary>
        [ApiMember(Name = "Prefix", Description = "Prefix for the new journal", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Prefix { get; set; }
    }
}
