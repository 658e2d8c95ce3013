/*
 * Declares the GET that reads one subsistence allowance in the context of a job, taking both ids
 * from the path. For example, /personalexpense/job/12/subsistenceallowance/4 sets JobId to 12 and
 * Id to 4.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry
{
    [Route("/personalexpense/job/{JobId}/subsistenceallowance/{Id}", Verbs = "GET")]
    public class SubsistenceAllowanceJobSubsistanceRequest : IReturn<SubsistenceAllowance>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Subsistence allowance", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// A plain int, filled from the {JobId} segment.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "Job id to look for custom data in", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int JobId { get; set; }
    }
}
