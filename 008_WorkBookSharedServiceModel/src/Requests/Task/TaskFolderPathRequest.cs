using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Get the path of the main folder of a task
    /// </summary>
    [Route("/task/{Id}/mainfolder/path", Verbs = "GET", Summary = "Get the main task folder path.")]
    public class TaskFolderPathRequest : IReturn<string>
    {
        /// <summary>
        /// Task id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32",
            IsRequired = true, Description = "Task id.")]
        public int Id { get; set; }
    }
}
