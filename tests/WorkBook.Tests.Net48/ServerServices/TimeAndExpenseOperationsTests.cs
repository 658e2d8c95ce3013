// The time entry service (095's FennoRel TimeAndExpenseDomainService, on the built
// WorkBook.Server.Services.TimeAndExpense context and entities) as the RIA server stand-in describes it to the client's
// TimeAndExpenseDomainContext: the time entries and headers, their updates, and the day's clean-up; a task that the
// create procedure refuses is reported with the procedure's message; a day is completed only for the signed-in employee
// or an employee that employee manages.
using System;
using System.Data;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.TimeAndExpense;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class TimeAndExpenseOperationsTests
    {
        [Fact]
        public void The_time_entry_service_offers_the_operations_the_client_calls()
        {
            var timeEntry = DomainServiceDescription.GetDescription(typeof(TimeAndExpenseDomainService));

            Assert.Equal(typeof(TimeReg), timeEntry.GetQueryMethod("GetTimeRegs").AssociatedType);
            Assert.Equal(typeof(TimeRegHeader), timeEntry.GetQueryMethod("GetTimeRegHeader").AssociatedType);
            Assert.Equal("UpdateTimeRegHeader", timeEntry.GetSubmitMethod(typeof(TimeRegHeader), DomainOperation.Update).Name);
            Assert.NotNull(timeEntry.GetInvokeOperation("TimeRegDeleteEmpty"));
        }

        [Fact]
        public void A_task_that_the_create_procedure_refuses_is_reported_with_its_message()
        {
            var connection = new RecordingConnection
            {
                Returns = c => c.CommandText.Contains("TimeRegTaskCreateNew") ? 64320 : 0,
                Answer = c => OneValue("The job is closed")
            };

            WorkBook.Server.Shared.WorkBookError error = null;
            AsUser("ht2task", 57, 1030, () =>
            {
                using (var service = new TimeSheetWeekEditOperationsTests.TimeService(connection))
                {
                    // The service's message lookup reads the same recording connection.
                    typeof(WorkBook.Server.Services.WorkBookDomainService<TimeAndExpenseDataClassesDataContext>).GetField("utilityContext", BindingFlags.NonPublic | BindingFlags.Instance)
                        .SetValue(service, new WorkBook.Server.Services.UtilityDataClassesDataContext(connection));
                    error = Assert.IsType<WorkBook.Server.Shared.WorkBookError>(Record.Exception(() => service.CreateNewTimeRegTask(12, 4410, "Review", null, 2m)));
                }
            });

            Assert.Contains("The job is closed", error.Message);
        }

        [Fact]
        public void A_day_is_completed_for_an_employee_the_user_manages_and_not_for_another_employee()
        {
            // The day 5 is the employee 9's, whom the signed-in employee 57 manages; the day 6 is the employee 12's, whom 57 does not.
            var connection = new RecordingConnection
            {
                Answer = c => c.CommandText.Contains("FROM [dbo].[TimeRegDayApprove]")
                    ? Rows<TimeRegDayApprove>(r => { r["RecordId"] = Parameter(c, "@p0"); r["EmpId"] = Equals(Parameter(c, "@p0"), 5) ? 9 : 12; })
                    : c.CommandText.Contains("FROM dbo.Emp") && Equals(Parameter(c, "@p0"), 9) ? OneValue(9) : new DataTable()
            };

            AsUser("te57day", 57, 1030, () =>
            {
                using (var service = new TimeSheetWeekEditOperationsTests.TimeService(connection))
                {
                    Submit(service, new ChangeSetEntry(1, new TimeRegDayApprove { RecordId = 5, IsCompleted = true, Comment = "Course" }, null, DomainOperation.Update));
                }
                using (var service = new TimeSheetWeekEditOperationsTests.TimeService(connection))
                {
                    Assert.Throws<UnauthorizedAccessException>(() => Submit(service, new ChangeSetEntry(1, new TimeRegDayApprove { RecordId = 6, IsCompleted = true, Comment = "Course" }, null, DomainOperation.Update)));
                }
            });

            var update = Assert.Single(connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
            Assert.Equal(5, ValueOf(update, "[RecordId]"));
        }
    }
}
