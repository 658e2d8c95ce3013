/*
 * Two request DTOs, posted with a task recurrence id taken from the path, that each return a bool.
 * The first route regenerates the recurrence days and then the suggested bookings; the second only
 * regenerates the suggested bookings for the task's resources. Both routes share one id scheme, so
 * the same recurrence id works for either, and a caller that only needs bookings refreshed can use
 * the resource route.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.TimeRegistration.Audit; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Generates or (re)generates suggested bookings for the task
    /// </summary>
    [Route("/task/recurrence/{Id}/generate", Verbs = VerbConstants.Post, Summary = "Generates days based on the " +
        "task recurrence settings, and (re)generates suggested bookings for the resources on the task. " +
        "Any previously generated days that are in the past, have also been converted to CapacityUsed, or have " +
        "been adjusted manually, will not be changed.")]
    public class TaskRecurrenceGenerateSuggestedBookingsRequest : IReturn<bool>
    {
        /// <summary>
        /// Filled from the {Id} segment of /task/recurrence/{Id}/generate.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = ParameterTypeConstants.Path,
            Description = "Id of the task recurrence to generate")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Generates or (re)generates suggested bookings for the resources on the task
    /// </summary>
    [Route("/task/recurrence/{Id}/resource/generate", Verbs = VerbConstants.Post, Summary = "Generates or (re)generates suggested bookings" +
        " for the resources on the task. Any previously generated days that are in the past, have also been converted to CapacityUsed, or have" +
        " been adjusted manually, will not be changed.")]
    public class TaskRecurrenceGenerateSuggestedResourceBookingsRequest : IReturn<bool>
    {
        /// <summary>
        /// Filled from the {Id} segment of /task/recurrence/{Id}/resource/generate; it is the same
        /// recurrence id as in the class above.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = ParameterTypeConstants.Path,
            Description = "Id of the task recurrence to generate")]
        public int Id { get; set; }
    }
}
