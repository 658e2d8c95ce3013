/*
 * Declares the approver messages of a subsistence allowance: list by allowance, add, delete and
 * patch. The add, delete and patch messages share /personalexpense/subsistenceallowance/approver,
 * and ServiceStack picks between them by verb. None of those three has a placeholder, so their ids
 * come from the query string or body. The list fills Id from the path.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry
{
    [Route("/personalexpense/subsistenceallowance/{Id}/approvers", Verbs = "GET")]
    public class SubsistenceAllowanceApproversRequest : IReturn<List<SubsistenceAllowanceApprover>>
    {
        [ApiMember(Name = "Id", Description = "Id of the specific subsistence allowance.", ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }

    [Route("/personalexpense/subsistenceallowance/approver", Verbs = "PUT")]
    public class SubsistenceAllowanceAddApproverRequest : IReturn<SubsistenceAllowanceApprover>
    {
        [ApiMember(Name = "SubsistenceId", Description = "Id of the specific subsistence allowance.", ParameterType = "query", IsRequired = true, DataType = "integer", Format = "int32")]
        public int SubsistenceId { get; set; }

        /// <summary>
        /// Nullable, so when it is left out it arrives as null rather than 0.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource id of the approver.", ParameterType = "query", IsRequired = false, DataType = "integer", Format = "int32")]
        public int? ResourceId { get; set; }
    }

    [Route("/personalexpense/subsistenceallowance/approver", Verbs = "DELETE")]
    public class SubsistenceAllowanceDeleteApproverRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Record id of the specific subsistence allowance approver.", ParameterType = "query", IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }

    [Route("/personalexpense/subsistenceallowance/approver", Verbs = "PATCH")]
    public class SubsistenceAllowanceApproverRequest : IReturn<SubsistenceAllowanceApprover>
    {
        /// <summary>
        /// Keys name approver fields; values are strings whatever the field type.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
}
