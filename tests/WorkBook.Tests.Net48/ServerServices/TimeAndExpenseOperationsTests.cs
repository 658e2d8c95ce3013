// The time entry service (095's FennoRel TimeAndExpenseDomainService, on the built
// WorkBook.Server.Services.TimeAndExpense context and entities) as the RIA server stand-in describes it to the client's
// TimeAndExpenseDomainContext: the time entries and headers, their updates, and the day's clean-up; a task that the
// create procedure refuses is reported with the procedure's message.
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
    }
}
