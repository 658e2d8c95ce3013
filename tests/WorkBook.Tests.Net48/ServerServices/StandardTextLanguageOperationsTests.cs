// The standard text languages (095's StandardTextLanguageDomainService, written for the client's built
// StandardTextLanguageDomainContext) as the RIA server stand-in describes and runs it.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Setup.Miscellaneous.StandardTextLanguage;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class StandardTextLanguageOperationsTests
    {
        // The data context on a named database (never opened: its SQL dialect is named, so LINQ to SQL asks the server nothing
        // to translate a query) in place of the site's Web.config connection string.
        [Provider(typeof(Sql2008Provider))]
        private sealed class StandardTextLanguageOnNamedDatabaseContext : StandardTextLanguageDataClassesDataContext
        {
            public StandardTextLanguageOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class StandardTextLanguageOnNamedDatabase : StandardTextLanguageDomainService
        {
            public readonly StandardTextLanguageDataClassesDataContext Context = new StandardTextLanguageOnNamedDatabaseContext();
            protected override StandardTextLanguageDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void Every_language_is_listed_with_its_activation_and_a_switch_is_saved_as_an_update()
        {
            var description = DomainServiceDescription.GetDescription(typeof(StandardTextLanguageDomainService));
            Assert.Equal(typeof(Language), description.GetQueryMethod("GetLanguages").AssociatedType);
            Assert.NotNull(description.GetSubmitMethod(typeof(Language), DomainOperation.Update));

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new StandardTextLanguageOnNamedDatabase())
                {
                    var sql = service.Context.GetCommand(service.GetLanguages()).CommandText;

                    Assert.Contains("FROM [dbo].[Lang] AS [t0]", sql);
                    Assert.Contains("LEFT OUTER JOIN [dbo].[LanguageActivated] AS [t1]", sql);
                    Assert.Contains("ORDER BY [t0].[LangName]", sql);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
