/*
 * An agent that turns its numbered run parameters into an AddEmployeeToAllJobTeamsRequest and
 * posts it through the inherited client. Run parses parameters 1 to 8 as integers. Yes/no
 * parameters 1 to 6 become client type codes 1 to 6, parameter 7 sets the billable and
 * non-billable flags, and parameter 8 sets the display flag. GetParameters declares the parameter
 * list, and its ParameterNo values are the dictionary keys that Run reads, so the two methods must
 * be changed together.
 */
namespace WorkBook.Agent.Logic.DefaultAgents
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Extensions.Logging;
    using ServiceStack;
    using WorkBook.Agent.Interface;

    /// <summary>
    /// This agent allows adding employees to job teams that employee has access to.
    /// </summary>
    [AgentDescription(AgentName = "Add employees with client access to job teams", AgentFamily = "Job maintenance", Version = "0.1", UniqueId = "4F17C202-E353-41A2-9D0E-3BCE985A6AC3")]
    public class AddEmployeeToJobTeamsAgent : AgentAuthentication, IAgent
    {
        /// <summary>
        ///     DTO, that is used to add an employee to all job teams, that the employee can access.
        /// </summary>
        [Route("/job/teams/employee/add/all", "POST", Summary = "Adds an employee to all job teams that employee has access to, and not already part of.")]
        public class AddEmployeeToAllJobTeamsRequest : IReturn<bool>
        {
            /// <summary>
            /// The employee to add to job teams.
            /// </summary>
            [ApiMember(Name = "EmployeeId", IsRequired = true, DataType = "Int", Description = "The employee to add to job teams")]
            public int EmployeeId { get; set; }

            /// <summary>
            /// The client types of the jobs to add the employee to. If empty, all client types are used.
            /// </summary>
            [ApiMember(Name = "ClientTypes", IsRequired = false, DataType = "List<Int>", Description = "The list of clients to add to the job team. If empty, add to all client types")]
            public List<int> ClientTypes { get; set; }

            /// <summary>
            /// If true, it will add the employee to all jobs that are billable
            /// </summary>
            [ApiMember(Name = "Billable", IsRequired = false, DataType = "Bool", Description = "If true, it will add the employee to all jobs that are billable")]
            public bool? Billable { get; set; }

            /// <summary>
            /// If true, it will add the employee to all jobs that are non-billable
            /// </summary>
            [ApiMember(Name = "NonBillable", IsRequired = false, DataType = "Bool", Description = "If true, it will add the employee to all jobs that are non-billable")]
            public bool? NonBillable { get; set; }

            /// <summary>
            /// If true, it will only add the employee to clients that are on the employee's client list.
            /// </summary>
            [ApiMember(Name = "Display", IsRequired = false, DataType = "Bool", Description = "If true, it will only add the employee to clients that are on the employee's client list")]
            public bool? Display { get; set; }
        }

        /// <inheritdoc />
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            // string.Join on the dictionary writes each KeyValuePair as "[key, value]", for
            // example "[1, 1], [2, 0]".
            AgentLogger.LogWarning("Starting with parms {Parameters}", string.Join(", ", parameters));

            bool? billable = null;
            bool? nonBillable = null;
            bool? display = null;

            // The indexer throws KeyNotFoundException if any key from 1 to 8 is missing. A value
            // that fails to parse leaves 0, so an empty or non-numeric entry counts as "no".
            int.TryParse(parameters[1], out var addToClientJobsParam);
            int.TryParse(parameters[2], out var addToProspectJobsParam);
            int.TryParse(parameters[3], out var addToInternalPrMarketingParam);
            int.TryParse(parameters[4], out var addToInternalAdministrationParam);
            int.TryParse(parameters[5], out var addToHolidayParam);
            int.TryParse(parameters[6], out var addToIllnessAndAbsenceParam);
            int.TryParse(parameters[7], out var billableSelectionParam);
            int.TryParse(parameters[8], out var addOnlyToDisplayedClientsParam);

            // Codes are added in parameter order. For example, parameters 1 and 5 set to "1" give
            // [1, 5].
            var clientTypes = new List<int>();

            if (addToClientJobsParam == 1)
            {
                clientTypes.Add(1);
            }

            if (addToProspectJobsParam == 1)
            {
                clientTypes.Add(2);
            }

            if (addToInternalPrMarketingParam == 1)
            {
                clientTypes.Add(3);
            }

            if (addToInternalAdministrationParam == 1)
            {
                clientTypes.Add(4);
            }

            if (addToHolidayParam == 1)
            {
                clientTypes.Add(5);
            }

            if (addToIllnessAndAbsenceParam == 1)
            {
                clientTypes.Add(6);
            }

            // At least one client type is required. The request documents an empty list as meaning
            // all client types, so the agent never sends one.
            if (clientTypes.Count == 0)
            {
                throw new Exception("Add employees with client access to job teams: No clients selected");
            }

            // Value 1 sets only Billable, 2 sets only NonBillable, and 3 sets both. Any other
            // value, including 0 from a failed parse, leaves both null.
            if (billableSelectionParam == 1 || billableSelectionParam == 3)
            {
                billable = true;
            }

            if (billableSelectionParam == 2 || billableSelectionParam == 3)
            {
                nonBillable = true;
            }

            // Any value other than 1 leaves Display null rather than false.
            if (addOnlyToDisplayedClientsParam == 1)
            {
                display = true;
            }

            // Options that were not chosen stay null rather than false, so the request can tell
            // "not set" apart from an explicit false.
            var request = new AddEmployeeToAllJobTeamsRequest
            {
                ClientTypes = clientTypes,
                Billable = billable,
                NonBillable = nonBillable,
                Display = display
            };

            // The call is synchronous and its bool result is ignored. Errors raised by the client
            // are not caught here and propagate out of Run.
            client.Post(request);
        }

        /// <inheritdoc />
        public Parameter[] GetParameters()
        {
            // Every yes/no default is "0". Running with all defaults therefore selects no client
            // types, and Run throws before sending anything.
            var parameters = new[]
            {
                new Parameter
                {
                    // ParameterNo must match the key that Run reads; renumbering an entry changes
                    // which option it controls.
                    ParameterNo = 1,
                    ParameterDescription = "Add to client jobs",
                    ParameterDataType = DataType.YesNo,
                    DefaultParameterValue = "0"
                },
                new Parameter
                {
                    ParameterNo = 2,
                    ParameterDescription = "Add to prospects jobs",
                    ParameterDataType = DataType.YesNo,
                    DefaultParameterValue = "0"
                },
                new Parameter
                {
                    ParameterNo = 3,
                    ParameterDescription = "Add to internal PR/marketing jobs",
                    ParameterDataType = DataType.YesNo,
                    DefaultParameterValue = "0"
                },
                new Parameter
                {
                    ParameterNo = 4,
                    ParameterDescription = "Add to internal administration jobs",
                    ParameterDataType = DataType.YesNo,
                    DefaultParameterValue = "0"
                },
                new Parameter
                {
                    ParameterNo = 5,
                    ParameterDescription = "Add to holiday jobs",
                    ParameterDataType = DataType.YesNo,
                    DefaultParameterValue = "0"
                },
                new Parameter
                {
                    ParameterNo = 6,
                    ParameterDescription = "Add to illness and absence jobs",
                    ParameterDataType = DataType.YesNo,
                    DefaultParameterValue = "0"
                },
                new Parameter
                {
                    ParameterNo = 7,
                    ParameterDescription = "Billable / Non-billable",
                    ParameterDataType = DataType.Enum,
                    RowSource1 = $"SELECT et.EnumVal, et.EnumDescr " +
                                 $"FROM EnumTable(1077) AS et",
                    DefaultParameterValue = "1"
                },
                new Parameter
                {
                    ParameterNo = 8,
                    ParameterDescription = "Add only to jobs on displayed clients",
                    ParameterDataType = DataType.YesNo,
                    DefaultParameterValue = "0"
                },
                new Parameter
                {
                    ParameterNo = 9,
                    ParameterDescription = "URL to basic version",
                    ParameterDataType = DataType.String,
                    DefaultParameterValue = null
                },
            };

            // The array order follows ParameterNo. Run looks values up by number, not by position.
            return parameters;
        }
    }
}
