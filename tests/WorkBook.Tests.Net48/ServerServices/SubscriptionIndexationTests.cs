// The subscriptions (095's SubscriptionDomainService) run as the RIA server stand-in runs
// a submit: changing a subscription customer's yearly indexation percentage stamps the time of the change (the store
// is not reached: the test's service saves nothing).
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator.Subscription;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class SubscriptionIndexationTests
    {
        /// <summary>
        /// The DomainServiceContext asks this provider for the caller; it answers only for
        /// IPrincipal and returns null for every other service type.
        /// </summary>
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        private sealed class SubscriptionOnNamedDatabase : SubscriptionDomainService
        {
            /// <summary>
            /// The data context is created on a fixed connection string; with PersistChangeSet
            /// replaced, the submit reaches no database.
            /// </summary>
            protected override SubscriptionDataClassesDataContext CreateDataContext()
                => new SubscriptionDataClassesDataContext("Data Source=(none);Initial Catalog=wb");

            // Nothing is saved: there is no store here.
            protected override bool PersistChangeSet() => true;
        }

        [Fact]
        public void A_changed_indexation_percentage_stamps_its_update_time()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new SubscriptionOnNamedDatabase())
                {
                    // The service must be initialized for a Submit before Submit is called; a
                    // GenericIdentity with a non-empty name counts as authenticated, and the
                    // principal carries the role "Employee".
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Submit));
                    var original = new SubsCust { SubsCustId = 3, IndexationYearlyPrc = 2m };
                    // Only IndexationYearlyPrc differs between original and current (2 to 2.5), so
                    // the update the service sees is exactly a percentage change.
                    var current = new SubsCust { SubsCustId = 3, IndexationYearlyPrc = 2.5m };
                    // The time is taken before the submit, so any stamp written during the submit
                    // is at or after it; the check sets no upper bound.
                    var before = DateTime.Now;

                    service.Submit(new ChangeSet(new[] { new ChangeSetEntry(1, current, original, DomainOperation.Update) }));

                    // The stamp lands on the current entity the client sent, which is what returns
                    // to the client after the submit.
                    Assert.True(current.IndexationLastUpdate >= before);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
