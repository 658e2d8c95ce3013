// The task allocation's autosave (TaskAllocationTab): its code submits once the job scheduling context reports that
// HasChanges became true; a click on a row's Manual mark toggles ManualCalc on the row the grid shows.
extern alias client;

using System.Collections.Generic;
using client::WorkBook.Server.Services.JobBook.JobScheduling;
using Xunit;

namespace WorkBook.Tests.Net48.Client
{
    public class TaskAllocationAutosaveTests
    {
        [Fact]
        public void Toggling_a_rows_manual_mark_reports_changes_to_the_context_and_rejecting_them_reports_none()
        {
            var context = new JobSchedulingDomainContext();
            var row = new GetTaskManualHourAllocationListResult();
            context.GetTaskManualHourAllocationListResults.Attach(row);
            var reported = new List<bool>();
            context.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "HasChanges")
                    reported.Add(context.HasChanges);
            };

            row.ManualCalc = !row.ManualCalc;
            Assert.Equal(new[] { true }, reported);

            context.RejectChanges();
            Assert.Equal(new[] { true, false }, reported);
            Assert.False(row.ManualCalc);
        }
    }
}
