/*
 * Declares a GET endpoint returning the CustomerProject that the job in the {JobId} route segment
 * belongs to.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/Job/{JobId}/Project", HttpMethods.Get)]
    public class JobProjectRequest : IReturn<CustomerProject>
    {
        public int JobId { get; set; }
    }
}
