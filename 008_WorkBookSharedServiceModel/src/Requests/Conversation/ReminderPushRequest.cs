/*
 * Empty POST request DTO that returns a bool.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Requests.Agent;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    /// <summary>
    /// Qualified with Attributes because the imported Requests.Agent namespace also contains a
    /// class named AgentRequest.
    /// </summary>
    [Attributes.AgentRequest]
    [Api("Push out user-created reminders with exceeded date as well as those on now closed tasks.")]
    [Route("/reminder/pushout", "POST")]
    public class ReminderPushRequest : IReturn<bool>
    {
    }
}
