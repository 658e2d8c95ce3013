// The resource book (095's ResourceBookDomainService, written with issue #29 for the client's built
// ResourceBookDomainContext) as the RIA server stand-in describes and runs it: the user's simple resource list through
// its function, narrowed to one resource for the selected one, and the active businesses.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Selvovo;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class ResourceBookOperationsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class ResourceBookOnNamedDatabaseContext : ResourceBookDataClassesDataContext
        {
            public ResourceBookOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class ResourceBookOnNamedDatabase : ResourceBookDomainService
        {
            public readonly ResourceBookDataClassesDataContext Context = new ResourceBookOnNamedDatabaseContext();
            protected override ResourceBookDataClassesDataContext CreateDataContext() => Context;
        }

        private sealed class Caller : IServiceProvider
        {
            public object GetService(Type serviceType)
                => serviceType == typeof(IPrincipal) ? new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" }) : null;
        }

        [Fact]
        public void The_selected_resource_is_read_from_the_users_list()
        {
            var description = DomainServiceDescription.GetDescription(typeof(ResourceBookDomainService));
            Assert.Equal(typeof(RessSimple), description.GetQueryMethod("GetRessSimpleContactOnSelectedTicket").AssociatedType);
            Assert.NotNull(description.GetInvokeOperation("DeleteResourceImageBasedOnRessId"));

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new ResourceBookOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(), DomainOperationType.Query));
                    var selected = service.Context.GetCommand(service.GetRessSimpleSelected(31)).CommandText;
                    var businesses = service.Context.GetCommand(service.GetBusiness()).CommandText;

                    Assert.Contains("FROM [dbo].[GetRessSimple](@p0) AS [t0]", selected);
                    Assert.Contains("WHERE [t0].[RessID] = @p1", selected);
                    Assert.Contains("FROM [dbo].[Business] AS [t0]", businesses);
                    Assert.Contains("WHERE [t0].[IsActive] = 1", businesses);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
