// The subsistence allowance entries (095's TimeAndExpense SubsistenceAllowanceDomainService, with the operations of the
// client's SubsistenceAllowanceDomainContext) as the RIA server stand-in runs them: an entry is added, deleted and
// approved as the signed-in employee, whatever user id the call carries; the allowances are listed for the signed-in
// employee or an employee that employee manages.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Web;
using WorkBook.Server.Services.TimeAndExpense;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Both tests run the service as employee 57 in company 3 and check the commands that reach a
    /// recording connection: which procedures run, whose id they carry, and which read is refused.
    /// </summary>
    public class SubsistenceAllowanceDomainServiceAccessTests
    {
        /// <summary>
        /// With the provider named, the SQL for the context's commands can be produced without
        /// asking a server.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class SubsistenceContext : SubsistenceAllowanceDataClassesDataContext { public SubsistenceContext(IDbConnection connection) : base(connection) { } }
        private sealed class SubsistenceService : SubsistenceAllowanceDomainService
        {
            private readonly SubsistenceAllowanceDataClassesDataContext context;
            /// <summary>
            /// The context is built on the given connection, so every command the service sends is
            /// recorded there.
            /// </summary>
            public SubsistenceService(IDbConnection connection) { context = new SubsistenceContext(connection); }
            protected override SubsistenceAllowanceDataClassesDataContext CreateDataContext() => context;
        }

        [Fact]
        public void An_allowance_is_added_deleted_and_approved_as_the_signed_in_employee()
        {
            var connection = new RecordingConnection();

            // Every call inside runs signed in as employee 57, with a SelectedCompany cookie of 3
            // on the request.
            AsUser("te57subsistence", 57, 1030, () =>
            {
                using (var service = new SubsistenceService(connection))
                {
                    // The calls pass 12 as the user id; the assertions show that value is not what
                    // the procedures get.
                    Invoke(service, "JobSubsistenceAllowanceAdd", new Dictionary<string, object> { { "uID", 12 }, { "empId", 9 }, { "jobId", 4410 }, { "subId", 4 }, { "fromDateTime", new DateTime(2026, 12, 1) }, { "toDateTime", new DateTime(2026, 12, 2) }, { "units", 1m }, { "comment", "" } });
                    Invoke(service, "JobSubsistenceAllowanceDelete", new Dictionary<string, object> { { "userId", 12 }, { "jobSubId", 31 } });
                    Invoke(service, "JobSubsistenceAllowanceApprove", new Dictionary<string, object> { { "userId", 12 }, { "jobSubIds", new List<int> { 32 } } });
                }
            }, new HttpCookie("SelectedCompany", "3"));

            // Worked example: a command text of "[dbo].[JobSubsistenceAllowanceAdd]" splits at ']'
            // into "[dbo", ".[JobSubsistenceAllowanceAdd" and "", and trimming '.' and '[' from
            // the second piece leaves the procedure name; the three names must come in call order.
            Assert.Equal(new[] { "JobSubsistenceAllowanceAdd", "JobSubsistenceAllowanceDelete", "JobSubsistenceAllowanceApprove" },
                connection.Commands.Select(c => c.CommandText.Split(']')[1].TrimStart('.', '[')).ToArray());
            // Each procedure's first parameter is 57, the signed-in employee, even though 12 was
            // passed in.
            Assert.All(connection.Commands, c => Assert.Equal(57, Parameter(c, "@p0")));
        }

        [Fact]
        public void The_allowances_of_an_employee_are_listed_for_the_employees_manager_and_not_for_another_employee()
        {
            // The employee 9 is managed by the signed-in employee 57; the employee 12 is not.
            var connection = new RecordingConnection { Answer = c => c.CommandText.Contains("FROM dbo.Emp") && Equals(Parameter(c, "@p0"), 9) ? OneValue(9) : new DataTable() };

            // Only an employee lookup whose first parameter is 9 answers with the value 9; every
            // other command gets an empty table, which is how employee 12 comes out as not managed
            // by 57.
            AsUser("te57subsistence", 57, 1030, () =>
            {
                using (var service = new SubsistenceService(connection))
                {
                    // Employee 9 passes the check, so the query runs.
                    Query(service, "GetJobSubsistenceAllowance", new Dictionary<string, object> { { "userId", 9 }, { "approvedStatus", null } });
                    // Employee 12 fails the check, and the query is refused with
                    // UnauthorizedAccessException.
                    Assert.Throws<UnauthorizedAccessException>(() => Query(service, "GetJobSubsistenceAllowance", new Dictionary<string, object> { { "userId", 12 }, { "approvedStatus", null } }));
                }
            }, new HttpCookie("SelectedCompany", "3"));

            // Only one allowance read is recorded: the refused call for employee 12 sends none.
            var read = Assert.Single(connection.Commands, c => c.CommandText.Contains("FROM [dbo].[JobSubsistenceAllowance]"));
            // The one read filters EmployeeId by 9, the employee that passed the check.
            Assert.Equal(9, ValueOf(read, "[EmployeeId]"));
        }
    }
}
