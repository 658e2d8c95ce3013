/*
 * Request for the jobs a resource may put expense entries on, answered with job and customer
 * visualizations. ResourceId comes from the path, while JobMode, CompanyId, JobId and the two
 * dates bind from the query string. All of those are nullable, so each one can be left out
 * independently.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    /// <summary>
    /// Provide services to create expense entry jobs
    /// </summary>
    [OpenApiExport]
    [Api("List of available jobs to make expense entries on for a given user.")]
    [Route("/personalexpense/expenseentry/jobs/{ResourceId}", HttpMethods.Get)]
    public class ExpenseEntryJobsRequest : IReturn<List<JobCustomerVisualization>>
    {
        [ApiMember(Name = "ResourceId", Description = "Resource Id", ParameterType = "path", DataType = "integer",
            Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }

        /// <summary>
        /// The explicit = null matches the default value of int? and changes nothing at run time.
        /// </summary>
        [ApiMember(Name = "JobMode", Description = "Determines which jobs should be loaded.", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? JobMode { get; set; }	=	null;
	    [ApiMember(Name = "CompanyId", Description = "The company that should be loaded jobs for (intercompany jobs also still included).", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }	=	null;   
	    [ApiMember(Name = "JobId", Description = "Used to check if specific job id is allowed.", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? JobId { get; set; }	=	null;
        // The validity window of the jobs that 029's ExpenseEntryService passes to GetJobListExpenseEntry (ValidFrom /
        // ValidTo); null leaves the window open.
        public System.DateTime? FromDate { get; set; }
        public System.DateTime? UntillDate { get; set; }
    }
}
