// The follow-up lists of an employee that 095's FollowUpDomainService gained for the client's
// FollowUpDomainContext, as the RIA server stand-in describes them, with the SQL that LINQ to SQL makes of their queries
// and the procedures it calls for the others.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Todo;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class FollowUpListsOperationsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class FollowUpOnNamedDatabaseContext : FollowUpDataClassesDataContext
        {
            public FollowUpOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class FollowUpOnNamedDatabase : FollowUpDomainService
        {
            /// <summary>
            /// Returned by CreateDataContext, so the service's queries are built on the very
            /// context whose GetCommand the test reads.
            /// </summary>
            public readonly FollowUpDataClassesDataContext Context = new FollowUpOnNamedDatabaseContext();
            protected override FollowUpDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_lists_under_preparation_are_the_employees_own_and_the_missing_ones_come_from_their_procedures()
        {
            var description = DomainServiceDescription.GetDescription(typeof(FollowUpDomainService));
            // Each AssociatedType is the entity the client receives for that list, so these checks
            // fix the element types the client's context expects.
            Assert.Equal(typeof(Job), description.GetQueryMethod("GetJobsMissingInvoice").AssociatedType);
            Assert.Equal(typeof(JobTask), description.GetQueryMethod("GetTaskExtraTimeRequested").AssociatedType);
            Assert.Equal(typeof(PriceEstimate), description.GetQueryMethod("GetPriceEstimatesUnderPreparation").AssociatedType);
            Assert.Equal(typeof(PurchaseOrder), description.GetQueryMethod("GetPurchaseOrdersUnderPreparation").AssociatedType);

            // The mapping model is read from the context type's attributes alone. Inspecting the
            // procedure mapping needs no context instance and no connection.
            var model = new AttributeMappingSource().GetModel(typeof(FollowUpDataClassesDataContext));
            var notBooked = model.GetFunction(typeof(FollowUpDataClassesDataContext).GetMethod("GetTasksNotFullyBooked"));
            Assert.Equal("dbo.GetTasksNotFullyBooked", notBooked.MappedName);
            // Order matters: the procedure must map its arguments to EmpId and then JobId.
            Assert.Equal(new[] { "EmpId", "JobId" }, notBooked.Parameters.Select(p => p.MappedName).ToArray());

            // These two AppDomain values give HttpRuntime an application path, so an HttpRequest
            // and HttpContext can be built outside a web host while the service is made and its
            // query is built.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new FollowUpOnNamedDatabase())
                {
                    // Only the responsible employee, 7, is passed in. The other condition values
                    // are put into the query by the service.
                    var invoices = service.Context.GetCommand(service.GetInvoicesUnderPreparation(7));

                    Assert.Contains("FROM [dbo].[JobInvoiceList] AS [t0]", invoices.CommandText);
                    Assert.Contains("([t0].[Stat] = @p0) AND ([t0].[InvoiceNumber] IS NULL) AND ([t0].[ResponsibleId] = @p1)", invoices.CommandText);
                    // @p0 is the Stat value the service compares against, and it is not taken from
                    // the argument. @p1 carries the argument 7 into the ResponsibleId filter.
                    Assert.Equal(10, ((System.Data.Common.DbParameter)invoices.Parameters[0]).Value);
                    Assert.Equal(7, ((System.Data.Common.DbParameter)invoices.Parameters[1]).Value);
                }
            }
            finally
            {
                // Clearing the current context in finally stops this fake request from reaching
                // later tests on the same thread, even when an assertion has failed.
                HttpContext.Current = null;
            }
        }
    }
}
