/*
 * Request DTO that fetches one company activity dimension default by id as a
 * DimensionActivityDefault.
 */
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    [Route( "/core/activity/company/dimension/{Id}", Verbs = "GET", Summary = "Get a single " )]
    public class DimensionActivityDefaultRequest : IReturn<DimensionActivityDefault>
    {
        /// <summary>
        /// Filled from the {Id} route segment; for example, /core/activity/company/dimension/8
        /// gives Id 8.
        /// </summary>
        [ApiMember( Name = "Id",
            DataType = "integer",
            Format = "int32",
            Description = "Company activity dimension Id",
            ParameterType = "path",
            IsRequired = true )]
        public int Id { get; set; }
    }
}
