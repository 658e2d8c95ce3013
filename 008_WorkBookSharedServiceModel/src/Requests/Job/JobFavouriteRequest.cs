/*
 * Declares a GET endpoint returning one JobFavourite for the current user on the job whose id
 * fills the {Id} segment of the route.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/{Id}/favorite", HttpMethods.Get, Summary = "Get a specific job favourite for the current user")]
    public class JobFavouriteRequest : IReturn<JobFavourite>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "JobId", Description = "The Job id of the job favourite")]
        public int Id { get; set; }
    }
}
