// The job's expenditures (095's JobExpenditureDomainService of the JobExpenditure folder, written with issue #29 for the
// client's built JobExpenditureDomainContext on the folder's data context) as the RIA server stand-in describes and
// runs it: the expense lists are the procedures' results, the currencies a table query, the valuation and the
// voucher move invokes.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class JobExpenditureOperationsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class JobExpenditureOnNamedDatabaseContext : JobExpenditureHourDataClassesDataContext
        {
            public JobExpenditureOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class JobExpenditureOnNamedDatabase : JobExpenditureDomainService
        {
            public readonly JobExpenditureHourDataClassesDataContext Context = new JobExpenditureOnNamedDatabaseContext();
            protected override JobExpenditureHourDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_expense_lists_valuation_and_voucher_move_are_served_and_the_currencies_read_from_their_table()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobExpenditureDomainService));
            Assert.Equal(typeof(GetJobExpenseMaterial01AllResult), description.GetQueryMethod("GetJobExpenseMaterial01All").AssociatedType);
            Assert.Equal(typeof(GetVoucherMoveCustomerListResult), description.GetQueryMethod("GetCustomers").AssociatedType);
            Assert.Equal(typeof(SumBySupplierValue), description.GetQueryMethod("GetExternalPurchasesSumBySupplier").AssociatedType);
            Assert.Equal(typeof(int[]), description.GetInvokeOperation("JobVouchMovePrepare").ReturnType);
            Assert.Equal(typeof(int), description.GetInvokeOperation("JobValuationCreate").ReturnType);
            Assert.Equal(typeof(Job), description.GetInvokeOperation("GetJob").ReturnType);
            Assert.Equal(typeof(GetJobExpenseTimeEntry01AllResult), description.GetQueryMethod("GetJobExpenseTimeEntry01All").AssociatedType);
            Assert.Equal("DeleteJobValuationOverview", description.GetSubmitMethod(typeof(JobValuationOverview), DomainOperation.Delete).Name);

            var model = new AttributeMappingSource().GetModel(typeof(JobExpenditureHourDataClassesDataContext));
            var create = model.GetFunction(typeof(JobExpenditureHourDataClassesDataContext).GetMethod("JobValuationCreate"));
            Assert.Equal("dbo.JobValuationCreate", create.MappedName);
            Assert.Equal("UID", create.Parameters.First().MappedName);
            Assert.True(create.Parameters.Last().Parameter.ParameterType.IsByRef);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new JobExpenditureOnNamedDatabase())
                {
                    var currencies = service.Context.GetCommand(service.GetCurrencies()).CommandText;
                    Assert.Contains("[t0].[CurrencyID], [t0].[CurrencyName], [t0].[IsoCode]", currencies);
                    Assert.Contains("FROM [dbo].[Currency] AS [t0]", currencies);

                    var moveRows = service.Context.GetCommand(service.GetVendInvDtlMoveDtls(12));
                    Assert.Contains("FROM [dbo].[VendInvDtlMoveDtl] AS [t0]", moveRows.CommandText);
                    Assert.Contains("WHERE [t0].[SessionNum] = @p0", moveRows.CommandText);
                    Assert.Contains("WHERE [t0].[TimeRegRecId] = @p0", service.Context.GetCommand(service.GetTimeRegLog(3)).CommandText);

                    var history = service.Context.GetCommand(service.GetJobValuationHistory(8, 20, 31, 1)).CommandText;
                    Assert.Contains("FROM [dbo].[JobValuation] AS [t0]", history);
                    Assert.Contains("[t0].[ValuationId] < @p1", history);
                    Assert.Contains("FROM [dbo].[Ress] AS [t0]", service.Context.GetCommand(service.GetRess()).CommandText);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
