/*
 * POST request that copies an existing journal, identified by CompanyId and JournalNumber, into a
 * new one and returns the new journal's list visualization. Optional fields set the voucher
 * number, posting date and journal type of the copy. The route has no placeholders, so every value
 * binds from the query string or body, and omitted nullable values stay null.
 */
using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    [Route("/finance/generalledger/copy/journal", "POST", Summary = "add new row to General ledger journals")]
    public class FinanceJournalCopyRequest : IReturn<FinanceJournalVisualizationList>
    {
        [ApiMember(Name = "CompanyId", Description = "Company id for the Finance Journal",  ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "JournalNumber", Description = "Journal Number of the journal disered to be copied", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int JournalNumber { get; set; }

        /// <summary>
        /// A supplied voucher number takes precedence, because AutomaticVoucherNumber does not
        /// override a manual number, per that flag's description.
        /// </summary>
        [ApiMember(Name = "VoucherNumber", Description = "Voucher number for the new Journal", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Non-nullable, so it reads false when omitted and no automatic number is requested.
        /// </summary>
        [ApiMember(Name = "AutomaticVoucherNumber", Description = "If set to true, assigns a new voucher number matching the current journal or new journal type (will not override manully supplied voucher number)", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool AutomaticVoucherNumber { get; set; }

        /// <summary>
        /// Nullable, so leaving out the date is distinct from sending one.
        /// </summary>
        [ApiMember(Name = "PostDate", Description = "Posting date / Voucher Date for the new Journal", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? PostDate { get; set; }

        /// <summary>
        /// Null requests no new type, so an automatic voucher number then matches the current
        /// journal, per the flag's description.
        /// </summary>
        [ApiMember(Name = "JournalType", Description = "Journal Type for the new Journal", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? JournalType { get; set; }
    }
}
