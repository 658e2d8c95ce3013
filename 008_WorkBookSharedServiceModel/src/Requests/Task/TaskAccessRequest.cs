using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Request to check if the authenticated user has access rights to a single task
    /// </summary>
    [Route("/task/access", "Get", Summary = "Access rights for a single task. Will throw if not allowed")]
    public class TaskAccessRequest : IReturn<bool>
    {
        /// <summary>
        /// Task Id
        /// </summary>
		[ApiMember(Name="Id", DataType="integer", Format="int32", IsRequired=false, ParameterType="query")]
		public int Id { get; set; }
    }
}
