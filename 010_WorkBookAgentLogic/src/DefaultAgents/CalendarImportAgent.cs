/*
 * Refuses to run unless the database reports itself as production, then hands the connection
 * string, parameters, agent id and logger to a Facade and runs it.
 */
using System;
using System.Collections.Generic;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSync;
using Microsoft.Data.SqlClient;
using WorkBook.Agent.Logic;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescriptionAttribute(AgentName = "Calendar worker", AgentFamily = "Calendar", Version = "0.018", UniqueId = "48CC6C5D-4111-45D2-8C53-310DC0725058")]
    class CalendarImportAgent : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            //This agent is supposed to run on live systems ONLY. Throw otherwise
            using (var db = new AgentDataClassesDataContext(new SqlConnection(connectionString)))
            {
                // A null result is treated as false, so a database that cannot be classified also
                // stops the agent.
                if (!db.IsProductionDatabase().GetValueOrDefault())
                {
                    throw new Exception("This agent can only run on production systems");
                }
            }
            // The Facade is created only after the checking context is disposed, and it receives
            // the parameters unchanged.
            Facade CF = new Facade(connectionString, parameters, agentId, AgentLogger);

            CF.Run(false);
        }

        /// <summary>
        /// The defaults are -1 and 13 weeks; this class never reads them itself but forwards them
        /// to the Facade.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new[] {
                new Parameter()
                {
                    ParameterNo = 1,
                    ParameterDescription = "Start (in weeks)",
                    ParameterDataType = DataType.Integer,
                    DefaultParameterValue = "-1"
                },
                new Parameter()
                {
                    ParameterNo = 2,
                    ParameterDescription = "End (in weeks)",
                    ParameterDataType = DataType.Integer,
                    DefaultParameterValue = "13"
                }
            };
        }

    }
}
