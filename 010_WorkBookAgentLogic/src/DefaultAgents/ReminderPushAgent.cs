/*
 * Triggers a push of user-created reminders by posting one empty request through the shared
 * client. The agent takes no parameters.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Agent.Interface;

namespace WorkBook.Agent.Logic.DefaultAgents;

[AgentDescription(AgentName = "Push user-created reminders out", AgentFamily = "Reminder", Version = "1.0",
                  UniqueId = "E3780EDE-DF89-414F-9DC0-D58FDD11553E")]
internal class ReminderPushAgent : AgentAuthentication, IAgent
{
    // Pushes out user-created reminders on closed tasks and where reminderDate has exceeded 
    public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
    {
        client.Post(new ReminderPushRequest());
    }

    #region APIRequests
    /// <summary>
    /// Bound to POST on the reminder push-out path. The request carries no properties.
    /// </summary>
    [ServiceStack.Route("/reminder/pushout", HttpMethods.Post, Summary = "Pushes out user-created reminders on closed tasks and where reminderDate has exceeded")]
    public class ReminderPushRequest : IReturn<bool>
    {
    }
    #endregion

    public Parameter[] GetParameters()
    {
        // The array is empty, so Run never reads the parameters dictionary.
        return new Parameter[]
               {
               };
    }
}
