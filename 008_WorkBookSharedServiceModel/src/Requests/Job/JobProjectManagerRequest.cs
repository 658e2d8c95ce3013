/*
 * GET request that, per its route summary, yields the ids of project managers assigned on jobs
 * within one company, as a list of ints.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/jobs/resource/projectmanagers", "GET", Summary = "Get the ids of all project managers assigned on jobs within a company")]
    public class JobProjectManagerRequest : IReturn<List<int>>
    {
        /// <summary>
        /// A plain int marked required, so an omitted value binds as 0.
        /// </summary>
        [ApiMember(Name = nameof(CompanyId),
                Description = "Filter on job company Id",
                DataType = "integer",
                Format = "int32",
                IsRequired = true)]
        public int CompanyId { get; set; }
    }
}
