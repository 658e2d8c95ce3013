/*
 * DELETE request that removes one approver, chosen by ResourceId, from a company journal and
 * returns a bool.
 */
using ServiceStack;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    /// <summary>
    /// Same path template as the PUT that adds an approver; ServiceStack picks this request DTO
    /// only by the DELETE verb, so the two routes must keep distinct verbs.
    /// </summary>
    [Route("/company/{CompanyId}/finance/journal/{JournalNumber}/approver/{ResourceId}/", "DELETE", Summary = "delete approver from a General ledgers journal")]
    public class FinanceJournalEntryDeleteApprovalsRequest : IReturn<bool>
    {
        [ApiMember(Name = "JournalNumber", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "JournalNumber of the journal that you wish to delete an approver from.")]
        public int JournalNumber { get; set; }

        /// <summary>
        /// Together with CompanyId and JournalNumber from the path, this picks the single approver
        /// entry to remove.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "ResourceId of the approver to delete from the journal approvers.")]
        public int ResourceId { get; set; }

        [ApiMember(Name = "CompanyId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "CompanyId of the journal that you wish to delete an approver from.")]
        public int CompanyId { get; set; }
    }
}
