/*
 * Id is taken from /job/{Id}/visualization/customer. No verb is restricted, and the reply is a
 * CustomerVisualization.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/{Id}/visualization/customer")]
    public class JobCustomerRequest : IReturn<CustomerVisualization>
    {
        public int Id { get; set; }
    }
}
