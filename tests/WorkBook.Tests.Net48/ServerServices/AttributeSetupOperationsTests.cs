// The attribute setup (095's AttributeSetupDomainService on its AttributeSetupDataClassesDataContext, written
// for the client's built AttributeSetupDomainContext) as the RIA server stand-in describes and runs it.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Setup.Miscellaneous;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks what the attribute service offers the client. It also uses LINQ to SQL's GetCommand
    /// to read the SQL its two queries would send, without executing them.
    /// </summary>
    public class AttributeSetupOperationsTests
    {
        /// <summary>
        /// The Provider attribute makes LINQ to SQL write SQL Server 2008 SQL, which the text
        /// assertions below depend on. GetCommand only translates, so this connection string is
        /// never opened.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class AttributeSetupOnNamedDatabaseContext : AttributeSetupDataClassesDataContext
        {
            public AttributeSetupOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class AttributeSetupOnNamedDatabase : AttributeSetupDomainService
        {
            /// <summary>
            /// Exposed so the test can call GetCommand on the same context the service's queries
            /// are built on. CreateDataContext hands the service this one instance.
            /// </summary>
            public readonly AttributeSetupDataClassesDataContext Context = new AttributeSetupOnNamedDatabaseContext();
            protected override AttributeSetupDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_attributes_and_one_attributes_details_are_read_and_an_attribute_is_deleted_by_its_procedure()
        {
            var description = DomainServiceDescription.GetDescription(typeof(AttributeSetupDomainService));
            Assert.Equal(typeof(void), description.GetInvokeOperation("DeleteAttributeSP").ReturnType);
            Assert.NotNull(description.GetSubmitMethod(typeof(WorkBook.Server.Services.Setup.Miscellaneous.Attribute), DomainOperation.Insert));
            // The description has no delete method for AttributeDetail, so a submit that deletes a
            // detail has no operation to run.
            Assert.Null(description.GetSubmitMethod(typeof(AttributeDetail), DomainOperation.Delete));

            // HttpRuntime reads these AppDomain values for the application path, so an HttpRequest
            // can be built outside a web host.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new AttributeSetupOnNamedDatabase())
                {
                    var attributes = service.Context.GetCommand(service.GetAttribute()).CommandText;
                    // The attribute id 4 becomes the parameter @p0 in the WHERE clause checked
                    // below.
                    var details = service.Context.GetCommand(service.GetAttributeDetail(4)).CommandText;

                    Assert.Contains("[t0].[AttributeName], [t0].[DataType], [t0].[DefaultValue], [t0].[IsActive], [t0].[Tag]", attributes);
                    Assert.Contains("FROM [dbo].[Attribute] AS [t0]", attributes);
                    Assert.Contains("FROM [dbo].[AttributeDetail] AS [t0]", details);
                    Assert.Contains("WHERE [t0].[AttributeId] = @p0", details);
                }
            }
            finally
            {
                // Cleared in finally so the request set here does not reach later tests on the
                // same thread, even when an assertion fails.
                HttpContext.Current = null;
            }
        }
    }
}
