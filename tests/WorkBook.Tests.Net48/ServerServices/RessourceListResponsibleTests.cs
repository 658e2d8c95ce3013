// The resource list's lists (095's RessourceListDomainService) as
// the RIA server stand-in runs them: the responsibles offered are the employees (resource type 2) by name.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Reads the SQL of the responsibles query without running it, and checks how the service
    /// describes that query.
    /// </summary>
    public class RessourceListResponsibleTests
    {
        /// <summary>
        /// Makes LINQ to SQL translate for SQL Server 2008, whose bracketed names the asserts
        /// match.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class RessourceListOnNamedDatabaseContext : RessourceListDataClassesDataContext
        {
            public RessourceListOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class RessourceListOnNamedDatabase : RessourceListDomainService
        {
            /// <summary>
            /// Made with the service and handed out by every CreateDataContext call, so GetCommand
            /// runs on the context that built the query.
            /// </summary>
            public readonly RessourceListDataClassesDataContext Context = new RessourceListOnNamedDatabaseContext();
            protected override RessourceListDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_responsibles_are_the_employees_by_name()
        {
            // Checks that the service's description gives GetResponsible Responsible as the entity
            // type it returns.
            Assert.Equal(typeof(Responsible), DomainServiceDescription.GetDescription(typeof(RessourceListDomainService)).GetQueryMethod("GetResponsible").AssociatedType);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new RessourceListOnNamedDatabase())
                {
                    // GetResponsible only builds the query. GetCommand turns it into text without
                    // reaching any database.
                    var sql = service.Context.GetCommand(service.GetResponsible()).CommandText;

                    Assert.Contains("FROM [dbo].[Ress] AS [t0]", sql);
                    // The resource type is compared to a parameter, so its value is not in the
                    // text. Only the filtered column and the name ordering are checked.
                    Assert.Contains("WHERE [t0].[RessTypeID] = @p0", sql);
                    Assert.Contains("ORDER BY [t0].[RessNavn]", sql);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
