using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    /// <summary>
    /// Visualization request dto for a debtor for a customer on a company
    /// </summary>
    [Route("/company/customer/visualization/debtor/{Id}", "GET", Summary = "A debtor for a customer on a specific company")]
    public class CustomerDebtorListVisualizationRequest : IReturn<CustomerDebtorListVisualization>
    {
        /// <summary>
        /// The debtor.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "Path", IsRequired = true, Description = "The id of the debtor")]
        public int Id { get; set; }
    }
}
