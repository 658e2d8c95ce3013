/*
 * Declares a GET endpoint returning every JobFavourite the current user has on a job, as a list;
 * the job id fills the {Id} route segment.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/{Id}/favorites", HttpMethods.Get, Summary = "Get all favourites from a job for the current user")]
    public class JobFavouritesRequest : IReturn<List<JobFavourite>>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "JobId", Description = "The Job id of the job favourite")]
        public int Id { get; set; }
    }
}
