// The time entry service (095's FennoRel TimeAndExpenseDomainService, which came in with issue #29 on the built
// WorkBook.Server.Services.TimeAndExpense context and entities) as the RIA server stand-in describes it to the client's
// TimeAndExpenseDomainContext: the time entries and headers, their updates, and the day's clean-up.
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.TimeAndExpense;
using Xunit;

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
    }
}
