// The resource creation (095's RessourceCreationDomainService, with the operations of the client's built
// RessourceCreationDomainContext written for issue #29) as the RIA server stand-in describes and runs it: a resource's
// full row and the active price groups read through its LINQ to SQL context, the e-mail check, initials and reopening
// offered as invokes.
using System;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Selvovo.RessourceCreateion;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class RessourceCreationLookupTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class RessourceCreationOnNamedDatabaseContext : RessourceCreationDataContext
        {
            public RessourceCreationOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            public RessourceCreationOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        // OtherClientCallsTests' new customer uses it too, on a recording connection.
        internal sealed class RessourceCreationOnNamedDatabase : RessourceCreationDomainService
        {
            public readonly RessourceCreationDataContext Context;
            public RessourceCreationOnNamedDatabase() : this(new RessourceCreationOnNamedDatabaseContext()) { }
            public RessourceCreationOnNamedDatabase(IDbConnection connection) : this(new RessourceCreationOnNamedDatabaseContext(connection)) { }
            private RessourceCreationOnNamedDatabase(RessourceCreationDataContext context) { Context = context; }
            protected override RessourceCreationDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void A_resources_row_and_the_active_price_groups_are_read()
        {
            var description = DomainServiceDescription.GetDescription(typeof(RessourceCreationDomainService));
            Assert.Equal(typeof(bool), description.GetInvokeOperation("DoesEmailExist").ReturnType);
            Assert.Equal(typeof(Cust), description.GetInvokeOperation("GetCustomerBasedOnId").ReturnType);
            Assert.Equal(typeof(void), description.GetInvokeOperation("ResCustReopen").ReturnType);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new RessourceCreationOnNamedDatabase())
                {
                    var ress = service.Context.GetCommand(service.GetRessSingle(42)).CommandText;
                    var groups = service.Context.GetCommand(service.GetEmpPriceGroup()).CommandText;

                    Assert.Contains("FROM [dbo].[Ress] AS [t0]", ress);
                    Assert.Contains("WHERE [t0].[RessID] = @p0", ress);
                    Assert.Contains("FROM [dbo].[EmpPriceGroup] AS [t0]", groups);
                    Assert.Contains("WHERE [t0].[IsActive] = 1", groups);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
