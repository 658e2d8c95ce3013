namespace WorkBook.Agent.Logic.DefaultAgents
{
    using System;
    using System.Linq.Expressions;
    using ServiceStack;
    using WorkBook.Agent.Interface;

    /// <summary>
    /// This agent backs up the database on the SQL Server.
    /// </summary>
    [AgentDescription(AgentName = "Backup on SQL Server", AgentFamily = "Database maintenance", Version = "2.001", UniqueId = "606A0C40-7F78-408F-9146-0B69C84CD7CD")]
    internal partial class BackupAgent : AgentAuthentication, IAgent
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
