/*
 * Declares a notification-family agent, identified to its host by the description attribute, whose
 * only configurable input is one text parameter published through GetParameters.
 */
using System;
using System.Collections.Generic;
using System.Web;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic;
using WorkBook.Agent.Configuration;
using WorkBook.Utility;
using WorkBook.AppCommon;
using System.Data.SqlClient;

using log4net;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    /// <summary>
    /// implements Agent
    /// </summary>
    [AgentDescription(AgentName = "Clean up empty approval notifications", AgentFamily = "Notification", Version = "0.1",UniqueId="A7F79BA2-C374-47C3-BCE0-7443D141D5B2")]
    public class CleanupEmptyFollowupNotifications : IAgent
    {
        /// <summary>
        /// One logger, named after this class, is shared by every instance.
        /// </summary>
        private static ILog log = LogManager.GetLogger(typeof(CleanupEmptyFollowupNotifications));
        //Entry point
        public void Run(int agentId, string connectionString, Dictionary<int, string> paramters)
        {
        }

        public Parameter[] GetParameters()
        {
            // A new array is built on each call, so a caller that edits the returned parameters
            // does not change what later calls return.
            return new[]
                {
                     new Parameter
                      {
                           // The single parameter has no default value.
                           ParameterNo =1,
                           ParameterDescription = "URL to basic version",
                           ParameterDataType = DataType.Text,
                           DefaultParameterValue=null
                      },
                };
        }
    }
}
