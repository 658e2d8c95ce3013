/*
 * PUT request that adds the resource named in the path as an approver of one company journal and
 * returns an int.
 */
using ServiceStack;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    /// <summary>
    /// All three values fill from path segments, and the same template is used by the DELETE
    /// request that removes an approver, with only the verb telling them apart.
    /// </summary>
    [Route("/company/{CompanyId}/finance/journal/{JournalNumber}/approver/{ResourceId}/", "PUT", Summary = "General Ledgers journal add approver")]
    public class FinanceJournalEntryAddApproverRequest : IReturn<int>
    {
        [ApiMember(Name = "JournalNumber", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "JournalNumber of the journal")]
        public int JournalNumber { get; set; }

        [ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the company the journal is associated with.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The resource being added; the journal itself is picked by CompanyId and JournalNumber.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "New journal approvers ResourceId")]
        public int ResourceId { get; set; }
    }
}
