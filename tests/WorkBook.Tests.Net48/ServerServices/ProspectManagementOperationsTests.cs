// The prospect management (095's ProspectManagementDomainService, written for the client's built
// ProspectManagementDomainContext on the ProspectManagementDataClassesDataContext that came in with it) as the RIA
// server stand-in describes and runs it: the prospect accounts are those the current employee has access to and
// displays, and the new business dialog's creation and the deactivation are its invokes.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.PipelineManagement;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks the service's described operations, then the SQL that LINQ to SQL builds, without
    /// running it, for the prospect account query.
    /// </summary>
    public class ProspectManagementOperationsTests
    {
        /// <summary>
        /// Fixes the provider to SQL Server 2008, so the generated SQL has one known form to match.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class ProspectOnNamedDatabaseContext : ProspectManagementDataClassesDataContext
        {
            public ProspectOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class ProspectManagementOnNamedDatabase : ProspectManagementDomainService
        {
            /// <summary>
            /// One context shared by the service and the test, so GetCommand translates the query
            /// the service builds on it.
            /// </summary>
            public readonly ProspectManagementDataClassesDataContext Context = new ProspectOnNamedDatabaseContext();
            protected override ProspectManagementDataClassesDataContext CreateDataContext() => Context;
        }

        /// <summary>
        /// Hands out a new principal named jd, in the Employee role, on each IPrincipal request,
        /// and null for any other type.
        /// </summary>
        private sealed class Caller : IServiceProvider
        {
            public object GetService(Type serviceType)
                => serviceType == typeof(IPrincipal) ? new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" }) : null;
        }

        [Fact]
        public void The_prospect_accounts_are_those_the_employee_has_access_to()
        {
            var description = DomainServiceDescription.GetDescription(typeof(ProspectManagementDomainService));
            // CreateNewBizz returns a nullable int and takes 21 parameters; any change to its
            // signature breaks this count.
            Assert.Equal(typeof(int?), description.GetInvokeOperation("CreateNewBizz").ReturnType);
            Assert.Equal(21, description.GetInvokeOperation("CreateNewBizz").Method.GetParameters().Length);
            Assert.NotNull(description.GetInvokeOperation("ResourceReActivate"));
            // The entity type that the GetCurrency query is described as returning.
            Assert.Equal(typeof(CurrencyIso), description.GetQueryMethod("GetCurrency").AssociatedType);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new ProspectManagementOnNamedDatabase())
                {
                    // Initialized as a query with the caller's principal before the query is
                    // built.
                    service.Initialize(new DomainServiceContext(new Caller(), DomainOperationType.Query));
                    // Only translated: the employee id and the display flag show up as @p0 and
                    // @p1, not as values.
                    var command = service.Context.GetCommand(service.GetRessourcesProspectAccount());

                    Assert.Contains("FROM [dbo].[Ress] AS [t0]", command.CommandText);
                    // An inner join, so a resource with no access row for the employee is not in
                    // the result.
                    Assert.Contains("INNER JOIN [dbo].[PipelineEmployeeAccess] AS [t1] ON [t0].[RessID] = [t1].[ResourceId]", command.CommandText);
                    // Both conditions must hold on the same access row.
                    Assert.Contains("WHERE ([t1].[EmpId] = @p0) AND ([t1].[Display] = @p1)", command.CommandText);
                }
            }
            finally
            {
                // Cleared in finally, so a failed assert does not leave the context on the thread.
                HttpContext.Current = null;
            }
        }
    }
}
