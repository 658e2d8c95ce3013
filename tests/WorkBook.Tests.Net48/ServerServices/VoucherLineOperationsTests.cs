// The voucher line page's operations (CreditorInvoiceManagment's CreditorInvoiceEntryDomainService, called by the client's
// VendIndDetailsSubPage through CreditorInvoiceEntryDomainContext): each is taken from the RIA server stand-in's description,
// invoked with the arguments bound by the proxy's parameter names, and its SQL read on a recording connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class VoucherLineOperationsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class CreditorInvoiceContext : CreditorInvoiceEntryDataClassesDataContext
        {
            public CreditorInvoiceContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class CreditorInvoiceService : CreditorInvoiceEntryDomainService
        {
            public readonly CreditorInvoiceEntryDataClassesDataContext context;
            public CreditorInvoiceService(IDbConnection connection) { context = new CreditorInvoiceContext(connection); }
            protected override CreditorInvoiceEntryDataClassesDataContext CreateDataContext() => context;
        }

        [Fact]
        public void The_line_page_reloads_one_line_of_a_voucher_by_its_record_id()
        {
            InRequest(() =>
            {
                var connection = new RecordingConnection { Answer = c => EntityRows<CreditorInvoiceEntryDataClassesDataContext, Comp>(r => r["CompID"] = 3) };
                using (var service = new CreditorInvoiceService(connection))
                {
                    var query = DomainServiceDescription.GetDescription(service.GetType()).GetQueryMethod("GetVendInvDtl").Method;
                    var lines = (IQueryable<VendInvDtl>)query.Invoke(service, query.GetParameters()
                        .Select(p => new Dictionary<string, object> { { "compId", 3 }, { "voicherNumber", "V-7" }, { "recId", 17 } }[p.Name]).ToArray());
                    var command = service.context.GetCommand(lines);

                    Assert.Contains("WHERE ([t0].[VouchNo] = @p0) AND ([t0].[CompId] = @p1) AND (([t0].[RecId]) = @p2)", command.CommandText);
                    Assert.Contains((object)17, command.Parameters.Cast<DbParameter>().Select(p => p.Value).ToList());
                }
            });
        }

        [Fact]
        public void The_companys_sales_tax_method_is_read_from_its_company_row()
        {
            InRequest(() =>
            {
                var connection = new RecordingConnection { Answer = c => OneValue(2) };
                object result;
                using (var service = new CreditorInvoiceService(connection))
                    result = Invoke(service, "GetSalesTaxMethodId", new Dictionary<string, object> { { "compId", 3 } });

                Assert.Equal(2, result);
                var query = Assert.Single(connection.Commands);
                Assert.Contains("[t0].[SalesTaxMethodID]", query.CommandText);
                Assert.Contains("WHERE [t0].[CompID] = @p0", query.CommandText);
                Assert.Equal(3, Parameter(query, "@p0"));
            });
        }

        [Fact]
        public void The_companys_country_is_read_from_its_company_row()
        {
            InRequest(() =>
            {
                var connection = new RecordingConnection { Answer = c => OneValue(45) };
                object result;
                using (var service = new CreditorInvoiceService(connection))
                    result = Invoke(service, "GetCompanyCountry", new Dictionary<string, object> { { "compId", 4 } });

                Assert.Equal(45, result);
                var query = Assert.Single(connection.Commands);
                Assert.Contains("[t0].[CountryId]", query.CommandText);
                Assert.Equal(4, Parameter(query, "@p0"));
            });
        }

        [Fact]
        public void A_lines_vat_adjusted_by_hand_is_stored_with_the_line_marked_as_taxed_by_hand()
        {
            var line = EntityRows<CreditorInvoiceEntryDataClassesDataContext, VendInvDtl>(r => r["RecId"] = 17);

            InRequest(() =>
            {
                var connection = new RecordingConnection { Answer = c => line };
                using (var service = new CreditorInvoiceService(connection))
                    Invoke(service, "VendInvDtlManuallyEditVat", new Dictionary<string, object> { { "recId", 17 }, { "amount", 12.5m } });

                Assert.Equal(17, Parameter(connection.Commands[0], "@p0"));
                var update = Assert.Single(connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
                Assert.Contains("[AmtVatCurr] = @p", update.CommandText);
                Assert.Contains("[TaxManualEdited] = @p", update.CommandText);
                var values = update.Parameters.Cast<DbParameter>().Select(p => p.Value).ToList();
                Assert.Contains((object)12.5m, values);
                Assert.Contains((object)1, values);
            });
        }
    }
}
