/*
 * GET request for the debtors available on a job. JobId is bound from the route segment, while the
 * job list and the delivery-only flag come from the query string.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    /// <summary>
    /// Visualization request dto for debtors for a job
    /// </summary>
    [Route("/job/{JobId}/visualization/debtorlist", "GET", Summary = "Get a list of all the debtors available on a job")]
    public class JobDebtorListsRequest : IReturn<List<JobDebtorList>>
    {
        /// <summary>
        /// The job for the debtors.
        /// </summary>
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Path", Description = "The id of the job for the debtor list")]
        public int? JobId { get; set; }

        /// <summary>
        /// A list lets one call cover several jobs; it stays null when not sent, because the
        /// property has no initializer.
        /// </summary>
        [ApiMember(Name = "JobIds", DataType = "array", IsRequired = false, ParameterType = "Query", Description = "List of jobids for the debtor list")]
        public List<int> JobIds { get; set; }

        /// <summary>
        /// As a nullable bool, it reaches the handler in one of three states: true, false or
        /// absent.
        /// </summary>
        [ApiMember(Name = "DeliveryDebtorOnly", DataType = "boolean", IsRequired = true, ParameterType = "Query", Description = "Determines if the list should only return delivery debtors")]
        public bool? DeliveryDebtorOnly { get; set; }
    }
}
