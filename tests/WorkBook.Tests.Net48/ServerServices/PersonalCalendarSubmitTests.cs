// The personal calendar's submit methods (095's PersonalCalendarDomainService, written for the client's
// built PersonalCalendarDomainContext, whose calendar submits its rows): the day-total rows that the calendar adds and
// sums itself are not stored, while a booking's removal goes to the database (here a named one that cannot be
// reached, so the removal fails there).
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Todo.Approval.PersonalCalendar;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Runs the personal calendar's submit methods against a database that cannot be reached. A
    /// call that throws shows that it tried to reach the store; a call that returns quietly shows
    /// that it did not.
    /// </summary>
    public class PersonalCalendarSubmitTests
    {
        /// <summary>
        /// Supplies only the principal to the service context; any other service type asked for
        /// gets null.
        /// </summary>
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class CalendarContext : PersonalCalendarDataClassesDataContext
        {
            /// <summary>
            /// No reachable server is named, and the one-second timeout keeps the failing
            /// connection attempt short.
            /// </summary>
            public CalendarContext() : base("Data Source=(none);Initial Catalog=wb;Connect Timeout=1") { }
        }

        private sealed class CalendarOnNamedDatabase : PersonalCalendarDomainService
        {
            /// <summary>
            /// A fresh context is made each time the service asks for one.
            /// </summary>
            protected override PersonalCalendarDataClassesDataContext CreateDataContext() => new CalendarContext();
        }

        /// <summary>
        /// Builds a bare request, initialises the service for a submit under an Employee-role
        /// principal, and runs the action. The current HttpContext is always cleared afterwards,
        /// even if the action throws.
        /// </summary>
        private static void InRequest(Action<PersonalCalendarDomainService> action)
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new CalendarOnNamedDatabase())
                {
                    // The service is initialised before any submit method is called, and for the
                    // Submit operation type.
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Submit));
                    action(service);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void A_day_total_row_is_not_stored()
        {
            // This row has a negative id and AllDay set. Insert, update and delete must all return
            // without error, so none of them reaches the database.
            var total = new CalendarCapUsed { CapUsedRecId = -3, AllDay = true, StartDate = new DateTime(2026, 12, 1), EndDate = new DateTime(2026, 12, 1), TaskResId = 1 };

            InRequest(service =>
            {
                Assert.Null(Record.Exception(() => service.InsertCalendarCapUsed(total)));
                Assert.Null(Record.Exception(() => service.UpdateCalendarCapUsed(total)));
                Assert.Null(Record.Exception(() => service.DeleteCalendarCapUsed(total)));
            });
        }

        [Fact]
        public void A_bookings_removal_goes_to_the_database()
        {
            // A timed booking with a positive id. Its delete has to reach the database, which
            // fails here, so an exception is expected.
            var booking = new CalendarCapUsed { CapUsedRecId = 17, AllDay = false, StartDate = new DateTime(2026, 12, 1, 9, 0, 0), EndDate = new DateTime(2026, 12, 1, 11, 0, 0), TaskResId = 5 };

            InRequest(service => Assert.NotNull(Record.Exception(() => service.DeleteCalendarCapUsed(booking))));
        }
    }
}
