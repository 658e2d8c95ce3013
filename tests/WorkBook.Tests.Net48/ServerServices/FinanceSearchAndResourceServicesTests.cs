// The domain services that answer the client's account chart (FinanceAdministrator), currency revaluation, quick
// search, quick time registration, voucher number and resource ticket domain contexts (095), as the RIA
// server stand-in describes and runs them, with their LINQ to SQL contexts on a named database (the SQL read as
// LINQ to SQL generates it).
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.Server.Services.FinanceAdministrator.Monthly.CurrencyRealizedGainLoss;
using WorkBook.Server.Services.Home.QuickTimeReg;
using WorkBook.Server.Services.Search;
using WorkBook.Server.Services.Selvovo;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Each test first checks what the service publishes in its description (operations, return
    /// types, submit methods). It then renders one query through a context subclass and compares
    /// fragments of the SQL text.
    /// </summary>
    public class FinanceSearchAndResourceServicesTests
    {
        /// <summary>
        /// Named database for the rendering contexts. GetCommand builds SQL text and parameters
        /// from it without running a query.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        [Provider(typeof(Sql2008Provider))]
        private sealed class AccountChartContext : AccountChartDataClassesDataContext
        {
            public AccountChartContext() : base(NamedDatabase) { }
        }

        /// <summary>
        /// Overrides CreateDataContext so the queries the service returns are built on Context, the
        /// same context the test renders them with.
        /// </summary>
        private sealed class AccountChartService : AccountChartDomainService
        {
            /// <summary>
            /// One context per service instance, shared by every CreateDataContext call and the
            /// test's GetCommand.
            /// </summary>
            public readonly AccountChartDataClassesDataContext Context = new AccountChartContext();
            protected override AccountChartDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class CurrencyRevaluationContext : CurrencyRealizedGainLossDataClassesDataContext
        {
            public CurrencyRevaluationContext() : base(NamedDatabase) { }
        }

        /// <summary>
        /// Same pattern as AccountChartService for the currency revaluation service.
        /// </summary>
        private sealed class CurrencyRevaluationService : CurrencyRealizedGainLossDomainService
        {
            public readonly CurrencyRealizedGainLossDataClassesDataContext Context = new CurrencyRevaluationContext();
            protected override CurrencyRealizedGainLossDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class SearchContext : SearchDataClassesDataContext
        {
            public SearchContext() : base(NamedDatabase) { }
        }

        /// <summary>
        /// Same pattern for the search service.
        /// </summary>
        private sealed class SearchService : SearchDomainService
        {
            public readonly SearchDataClassesDataContext Context = new SearchContext();
            protected override SearchDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class VoucherNumberContext : VoucherNumberDataClassesDataContext
        {
            public VoucherNumberContext() : base(NamedDatabase) { }
        }

        /// <summary>
        /// Same pattern for the voucher number service.
        /// </summary>
        private sealed class VoucherNumberService : VoucherNumberDomainService
        {
            public readonly VoucherNumberDataClassesDataContext Context = new VoucherNumberContext();
            protected override VoucherNumberDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class ResourceTicketContext : ResourceTicketDataClassesDataContext
        {
            public ResourceTicketContext() : base(NamedDatabase) { }
        }

        /// <summary>
        /// Same pattern for the resource ticket service.
        /// </summary>
        private sealed class ResourceTicketService : ResourceTicketDomainService
        {
            public readonly ResourceTicketDataClassesDataContext Context = new ResourceTicketContext();
            protected override ResourceTicketDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_account_chart_lists_a_companys_accounts_of_dbo_FinAccount_in_line_order()
        {
            // Checked on the class itself, with inheritance ignored, since EnableClientAccess is
            // what exposes a domain service to clients.
            Assert.True(typeof(AccountChartDomainService).IsDefined(typeof(EnableClientAccessAttribute), false));
            var description = DomainServiceDescription.GetDescription(typeof(AccountChartDomainService));
            // The company query returns FinanceAccount entities, and CreateFinanceAccount is an
            // invoke that returns an int.
            Assert.Equal(typeof(WorkBook.Server.Services.FinanceAdministrator.AccountChart.FinanceAccount), description.GetQueryMethod("GetFinanceAccountByCompany").AssociatedType);
            Assert.Equal(typeof(int), description.GetInvokeOperation("CreateFinanceAccount").ReturnType);

            InRequest(() =>
            {
                using (var service = new AccountChartService())
                {
                    // Company 3 becomes @p0. The rows come back ordered by line number, with
                    // account number breaking ties.
                    var sql = service.Context.GetCommand(service.GetFinanceAccountByCompany(3, null)).CommandText;

                    Assert.Contains("FROM [dbo].[FinAccount] AS [t0]", sql);
                    Assert.Contains("WHERE [t0].[CompId] = @p0", sql);
                    Assert.Contains("ORDER BY [t0].[LineNum], [t0].[AccNo]", sql);
                }
            });
        }

        [Fact]
        public void The_revaluations_are_those_of_the_users_finance_companies_without_the_cancelled_ones()
        {
            // The revaluation service must publish an int-returning calculate invoke and an Update
            // submit method for CurrencyRevaluation.
            var description = DomainServiceDescription.GetDescription(typeof(CurrencyRealizedGainLossDomainService));
            Assert.Equal(typeof(int), description.GetInvokeOperation("CurrencyRevaluationCalculate").ReturnType);
            Assert.NotNull(description.GetSubmitMethod(typeof(CurrencyRevaluation), DomainOperation.Update));

            InRequest(() =>
            {
                using (var service = new CurrencyRevaluationService())
                {
                    // open keeps the whole command so its parameter values can be read; all keeps
                    // only the text.
                    var open = service.Context.GetCommand(service.GetCurrencyRevaluation(false));
                    var all = service.Context.GetCommand(service.GetCurrencyRevaluation(true)).CommandText;

                    Assert.Contains("FROM [dbo].[CurrencyRevaluation] AS [t0]", open.CommandText);
                    Assert.Contains("INNER JOIN [dbo].[EmpComp] AS [t1] ON [t0].[CompId] = ([t1].[CompId])", open.CommandText);
                    // Rows are limited to the companies where employee @p1 has an EmpComp row with
                    // AllowFinance set, and whose status differs from @p0.
                    Assert.Contains("WHERE ([t0].[StatusId] <> @p0) AND ([t1].[EmpId] = @p1) AND ([t1].[AllowFinance] = 1)", open.CommandText);
                    // With false the excluded status is parameter @p0 with value 3. With true the
                    // status condition is absent from the SQL.
                    Assert.Equal(3, open.Parameters.Cast<System.Data.Common.DbParameter>().Single(p => p.ParameterName == "@p0").Value);
                    Assert.DoesNotContain("[StatusId] <>", all);
                }
            });
        }

        [Fact]
        public void The_task_search_by_date_takes_the_tasks_up_to_the_end_date_and_a_text_search_the_tasks_holding_the_text()
        {
            // The search service must publish an Update submit method for QuickSearhJobData.
            var description = DomainServiceDescription.GetDescription(typeof(SearchDomainService));
            Assert.NotNull(description.GetSubmitMethod(typeof(QuickSearhJobData), DomainOperation.Update));

            InRequest(() =>
            {
                using (var service = new SearchService())
                {
                    // Empty text with an end date filters on EndDate <= @p0 and the employee, and
                    // the SQL has no LIKE at all.
                    var byDate = service.Context.GetCommand(service.GetQuickSearhTaskData("", 4, new DateTime(2026, 12, 31))).CommandText;
                    // Text "offer" with no date matches the task name or the job name by LIKE,
                    // with the employee as @p2.
                    var byText = service.Context.GetCommand(service.GetQuickSearhTaskData("offer", 1, null)).CommandText;

                    Assert.Contains("FROM [dbo].[QuickSearhTaskData] AS [t0]", byDate);
                    Assert.Contains("WHERE ([t0].[EndDate] <= @p0) AND ([t0].[EmpId] = @p1)", byDate);
                    Assert.DoesNotContain("LIKE", byDate);
                    Assert.Contains("WHERE (([t0].[TaskName] LIKE @p0) OR ([t0].[JobName] LIKE @p1)) AND ([t0].[EmpId] = @p2)", byText);
                }
            });
        }

        [Fact]
        public void A_task_day_of_hours_is_added_by_dbo_TimeRegAddTaskWeek_on_behalf_of_the_user()
        {
            var description = DomainServiceDescription.GetDescription(typeof(QuickTimeRegDomainService));
            var add = description.GetInvokeOperation("TimeRegAddTaskWeek");
            Assert.Equal(typeof(int), add.ReturnType);
            // The invoke's parameters must keep these names in this order.
            Assert.Equal(new[] { "userId", "taskId", "date", "regHrs", "regDescr" }, add.Method.GetParameters().Select(p => p.Name));

            // AttributeMappingSource reads the mapping attributes on the context type. GetFunction
            // returns the mapping for the context's TimeRegAddTaskWeek method.
            var function = new AttributeMappingSource().GetModel(typeof(QuickTimeRegDataClassesDataContext))
                .GetFunction(typeof(QuickTimeRegDataClassesDataContext).GetMethod("TimeRegAddTaskWeek"));
            // The method calls dbo.TimeRegAddTaskWeek, and its first two parameters are sent as
            // UID and EmpId.
            Assert.Equal("dbo.TimeRegAddTaskWeek", function.MappedName);
            Assert.Equal("UID", function.Parameters[0].MappedName);
            Assert.Equal("EmpId", function.Parameters[1].MappedName);
        }

        [Fact]
        public void The_voucher_company_is_read_from_dbo_Comp_and_a_file_that_is_no_pdf_is_not_stapled()
        {
            // Staple is a void invoke, so the client gets no result from it.
            Assert.Equal(typeof(void), DomainServiceDescription.GetDescription(typeof(VoucherNumberDomainService)).GetInvokeOperation("Staple").ReturnType);

            InRequest(() =>
            {
                using (var service = new VoucherNumberService())
                {
                    // Company 2 becomes @p0 in the filter on CompID.
                    var sql = service.Context.GetCommand(service.GetSimpleCompany(2)).CommandText;
                    // The selected columns include the voucher archive path and its storage
                    // provider id, next to each other.
                    Assert.Contains("[t0].[VoucherFileArchivePath], [t0].[VoucherFileArchivePathStorageProviderId]", sql);
                    Assert.Contains("FROM [dbo].[Comp] AS [t0]", sql);
                    Assert.Contains("WHERE [t0].[CompID] = @p0", sql);

                    // Only PDF files are stamped: the company is not even read for a text file (there is no store here).
                    service.Staple("10023", 2, "10023.txt");
                }
            });
        }

        [Fact]
        public void A_resources_ticket_mail_domains_are_read_from_dbo_ResourceTicketDomains_and_edited_by_submit()
        {
            var description = DomainServiceDescription.GetDescription(typeof(ResourceTicketDomainService));
            // Mail domains can be inserted and deleted through submit; the test checks no Update
            // method.
            Assert.NotNull(description.GetSubmitMethod(typeof(ResourceTicketDomain), DomainOperation.Insert));
            Assert.NotNull(description.GetSubmitMethod(typeof(ResourceTicketDomain), DomainOperation.Delete));

            InRequest(() =>
            {
                using (var service = new ResourceTicketService())
                {
                    // Resource 5 becomes @p0, and its domains come back sorted by Domain.
                    var sql = service.Context.GetCommand(service.GetResourceTicketDomain(5)).CommandText;
                    Assert.Contains("FROM [dbo].[ResourceTicketDomains] AS [t0]", sql);
                    Assert.Contains("WHERE [t0].[ResourceId] = @p0", sql);
                    Assert.Contains("ORDER BY [t0].[Domain]", sql);
                }
            });
        }
    }
}
