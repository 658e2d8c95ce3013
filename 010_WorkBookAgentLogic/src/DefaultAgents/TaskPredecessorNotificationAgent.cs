/*
 * On each run this agent posts a TaskPredecessorNotifyRequest carrying its own agent id through
 * the client. It declares no parameters.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Agent.Interface;

namespace WorkBook.Agent.Logic.DefaultAgents
{
	[AgentDescription(
		AgentName = "Task Predecessor Notification",
		AgentFamily = "Notification",
		Version = "0.002",
		UniqueId = "B76ADEFE-F52F-45D6-AF6F-A081DA5FF5B2"
	)]
	public class TaskPredecessorNotificationAgent : AgentAuthentication, IAgent
	{
		public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
		{
			// The bool reply declared by IReturn is not used.
			client.Post(new TaskPredecessorNotifyRequest() { AgentId = agentId });
		}

		#region IAgent Members

		public Parameter[] GetParameters()
		{
			Parameter[] parameters =
		 {
		 };

			return parameters;
		}
		#endregion
	}

	/// <summary>
	/// The request class that will be sent to the service.
	/// </summary>
	public class TaskPredecessorNotifyRequest : IReturn<bool>
	{
		/// <summary>
		/// Lets the service know which agent sent the request.
		/// </summary>
		public int AgentId { get; set; }
	}
}
