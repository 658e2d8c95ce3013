/*
 * Declares the DELETE for one subsistence allowance setup. It shares
 * /settings/subsistenceallowance/{Id} with the single GET and replies with a bool.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry
{
    [Route("/settings/subsistenceallowance/{Id}", Verbs = "DELETE")]
    public class SubsistenceAllowanceSetupEntryDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Filled from the {Id} segment.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of a given Subsistence", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }
}
