/*
 * Declares the GET for one subsistence allowance setup. It shares
 * /settings/subsistenceallowance/{Id} with the DELETE message and is told apart by verb.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry
{
    [Route("/settings/subsistenceallowance/{Id}", Verbs = "GET")]
    public class SubsistenceAllowanceSetupEntryRequest : IReturn<SubsistenceAllowance>
    {
        /// <summary>
        /// Filled from the {Id} route segment.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of a given Subsistence allowance", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }
}
