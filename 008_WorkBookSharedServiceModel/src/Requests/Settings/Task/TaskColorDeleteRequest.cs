using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Task
{
    /// <summary>
    /// Delete a single task color by id
    /// </summary>
    [Api("Delete color by id")]
    [Route("/settings/color/{Id}", Verbs = "DELETE", Summary = "Remove a single TaskColor by Id")]
    public class TaskColorDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The value of the color status. Is based on the TaskColor enum.
        /// </summary>
        [ApiMember(Name = "id", Description = "Color Id", ParameterType = "path", DataType = "integer",
            Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
