// Written for the build: the MEF metadata view of AgentDescriptionAttribute (the first commit lacks
// the WorkBook.Agent.Interface namespace); members as AgentManager reads them.
namespace WorkBook.Agent.Interface
{
    /// <summary>What AgentManager reads of an agent's export metadata.</summary>
    public interface IAgentDescription
    {
        string AgentName { get; }

        string AgentFamily { get; }

        string Version { get; }

        /// <summary>The id stored as the agent setup's class name.</summary>
        string UniqueId { get; }

        /// <summary>A stored procedure run after the agent's code; null for none.</summary>
        string StoredProcedure { get; }

        /// <summary>The agent's expiry date, a DateTime or null.</summary>
        object ExpireyDate { get; }

        string HelpFileURL { get; }
    }
}
