/*
 * Request for a job's expense entry data that takes both ids from the path and returns JobListDTO
 * items. Its route names no verb, so it matches any HTTP method.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    [Api("Gets a expense entries job, by userid and jobid.")]
    [Route("/personalexpense/expenseentry/job/{ResourceId}/{JobId}")]
    public class ExpenseEntryJobRequest : IReturn<List<JobListDTO>>
    {
        /// <summary>
        /// Both ids are route segments, so a request matches this route only when it carries both
        /// ResourceId and JobId.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource Id", ParameterType = "path", DataType = "integer",
            Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }

        [ApiMember(Name = "JobId", Description = "Job Id", ParameterType = "path", DataType = "integer",
            Format = "int32", IsRequired = true)]
        public int JobId { get; set; }
    }
}
