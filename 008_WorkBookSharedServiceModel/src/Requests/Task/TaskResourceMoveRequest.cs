using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Move a task from one resource to another
    /// </summary>
    [Route("/task/resource/{TaskResourceId}/move/resource/{ResourceId}", Verbs = "POST", Summary = "Move task booking from one resource to another resource")]
    public class TaskResourceMoveRequest : IReturn<int>
    {
        /// <summary>
        /// The amount of hours to move from one resource to another
        /// </summary>
        [ApiMember(Name = "Hours", Description = "How many hours the new resource should be booked", DataType = "number", Format = "double", IsRequired = true)]
        public decimal Hours { get; set; }
        /// <summary>
        /// The resource to move the booking to
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "The resource Id the booking should be moved to", IsRequired = true)]
        public int ResourceId { get; set; }
        /// <summary>
        /// The existing taskResource Id for the booking to be taken from
        /// </summary>
        [ApiMember(Name = "TaskResourceId", Description = "The task resource id where the booking should be moved from", IsRequired = true)]
        public int TaskResourceId { get; set; }
    }
}
