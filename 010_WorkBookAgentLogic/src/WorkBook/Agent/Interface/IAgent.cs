// Written for the build: the agent contract that AgentManager composes through MEF (the first commit
// lacks the WorkBook.Agent.Interface namespace); members as the agents and AgentManager use them.
using System.Collections.Generic;

namespace WorkBook.Agent.Interface
{
    /// <summary>An agent that AgentManager runs on a schedule.</summary>
    public interface IAgent
    {
        /// <summary>Runs the agent once with its setup parameters, keyed by parameter number.</summary>
        void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime);

        /// <summary>The setup parameters that the agent declares.</summary>
        Parameter[] GetParameters();
    }
}
