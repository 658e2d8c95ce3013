namespace WorkBook.Agent.Logic.DefaultAgents
{
    using System;
    using System.Linq.Expressions;
    using ServiceStack;
    using WorkBook.Agent.Interface;

    /// <summary>
    /// This agent backs up the database on the agent.
    /// </summary>
    [AgentDescription(AgentName = "Backup on Agent", AgentFamily = "Database maintenance", Version = "0.501", UniqueId = "07FBE1D0-D389-483B-AEE9-98D2076ED4E3")]
    internal partial class BackupAgenzentaTec : AgentAuthentication, IAgent
    {
        /// <summary>
        /// Takes no parameters; the scheduler supplies none.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new Parameter[] { };
        }
    }
}
