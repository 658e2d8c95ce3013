/*
 * Declares the GET that lists the subsistence allowances available to one allowance group,
 * replying with group-availability records. Id is filled from the {Id} segment.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry
{
    /// <summary>
    /// The subsistence allowances available to the allowance group Id in the company CompanyId.
    /// </summary>
    [Route("/settings/subsistenceallowance/group/{Id}/available", Verbs = "GET")]
    public class SubsistenceAllowanceSetupEntryAvailableRequest : IReturn<List<SubsistenceAllowanceGroupAvailableSubsistenceAllowance>>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Subsistence allowance group", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// Not in the route template, so it binds from the query string or body. As a plain int it
        /// reads 0 if left out.
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }
    }
}
