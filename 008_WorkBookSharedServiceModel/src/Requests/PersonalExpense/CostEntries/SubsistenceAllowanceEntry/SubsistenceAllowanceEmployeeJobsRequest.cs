/*
 * Declares the GET that lists job and customer views for subsistence allowance. The route has no
 * placeholders, so all three inputs come from the query string, and each one that is left out
 * arrives as null.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry
{
    [Route("/personalexpense/subsistenceallowance/employee/jobs", Verbs = "GET")]
    public class SubsistenceAllowanceEmployeeJobsRequest : IReturn<List<JobCustomerVisualization>>
    {
        [ApiMember(Name = "EmployeeId", Description = "Employee Id. Defaults to currenct user.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? EmployeeId { get; set; }

        /// <summary>
        /// Nullable, so an omitted mode is null and can be told apart from an explicit value such
        /// as 3.
        /// </summary>
        [ApiMember(Name = "JobMode", Description = "Which jobs to return. 1: own, 2: team, 3: all. Defaults to 2.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? JobMode { get; set; }

        /// <summary>
        /// Further conditions on the jobs (field name → value); they narrow the list, never widen it.
        /// </summary>
        [ApiMember(Name = "CustomQuery", Description = "Further conditions on the jobs: field name and value.", ParameterType = "query", IsRequired = false)]
        public Dictionary<string, string> CustomQuery { get; set; }
    }
}
