/*
 * Runs an agent that asks the server to add an employee to job teams, filtered by client type,
 * billability and client display. Run reads the checkbox and list parameters declared in
 * GetParameters and turns them into a list of client type numbers and three nullable flags. It
 * then posts one AddEmployeeToAllJobTeamsRequest through the inherited client. The parameter
 * numbers Run reads must match the ones GetParameters declares.
 */
using Microsoft.Extensions.Logging;
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Agent.Interface;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(AgentName = "Add employees with client access to job teams",
        AgentFamily = "Job maintenance", Version = "0.1", UniqueId = "4F17C202-E353-41A2-9D0E-3BCE985A6AC3")]
    public class AddEmployeeToJobTeamsAgent : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            // string.Join over the dictionary writes each entry as [key, value].
            this.AgentLogger.LogWarning("Starting with parms {Parameters}", string.Join(", ", parameters));
            bool? billable = null;
            bool? nonbillable = null;
            bool? display = null;

            // Each key from 1 to 8 must be present, or the indexer throws. Text that doesn't parse
            // as an integer leaves the value at 0, which counts as unchecked.
            int.TryParse(parameters[1], out int Client100);
            int.TryParse(parameters[2], out int Client200);
            int.TryParse(parameters[3], out int ClientType300);
            int.TryParse(parameters[4], out int ClientType400);
            int.TryParse(parameters[5], out int ClientType500);
            int.TryParse(parameters[6], out int ClientType600);
            int.TryParse(parameters[7], out int billablenonbillable);
            int.TryParse(parameters[8], out int onlydisplayedclient);

            // Checkbox n maps to client type n, so ticking boxes 1 and 5 gives [1, 5].
            var clienttypes = new List<int>();
            if (Client100 == 1)
                clienttypes.Add(1);
            if (Client200 == 1)
                clienttypes.Add(2);
            if (ClientType300 == 1)
                clienttypes.Add(3);
            if (ClientType400 == 1)
                clienttypes.Add(4);
            if (ClientType500 == 1)
                clienttypes.Add(5);
            if (ClientType600 == 1)
                clienttypes.Add(6);
            // The agent refuses to run with no types selected rather than sending an empty list.
            if (clienttypes.Count == 0)
                throw new Exception("Add employees with client access to job teams: No clients selected");

            // Parameter 7 comes from enum 1077. A value of 1 sets only Billable, 2 sets only
            // NonBillable and 3 sets both; any other value, such as 0, leaves both null.
            if (billablenonbillable == 1 || billablenonbillable == 3)
                billable = true;
            if (billablenonbillable == 2 || billablenonbillable == 3)
                nonbillable = true;

            // An unchecked box leaves Display null, not false, in the same way the billability
            // flags are left unset.
            if (onlydisplayedclient == 1)
                display = true;

            // Post is synchronous and throws when the call fails, which makes the agent run fail.
            client.Post(new AddEmployeeToAllJobTeamsRequest
            {
                ClientTypes = clienttypes,
                Billable = billable,
                NonBillable = nonbillable,
                Display = display
            });
        }

        /// <summary>
        /// Describes the nine parameters the agent host offers. The defaults leave every client
        /// type unchecked, so a run with defaults stops at the no-clients check in Run.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new[]
            {
                new Parameter
                {
                    // These parameter numbers are the dictionary keys that Run reads.
                    ParameterNo = 1, ParameterDescription = "Add to client jobs", ParameterDataType = DataType.BitCheckBox,
                    DefaultParameterValue = "0"
                },
                new Parameter
                {
                    ParameterNo = 2, ParameterDescription = "Add to prospects jobs",
                    ParameterDataType = DataType.BitCheckBox, DefaultParameterValue = "0"
                },
                new Parameter
                {
                    ParameterNo = 3, ParameterDescription = "Add to internal PR/marketing jobs",
                    ParameterDataType = DataType.BitCheckBox, DefaultParameterValue = "0"
                },
                new Parameter
                {
                    ParameterNo = 4, ParameterDescription = "Add to internal administration jobs",
                    ParameterDataType = DataType.BitCheckBox, DefaultParameterValue = "0"
                },
                new Parameter
                {
                    ParameterNo = 5, ParameterDescription = "Add to holiday jobs", ParameterDataType = DataType.BitCheckBox,
                    DefaultParameterValue = "0"
                },
                new Parameter
                {
                    ParameterNo = 6, ParameterDescription = "Add to illness and absence jobs",
                    ParameterDataType = DataType.BitCheckBox, DefaultParameterValue = "0"
                },
                new Parameter
                {
                    ParameterNo = 7, ParameterDescription = "Billable / Non-billable",
                    ParameterDataType = DataType.StaticList,
                    RowSource1 = "SELECT et.EnumVal, et.EnumDescr FROM EnumTable(1077) AS et",
                    DefaultParameterValue = "1"
                },
                new Parameter
                {
                    ParameterNo = 8, ParameterDescription = "Add only to jobs on displayed clients",
                    ParameterDataType = DataType.BitCheckBox, DefaultParameterValue = "0"
                },
                new Parameter
                {
                    ParameterNo = 9, ParameterDescription = "URL to basic version", ParameterDataType = DataType.Text,
                    DefaultParameterValue = null
                }
            };
        }

        /// <summary>
        /// The Route attribute gives the ServiceStack client the path and verb, and
        /// IReturn&lt;bool&gt; sets the type of the response that Post returns.
        /// </summary>
        [Route("/job/teams/employee/add/all", "POST",
            Summary =
                "Adds an employee to all job teams that employee has access to, and not already part of.")]
        public class AddEmployeeToAllJobTeamsRequest : IReturn<bool>
        {
            [ApiMember(Name = "EmployeeId", IsRequired = true, DataType = "Int",
                Description = "The employee to add to job teams")]
            public int EmployeeId { get; set; }

            /// <summary>
            /// Filled from checkboxes 1 to 6; Run never sends it empty.
            /// </summary>
            [ApiMember(Name = "ClientTypes", IsRequired = false, DataType = "List<Int>",
                Description = "The list of clients to add to the job team. If empty, add to all client types")]
            public List<int> ClientTypes { get; set; }

            [ApiMember(Name = "Billable", IsRequired = false, DataType = "Bool",
                Description = "If true, it will add the employee to all jobs that are billable")]
            public bool? Billable { get; set; }

            [ApiMember(Name = "NonBillable", IsRequired = false, DataType = "Bool",
                Description = "If true, it will add the employee to all jobs that are non-billable")]
            public bool? NonBillable { get; set; }

            [ApiMember(Name = "Display", IsRequired = false, DataType = "Bool",
                Description = "If true, it will only add the employee to clients that are on the employee's client list")]
            public bool? Display { get; set; }
        }
    }
}
