/*
 * Request DTO that deletes one activity department cost by id; the reply is a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    [Route( "/core/activity/department/{Id}", "DELETE", Summary = "Delete a single activity department cost" )]
    public class ActivityDepartmentCostDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Bound from the {Id} segment of the route path.
        /// </summary>
        [ApiMember( Name = "id", Description = "Activity department Id", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true )]
        public int Id { get; set; }
    }
}
