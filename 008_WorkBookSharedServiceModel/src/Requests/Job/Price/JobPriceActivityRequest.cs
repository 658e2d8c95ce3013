/*
 * Addresses one price activity line by job, price header and line id. The same DTO serves both GET
 * and DELETE, and both verbs bind the three ids from the path.
 */
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price
{
    [Route("/job/{JobId}/price/{PriceId}/activity/{Id}", "GET, DELETE")]
    public class JobPriceActivityRequest : IReturn<JobPriceActivity>
    {
        [ApiMember(Name = "JobId", Description = "The Job id of the price header", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int JobId { get; set; }

        [ApiMember(Name = "PriceId", Description = "The Price id of the price header", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int PriceId { get; set; }

        [ApiMember(Name = "Id", Description = "The id of the price activity", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// This is an optional query value; when it is null, its description states that no default
        /// values are taken from an activity.
        /// </summary>
        [ApiMember(Name = "ActivityId", Description = "The id of the activity to get default values from. If not set, no values will be set.", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ActivityId { get; set; }

        /// <summary>
        /// The value is nullable so that an omitted phase can be told apart from phase 0.
        /// </summary>
        [ApiMember(Name = "PhaseNumber", Description = "The number of the phase on the new activity line.", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? PhaseNumber { get; set; }
    }
}
