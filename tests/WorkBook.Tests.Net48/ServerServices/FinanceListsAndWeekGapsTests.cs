// The account chart, project posting, list manager, purchase order approval, job adjustment and cross company queries:
// the SQL and parameters that LINQ to SQL makes of them on a named database; the job adjustment approval run on a
// recording connection (the procedure call and parameters it sends, and the number approved from the procedure's
// returns); the VIES check against a local listener; the account history's rows and balances, the project posting page's
// cross company vouchers and posting, the hour move to another job and a job adjustment's edited line on a recording
// connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.Server.Services.JobBook.JobExpenditureHour;
using AccountChartDataClassesDataContext = WorkBook.Server.Services.FinanceAdministrator.AccountChart.AccountChartDataClassesDataContext;
using AccountChartDomainService = WorkBook.Server.Services.FinanceAdministrator.AccountChart.AccountChartDomainService;
using FinanceAccountEx = WorkBook.Server.Services.FinanceAdministrator.AccountChart.FinanceAccountEx;
using FinPostingDimensionTextWithPrimoResult = WorkBook.Server.Services.FinanceAdministrator.AccountChart.FinPostingDimensionTextWithPrimoResult;
using WorkBook.Server.Services.ListManager;
using WorkBook.Server.Services.PurchaseOrderApporval;
using WorkBook.Server.Services.Roles;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    // The VIES check test writes the process's app settings, as CalledByNameGapsTests' route look-up does: the two run one after the other.
    [Xunit.Collection("Process app settings")]
    public class FinanceListsAndWeekGapsTests
    {
        /// <summary>
        /// No server answers this connection string, so it serves only the tests that generate SQL
        /// with GetCommand.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        [Provider(typeof(Sql2008Provider))]
        private sealed class AccountChartContext : AccountChartDataClassesDataContext
        {
            public AccountChartContext() : base(NamedDatabase) { }
            public AccountChartContext(IDbConnection connection) : base(connection) { }
        }

        /// <summary>
        /// The same pattern as the other service subclasses: the context passed in is the one the
        /// service uses, so the test can call GetCommand on it or record its commands.
        /// </summary>
        private sealed class AccountChartService : AccountChartDomainService
        {
            public readonly AccountChartDataClassesDataContext Context;
            public AccountChartService() : this(new AccountChartContext()) { }
            public AccountChartService(IDbConnection connection) : this(new AccountChartContext(connection)) { }
            private AccountChartService(AccountChartDataClassesDataContext context) { Context = context; }
            protected override AccountChartDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class ProjectPostingContext : GeneralLedgerProjectPostingDataClassesDataContext
        {
            public ProjectPostingContext() : base(NamedDatabase) { }
            public ProjectPostingContext(IDbConnection connection) : base(connection) { }
        }

        // Its constructor already uses the data context: a test on a recording connection sets it before the service is made
        // (else the context is on the named database).
        private sealed class ProjectPostingService : GeneralLedgerProjectPostingDomainService
        {
            /// <summary>
            /// The field is per thread, so a connection set by one test is not seen on other
            /// threads; the test that sets it clears it again once the service is disposed.
            /// </summary>
            [ThreadStatic] public static IDbConnection Connection;
            public GeneralLedgerProjectPostingDataClassesDataContext Context => DataContext;
            /// <summary>
            /// Chosen each time a context is created, which is why Connection has to be set before
            /// the service is constructed.
            /// </summary>
            protected override GeneralLedgerProjectPostingDataClassesDataContext CreateDataContext() => Connection == null ? new ProjectPostingContext() : new ProjectPostingContext(Connection);
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class ListManagerContext : ListManagerDataClassesDataContext
        {
            public ListManagerContext() : base(NamedDatabase) { }
        }

        private sealed class ListManagerService : ListManagerDomainService
        {
            /// <summary>
            /// A field initializer runs before the base constructor, so Context already exists if
            /// the base constructor asks for the data context.
            /// </summary>
            public readonly ListManagerDataClassesDataContext Context = new ListManagerContext();
            protected override ListManagerDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class PurchaseOrderApprovalContext : PurchaseOrderApporvalDataClassesDataContext
        {
            public PurchaseOrderApprovalContext() : base(NamedDatabase) { }
        }

        private sealed class PurchaseOrderApprovalService : PurchaseOrderApprovalDomainService
        {
            /// <summary>
            /// As with the list manager, the context exists before the base constructor runs; these
            /// tests only generate SQL.
            /// </summary>
            public readonly PurchaseOrderApporvalDataClassesDataContext Context = new PurchaseOrderApprovalContext();
            protected override PurchaseOrderApporvalDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class JobExpenditureHourContext : JobExpenditureHourDataClassesDataContext
        {
            public JobExpenditureHourContext() : base(NamedDatabase) { }
            public JobExpenditureHourContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class JobExpenditureHourService : JobExpenditureHourDomainService
        {
            /// <summary>
            /// Set in the private constructor, so both public constructors share one assignment.
            /// </summary>
            public readonly JobExpenditureHourDataClassesDataContext Context;
            public JobExpenditureHourService() : this(new JobExpenditureHourContext()) { }
            public JobExpenditureHourService(IDbConnection connection) : this(new JobExpenditureHourContext(connection)) { }
            private JobExpenditureHourService(JobExpenditureHourDataClassesDataContext context) { Context = context; }
            protected override JobExpenditureHourDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class RoleContext : RoleDataClassesDataContext
        {
            public RoleContext() : base(NamedDatabase) { }
        }

        private sealed class RoleService : RoleDomainService
        {
            /// <summary>
            /// Created by a field initializer; only query SQL is read from it.
            /// </summary>
            public readonly RoleDataClassesDataContext Context = new RoleContext();
            protected override RoleDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_account_chart_lists_accounts_with_their_period_balance_and_an_accounts_periods()
        {
            var description = DomainServiceDescription.GetDescription(typeof(AccountChartDomainService));
            Assert.Equal(typeof(FinanceAccountEx), description.GetQueryMethod("GetFinanceAccountsEx").AssociatedType);
            Assert.Equal(typeof(FinPostingDimensionTextWithPrimoResult), description.GetQueryMethod("GetFinPostingHistory").AssociatedType);

            InRequest(() =>
            {
                using (var service = new AccountChartService())
                {
                    // The balances come from a function left-joined on the account id, so accounts
                    // without postings are still listed.
                    var accounts = service.Context.GetCommand(service.GetFinanceAccountsEx(3, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31)));
                    Assert.Contains("LEFT OUTER JOIN [dbo].[GetFinAccountBalance](@p0, @p1, @p2, @p3, @p4) AS [t1] ON [t0].[AccId] = [t1].[AccId]", accounts.CommandText);
                    Assert.Contains("[t1].[BalanceDebit]", accounts.CommandText);
                    Assert.Contains("ORDER BY [t0].[LineNum], [t0].[AccNo]", accounts.CommandText);
                    // The period's end date is the function's fourth argument, and its fifth
                    // argument is bound as false.
                    Assert.Equal(new DateTime(2026, 12, 31), Parameter(accounts, "@p3"));
                    Assert.Equal(false, Parameter(accounts, "@p4"));

                    // Account 17's periods come from a table-valued function that takes the
                    // account as its only parameter.
                    var periods = service.Context.GetCommand(service.GetFinAccountPeriodBalanceResultFunction(17));
                    Assert.Contains("FROM [dbo].[FinAccountPeriodBalanceList](@p0) AS [t0]", periods.CommandText);
                    Assert.Equal(17, Parameter(periods, "@p0"));
                }
            });
        }

        [Fact]
        public void The_project_posting_lists_the_open_entries_of_a_type_up_to_the_date_and_the_running_postings()
        {
            InRequest(() =>
            {
                using (var service = new ProjectPostingService())
                {
                    var open = service.Context.GetCommand(service.GetFinProjectOpenEntry(new DateTime(2026, 11, 30), 2));
                    Assert.Contains("FROM [dbo].[FinProjectOpenEntries] AS [t0]", open.CommandText);
                    // The open entries are filtered by posting date (date inclusive) and by
                    // expense type, here 2.
                    Assert.Contains("WHERE ([t0].[PostDate] <= @p0) AND ([t0].[ExpenseType] = @p1)", open.CommandText);
                    Assert.Equal(2, Parameter(open, "@p1"));
                    Assert.Contains("FROM [dbo].[FinProjectPostingRunningView] AS [t0]", service.Context.GetCommand(service.GetRunningProjectPostings()).CommandText);
                }
            });
        }

        [Fact]
        public void The_messages_are_read_in_the_users_language_and_the_approvers_are_the_companys_roles_by_priority()
        {
            InRequest(() =>
            {
                using (var service = new ListManagerService())
                {
                    var messages = service.Context.GetCommand(service.GetMessages()).CommandText;
                    // Each message text is looked up per row through a scalar function with one
                    // bound parameter.
                    Assert.Contains("[dbo].[GetMsgTxt]([t0].[MsgId], @p0)", messages);
                    Assert.Contains("FROM [dbo].[wbMsg] AS [t0]", messages);
                }

                using (var service = new PurchaseOrderApprovalService())
                {
                    var approvers = service.Context.GetCommand(service.GetApprover());
                    Assert.Contains("FROM [dbo].[JobReqRoles] AS [t0]", approvers.CommandText);
                    Assert.Contains("WHERE ([t0].[CompId]) = @p0", approvers.CommandText);
                    Assert.Contains("LEFT OUTER JOIN [dbo].[Currency] AS [t3] ON ([t3].[CurrencyID]) = [t2].[CurrencyID]", approvers.CommandText);
                    Assert.Contains("ORDER BY [t0].[Priority]", approvers.CommandText);
                    // The SelectedCompany cookie's text "4" reaches the approver filter as the
                    // integer 4.
                    Assert.Equal(4, Parameter(approvers, "@p0"));
                }
            }, new HttpCookie("SelectedCompany", "4"));
        }

        [Fact]
        public void A_job_adjustments_approvers_are_its_rows_not_deleted_and_approve_and_reject_count_only_what_the_procedure_did()
        {
            InRequest(() =>
            {
                using (var service = new JobExpenditureHourService())
                {
                    var approvers = service.Context.GetCommand(service.GetJobAdjustmentApprovers(12));
                    Assert.Contains("FROM [dbo].[JobAdjustmentApprover] AS [t0]", approvers.CommandText);
                    // Deleted approver rows are excluded in SQL, and the remaining rows are
                    // ordered by priority.
                    Assert.Contains("WHERE ([t0].[JobAdjustmentId] = @p0) AND (NOT ([t0].[IsDeleted] = 1))", approvers.CommandText);
                    Assert.Contains("ORDER BY [t0].[Priority]", approvers.CommandText);
                    Assert.Equal(12, Parameter(approvers, "@p0"));

                    var tasks = service.Context.GetCommand(service.GetTaskByJobId(40)).CommandText;
                    Assert.Contains("FROM [dbo].[JobPlan] AS [t1]", tasks);
                    Assert.Contains("[t1].[JobId] = @p0", tasks);
                }

                // The procedure approves 21 and 23 (returns 0) and refuses 22 with its error id.
                var connection = new RecordingConnection();
                // Each id is sent in its own call; the call for 22 returns nonzero, so only 21 and
                // 23 count, giving 2 of 3.
                connection.Returns = c => Parameter(c, "@p1").Equals(22) ? 50001234 : 0;
                using (var service = new JobExpenditureHourService(connection))
                {
                    Assert.Equal(2, service.JobAdjustmentApprove(new[] { 21, 22, 23 }));
                }

                Assert.Equal(3, connection.Commands.Count);
                Assert.All(connection.Commands, c => Assert.Contains("[dbo].[JobAdjustmentApprove] @userId = @p0, @adjustmentId = @p1", c.CommandText));
                Assert.Equal(new object[] { 21, 22, 23 }, connection.Commands.Select(c => Parameter(c, "@p1")).ToArray());
                // Outside AsUser the user id sent is 0.
                Assert.All(connection.Commands, c => Assert.Equal(0, Parameter(c, "@p0")));

                // A rejection the procedure refuses (its error id) is not counted as rejected.
                var refused = new RecordingConnection { Returns = c => 50001234 };
                using (var service = new JobExpenditureHourService(refused))
                {
                    Assert.Equal(0, service.JobAdjustmentReject(new[] { 24 }, "late"));
                }
                var reject = Assert.Single(refused.Commands);
                Assert.Contains("[dbo].[JobAdjustmentReject] @userId = @p0, @adjustmentId = @p1, @rejectComment = @p2", reject.CommandText);
                Assert.Equal(24, Parameter(reject, "@p1"));
                Assert.Equal("late", Parameter(reject, "@p2"));
            });
        }

        [Fact]
        public void The_cross_company_grid_reads_the_employees_company_rights_with_both_names_and_the_active_employees()
        {
            var description = DomainServiceDescription.GetDescription(typeof(RoleDomainService));
            Assert.Equal(typeof(EmpComp), description.GetQueryMethod("GetEmpComp").AssociatedType);
            Assert.NotNull(description.GetSubmitMethod(typeof(EmpComp), DomainOperation.Update));

            InRequest(() =>
            {
                using (var service = new RoleService())
                {
                    var active = service.Context.GetCommand(service.GetEmpActive()).CommandText;
                    Assert.Contains("FROM [dbo].[Emp] AS [t0]", active);
                    Assert.Contains("WHERE [t0].[IsActive] = 1", active);
                    Assert.Contains("ORDER BY [t0].[EmpName]", active);

                    // Projecting through EmpNames and CompNames makes LINQ to SQL join both name
                    // tables, which is what the assertions look for.
                    var rights = service.Context.GetCommand(service.GetEmpComp().Select(ec => new { ec.EmpNames.EmpName, ec.CompNames.CompName, ec.AllowJobAccess })).CommandText;
                    Assert.Contains("FROM [dbo].[EmpComp] AS [t0]", rights);
                    Assert.Contains("[dbo].[Emp] AS [t1] ON [t1].[EmpId] = [t0].[EmpId]", rights);
                    Assert.Contains("[dbo].[Comp] AS [t2] ON [t2].[CompID] = [t0].[CompId]", rights);
                }
            });
        }

        [Fact]
        public void The_vies_check_posts_the_country_and_number_to_the_set_address_and_reads_valid()
        {
            // The listener answers one call with a valid result and keeps the request body for the
            // checks below.
            using (var listener = new OneCallListener("{\"countryCode\":\"DK\",\"vatNumber\":\"12345678\",\"valid\":true}"))
            {
                // The app setting points the check at the listener, and the setting only applies
                // while the callback runs.
                WithAppSetting("ViesCheckVatNumberAddress", listener.Address + "vies/check-vat-number", () => InRequest(() =>
                {
                    using (var service = new WorkBook.Server.Services.FinanceAdministrator.Daily.SidebarDomainService())
                    {
                        Assert.True(service.CheckVies("DK", "12345678"));
                    }
                }));
                // The country and the VAT number must both appear in the posted body.
                Assert.Contains("\"countryCode\":\"DK\"", listener.Body);
                Assert.Contains("\"vatNumber\":\"12345678\"", listener.Body);
            }
        }

        [Fact]
        public void A_job_adjustment_runs_the_procedure()
        {
            InRequest(() =>
            {
                var connection = new RecordingConnection();
                using (var service = new JobExpenditureHourService(connection))
                {
                    // The arguments are job 40, hours 1500, material null, then 200; per the bound
                    // parameters, the second argument is HoursAmount and the third MaterialAmount.
                    service.JobAdjustmentAdd(40, 1500m, null, 200m, "end of month", 1, new DateTime(2026, 12, 31), true);
                }
                var call = Assert.Single(connection.Commands);
                // The new adjustment's id comes back through the last, OUTPUT parameter.
                Assert.Contains("[dbo].[JobAdjustmentAdd] @UID = @p0, @JobId = @p1, @AdjustmentDate = @p2, @HoursAmount = @p3, @MaterialAmount = @p4, @ExtExpenceAmount = @p5, @Comment = @p6, @NewAdjustmentId = @p7 OUTPUT", call.CommandText);
                Assert.Equal(40, Parameter(call, "@p1"));
                Assert.Equal(1500m, Parameter(call, "@p3"));
                // A null amount is sent as DBNull rather than being left out.
                Assert.Equal(DBNull.Value, Parameter(call, "@p4"));
                Assert.Equal("end of month", Parameter(call, "@p6"));
            });
        }

        [Fact]
        public void Cancelling_an_activity_change_deletes_only_the_users_own_staged_rows_of_the_job()
        {
            // Every read returns one staged row belonging to user 57 and job 40, so the delete has
            // a row to remove.
            var connection = new RecordingConnection { Answer = c => Rows<TimeRegChangeActivityTemporary>(r => { r["TimeRegChangeActivityTmpiD"] = 9; r["UserId"] = 57; r["JobId"] = 40; }) };
            AsUser("hj58activity", 57, 1030, () =>
            {
                using (var service = new JobExpenditureHourService(connection))
                {
                    service.CancelUpdateActivityTypeOnTimeEntries(40);
                }
            });

            var staged = connection.Commands.First();
            Assert.Contains("FROM [dbo].[TimeRegChangeActivityTmp] AS [t0]", staged.CommandText);
            // ValueOf gives the value compared with a column, so the staged rows are narrowed to
            // the current user and the job.
            Assert.Equal(57, ValueOf(staged, "[t0].[UserId]"));
            Assert.Equal(40, ValueOf(staged, "[t0].[JobId]"));
            // The DELETE is the last command, sent after the staged rows are read.
            Assert.StartsWith("DELETE FROM [dbo].[TimeRegChangeActivityTmp]", connection.Commands.Last().CommandText);
        }

        [Fact]
        public void A_job_adjustment_lines_new_adjustment_saves_its_new_talrator_and_completion_rate()
        {
            var connection = new RecordingConnection();
            InRequest(() =>
            {
                using (var service = new JobExpenditureHourService(connection))
                {
                    // Only NewAdjustment changes, from 0 to 100; the amounts that are saved are
                    // worked out from it.
                    Submit(service, new ChangeSetEntry(1,
                        new JobAdjustmentDetail { RecordId = 14, JobReservationId = 3, JobId = 40, AdjustmentNumber = 2, ExpType = 1, Price = 1000m, ActualTALRATOR = 400m, NewAdjustment = 100m, NewTALRATOR = 400m, CompletionRate = 0.4m },
                        new JobAdjustmentDetail { RecordId = 14, JobReservationId = 3, JobId = 40, AdjustmentNumber = 2, ExpType = 1, Price = 1000m, ActualTALRATOR = 400m, NewAdjustment = 0m, NewTALRATOR = 400m, CompletionRate = 0.4m },
                        DomainOperation.Update));
                }
            });

            var save = Assert.Single(connection.Commands);
            Assert.StartsWith("UPDATE [dbo].[JobAdjustmentDetails]", save.CommandText);
            // With price 1000 and actual 400, an adjustment of 100 gives a new total of 400 + 100
            // = 500 and a completion rate of 500 / 1000 = 0.5. This replaces the 400 and 0.4 held
            // on the entry.
            Assert.Equal(new object[] { 100m, 0.5m, 500m }, new[] { "[NewAdjustment]", "[CompletionRate]", "[NewTALRATOR]" }.Select(c => ValueOf(save, c)).ToArray());
        }

        [Fact]
        public void The_account_history_reads_each_row_by_its_id_with_the_balance_after_it()
        {
            // The second row's balance, 70, is the first row's 100 plus the second row's -30; the
            // first row's PostId is null.
            var postings = Rows<FinPostingDimensionTextWithPrimoResult>(
                r => { r["Id"] = 1; r["PostId"] = DBNull.Value; r["Amount"] = 100m; r["Balance"] = 100m; },
                r => { r["Id"] = 2; r["PostId"] = 9001; r["Amount"] = -30m; r["Balance"] = 70m; });
            // Any command other than the history function reads 17, so the account number "1910"
            // resolves to 17, which is then bound as the function's second argument.
            var connection = new RecordingConnection { Answer = c => c.CommandText.Contains("[dbo].[FinPostingDimensionTextWithPrimo]") ? postings : OneValue(17) };
            FinPostingDimensionTextWithPrimoResult[] rows = null;
            InRequest(() =>
            {
                using (var service = new AccountChartService(connection))
                    rows = Query(service, "GetFinPostingHistory", new Dictionary<string, object> { { "compId", 3 }, { "accountNo", "1910" }, { "dateStart", new DateTime(2027, 1, 1) }, { "dateEnd", new DateTime(2027, 1, 31) } })
                        .Cast<FinPostingDimensionTextWithPrimoResult>().ToArray();
            });

            Assert.Contains("[t0].[Id]", connection.Commands.Last().CommandText);
            Assert.Contains("[t0].[Balance]", connection.Commands.Last().CommandText);
            Assert.Contains("FROM [dbo].[FinPostingDimensionTextWithPrimo](@p0, @p1, @p2, @p3) AS [t0]", connection.Commands.Last().CommandText);
            Assert.Equal(17, Parameter(connection.Commands.Last(), "@p1"));
            // Each row keeps its own id and balance as read, in order.
            Assert.Equal("1 100;2 70", string.Join(";", rows.Select(r => r.Id + " " + r.Balance)));
        }

        [Fact]
        public void The_account_statements_second_page_holds_the_next_2000_postings()
        {
            InRequest(() =>
            {
                using (var service = new AccountChartService())
                {
                    var page = service.Context.GetCommand(service.GetFinPostingDimensionText(3, 17, new DateTime(2027, 1, 1), new DateTime(2027, 1, 31), 1));
                    // The page index 1 is bound as an offset of 1 × 2000, so page 1 covers rows
                    // 2001 to 4000.
                    Assert.Contains("BETWEEN @p4 + 1 AND @p4 + @p5", page.CommandText);
                    Assert.Equal(new object[] { 2000, 2000 }, new[] { "@p4", "@p5" }.Select(p => Parameter(page, p)).ToArray());
                }
            });
        }

        [Fact]
        public void Moving_hours_to_another_job_passes_the_task_duplication_and_the_target_task()
        {
            var connection = new RecordingConnection();
            AsUser("hj58hourmove", 57, 1030, () =>
            {
                using (var service = new JobExpenditureHourService(connection))
                {
                    // The parameter name explantion is used as written; it is bound to
                    // @Explanation.
                    Invoke(service, "JobManTimeregMoveHoursExecute", new Dictionary<string, object>
                    {
                        { "jobId", 4410 }, { "moveDate", new DateTime(2026, 12, 1) }, { "moveToJobId", 4420 }, { "explantion", "Wrong job" },
                        { "updateSalePrice", true }, { "duplicateTask", true }, { "targetTaskId", 915 },
                    });
                }
            });

            var move = Assert.Single(connection.Commands);
            Assert.Contains("[dbo].[JobManTimeregMoveHoursExecute] @UID = @p0, @JobId = @p1, @MoveDate = @p2, @MoveToJobId = @p3, @Explanation = @p4, @UpdateSalePriceOnTargetJob = @p5, @DublicateTask = @p6, @TargetTaskId = @p7", move.CommandText);
            Assert.Equal(4420, Parameter(move, "@p3"));
            // duplicateTask maps to @DublicateTask and the target task 915 to @TargetTaskId.
            Assert.Equal(true, Parameter(move, "@p6"));
            Assert.Equal(915, Parameter(move, "@p7"));
        }

        [Fact]
        public void The_project_posting_page_loads_the_cross_company_vouchers_and_posts_them()
        {
            var summaryRows = Rows<FinProjectPosting1>(r => { r["JournEntryId"] = 1; r["AccNo"] = "1910"; r["Amount"] = 75m; });
            // The values are copied the first time each command is executed, because output
            // parameters are overwritten afterwards.
            var sent = new Dictionary<System.Data.Common.DbCommand, Dictionary<string, object>>();   // the values sent, before the outputs come back
            var connection = new RecordingConnection { Answer = c => summaryRows };
            // Each procedure returns 0, so nothing is treated as refused.
            connection.Returns = c =>
            {
                if (!sent.ContainsKey(c))
                    sent[c] = c.Parameters.Cast<System.Data.Common.DbParameter>().ToDictionary(p => p.ParameterName, p => p.Value);
                return 0;
            };
            FinProjectPosting1[] summary = null;
            string vouchers = null;
            AsUser("fin56", 57, 1030, () =>
            {
                // Set before the service is made because its constructor already creates the data
                // context.
                ProjectPostingService.Connection = connection;
                using (var service = new ProjectPostingService())
                {
                    // GetCommand only translates the voucher query, so nothing is executed and the
                    // first recorded command is the posting summary.
                    vouchers = service.Context.GetCommand(Query(service, "GetFinanceProjectPostingVouchersByCompanyAndPostDate", new Dictionary<string, object> { { "companyId", 3 }, { "date", new DateTime(2027, 1, 31) }, { "isCrossCompany", true } })).CommandText;
                    summary = Query(service, "GetFinProjectPosting", new Dictionary<string, object> { { "compId", 3 }, { "endDate", new DateTime(2027, 1, 31) }, { "type", TypePost.PostVouch } }).Cast<FinProjectPosting1>().ToArray();
                    Invoke(service, "DoPostingProjectFinane", new Dictionary<string, object>
                    {
                        { "postType", (int)TypePost.PostCrossCompany }, { "companyId", 3 }, { "endDate", new DateTime(2027, 1, 31) }, { "outputOnly", false }, { "postVoucher", 0 },
                        { "postTime", 0 }, { "postMaterial", 0 }, { "postRegular", 0 }, { "postSale", 0 }, { "postJobClosed", 0 }, { "postInterCompany", 0 }, { "ownerCompany", null },
                        { "outputErrors", false }, { "calledByAgent", false }, { "voucherBankId", null }, { "jobId", null }, { "voucherPreviewMode", null }, { "postCrossCompanyVoucher", 1 }
                    });
                }
                ProjectPostingService.Connection = null;
            });

            Assert.Contains("FROM [dbo].[FinProjectPostingSuggestionVouch] AS [t0]", vouchers);
            Assert.Contains("WHERE ([t0].[CompId] = @p0) AND ([t0].[PostDate] <= @p1) AND ([t0].[IsCrossCompany] = 1)", vouchers);
            Assert.Contains("[dbo].[FinProjectPosting] @UID = @p0", connection.Commands[0].CommandText);
            // The summary call for PostVouch sends 1 as its fifth parameter.
            Assert.Equal(1, sent[connection.Commands[0]]["@p4"]);   // PostVouch: the whole posting
            Assert.Equal("1910 75", string.Join(";", summary.Select(r => r.AccNo + " " + r.Amount)));
            var posting = connection.Commands[1];
            // The posting's last parameter is an OUTPUT parameter, so its sent value is read from
            // the copy taken before execution.
            Assert.Contains("@VoucherPreviewMode = @p16, @PostCrossCompanyVouchers = @p17 OUTPUT", posting.CommandText);
            Assert.Equal(1, sent[posting]["@p17"]);
        }
    }
}
