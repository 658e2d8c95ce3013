using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Task
{
    /// <summary>
    /// Get a single task color by id
    /// </summary>
    [Api("Get color by id")]
    [Route("/settings/color/{Id}", Verbs = "GET", Summary = "Get a single TaskColor by Id ")]
    public class TaskColorRequest : IReturn<TaskColor>
    {
        /// <summary>
        /// The value of the color status. Is based on the  TaskColor enum.
        /// </summary>
        [ApiMember(Name = "id", Description = "Color Id", ParameterType = "path", DataType = "integer",
            Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
