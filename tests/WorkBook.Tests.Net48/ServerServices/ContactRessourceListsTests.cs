// The contact pages' lists (095's ContactRessourceDomainService) as
// the RIA server stand-in describes and runs them: moving a contact is an invoke of its procedure, the interest search
// a query of contacts, and the languages offered are dbo.Lang's with their translated flag, by name.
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
    /// Checks that the move is described as an invoke and the interest search as a query of
    /// ContactRessource, then renders the language list's SQL under a current request.
    /// </summary>
    public class ContactRessourceListsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class ContactRessourceOnNamedDatabaseContext : ContactRessourceDataClassesDataContext
        {
            /// <summary>
            /// The connection string is only passed to the base constructor; the test renders the
            /// query without executing it.
            /// </summary>
            public ContactRessourceOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class ContactRessourceOnNamedDatabase : ContactRessourceDomainService
        {
            public readonly ContactRessourceDataClassesDataContext Context = new ContactRessourceOnNamedDatabaseContext();
            protected override ContactRessourceDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_languages_are_read_with_their_translated_flag_by_name()
        {
            // Read from the service type, before any request is set up.
            var description = DomainServiceDescription.GetDescription(typeof(ContactRessourceDomainService));
            Assert.NotNull(description.GetInvokeOperation("ResourceContactMoveSP"));
            Assert.Equal(typeof(ContactRessource), description.GetQueryMethod("GetResourcesBasedOnInterests").AssociatedType);

            // These two settings let an HttpContext be built outside a web host; the service runs
            // while it is current.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new ContactRessourceOnNamedDatabase())
                {
                    // GetCommand renders the language query without executing it.
                    var sql = service.Context.GetCommand(service.GetLangs()).CommandText;

                    // The translated flag is part of the selected columns together with the name
                    // and LCID.
                    Assert.Contains("SELECT [t0].[IsTranslated], [t0].[LangName], [t0].[LCID]", sql);
                    Assert.Contains("FROM [dbo].[Lang] AS [t0]", sql);
                    Assert.Contains("ORDER BY [t0].[LangName]", sql);
                }
            }
            finally
            {
                // Reset even when an assertion fails, so no request stays current after the test.
                HttpContext.Current = null;
            }
        }
    }
}
