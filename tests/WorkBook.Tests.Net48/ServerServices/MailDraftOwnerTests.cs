// The mail sidebar (095's MailSidebarDomainService) run as the RIA server stand-in runs a
// submit: a mail draft is its author's own, so inserting a draft of another user is refused before anything is written
// (no database is opened).
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Topbar;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class MailDraftOwnerTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        private sealed class MailSidebarOnNamedDatabase : MailSidebarDomainService
        {
            protected override MailSidebarDataClassesDataContext CreateDataContext()
                => new MailSidebarDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Fact]
        public void A_draft_of_another_user_is_refused()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                // No signed-in user on the request: the service's user id is 0.
                using (var service = new MailSidebarOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Submit));
                    var changes = new ChangeSet(new[] { new ChangeSetEntry(1, new MailDraft { UserId = 5, Subject = "Offer" }, null, DomainOperation.Insert) });

                    Assert.Equal("You do not have access to this method", Record.Exception(() => service.Submit(changes)).Message);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
