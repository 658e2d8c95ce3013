// The time sheet's week rows (095's TimeAndExpenseDomainService piece for the client's PersonalEntry/Time page) and the
// mileage periods (MileageDomainService.GetJobDriveRegApproveds for PersonalEntry/Mileage) as the RIA server stand-in
// describes them to the client's contexts, with the procedures LINQ to SQL calls for the week rows.
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.Server.Services.TimeAndExpense.Mileage;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class TimeSheetWeekEditOperationsTests
    {
        private static string[] Procedure(System.Type context, string method, out string name)
        {
            var function = new AttributeMappingSource().GetModel(context).GetFunction(context.GetMethod(method));
            name = function.MappedName;
            return function.Parameters.Select(p => p.MappedName).ToArray();
        }

        [Fact]
        public void The_week_rows_are_filled_copied_and_edited_through_their_procedures_and_table()
        {
            var timeEntry = DomainServiceDescription.GetDescription(typeof(TimeAndExpenseDomainService));
            Assert.Equal(typeof(TimeRegWeekEdit), timeEntry.GetQueryMethod("GetTimeRegWeekEdits").AssociatedType);
            Assert.Equal(typeof(TimeRegWeekEdit), timeEntry.GetQueryMethod("TimeRegCopySeq").AssociatedType);
            Assert.Equal(typeof(TimeRegWeekEdit), timeEntry.GetQueryMethod("CopyWeek").AssociatedType);
            Assert.Equal("InsertTimeRegWeekEdit", timeEntry.GetSubmitMethod(typeof(TimeRegWeekEdit), DomainOperation.Insert).Name);
            Assert.Equal("UpdateTimeRegWeekEdit", timeEntry.GetSubmitMethod(typeof(TimeRegWeekEdit), DomainOperation.Update).Name);
            Assert.Equal("DeleteTimeRegWeekEdit", timeEntry.GetSubmitMethod(typeof(TimeRegWeekEdit), DomainOperation.Delete).Name);

            string name;
            var context = typeof(TimeAndExpenseDataClassesDataContext);
            Assert.Equal(new[] { "UID", "EmpId", "StartDate", "LCID", "WithOutput" }, Procedure(context, "TimeRegWeekEditFillTable", out name));
            Assert.Equal("dbo.TimeRegWeekEditFillTable", name);
            Assert.Equal(new[] { "UID", "EmpId", "CopyDate", "NewDate" }, Procedure(context, "TimeRegCopyWeek", out name));
            Assert.Equal("dbo.TimeRegCopyWeek", name);

            var mileage = DomainServiceDescription.GetDescription(typeof(MileageDomainService));
            Assert.Equal(typeof(JobDriveRegApproved), mileage.GetQueryMethod("GetJobDriveRegApproveds").AssociatedType);
        }
    }
}
