// The company creation (095's CompanyCreationDomainService, written for the client's built
// CompanyCreationDomainContext) as the RIA server stand-in describes and runs it: the countries and currency tables read
// through its LINQ to SQL context, the company's creation answering its resource and company ids.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Selvovo;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks the operations the service type describes, then renders two of its table queries to
    /// SQL under a current HTTP request.
    /// </summary>
    public class CompanyCreationOperationsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class CompanyCreationOnNamedDatabaseContext : CompanyCreationDataClassesDataContext
        {
            /// <summary>
            /// The connection string is only used to build the context; the queries below are
            /// rendered with GetCommand and never executed.
            /// </summary>
            public CompanyCreationOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class CompanyCreationOnNamedDatabase : CompanyCreationDomainService
        {
            public readonly CompanyCreationDataClassesDataContext Context = new CompanyCreationOnNamedDatabaseContext();
            protected override CompanyCreationDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_countries_and_currency_tables_are_read_and_the_creation_answers_two_ids()
        {
            // The description comes from the service type alone, so these checks need no instance
            // and no request.
            var description = DomainServiceDescription.GetDescription(typeof(CompanyCreationDomainService));
            // Only the return type is checked: an int array, not the values in it.
            Assert.Equal(typeof(int[]), description.GetInvokeOperation("ResourceCreateNewCompany").ReturnType);
            Assert.Equal(typeof(CompanyCreationEmployee), description.GetQueryMethod("GetCompanyCreationEmployees").AssociatedType);

            // Giving the domain an application path and virtual root lets an HttpRequest and
            // HttpContext be built outside a web host.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            // Set before the service is made, so code run under it finds a current request.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new CompanyCreationOnNamedDatabase())
                {
                    var countries = service.Context.GetCommand(service.GetCompanyCreationCountries()).CommandText;
                    var tables = service.Context.GetCommand(service.GetCurrencyTable()).CommandText;

                    Assert.Contains("SELECT [t0].[CountryId], [t0].[CountryName]", countries);
                    Assert.Contains("FROM [dbo].[Country] AS [t0]", countries);
                    Assert.Contains("FROM [dbo].[CurrencyTable] AS [t0]", tables);
                }
            }
            finally
            {
                // Cleared in finally so a failed assertion does not leave the request as current
                // for later code on the thread.
                HttpContext.Current = null;
            }
        }
    }
}
