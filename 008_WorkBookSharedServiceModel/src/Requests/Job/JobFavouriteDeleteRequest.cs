/*
 * Declares a DELETE endpoint that removes one favourite of the current user on a job; both ids are
 * taken from the route template and the response is a boolean.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/{Id}/favorite/{FavouriteId}", HttpMethods.Delete, Summary = "Delete a specific job favourite for the current user")]
    public class JobFavouriteDeleteRequest : IReturn<bool>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "The Job id of the job favourite")]
        public int Id { get; set; }

        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "FavouriteId", Description = "The id of the job favourite")]
        public int FavouriteId { get; set; }
    }
}
