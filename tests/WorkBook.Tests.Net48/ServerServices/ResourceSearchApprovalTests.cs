// The resource searches (095's ResourceSearchDomainService) run as the RIA server stand-in
// runs a submit: an approver added to a search gets the signed-in user as its author, whatever author the client
// sent (the store is not reached: the test's service saves nothing).
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.PipelineManagement.ResourceSearches;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class ResourceSearchApprovalTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        private sealed class ResourceSearchOnNamedDatabase : ResourceSearchDomainService
        {
            protected override ResourceSearchDataClassesDataContext CreateDataContext()
                => new ResourceSearchDataClassesDataContext("Data Source=(none);Initial Catalog=wb");

            // Nothing is saved: there is no store here.
            protected override bool PersistChangeSet() => true;
        }

        [Fact]
        public void An_added_approver_gets_the_signed_in_user_as_author()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                // No signed-in user on the request: the service's user id is 0.
                using (var service = new ResourceSearchOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Submit));
                    var approval = new SearchApproval { ResourceSearchId = 4, ResourceId = 12, AuthorResourceId = 9 };

                    service.Submit(new ChangeSet(new[] { new ChangeSetEntry(1, approval, null, DomainOperation.Insert) }));

                    Assert.Equal(0, approval.AuthorResourceId);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
