// The submits of the client's subscription management (a contact removed from the contact grid), job list (rows of the
// invoice-without-invoice and ticket coupon views edited in the grid) and task day grid (a resource's day bookings
// removed) that 095 had no method for, run as the RIA server
// stand-in runs a submit; what LINQ to SQL would write is read from the data context's pending changes (no database).
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.FinanceAdministrator.Subscription;
using WorkBook.Server.Services.JobBook.JobList;
using WorkBook.Server.Services.JobBook.JobScheduling;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Each test sends a change set through the shared Submit helper and then reads Pending, the
    /// data context's change set taken at the moment the service would save, to see what LINQ to
    /// SQL would have written.
    /// </summary>
    public class SubscriptionAndJobListSubmitTests
    {
        /// <summary>
        /// All three data contexts are built on this connection string, which the submits never
        /// open because PersistChangeSet is replaced.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        private sealed class SubscriptionOnNamedDatabase : SubscriptionDomainService
        {
            public readonly SubscriptionDataClassesDataContext Context = new SubscriptionDataClassesDataContext(NamedDatabase);
            /// <summary>
            /// Pending stays null until a submit reaches PersistChangeSet; the tests read it right
            /// after Submit, so a submit that stops earlier ends in a null dereference at the
            /// assertion.
            /// </summary>
            public System.Data.Linq.ChangeSet Pending;
            protected override SubscriptionDataClassesDataContext CreateDataContext() => Context;
            /// <summary>
            /// GetChangeSet lists the inserts, updates and deletes the context is tracking;
            /// returning true lets the submit finish as if the save succeeded.
            /// </summary>
            protected override bool PersistChangeSet() { Pending = Context.GetChangeSet(); return true; }
        }

        private sealed class JobListOnNamedDatabase : JobListDomainService
        {
            public readonly JobListDataClassesDataContext Context = new JobListDataClassesDataContext(NamedDatabase);
            public System.Data.Linq.ChangeSet Pending;
            protected override JobListDataClassesDataContext CreateDataContext() => Context;
            protected override bool PersistChangeSet() { Pending = Context.GetChangeSet(); return true; }
        }

        private sealed class JobSchedulingOnNamedDatabase : JobSchedulingDomainService
        {
            public readonly JobSchedulingDataClassesDataContext Context = new JobSchedulingDataClassesDataContext(NamedDatabase);
            public System.Data.Linq.ChangeSet Pending;
            protected override JobSchedulingDataClassesDataContext CreateDataContext() => Context;
            protected override bool PersistChangeSet() { Pending = Context.GetChangeSet(); return true; }
        }

        [Fact]
        public void A_contact_removed_from_the_subscription_customer_is_deleted()
        {
            InRequest(() =>
            {
                using (var service = new SubscriptionOnNamedDatabase())
                {
                    // The delete entry has no original (null), so the service has only this
                    // object's key and fields to go by.
                    var contact = new Contact { RessID = 77, ParentResId = 12, RessNavn = "Ann", RessAktiv = true };

                    Submit(service, new ChangeSetEntry(1, contact, null, DomainOperation.Delete));

                    // Assert.Same shows that the client's own Contact instance is the one marked
                    // for deletion, not a copy or a row fetched again, and that it is the only
                    // delete.
                    Assert.Same(contact, Assert.Single(service.Pending.Deletes));
                    Assert.Empty(service.Pending.Updates.Concat(service.Pending.Inserts));
                }
            });
        }

        [Fact]
        public void The_invoice_and_coupon_views_rows_go_with_a_grid_submit_and_write_nothing()
        {
            InRequest(() =>
            {
                using (var service = new JobListOnNamedDatabase())
                {
                    // Both entries are updates with a changed JobName on view result rows; the
                    // submit must accept them without error.
                    Submit(service,
                        new ChangeSetEntry(1, new GetJobViewForInvoiceWithNoInvoiceResult { JobID = 4, JobName = "New" }, new GetJobViewForInvoiceWithNoInvoiceResult { JobID = 4, JobName = "Old" }, DomainOperation.Update),
                        new ChangeSetEntry(2, new GetJobViewTicketCouponJobsResult { JobID = 5, JobName = "New" }, new GetJobViewTicketCouponJobsResult { JobID = 5, JobName = "Old" }, DomainOperation.Update));

                    // Nothing is tracked for either view row, so accepting these updates writes
                    // nothing.
                    Assert.Empty(service.Pending.Updates.Concat(service.Pending.Deletes).Concat(service.Pending.Inserts));
                }
            });
        }
    
        [Fact]
        public void A_removed_day_booking_deletes_that_days_booked_hours_of_the_allocation()
        {
            InRequest(() =>
            {
                using (var service = new JobSchedulingOnNamedDatabase())
                {
                    var day = new DateTime(2026, 12, 3);

                    // Only the day booking is sent for deletion; its RecId 8, TaskId 9 and HrsUsed
                    // 3 are not among the fields checked below.
                    Submit(service, new ChangeSetEntry(1, new TaskResourceDayBooking { RecId = 8, TaskId = 9, TaskResId = 21, ResourceId = 4, DayDate = day, HrsUsed = 3m }, null, DomainOperation.Delete));

                    // The tracked delete is a CapUsed row, not the booking itself: removing a day
                    // booking is carried out as deleting the matching booked-hours row.
                    var deleted = Assert.IsType<WorkBook.Server.Services.JobBook.Scheduling.CapUsed>(Assert.Single(service.Pending.Deletes));
                    // Traced: RefType is 1, RefId takes TaskResId 21, ResId takes ResourceId 4,
                    // and DayDate keeps the booked day.
                    Assert.Equal(new object[] { 1, 21, 4, day }, new object[] { deleted.RefType, deleted.RefId, deleted.ResId, deleted.DayDate });
                }
            });
        }
    }
}
