using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry
{
    /// <summary>
    /// This GET route shares its path with the setup GET and DELETE requests.
    /// </summary>
    [Route("/settings/subsistenceallowance/{Id}", Verbs = "GET")]
    public class SubsistenceAllowanceSetupEntryAvailableRequest : IReturn<List<SubsistenceAllowanceGroupAvailableSubsistenceAllowance>>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Subsistence", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// CompanyId is documented as a path parameter, but the route has no {CompanyId} segment.
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }
    }
}
