/*
 * DELETE request that, per its summary, sets a journal to canceled rather than removing it, and
 * returns a bool.
 */
using ServiceStack;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    [Route("/finance/generalledger/journal", "DELETE", Summary = "Sets a General ledger journals to canceled")]
    public class FinanceJournalDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The route path has no placeholders, so JournalNumber and CompanyId bind from the query
        /// string and together pick the journal.
        /// </summary>
        [ApiMember(Name = "JournalNumber", Description = "Journal Number of journal", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int JournalNumber { get; set; }

        [ApiMember(Name = "CompanyId", Description = "Company Id of journal", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }
    }
}
