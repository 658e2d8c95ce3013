/*
 * Request DTO, exported to OpenAPI, that patches one activity and returns it as an
 * ActivityVisualization.
 */
using ServiceStack;

using System.Collections.Generic;

using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    [Api( "Update an activity" )]
    [OpenApiExport]
    [Route( "/core/activity", "PATCH" )]
    public class ActivityPatchRequest : IReturn<ActivityVisualization>
    {
        /// <summary>
        /// The patch map is sent in the body as a JSON object whose keys and values are strings.
        /// </summary>
        [ApiMember( Name = "Patch",
                Description = "Patch object",
                ParameterType = "body",
                DataType = "object",
                IsRequired = true )]
        public Dictionary<string, string> Patch { get; set; }
    }
}
