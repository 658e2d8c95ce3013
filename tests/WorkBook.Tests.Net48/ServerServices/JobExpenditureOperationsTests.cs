// The job's expenditures (095's JobExpenditureDomainService of the JobExpenditure folder, written for the
// client's built JobExpenditureDomainContext on the folder's data context) as the RIA server stand-in describes and
// runs it: the expense lists are the procedures' results, the currencies a table query, the valuation and the
// voucher move invokes; the postings, account sums and billable hours read on a recording connection; the
// edit grid's billable box saved to the time entry.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// The tests either read the service's description, generate SQL without running it, or run
    /// operations on a RecordingConnection and check what it recorded.
    /// </summary>
    public class JobExpenditureOperationsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class JobExpenditureOnNamedDatabaseContext : JobExpenditureHourDataClassesDataContext
        {
            /// <summary>
            /// The connection string names a data source of "(none)". This context is used only
            /// with GetCommand, which translates a query into SQL without executing it, so the data
            /// source is never reached.
            /// </summary>
            public JobExpenditureOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            public JobExpenditureOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class JobExpenditureOnNamedDatabase : JobExpenditureDomainService
        {
            /// <summary>
            /// The field is public so a test can call GetCommand on the same context the service
            /// queries through.
            /// </summary>
            public readonly JobExpenditureHourDataClassesDataContext Context;
            public JobExpenditureOnNamedDatabase() : this(new JobExpenditureOnNamedDatabaseContext()) { }
            public JobExpenditureOnNamedDatabase(IDbConnection connection) : this(new JobExpenditureOnNamedDatabaseContext(connection)) { }
            /// <summary>
            /// Both public constructors funnel into this one, so the single context they create is
            /// the one CreateDataContext always returns.
            /// </summary>
            private JobExpenditureOnNamedDatabase(JobExpenditureHourDataClassesDataContext context) { Context = context; }
            protected override JobExpenditureHourDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_expense_lists_valuation_and_voucher_move_are_served_and_the_currencies_read_from_their_table()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobExpenditureDomainService));
            // AssociatedType is the entity type a query method yields. Each assertion pins the
            // result type the client is built against.
            Assert.Equal(typeof(GetJobExpenseMaterial01AllResult), description.GetQueryMethod("GetJobExpenseMaterial01All").AssociatedType);
            Assert.Equal(typeof(GetVoucherMoveCustomerListResult), description.GetQueryMethod("GetCustomers").AssociatedType);
            Assert.Equal(typeof(SumBySupplierValue), description.GetQueryMethod("GetExternalPurchasesSumBySupplier").AssociatedType);
            // Invoke operations are checked by return type: the voucher move preparation returns
            // an int array, and the valuation create returns an int.
            Assert.Equal(typeof(int[]), description.GetInvokeOperation("JobVouchMovePrepare").ReturnType);
            Assert.Equal(typeof(int), description.GetInvokeOperation("JobValuationCreate").ReturnType);
            Assert.Equal(typeof(Job), description.GetInvokeOperation("GetJob").ReturnType);
            Assert.Equal(typeof(GetJobExpenseTimeEntry01AllResult), description.GetQueryMethod("GetJobExpenseTimeEntry01All").AssociatedType);
            // The delete for JobValuationOverview is found by entity type and operation kind. The
            // assertion pins the method that handles it.
            Assert.Equal("DeleteJobValuationOverview", description.GetSubmitMethod(typeof(JobValuationOverview), DomainOperation.Delete).Name);

            // The attribute mapping is read from the context type alone, with no connection.
            var model = new AttributeMappingSource().GetModel(typeof(JobExpenditureHourDataClassesDataContext));
            var create = model.GetFunction(typeof(JobExpenditureHourDataClassesDataContext).GetMethod("JobValuationCreate"));
            // MappedName is the stored procedure the context method calls.
            Assert.Equal("dbo.JobValuationCreate", create.MappedName);
            Assert.Equal("UID", create.Parameters.First().MappedName);
            // The method's first parameter maps to UID. Its last parameter is ref or out, so a
            // value set by the procedure comes back through it.
            Assert.True(create.Parameters.Last().Parameter.ParameterType.IsByRef);

            // These AppDomain values and HttpContext.Current give the service's code a current
            // HTTP request outside a web host. The finally block clears HttpContext.Current so
            // later tests do not inherit it.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new JobExpenditureOnNamedDatabase())
                {
                    // GetCurrencies returns a query that GetCommand translates. The test checks
                    // the selected columns and the source table in the SQL.
                    var currencies = service.Context.GetCommand(service.GetCurrencies()).CommandText;
                    Assert.Contains("[t0].[CurrencyID], [t0].[CurrencyName], [t0].[IsoCode]", currencies);
                    Assert.Contains("FROM [dbo].[Currency] AS [t0]", currencies);

                    // The argument 12 becomes @p0 in the filter on SessionNum.
                    var moveRows = service.Context.GetCommand(service.GetVendInvDtlMoveDtls(12));
                    Assert.Contains("FROM [dbo].[VendInvDtlMoveDtl] AS [t0]", moveRows.CommandText);
                    Assert.Contains("WHERE [t0].[SessionNum] = @p0", moveRows.CommandText);
                    Assert.Contains("WHERE [t0].[TimeRegRecId] = @p0", service.Context.GetCommand(service.GetTimeRegLog(3)).CommandText);

                    // The generated SQL bounds ValuationId from above with @p1, so the history
                    // lists only valuations with a smaller id.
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

        [Fact]
        public void The_expenditure_loads_each_posting_and_account_sum_with_its_row_key_and_the_hours_billable_as_a_bit()
        {
            // Answer picks the result set by the procedure named in the command text: time entries
            // for the time-entry procedure, postings for the postings procedure, and account sums
            // for anything else. Each lambda given to Rows sets one row's columns.
            var connection = new RecordingConnection
            {
                Answer = c => c.CommandText.Contains("GetJobExpenseTimeEntry01All")
                    ? Rows<GetJobExpenseTimeEntry01AllResult>(r => r["IsBillable"] = true)
                    : c.CommandText.Contains("GetJobExpenseFinPostings01All")
                    ? Rows<GetJobExpenseFinPostings01AllResult>(r => { r["ID"] = 1L; r["PostId"] = 500; }, r => { r["ID"] = 2L; r["PostId"] = 500; })
                    : Rows<GetJobExpenseFinPostings02AccountSumResult>(r => { r["ID"] = 1L; r["AccNo"] = "1010"; }, r => { r["ID"] = 2L; r["AccNo"] = "1020"; }),
            };
            GetJobExpenseFinPostings01AllResult[] postings = null;
            GetJobExpenseFinPostings02AccountSumResult[] sums = null;
            GetJobExpenseTimeEntry01AllResult[] hours = null;
            // The three queries run as a signed-in user. The UID each one sends as @p0 is not
            // checked here.
            AsUser("hj58expense", 57, 1030, () =>
            {
                using (var service = new JobExpenditureOnNamedDatabase(connection))
                {
                    // One argument set serves all three queries; only jobId has a value.
                    var period = new Dictionary<string, object> { { "jobId", 4410 }, { "fromDate", null }, { "toDate", null }, { "currencyID", null }, { "endDate", null } };
                    // Each query is run by name through the domain service. Cast restores the
                    // result type from the untyped sequence.
                    postings = Query(service, "GetJobExpenseFinPostings01All", period).Cast<GetJobExpenseFinPostings01AllResult>().ToArray();
                    sums = Query(service, "GetJobExpenseFinPostings02AccountSum", period).Cast<GetJobExpenseFinPostings02AccountSumResult>().ToArray();
                    hours = Query(service, "GetJobExpenseTimeEntry01All", period).Cast<GetJobExpenseTimeEntry01AllResult>().ToArray();
                }
            });

            // Commands are read by position in call order: postings, then account sums, then time
            // entries. Each procedure takes UID first and the job id second.
            Assert.Contains("[dbo].[GetJobExpenseFinPostings01All] @UID = @p0, @JobId = @p1", connection.Commands[0].CommandText);
            Assert.Contains("[dbo].[GetJobExpenseFinPostings02AccountSum] @UID = @p0, @JobId = @p1", connection.Commands[1].CommandText);
            Assert.Contains("[dbo].[GetJobExpenseTimeEntry01All] @UID = @p0, @JobId = @p1", connection.Commands[2].CommandText);
            Assert.Equal(4410, Parameter(connection.Commands[0], "@p1"));
            Assert.Equal(new long?[] { 1, 2 }, postings.Select(p => p.ID).ToArray());
            Assert.Equal(new long?[] { 1, 2 }, sums.Select(p => p.ID).ToArray());
            // The IsBillable column answered as true reaches the result as a bool? of true.
            Assert.Equal(new bool?[] { true }, hours.Select(h => h.IsBillable).ToArray());
        }

        [Fact]
        public void The_edit_grids_billable_box_is_read_with_the_row_and_saved_to_the_time_entry()
        {
            // This single row, RecId 731 with IsBillable true, is the answer to every command, the
            // update included.
            var connection = new RecordingConnection { Answer = c => Rows<GetJobExpenseTimeEntry12EditViewSettingsResult>(r => { r["RecId"] = 731; r["IsBillable"] = true; }) };
            AsUser("hj58expense", 57, 1030, () =>
            {
                using (var service = new JobExpenditureOnNamedDatabase(connection))
                {
                    var row = Query(service, "GetJobExpenseTimeEntry12EditViewSettings", new Dictionary<string, object> { { "jobId", 4410 }, { "currencyID", null }, { "fromDate", null }, { "endDate", null } })
                        .Cast<GetJobExpenseTimeEntry12EditViewSettingsResult>().Single();
                    Assert.True(row.IsBillable);
                    // The change set entry pairs the edited row, with IsBillable now false,
                    // against the row just read as its original, and submits it as an update.
                    Submit(service, new ChangeSetEntry(1, new GetJobExpenseTimeEntry12EditViewSettingsResult { RecId = 731, IsBillable = false }, row, DomainOperation.Update));
                }
            });

            // Commands[0] is the query that read the row, so the save is the second command.
            var save = connection.Commands[1];
            // Only IsBillable is written, to dbo.TimeReg, keyed by the row's RecId.
            Assert.Equal("UPDATE dbo.TimeReg SET IsBillable = @p0 WHERE RecId = @p1", save.CommandText);
            // Convert.ToBoolean accepts the bound value whether it arrives as a bool or as a
            // number.
            Assert.False(Convert.ToBoolean(Parameter(save, "@p0")));
            Assert.Equal(731, Parameter(save, "@p1"));
        }
    }
}
