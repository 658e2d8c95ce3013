// The resource profile search (095's ResourceProfileDomainService, with the operations of the client's built
// ResourceProfileDomainContext) as the RIA server stand-in describes and runs it: the user's own
// search criteria and a resource's profiles read through the LINQ to SQL context; the search's result procedure and
// the criteria's removal are its invokes.
using System;
using System.Collections.Generic;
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
    /// <summary>
    /// Checks the service's described operations and the SQL that LINQ to SQL builds, without
    /// running it, for the criteria and profile queries.
    /// </summary>
    public class ResourceProfileSearchTests
    {
        /// <summary>
        /// Fixes the provider to SQL Server 2008, so the SQL text has one known form.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class ResourceProfileOnNamedDatabaseContext : ResourceProfileDataClassesDataContext
        {
            public ResourceProfileOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class ResourceProfileOnNamedDatabase : ResourceProfileDomainService
        {
            /// <summary>
            /// One context shared by the service and the test, so GetCommand translates the queries
            /// the service builds on it.
            /// </summary>
            public readonly ResourceProfileDataClassesDataContext Context = new ResourceProfileOnNamedDatabaseContext();
            protected override ResourceProfileDataClassesDataContext CreateDataContext() => Context;
        }

        /// <summary>
        /// Hands out a new principal named jd, in the Employee role, on each IPrincipal request.
        /// </summary>
        private sealed class Caller : IServiceProvider
        {
            public object GetService(Type serviceType)
                => serviceType == typeof(IPrincipal) ? new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" }) : null;
        }

        [Fact]
        public void The_users_criteria_and_a_resources_profiles_are_read()
        {
            var description = DomainServiceDescription.GetDescription(typeof(ResourceProfileDomainService));
            // The result procedure's invoke is described as returning a sequence of ints.
            Assert.Equal(typeof(IEnumerable<int>), description.GetInvokeOperation("ResourceProfileSearchGetResultSP").ReturnType);
            Assert.NotNull(description.GetInvokeOperation("RemoveResourceProfileSearchMultiple"));
            // An insert method for ResourceProfileSearch exists, so clients can add criteria
            // through a submit.
            Assert.NotNull(description.GetSubmitMethod(typeof(ResourceProfileSearch), DomainOperation.Insert));

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new ResourceProfileOnNamedDatabase())
                {
                    // Initialized with the caller's principal before the queries are built, since
                    // the criteria are the user's own.
                    service.Initialize(new DomainServiceContext(new Caller(), DomainOperationType.Query));
                    // The user's id goes to @p0 as a parameter.
                    var criteria = service.Context.GetCommand(service.GetResourceProfileSearch()).CommandText;
                    // Resource 12 becomes @p0 of this separate command.
                    var profiles = service.Context.GetCommand(service.GetResourceProfilesByRessID(12)).CommandText;

                    Assert.Contains("FROM [dbo].[ResourceProfileSearch] AS [t0]", criteria);
                    Assert.Contains("WHERE [t0].[UserId] = @p0", criteria);
                    Assert.Contains("WHERE [t0].[ResourceID] = @p0", profiles);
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
