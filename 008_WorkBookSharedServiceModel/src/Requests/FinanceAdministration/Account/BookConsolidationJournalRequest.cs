using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// Same path as the aggregations GET; only the HTTP verb separates reading from booking.
    /// </summary>
    [Route("/finance/consolidation/journal/aggregations", "POST", Summary = "Book a consolidation journal")]
    public class BookConsolidationJournalRequest : IReturn<ConsolidationJournalVisualization>
    {
        /// <summary>
        /// Sent as ConsolidationJournalId; booking returns the journal's visualization.
        /// </summary>
        [ApiMember(Name = "ConsolidationJournalId", Description = "JournalId of consolidation journal to book", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int ConsolidationJournalId { get; set; }

        /// <summary>
        /// Date the booking is made on; without it the journal keeps its transaction date.
        /// </summary>
        [ApiMember(Name = "PaymentDate", Description = "Date to book the consolidation journal on", IsRequired = false, DataType = "string", Format = "date-time", ParameterType = "query")]
        public System.DateTime? PaymentDate { get; set; }
    }
}
