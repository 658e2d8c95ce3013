// The debtor basic data's VAT and tax codes (095's BasicDataDomainService, with the operations of the client's built
// BasicDataDomainContext) as the RIA server stand-in describes and runs them: a company's debtor
// VAT codes and tax codes and a customer's debtors read through the LINQ to SQL context.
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
    /// Three of the service's queries are translated to SQL on a context that is never connected,
    /// and the SQL is checked for the tables and functions used.
    /// </summary>
    public class DebtorBasicDataVatTests
    {
        /// <summary>
        /// With the provider fixed to SQL Server 2008, translation does not depend on a server
        /// being reached.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class BasicDataOnNamedDatabaseContext : BasicDataDataClassesDataContext
        {
            public BasicDataOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class BasicDataOnNamedDatabase : BasicDataDomainService
        {
            /// <summary>
            /// The context is exposed so the test can translate the service's queries on the same
            /// instance.
            /// </summary>
            public readonly BasicDataDataClassesDataContext Context = new BasicDataOnNamedDatabaseContext();
            /// <summary>
            /// Returning the exposed instance ties every query the service builds to Context.
            /// </summary>
            protected override BasicDataDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void A_companys_debtor_vat_codes_tax_codes_and_a_customers_debtors_are_read()
        {
            var description = DomainServiceDescription.GetDescription(typeof(BasicDataDomainService));
            // Both invoke operations return a nullable int, so the client can receive no value.
            Assert.Equal(typeof(int?), description.GetInvokeOperation("GetDefaultArpVatForCompany").ReturnType);
            Assert.Equal(typeof(int?), description.GetInvokeOperation("GetDebtorArpAccountBasedOnCustomerId").ReturnType);

            // The paths a hosted site would have are set before the request is built by hand.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new BasicDataOnNamedDatabase())
                {
                    // Each query is translated on its own, so company 2 and customer 17 each
                    // become @p0 in their own command.
                    var vat = service.Context.GetCommand(service.GetArpVATDebitorByCompId(2)).CommandText;
                    var taxCodes = service.Context.GetCommand(service.GetTaxCodesForCompany(2)).CommandText;
                    var debtors = service.Context.GetCommand(service.GetDebtors(17)).CommandText;

                    Assert.Contains("FROM [dbo].[ArpVat] AS [t0]", vat);
                    // The debtor flag is written as the literal 1, while the company id stays a
                    // parameter.
                    Assert.Contains("WHERE ([t0].[UseOnDebtor] = 1) AND ([t0].[CompId] = @p0)", vat);
                    // The tax codes come from a table-valued function that takes the company id.
                    Assert.Contains("FROM [dbo].[GetCompanyTaxCodeList](@p0) AS [t0]", taxCodes);
                    Assert.Contains("FROM [dbo].[GetDebtors](@p0) AS [t0]", debtors);
                }
            }
            finally
            {
                // The request is cleared whatever the outcome, so later tests on the thread do not
                // see it.
                HttpContext.Current = null;
            }
        }
    }
}
