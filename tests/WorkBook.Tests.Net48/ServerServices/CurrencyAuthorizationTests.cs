// The price's currencies (095's CurrencyDomainService) run as the RIA server stand-in runs
// a query operation: the company's currency list is for signed-in users only, so an anonymous caller is refused before
// the database is read. The price's currency rate, which carries no [Invoke], is served as the invoke operation that the
// client's CurrencyDomainContext calls, and is refused the same way.
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.JobBook.JobPrice;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class CurrencyAuthorizationTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        // The data context on a named database (never opened: the refusal comes first).
        private sealed class CurrencyOnNamedDatabase : CurrencyDomainService
        {
            protected override JobPriceDataClassesDataContext CreateDataContext()
                => new JobPriceDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Fact]
        public void An_anonymous_caller_is_refused_the_currency_list_and_the_rate_of_a_price()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new CurrencyOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity(""), new string[0])), DomainOperationType.Query));
                    var currencies = DomainServiceDescription.GetDescription(typeof(CurrencyOnNamedDatabase)).GetQueryMethod("GetCurrency");

                    Assert.Throws<UnauthorizedAccessException>(() => service.Query(new QueryDescription(currencies, new object[0]), out var errors, out var count));
                    var rate = DomainServiceDescription.GetDescription(typeof(CurrencyOnNamedDatabase)).GetInvokeOperation("GetCurrencyRate");
                    Assert.Throws<UnauthorizedAccessException>(() => service.Invoke(new InvokeDescription(rate, new object[] { 1 }), out var invokeErrors));
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
