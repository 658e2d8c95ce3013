using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Reject a task resource booking
    /// </summary>
    [Route("/task/resource/{Id}/booking/reject", Verbs = "POST", Summary = "Reject a task resource booking.")]
    public class TaskResourceBookingRejectRequest : IReturn<bool>
    {
        /// <summary>
        /// The id of the task resource to reject the booking for
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "The task resource id which is the key to the booking to reject.", IsRequired = true)]
        public int Id { get; set; }
        /// <summary>
        /// The rejection comment
        /// </summary>
        [ApiMember(Name = "Comment", DataType = "String", Description = "A rejection comment.", IsRequired = false)]
        public string Comment { get; set; }
    }

    /// <summary>
    /// Approve a task resource booking
    /// </summary>
    [Route("/task/resource/{Id}/booking/approve", Verbs = "POST", Summary = "Approve a task resource booking.")]
    [System.Obsolete("Deprecated from version 13.1. Use TaskResourceApproveBookingRequest instead")]
    public class TaskResourceBookingApproveRequest : IReturn<bool>
    {
        /// <summary>
        /// The id of the task resource to approve the booking for
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "The task resource id which is the key to the booking to reject.", IsRequired = true)]
        public int Id { get; set; }
        /// <summary>
        /// The approval comment
        /// </summary>
        [ApiMember(Name = "Comment", DataType = "String", Description = "An optional approve comment.", IsRequired = false)]
        public string Comment { get; set; }
        /// <summary>
        /// Skip the usual check, which removes the follow up conversation if this booking (booking conversation) is
        ///     the last unapproved booking for the plan
        /// </summary>
        [ApiMember(Name = "SkipConversationRemovalCheck", DataType = "boolean", Description = "Whether to skip the check for if all bookings has been approved to remove the follow-up conversation.", IsRequired = false)]
        public bool? SkipConversationRemovalCheck { get; set; }
    }

    /// <summary>
    /// Approve a task resource booking
    /// </summary>
    [Route("/task/resource/{Id}/booking/approval", Verbs = "POST", Summary = "Approve a task resource booking.")]
    public class TaskResourceApproveBookingRequest : IReturn<DTO.Task.TaskResDTO>
    {
        /// <summary>
        /// The id of the task resource (booking) to approve
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "The task resource id which is the key to the booking to reject.", IsRequired = true)]
        public int Id { get; set; }
        /// <summary>
        /// An (optional) approval comment to add to log
        /// </summary>
        [ApiMember(Name = "Comment", DataType = "String", Description = "An optional approve comment.", IsRequired = false)]
        public string Comment { get; set; }
        /// <summary>
        /// Skip the usual check, which removes the follow up conversation if this booking (booking conversation) is
        ///     the last unapproved booking for the plan
        /// </summary>
        [ApiMember(Name = "SkipConversationRemovalCheck", DataType = "boolean", Description = "Whether to skip the check for if all bookings has been approved to remove the follow-up conversation.", IsRequired = false)]
        public bool? SkipConversationRemovalCheck { get; set; }
        /// <summary>
        /// Whether to include the resulting approval status or not
        /// </summary>
        [ApiMember(Name = "IncludeResult", DataType = "boolean", Description = "Whether to include the resulting approval status or not. Defaults to true.", IsRequired = false)]
        public bool? IncludeResult { get; set; }
    }

    /// <summary>
    /// Approve all task resource bookings for a plan
    /// </summary>
    [Route("/task/resource/plan/{Id}/booking/approve", Verbs = "POST", Summary = "Approve a task resource booking.")]
    public class TaskResourceBookingApprovePlanRequest : IReturn<bool>
    {
        /// <summary>
        /// The id of the plan to approve the bookings for
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "The plan id for which to approve all bookings.", IsRequired = true)]
        public int Id { get; set; }
        /// <summary>
        /// The approval comment
        /// </summary>
        [ApiMember(Name = "Comment", DataType = "String", Description = "An optional approve comment.", IsRequired = false)]
        public string Comment { get; set; }
    }
}
