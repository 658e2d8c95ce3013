// The creditor and debtor setup (095's CreditorSetupDomainService, with the operations of the client's built
// CreditorSetupDomainContext) as the RIA server stand-in describes and runs it: a debtor's
// customers through dbo.CustDebtor, the invoice management's jobs ready for invoicing with only the filters given, and
// the payment lines through their function; on a recording connection, a new creditor's and debtor's address
// and registration, the payment proposal's deleted lines and the creditor voucher page's vouchers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks the creditor setup service in two ways. Reads are translated to SQL on a named
    /// database that is never opened. Invoke operations and one query run on a recording
    /// connection, and the test checks the procedure calls, updates and parameter values the
    /// connection logged.
    /// </summary>
    public class CreditorSetupListsTests
    {
        /// <summary>
        /// The SQL Server 2008 provider fixes the dialect, so the bracketed names and aliases match
        /// the asserted fragments.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class CreditorOnNamedDatabaseContext : CreditorDataClassesDataContext
        {
            public CreditorOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            public CreditorOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        // FinanceClientCallsTests' VIES check uses it too.
        internal sealed class CreditorSetupOnNamedDatabase : CreditorSetupDomainService
        {
            /// <summary>
            /// CreateDataContext returns this field, so the tests see the exact commands the
            /// service's operations produce on it.
            /// </summary>
            public readonly CreditorDataClassesDataContext Context;
            public CreditorSetupOnNamedDatabase() : this(new CreditorOnNamedDatabaseContext()) { }
            public CreditorSetupOnNamedDatabase(IDbConnection connection) : this(new CreditorOnNamedDatabaseContext(connection)) { }
            private CreditorSetupOnNamedDatabase(CreditorDataClassesDataContext context) { Context = context; }
            protected override CreditorDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void A_debtors_customers_and_the_filtered_jobs_ready_for_invoicing_are_read()
        {
            // ShowCheque must return a bool, and the duplicate registration check must return a
            // string rather than a flag.
            var description = DomainServiceDescription.GetDescription(typeof(CreditorSetupDomainService));
            Assert.Equal(typeof(bool), description.GetInvokeOperation("ShowCheque").ReturnType);
            Assert.Equal(typeof(string), description.GetInvokeOperation("CheckForDuplicateRegNoArpAccount").ReturnType);
            Assert.Equal(typeof(PayModeCrPurpose), description.GetQueryMethod("GetPayModeCrPurpose").AssociatedType);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new CreditorSetupOnNamedDatabase())
                {
                    var customers = service.Context.GetCommand(service.GetCusts(12)).CommandText;
                    // The five arguments give a filter that starts with the finance manager and
                    // the customer, each bound to its own parameter.
                    var jobs = service.Context.GetCommand(service.GetInvoiceManagementJobsReadyForInvoicing(7, 0, null, 4, false)).CommandText;
                    var lines = service.Context.GetCommand(service.GetPaymentLines(3, 1)).CommandText;

                    Assert.Contains("FROM [dbo].[Cust] AS [t0]", customers);
                    Assert.Contains("WHERE ([t1].[ArpAccId] = @p0) AND ([t1].[CustId] = [t0].[CustId])", customers);
                    Assert.Contains("FROM [dbo].[JobsReadyForInvoicingWithNoFinalInvoice] AS [t0]", jobs);
                    Assert.Contains("WHERE ([t0].[FinanceManagerId] = @p0) AND (([t0].[CustomerId]) = @p1)", jobs);
                    // Payment lines come from a table-valued function called with two parameters,
                    // not from a table or view.
                    Assert.Contains("FROM [dbo].[GetPaymentLines](@p0, @p1)", lines);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void A_new_creditor_and_a_new_debtor_get_the_address_and_registration_that_the_create_procedures_do_not_take()
        {
            // Every read of dbo.ArpAccount is answered with this one row with id 0, so each create
            // procedure's new account is read back as that row.
            var created = Rows<ArpAccount>(r => { r["ArpAccId"] = 0; r["ArpAccName"] = "new"; });
            var connection = new RecordingConnection { Answer = c => c.CommandText.Contains("FROM [dbo].[ArpAccount]") ? created : new DataTable() };
            AsUser("fin56creditor", 57, 1030, () =>
            {
                using (var service = new CreditorSetupOnNamedDatabase(connection))
                {
                    Invoke(service, "ArpCreditorNew", new Dictionary<string, object>
                    {
                        { "compID", 3 }, { "accNumber", "K100" }, { "arpName", "Paper Ltd" }, { "arpGroup", 2 }, { "contact", null }, { "languageID", 1030 },
                        { "currencyID", 1 }, { "crVatID", null }, { "crSalesTaxId", null }, { "crAID", null }, { "crPayModeID", null }, { "crPayMethodID", null },
                        { "crOffAccID", null }, { "payTermID", null }, { "createSupplier", false }, { "address", "Main Street 1" }, { "address2", null },
                        { "address3", null }, { "zipcode", "8000" }, { "city", "Aarhus" }, { "countryId", 45 }, { "stateId", null }, { "countyId", null },
                        { "publicNumber", "DK12345678" }, { "publicRegNoCheck", 2 }, { "PublicRegNoCheckType", 1 }
                    });
                    Invoke(service, "ArpDebtorCreate", new Dictionary<string, object>
                    {
                        { "compID", 3 }, { "arpAccNumber", "D200" }, { "arpName", "Client Inc" }, { "arpGroup", 4 }, { "contact", null }, { "dbPayTermID", null },
                        { "dbVatID", null }, { "dbSalesTaxId", null }, { "currencyID", 1 }, { "languageID", 1030 }, { "dbPayModeID", null }, { "address", "High Road 9" },
                        { "address2", null }, { "address3", null }, { "zipcode", "2100" }, { "city", "Copenhagen" }, { "countryId", 45 }, { "stateId", null },
                        { "countyId", null }, { "publicNumber", null }, { "publicRegNoCheck", 1 }, { "reportingGroupId", 7 }
                    });
                }
            });

            // The creditor's create procedure is the first command and the debtor's the fifth, so
            // creating the creditor took exactly four commands.
            Assert.Contains("[dbo].[ArpCreditorCreate]", connection.Commands[0].CommandText);
            Assert.Contains("[dbo].[ArpDebtorCreate]", connection.Commands[4].CommandText);
            // Collects the parameter values of each generated UPDATE on [dbo].[ArpAccount]. There
            // must be two: the creditor's first and the debtor's second.
            var updates = connection.Commands.Where(c => c.CommandText.StartsWith("UPDATE [dbo].[ArpAccount]")).Select(c => c.Parameters.Cast<System.Data.Common.DbParameter>().Select(p => p.Value).ToList()).ToList();
            Assert.Equal(2, updates.Count);
            // The creditor's update carries the address, zip code, city, country 45, public number
            // and registration check 2 that were passed to ArpCreditorNew.
            Assert.Subset(new HashSet<object>(updates[0]), new HashSet<object> { "Main Street 1", "8000", "Aarhus", 45, "DK12345678", 2 });
            // The check type is written by a separate UPDATE without bracketed names, and only
            // once. The creditor passed PublicRegNoCheckType 1, and the debtor call has no such
            // argument.
            var checkType = Assert.Single(connection.Commands, c => c.CommandText.StartsWith("UPDATE dbo.ArpAccount"));
            Assert.Equal("UPDATE dbo.ArpAccount SET PublicRegNoCheckType = @p0 WHERE ArpAccId = @p1", checkType.CommandText);
            Assert.Equal(1, Parameter(checkType, "@p0"));
            // The debtor's update carries its address, zip code, city and reporting group 7. Its
            // null public number is not among the expected values.
            Assert.Subset(new HashSet<object>(updates[1]), new HashSet<object> { "High Road 9", "2100", "Copenhagen", 7 });
        }

        [Fact]
        public void The_payment_proposal_deletes_each_selected_payment_line()
        {
            var connection = new RecordingConnection();
            AsUser("fin56creditor", 57, 1030, () =>
            {
                using (var service = new CreditorSetupOnNamedDatabase(connection))
                {
                    // Two selected lines of the same payment 9, with payment ids 90 and 91 and
                    // settle ids 901 and 911.
                    Invoke(service, "ArpCrPayDeletePaymentDetail", new Dictionary<string, object>
                    {
                        { "PaySettle", new List<ArpPaySettleView> { new ArpPaySettleView { ArpPayId = 9, ArpPayPaymentId = 90, ArpPaySettleId = 901 }, new ArpPaySettleView { ArpPayId = 9, ArpPayPaymentId = 91, ArpPaySettleId = 911 } } }
                    });
                }
            }, new System.Web.HttpCookie("SelectedCompany", "3"));

            // One procedure call is sent per selected line, two in all, and nothing else.
            Assert.Equal(2, connection.Commands.Count);
            Assert.All(connection.Commands, c => Assert.Contains("[dbo].[ArpCrPayDeletePaymentDetail] @UID = @p0, @compid = @p1, @ArpPayId = @p2, @ArpPayPaymentId = @p3, @ArpPaySettleId = @p4", c.CommandText));
            // Each call's parameters read user 57, company 3 from the SelectedCompany cookie,
            // payment 9, then the line's payment id and settle id. For the first line that gives
            // 57 3 9 90 901.
            Assert.Equal(new[] { "57 3 9 90 901", "57 3 9 91 911" }, connection.Commands.Select(c => string.Join(" ", new[] { "@p0", "@p1", "@p2", "@p3", "@p4" }.Select(p => Parameter(c, p)))).ToArray());
        }

        [Fact]
        public void The_creditor_voucher_page_loads_the_creditors_vouchers_of_the_company()
        {
            var connection = new RecordingConnection();
            InRequest(() =>
            {
                using (var service = new CreditorSetupOnNamedDatabase(connection))
                {
                    // The query is looked up by its name, as the client calls it, and is only
                    // translated into a command.
                    var command = service.Context.GetCommand(Query(service, "GetVendorInvoicesByCompanyAndAccount", new Dictionary<string, object> { { "companyId", 3 }, { "accountId", 1200 } }));
                    Assert.Contains("[t0].[RecId]", command.CommandText);
                    Assert.Contains("[t0].[RemAmt]", command.CommandText);
                    Assert.Contains("FROM [dbo].[CreditorInvoiceVoucherList] AS [t0]", command.CommandText);
                    Assert.Contains("WHERE ([t0].[CompId] = @p0) AND ([t0].[VendId] = @p1)", command.CommandText);
                    // Company 3 and account 1200 are bound, in that order, to the company and
                    // vendor conditions.
                    Assert.Equal(new object[] { 3, 1200 }, new[] { "@p0", "@p1" }.Select(p => Parameter(command, p)).ToArray());
                }
            });
        }
    }
}
