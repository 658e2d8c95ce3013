using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    /// <summary>
    /// A single activity department cost - if not exists returns null.
    /// </summary>
    [Route( "/core/activity/department/{Id}", "GET", Summary = "Get a single activity department cost" )]
    public class ActivityDepartmentCostRequest : IReturn<ActivityDepartmentCost>
    {
        /// <summary>
        /// Activity department cost id.
        /// </summary>
        [ApiMember( Name = "id", Description = "Activity department Id", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true )]
        public int Id { get; set; }
    }
}
