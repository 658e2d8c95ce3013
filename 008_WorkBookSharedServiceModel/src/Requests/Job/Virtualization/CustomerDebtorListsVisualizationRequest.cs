using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    /// <summary>
    /// Visualization request dto for debtors for a customer on a company
    /// </summary>
    [Route("/company/{CompanyId}/customer/{CustomerId}/visualization/debtors", "GET", Summary = "Get a list of debtors for a customer on a specific company")]
    public class CustomerDebtorListsVisualizationRequest : IReturn<List<CustomerDebtorListVisualization>>
    {
        /// <summary>
        /// The company for the debtors.
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "Path", IsRequired = true, Description = "The company for the desired debtors")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The customer for the debtors.
        /// </summary>
        [ApiMember(Name = "CustomerId", ParameterType = "Path", IsRequired = false, Description = "The customer for the desired debtors")]
        public int? CustomerId { get; set; }
    }
}
