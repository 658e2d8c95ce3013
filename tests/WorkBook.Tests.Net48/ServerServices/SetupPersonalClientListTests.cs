// The personal client list (095's SetupPersonalDomainService on its SetupPersonalDataClassesDataContext, which came in
// for the client's built SetupPersonalDomainContext) as the RIA server stand-in describes and runs it.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services;
using WorkBook.Server.Services.SetupPersonal;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks that SetupPersonalDomainService exposes a ClientList query and update. It then
    /// translates GetClientLists on a context subclass whose named database is never opened, inside
    /// a fabricated HttpContext that is cleared afterwards.
    /// </summary>
    public class SetupPersonalClientListTests
    {
        /// <summary>
        /// Translating with the SQL Server 2008 provider gives the bracketed, aliased SQL that the
        /// assertions match.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class SetupPersonalOnNamedDatabaseContext : SetupPersonalDataClassesDataContext
        {
            public SetupPersonalOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class SetupPersonalOnNamedDatabase : SetupPersonalDomainService
        {
            /// <summary>
            /// Typed as the base context and returned from every CreateDataContext call, so
            /// GetCommand reads the same context that built the query.
            /// </summary>
            public readonly SetupPersonalDataClassesDataContext Context = new SetupPersonalOnNamedDatabaseContext();
            protected override SetupPersonalDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_client_list_is_read_from_its_table_and_a_line_is_saved_as_an_update()
        {
            var description = DomainServiceDescription.GetDescription(typeof(SetupPersonalDomainService));
            // AssociatedType is the entity type the query hands to the client, here ClientList.
            Assert.Equal(typeof(ClientList), description.GetQueryMethod("GetClientLists").AssociatedType);
            Assert.NotNull(description.GetSubmitMethod(typeof(ClientList), DomainOperation.Update));

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new SetupPersonalOnNamedDatabase())
                {
                    // GetCommand only translates the query, so no row is read and the unopened
                    // database is never contacted.
                    var sql = service.Context.GetCommand(service.GetClientLists()).CommandText;

                    // These three columns must appear together and in this order. Further columns
                    // may follow them.
                    Assert.Contains("SELECT [t0].[RecId], [t0].[Name], [t0].[Display]", sql);
                    Assert.Contains("FROM [dbo].[ClientList] AS [t0]", sql);
                }
            }
            finally
            {
                // Cleared even when an assertion fails, so the fake request does not outlive the
                // test.
                HttpContext.Current = null;
            }
        }
    }
}
