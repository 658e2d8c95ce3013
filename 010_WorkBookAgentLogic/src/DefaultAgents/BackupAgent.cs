/*
 * Declares two database backup agents, one for backups on SQL Server and one for backups on the
 * agent. Each is registered through its AgentDescription attribute with its own unique id and
 * takes no parameters.
 */
using System;
using System.Collections.Generic;
using WorkBook.Agent.Interface;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(AgentName = "Backup on SQL Server", 
        AgentFamily = "Database maintenance", Version = "2.001", UniqueId = "606A0C40-7F78-408F-9146-0B69C84CD7CD")]
    class BackupAgent : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            throw new NotImplementedException();
        }

        public Parameter[] GetParameters()
        {
            // Array.Empty returns a shared empty array, so no parameters are offered and nothing
            // is allocated.
            return Array.Empty<Parameter>();
        }
    }

 
    [AgentDescription(AgentName = "Backup on Agent",
        AgentFamily = "Database maintenance", Version = "0.501", UniqueId = "07FBE1D0-D389-483B-AEE9-98D2076ED4E3")]
    class BackupAgenzentaTec : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            throw new NotImplementedException();
        }

        public Parameter[] GetParameters()
        {
            return Array.Empty<Parameter>();
        }
    }
}
