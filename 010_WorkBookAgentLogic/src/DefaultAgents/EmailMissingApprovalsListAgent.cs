/*
 * Runs a notification agent. It posts an automatic time-entry approval request through client,
 * then runs the AgentEmailMissingApprovalsList stored procedure for this agent id, limited to the
 * given execution time.
 */
namespace WorkBook.Agent.Logic.DefaultAgents
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml;
    using WorkBook.Agent.Interface;
    using ServiceStack.OrmLite;
    using Logic.Request;

    [AgentDescriptionAttribute(AgentName = "Missing approval summary", AgentFamily = "Notification", Version = "1.1", UniqueId = "1F62E060-D741-4DCE-B38E-BD57DF21FAF4")]
    public class EmailMissingApprovalsListAgent : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            if (parameters[1] != null)
            {
                AgentParameterHelper.ParseInt(parameters[1]);
            }
            OpenDbConnection(delegate(IDbConnection db)
            {
                // The request is posted inside the connection callback and before the procedure is
                // built, so the procedure runs only after Post returns.
                client.Post(new ApproveTimeEntriesAutomaticInternalRequest());
                ExecuteWithTimeout(db
                   .SqlProc("AgentEmailMissingApprovalsList",
                   new
                   {
                       AgentId = agentId
                   })
                   , maxExecutionTime);
            });
        }

        private static void ExecuteWithTimeout(IDbCommand command, int maxExecutionTime)
        {
            // The command is disposed when the call ends. CommandTimeout counts seconds, so
            // maxExecutionTime is taken as seconds.
            using (command)
            {
                command.CommandTimeout = maxExecutionTime;
                command.ExecuteNonQuery();
            }
        }

        public WorkBook.Agent.Interface.Parameter[] GetParameters()
        {
            // Declares parameter 1 as an integer, the same key Run reads from parameters.
            return new WorkBook.Agent.Interface.Parameter[] {
            new WorkBook.Agent.Interface.Parameter {ParameterNo =  1, ParameterDescription = "Email reply to field value", ParameterDataType = DataType.Integer}
        };
        }
    }
}
