// The submits that the client's built contexts make and 095 had no method for, run as the RIA server stand-in
// runs a submit: the change set goes through the service's update/delete methods, and what LINQ to SQL would write is read
// from the data context's pending changes in place of saving them (no database is opened).
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.SchedulingBook.ResourceBooking;
using WorkBook.Server.Services.TaskControl;
using WorkBook.Server.Services.Todo.Approval;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Each test runs a submit of client change set entries through a service whose
    /// PersistChangeSet captures LINQ to SQL's pending changes instead of writing them.
    /// </summary>
    public class ClientSubmitGapsTests
    {
        /// <summary>
        /// Only handed to the contexts' constructors; SubmitChanges is never called, so nothing is
        /// sent to it.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        /// <summary>
        /// Answers a request for IPrincipal with the given principal and any other service type
        /// with null, which is all DomainServiceContext needs here.
        /// </summary>
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        // The task control's data context with its SQL dialect named, so that LINQ to SQL asks the server nothing.
        [Provider(typeof(Sql2008Provider))]
        private sealed class TaskControlContext : TaskControlDataClassesDataContext
        {
            public TaskControlContext() : base(NamedDatabase) { }
        }

        private sealed class TaskControlOnNamedDatabase : TaskControlDomainService
        {
            public readonly TaskControlDataClassesDataContext Context = new TaskControlContext();
            /// <summary>
            /// Filled by PersistChangeSet; stays null if the submit never reaches persisting.
            /// </summary>
            public System.Data.Linq.ChangeSet Pending;
            protected override TaskControlDataClassesDataContext CreateDataContext() => Context;
            /// <summary>
            /// Reads the change set that SubmitChanges would write and returns true, so Submit
            /// reports success without any database.
            /// </summary>
            protected override bool PersistChangeSet() { Pending = Context.GetChangeSet(); return true; }
        }

        private sealed class ResourceBookingOnNamedDatabase : ResourceBookingDomainService
        {
            /// <summary>
            /// The generated context is built directly on the connection string; only its change
            /// tracking is read here, and no SQL is rendered.
            /// </summary>
            public readonly ResourceBookingDataClassesDataContext Context = new ResourceBookingDataClassesDataContext(NamedDatabase);
            public System.Data.Linq.ChangeSet Pending;
            protected override ResourceBookingDataClassesDataContext CreateDataContext() => Context;
            protected override bool PersistChangeSet() { Pending = Context.GetChangeSet(); return true; }
        }

        private sealed class MonthlyAdjustmentOnNamedDatabase : MonthlyTALRATORAdjustmentDomainService
        {
            public readonly MonthlyTALRATORAdjustmentDataClassesDataContext Context = new MonthlyTALRATORAdjustmentDataClassesDataContext(NamedDatabase);
            public System.Data.Linq.ChangeSet Pending;
            protected override MonthlyTALRATORAdjustmentDataClassesDataContext CreateDataContext() => Context;
            protected override bool PersistChangeSet() { Pending = Context.GetChangeSet(); return true; }
        }

        /// <summary>
        /// Initialize must come first, with a Submit operation and a principal for user "jd" in
        /// role "Employee"; Submit then runs the entries and must return true.
        /// </summary>
        private static void Submit(DomainService service, params ChangeSetEntry[] entries)
        {
            service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Submit));
            Assert.True(service.Submit(new ChangeSet(entries)));
        }

        [Fact]
        public void An_allocated_resource_ticked_done_writes_the_allocations_done()
        {
            InRequest(() =>
            {
                using (var service = new TaskControlOnNamedDatabase())
                {
                    // The allocation as the context already holds it (LINQ to SQL answers the key lookup from it).
                    var allocation = new TaskRe { TaskResId = 5, TaskId = 9, Done = false };
                    // Attaching with Done false makes false the tracked original value, so a later
                    // change to Done shows up as a modification.
                    service.Context.TaskRes.Attach(allocation);

                    // The client sends the simple shape with Done true as current and false as
                    // original; the service must carry Done onto the attached TaskRe with the same
                    // key 5.
                    Submit(service, new ChangeSetEntry(1, new TaskResSimple { TaskResId = 5, TaskId = 9, Done = true },
                        new TaskResSimple { TaskResId = 5, TaskId = 9, Done = false }, DomainOperation.Update));

                    // The single pending update is the attached entity itself, not a new instance.
                    Assert.Same(allocation, Assert.Single(service.Pending.Updates));
                    Assert.True(allocation.Done);
                    // TaskResId and TaskId match the attached values, so Done is the only member
                    // that changes.
                    Assert.Equal("Done", Assert.Single(service.Context.TaskRes.GetModifiedMembers(allocation)).Member.Name);
                }
            });
        }

        [Fact]
        public void A_booked_days_changed_hours_are_written_for_that_day()
        {
            InRequest(() =>
            {
                using (var service = new ResourceBookingOnNamedDatabase())
                {
                    var day = new DateTime(2026, 12, 1);
                    // Current hours 6 against original 4 in the entry below; nothing is attached
                    // beforehand, so the service attaches what it is given.
                    var current = new CapUsed { RecId = 31, RefId = 5, ResId = 2, DayDate = day, HrsUsed = 6m };

                    Submit(service, new ChangeSetEntry(1, current, new CapUsed { RecId = 31, RefId = 5, ResId = 2, DayDate = day, HrsUsed = 4m }, DomainOperation.Update));

                    // The entity passed as current is the one tracked, so the service attached it
                    // rather than a copy.
                    Assert.Same(current, Assert.Single(service.Pending.Updates));
                    var changed = Assert.Single(service.Context.CapUseds.GetModifiedMembers(current));
                    Assert.Equal("HrsUsed", changed.Member.Name);
                    // The original value 4 comes from the entry's original entity, not from a
                    // database read.
                    Assert.Equal(4m, changed.OriginalValue);
                }
            });
        }

        [Fact]
        public void The_wip_lists_rows_go_with_a_detail_submit_and_write_nothing()
        {
            InRequest(() =>
            {
                using (var service = new MonthlyAdjustmentOnNamedDatabase())
                {
                    var row = new JobTalratorMonthlyAdjustmentFunctionResult { JobID = 12 };

                    // One update for job 12 and one delete for job 13, sent together as a detail
                    // submit would send them.
                    Submit(service,
                        new ChangeSetEntry(1, row, new JobTalratorMonthlyAdjustmentFunctionResult { JobID = 12 }, DomainOperation.Update),
                        new ChangeSetEntry(2, new JobTalratorMonthlyAdjustmentFunctionResult { JobID = 13 }, null, DomainOperation.Delete));

                    // Neither entry leaves any insert, update or delete pending, so the submit
                    // succeeds while writing nothing.
                    Assert.Empty(service.Pending.Updates.Concat(service.Pending.Deletes).Concat(service.Pending.Inserts));
                }
            });
        }
    }
}
