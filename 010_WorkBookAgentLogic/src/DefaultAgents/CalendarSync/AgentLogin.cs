/*
 * Request body for POST /auth/agent, which ServiceStack binds from the posted user name and
 * password.
 */
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using WorkBook.Agent.Interface;
using ServiceStack;
using WorkBook.Utility;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
	[Route("/auth/agent", "POST")]
	public class AgentLogin
	{
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
