// The finance screens' calls that 095 now answers as the client's domain contexts send and read them: each
// operation is taken from the RIA server stand-in's description and run with the arguments bound by the proxy's
// parameter names, on a recording connection (the procedure calls and SQL LINQ to SQL sends, and what it reads back).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup;
using ArpAccount = WorkBook.Server.Services.FinanceAdministrator.Creditor.ArpAccount;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    // The VIES check writes the process's app settings, as FinanceListsAndWeekGapsTests' does: the two run one after the other.
    [Collection("Process app settings")]
    public class FinanceClientCallsTests
    {

        /// <summary>
        /// Same dialect-fixing pattern as the other contexts here. The connection always comes from
        /// the test.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class JournalEntryContext : GeneralLedgerEntryDataClassesDataContext
        {
            public JournalEntryContext(IDbConnection connection) : base(connection) { }
        }

        // Its constructor already uses the data context, so the connection is set before the service is made.
        private sealed class JournalEntryService : GeneralLedgerEntryDomainService
        {
            /// <summary>
            /// The connection is static because the service has no constructor that takes it.
            /// ThreadStatic keeps a connection set on one test's thread from reaching a service
            /// built on another.
            /// </summary>
            [ThreadStatic] public static IDbConnection Connection;
            /// <summary>
            /// Reads the base DataContext property, so Context is whatever CreateDataContext
            /// returned for this instance.
            /// </summary>
            public GeneralLedgerEntryDataClassesDataContext Context => DataContext;
            /// <summary>
            /// Each call builds a new context over the connection currently set on the calling
            /// thread.
            /// </summary>
            protected override GeneralLedgerEntryDataClassesDataContext CreateDataContext() => new JournalEntryContext(Connection);
        }

        // Its constructor already uses the data context, so the connection is set before the service is made.

        [Provider(typeof(Sql2008Provider))]
        private sealed class InterCompanyContext : InterCompanySettlementDataClassesDataContext
        {
            public InterCompanyContext(IDbConnection connection) : base(connection) { }
        }

        /// <summary>
        /// Like the three services below it, this one creates its context in its own constructor
        /// and hands that same context back from CreateDataContext. The test's GetCommand and the
        /// service's queries therefore share one context.
        /// </summary>
        private sealed class InterCompanyService : InterCompanySettlementDomainService
        {
            public readonly InterCompanySettlementDataClassesDataContext Context;
            public InterCompanyService(IDbConnection connection) { Context = new InterCompanyContext(connection); }
            protected override InterCompanySettlementDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class JobDimensionUpdateContext : JobDimensionUpdateMultiDataClassesDataContext
        {
            public JobDimensionUpdateContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class JobDimensionUpdateService : JobDimensionUpdateMultiDomainService
        {
            public readonly JobDimensionUpdateMultiDataClassesDataContext Context;
            public JobDimensionUpdateService(IDbConnection connection) { Context = new JobDimensionUpdateContext(connection); }
            protected override JobDimensionUpdateMultiDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class BankReconciliationContext : BankReconciliationDataClassesDataContext
        {
            public BankReconciliationContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class BankReconciliationService : BankReconciliationDomainService
        {
            public readonly BankReconciliationDataClassesDataContext Context;
            public BankReconciliationService(IDbConnection connection) { Context = new BankReconciliationContext(connection); }
            protected override BankReconciliationDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class SubscriptionSetupContext : SubscriptionSetupDataClassesDataContext
        {
            public SubscriptionSetupContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class SubscriptionSetupService : SubscriptionSetupDomainService
        {
            public readonly SubscriptionSetupDataClassesDataContext Context;
            public SubscriptionSetupService(IDbConnection connection) { Context = new SubscriptionSetupContext(connection); }
            protected override SubscriptionSetupDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_auto_reconciled_page_loads_the_banks_reconciled_lines_and_the_import_lines_of_one()
        {
            // The single detail row the connection answers with. It is read back below as 5 81
            // Rent 1200.
            var details = Rows<ABRGetABRReconsiledListDtlResult>(r => { r["ID"] = 5; r["BankReconcileID"] = 81; r["Txt"] = "Rent"; r["ABRAmount"] = 1200m; });
            // Answer chooses a reply by command text. Only the detail procedure gets rows; every
            // other command gets an empty table.
            var connection = new RecordingConnection { Answer = c => c.CommandText.Contains("ABRGetABRReconsiledListDtl") ? details : new DataTable() };

            ABRGetABRReconsiledListDtlResult[] lines = null;
            string left = null;
            // The second argument, 57, is the user id that reaches the procedure's @UID as @p0.
            AsUser("fin56", 57, 1030, () =>
            {
                using (var service = new BankReconciliationService(connection))
                {
                    // A null refresh is sent as DBNull.Value in @p4.
                    lines = Query(service, "GetABRGetABRReconsiledListDtlResult", new Dictionary<string, object> { { "compId", 3 }, { "bankId", 14 }, { "bankreconciliationId", 81 }, { "refresh", null } })
                        .Cast<ABRGetABRReconsiledListDtlResult>().ToArray();
                    // GetCommand only translates the left-grid query, so it adds nothing to
                    // connection.Commands.
                    left = service.Context.GetCommand(Query(service, "GetBankReconciliationLeftGrid", new Dictionary<string, object> { { "bankId", 14 } })).CommandText;
                }
            });

            // Exactly one command was executed: the detail procedure. The left grid was translated
            // but never run.
            var call = Assert.Single(connection.Commands);
            Assert.Contains("[dbo].[ABRGetABRReconsiledListDtl] @UID = @p0, @CompId = @p1, @BankId = @p2, @Id = @p3, @Refresh = @p4", call.CommandText);
            // Worked example: 57 from AsUser, compId 3, bankId 14, bankreconciliationId 81 bound
            // to @Id, and null sent as DBNull.
            Assert.Equal(new object[] { 57, 3, 14, 81, DBNull.Value }, new[] { "@p0", "@p1", "@p2", "@p3", "@p4" }.Select(p => Parameter(call, p)).ToArray());
            Assert.Equal("5 81 Rent 1200", string.Join(";", lines.Select(l => l.ID + " " + l.BankReconcileID + " " + l.Txt + " " + l.ABRAmount)));
            Assert.Contains("FROM [dbo].[BankReconciliation] AS [t0]", left);
            // The value compared with Reconciled in @p1 is not checked here.
            Assert.Contains("WHERE ([t0].[BankId] = @p0) AND ([t0].[Reconciled] = @p1)", left);
            Assert.Contains("ORDER BY [t0].[PostDate] DESC", left);
        }

        [Fact]
        public void A_new_statement_line_takes_a_voucher_number_posts_the_entry_with_it_and_hands_a_changed_one_back()
        {
            var answers = new Queue<object>(new object[] { "B-1041", 0 });   // the voucher number output, then the return value
            var connection = new RecordingConnection();
            object vouchNo = null;
            AsUser("fin56", 57, 1030, () =>
            {
                using (var service = new BankReconciliationService(connection))
                {
                    // The queue answers the voucher call only. Returns is switched to a constant 0
                    // afterwards because a second read from the emptied queue would throw.
                    connection.Returns = c => answers.Dequeue();
                    // The invoke's result is the value of the OUTPUT parameter, B-1041.
                    vouchNo = Invoke(service, "ABRGetBankVoucherSeq", new Dictionary<string, object> { { "bankId", 14 } });
                    connection.Returns = c => 0;
                    // The entry is posted with B-1042, a different number from the one taken, to
                    // stand for a number the user changed.
                    Invoke(service, "BankReconciliationAddEntry", new Dictionary<string, object>
                    {
                        { "compId", 3 }, { "bankId", 14 }, { "accId", 1910 }, { "postDate", new DateTime(2027, 1, 5) }, { "text", "Fee" },
                        { "amount", -25m }, { "ABRBankImportId", 330 }, { "vouchNo", "B-1042" }
                    });
                    // The number that was taken, B-1041, is handed back so its sequence can be
                    // cleaned.
                    Invoke(service, "ABRCleanVouchNoSeq", new Dictionary<string, object> { { "bankId", 14 }, { "vouchNo", "B-1041" } });
                }
            });

            Assert.Equal("B-1041", vouchNo);
            // One command per invoke, with no extra reads in between.
            Assert.Equal(3, connection.Commands.Count);
            var seq = connection.Commands[0];
            Assert.Contains("[dbo].[ABRGetBankVoucherSeq] @UID = @p0, @BankId = @p1, @VouchNo = @p2 OUTPUT", seq.CommandText);
            Assert.Equal(14, Parameter(seq, "@p1"));
            var entry = connection.Commands[1];
            Assert.Contains("[dbo].[BankReconciliationAddEntry] @UID = @p0, @CompId = @p1, @BankId = @p2, @Accid = @p3, @PostDate = @p4, @VouchDate = @p5, @Txt = @p6, @AmountCurr = @p7, @ABRBankImportId = @p8, @VouchNo = @p9", entry.CommandText);
            Assert.Equal(new object[] { 1910, -25m, 330, "B-1042" }, new[] { "@p3", "@p7", "@p8", "@p9" }.Select(p => Parameter(entry, p)).ToArray());
            var clean = connection.Commands[2];
            Assert.Contains("[dbo].[ABRCleanVouchNoSeq] @UID = @p0, @BankId = @p1, @VouchNo = @p2", clean.CommandText);
            // The clean call carries user 57, bank 14 and the number that was originally taken.
            Assert.Equal(new object[] { 57, 14, "B-1041" }, new[] { "@p0", "@p1", "@p2" }.Select(p => Parameter(clean, p)).ToArray());
        }

        [Fact]
        public void A_changed_starting_balance_is_stored_on_the_statement_and_runs_through_its_lines()
        {
            // Statement 12 starts at 100 and is changed to 1000 below.
            var statement = Rows<ABRBankStatementImport>(r => { r["ABRBankStatementImportId"] = 12; r["BankStatementStartingBalance"] = 100m; });
            // The lines are listed with record 2 first, which is the order the query below returns
            // them in.
            var lines = Rows<ABRImportData>(
                r => { r["RecordId"] = 2; r["ABRBankStatementImportId"] = 12; r["Amount"] = 50m; r["BalanceAmount"] = 150m; },
                r => { r["RecordId"] = 1; r["ABRBankStatementImportId"] = 12; r["Amount"] = -20m; r["BalanceAmount"] = 130m; });
            // The reply is chosen by the table named in the FROM clause. Any other command gets an
            // empty table.
            var connection = new RecordingConnection { Answer = c => c.CommandText.Contains("FROM [dbo].[ABRBankStatementImport]") ? statement : c.CommandText.Contains("FROM [dbo].[ABRImportData]") ? lines : new DataTable() };

            InRequest(() =>
            {
                using (var service = new BankReconciliationService(connection))
                    Invoke(service, "ABRImportStatementUpdate", new Dictionary<string, object> { { "Id", 12 }, { "balance", 1000m } });
            });

            // The second command is the read of the statement's lines. Sorting by date and then by
            // record id descending puts record 2 before record 1.
            Assert.Contains("ORDER BY [t0].[TransactionDate], [t0].[RecordId] DESC", connection.Commands[1].CommandText);
            // Three updates are expected: one for the statement and one for each of its two lines.
            var updates = connection.Commands.Where(c => c.CommandText.StartsWith("UPDATE")).ToList();
            Assert.Equal(3, updates.Count);
            Assert.Contains("UPDATE [dbo].[ABRBankStatementImport]", updates[0].CommandText);
            // The new starting balance of 1000 is among the statement update's parameter values.
            Assert.Contains(1000m, updates[0].Parameters.Cast<System.Data.Common.DbParameter>().Select(p => p.Value));
            // the line of record 2 comes first (same date, then by record id downwards): 1000 + 50, then - 20
            Assert.Equal(new[] { "1:1030", "2:1050" }, updates.Skip(1).Select(u => Parameter(u, "@p0") + ":" + Parameter(u, "@p20")).OrderBy(x => x).ToArray());
            // Every line update sets only BalanceAmount. Removing "\r" lets the expected text use
            // "\n" whatever line breaks the generated SQL has.
            Assert.All(updates.Skip(1), u => Assert.StartsWith("UPDATE [dbo].[ABRImportData]\nSET [BalanceAmount] = @p20", u.CommandText.Replace("\r", "")));
        }

        [Fact]
        public void A_dimension_removed_from_the_subscription_setups_grid_deletes_its_subscription_dimension()
        {
            var connection = new RecordingConnection();
            InRequest(() =>
            {
                using (var service = new SubscriptionSetupService(connection))
                {
                    // Deletes change-set entry 1, a dimension row with ID 31. It reaches the
                    // database as RecId @p0.
                    Submit(service, new ChangeSetEntry(1, new GetSubsDimensionsResult { ID = 31, Subsid = 7, DimId = 2, DimValue = 14, DimName = "Area" }, null, DomainOperation.Delete));
                }
            });

            var command = Assert.Single(connection.Commands);
            // A plain DELETE statement is the only command; nothing is read before it.
            Assert.Equal("DELETE FROM dbo.SubsDim WHERE RecId = @p0", command.CommandText);
            Assert.Equal(31, Parameter(command, "@p0"));
        }

        [Fact]
        public void The_subscription_setup_loads_its_lists_as_the_clients_entities()
        {
            var connection = new RecordingConnection();
            var sql = new Dictionary<string, string>();
            InRequest(() =>
            {
                using (var service = new SubscriptionSetupService(connection))
                {
                    foreach (var call in new Dictionary<string, Dictionary<string, object>>
                    {
                        { "ActivityList", new Dictionary<string, object>() },
                        { "GetCurrencyList", new Dictionary<string, object>() },
                        { "GetSubsItemGroupsEx", new Dictionary<string, object>() },
                        { "SubsAttributeList", new Dictionary<string, object>() },
                        { "SubsSequenceList", new Dictionary<string, object>() },
                        { "GetSubsItemsEx", new Dictionary<string, object> { { "current", 7 } } },
                        { "GetSubsItems1", new Dictionary<string, object> { { "current", 7 } } },
                        { "GetSubsItemListsById", new Dictionary<string, object> { { "subsId", 7 } } },
                        { "GetSubsItemDependents", new Dictionary<string, object> { { "current", 31 } } },
                        { "GetSubsItemLangs", new Dictionary<string, object> { { "current", 31 } } },
                        { "GetSubsItemListPrices", new Dictionary<string, object> { { "current", 31 } } },
                        { "GetDimensionSetupView", new Dictionary<string, object> { { "subsId", 7 } } },
                    })
                    {
                        // Each query is only translated, and the resulting text is stored under
                        // its operation's name for the asserts below.
                        sql[call.Key] = service.Context.GetCommand(Query(service, call.Key, call.Value)).CommandText;
                    }
                }
            });

            Assert.Contains("SELECT [t0].[AID], [t0].[ActTxt]", sql["ActivityList"]);
            Assert.Contains("[t0].[CurrencyID], [t0].[CurrencyName], [t0].[IsoCode]", sql["GetCurrencyList"]);
            Assert.Contains("FROM [dbo].[SubsItemGroup] AS [t0]", sql["GetSubsItemGroupsEx"]);
            Assert.Contains("[t0].[AttributeId], [t0].[AttributeName], [t0].[DataType]", sql["SubsAttributeList"]);
            Assert.Contains("[t0].[SubsSeqId]", sql["SubsSequenceList"]);
            // GetSubsItemsEx leaves out items through a NOT EXISTS subquery.
            Assert.Contains("WHERE NOT (EXISTS(", sql["GetSubsItemsEx"]);
            Assert.Contains("[t0].[ItemNum], [t0].[ItemName]", sql["GetSubsItemsEx"]);
            // The subscription id 7 passed as current is compared with SubsId through the joined
            // tables.
            Assert.Contains("WHERE ([t0].[ItemId] = [t1].[ItemId]) AND (([t2].[SubsId]) = @p0)", sql["GetSubsItems1"]);
            Assert.Contains("[MinimumQty]", sql["GetSubsItems1"]);
            Assert.Contains("WHERE [t0].[SubsId] = @p0", sql["GetSubsItemListsById"]);
            Assert.Contains("WHERE [t0].[ItemId] = @p0", sql["GetSubsItemDependents"]);
            Assert.Contains("WHERE [t0].[SubsItemId] = @p0", sql["GetSubsItemLangs"]);
            Assert.Contains("LEFT OUTER JOIN [dbo].[SubsItemList] AS [t1] ON [t1].[SubsItemId] = [t0].[SubsItemId]", sql["GetSubsItemListPrices"]);
            // The 31 passed as current filters the joined row's ItemId.
            Assert.Contains("WHERE [t1].[ItemId] = @p0", sql["GetSubsItemListPrices"]);
            Assert.Contains("FROM [dbo].[DimensionSetupView] AS [t0]", sql["GetDimensionSetupView"]);
        }

        [Fact]
        public void The_invoices_debtor_dialog_checks_the_vat_number_and_saves_the_debtor_with_the_invoices_label()
        {
            // The account the connection returns whenever ArpAccount is read.
            var account = Rows<ArpAccount>(r => { r["ArpAccId"] = 77; r["ArpAccName"] = "Client Inc"; });
            var connection = new RecordingConnection { Answer = c => c.CommandText.Contains("FROM [dbo].[ArpAccount]") ? account : new DataTable() };
            // The listener answers its one call with valid:true. The app setting points the VIES
            // address at the listener, so CheckVies posts there.
            using (var listener = new OneCallListener("{\"valid\":true}"))
            {
                object valid = null;
                WithAppSetting("ViesCheckVatNumberAddress", listener.Address + "vies/check-vat-number", () => AsUser("fin56", 57, 1030, () =>
                {
                    // Reuses CreditorSetupListsTests' service on this recording connection.
                    using (var service = new CreditorSetupListsTests.CreditorSetupOnNamedDatabase(connection))
                    {
                        valid = Invoke(service, "CheckVies", new Dictionary<string, object> { { "accountId", null }, { "inCountryCode", "DK" }, { "inVatNumber", "12345678" }, { "doSubmit", true } });
                        Invoke(service, "UpdateDebtorAndInvoiceLabel", new Dictionary<string, object>
                        {
                            { "updateAcc", new ArpAccount { ArpAccId = 77, ArpAccName = "Client Inc", Address1 = "New Street 2", City = "Odense", CountryId = 45, PublicRegNo = "DK12345678" } },
                            { "invoiceId", 5150 }
                        });
                    }
                }));

                // The reply's valid:true comes back as CheckVies's result.
                Assert.Equal(true, valid);
                Assert.Contains("\"vatNumber\":\"12345678\"", listener.Body);
            }
            // Exactly one ArpAccount update, and it carries the new address, city and registration
            // number.
            var update = Assert.Single(connection.Commands, c => c.CommandText.StartsWith("UPDATE [dbo].[ArpAccount]"));
            var values = update.Parameters.Cast<System.Data.Common.DbParameter>().Select(p => p.Value).ToList();
            Assert.Contains("New Street 2", values);
            Assert.Contains("Odense", values);
            Assert.Contains("DK12345678", values);
            // The label update is the last command, after the debtor is saved. Its single
            // parameter, @p0, is used twice and holds invoice 5150.
            var label = connection.Commands.Last();
            Assert.Equal("UPDATE dbo.JobInvoice SET DebtorLabel = dbo.JobInvoiceGetLabel(@p0) WHERE InvoiceId = @p0", label.CommandText);
            Assert.Equal(5150, Parameter(label, "@p0"));
        }

        [Fact]
        public void A_voucher_file_uploaded_on_a_journal_line_is_stored_on_that_line()
        {
            // Entry 88 of company 3. Every SELECT is answered with it.
            var entry = Rows<FinJournalEntry>(r => { r["JournEntryId"] = 88; r["CompId"] = 3; });
            var connection = new RecordingConnection { Answer = c => c.CommandText.StartsWith("SELECT") ? entry : new DataTable() };
            InRequest(() =>
            {
                // Set inside the lambda, on the thread that constructs the service, because the
                // field is ThreadStatic.
                JournalEntryService.Connection = connection;
                using (var service = new JournalEntryService())
                    Invoke(service, "AttachVoucherFileNameToVendInv", new Dictionary<string, object> { { "entryId", 88 }, { "compId", 3 }, { "filename", "88.pdf" } });
            });

            // The first command reads the entry by id 88 (@p0) and company 3 (@p1).
            Assert.Contains("WHERE ([t0].[JournEntryId] = @p0) AND ([t0].[CompId] = @p1)", connection.Commands[0].CommandText);
            Assert.Equal(88, Parameter(connection.Commands[0], "@p0"));
            // The last command writes the file name 88.pdf into VoucherFileName.
            var update = connection.Commands.Last();
            Assert.Contains("SET [VoucherFileName] = @p", update.CommandText);
            Assert.Contains("88.pdf", update.Parameters.Cast<System.Data.Common.DbParameter>().Select(p => p.Value));
        }

        [Fact]
        public void The_inter_company_calculation_lists_the_jobs_open_settlements_between_the_two_companies()
        {
            var rows = Rows<JobInterCompanySettlement>(r => { r["RecId"] = 61; r["JobId"] = 4410; r["ShareAmt"] = 900m; });
            // These two extra columns come from the joined Job and Comp tables. They are read back
            // as JobName and CompanyName.
            rows.Columns.Add("JobNavn", typeof(string));
            rows.Columns.Add("CompInitial", typeof(string));
            rows.Rows[0]["JobNavn"] = "Annual report";
            rows.Rows[0]["CompInitial"] = "WBUK";
            // Every command is answered with the same rows.
            var connection = new RecordingConnection { Answer = c => rows };
            InterCompanySettlement[] settlements = null;
            InRequest(() =>
            {
                using (var service = new InterCompanyService(connection))
                    settlements = Query(service, "GetJobInnerCompanySettlements", new Dictionary<string, object> { { "ownerCompId", 3 }, { "vendorCompId", 5 }, { "showBookedVouchers", false } })
                        .Cast<InterCompanySettlement>().ToArray();
            });

            // A single query: the joins to Job and Comp are done in SQL, not by further reads.
            var query = Assert.Single(connection.Commands);
            Assert.Contains("FROM [dbo].[JobIcSettle] AS [t0]", query.CommandText);
            Assert.Contains("INNER JOIN [dbo].[Job] AS [t1] ON [t0].[JobId] = [t1].[JobID]", query.CommandText);
            Assert.Contains("INNER JOIN [dbo].[Comp] AS [t2] ON [t0].[VendorCompId] = [t2].[CompID]", query.CommandText);
            // Only that OwnerJournNo is compared with a parameter is checked.
            Assert.Contains("[t0].[OwnerJournNo] = @p", query.CommandText);
            // Owner company 3 goes to @p0 and vendor company 5 to @p1.
            Assert.Equal(new object[] { 3, 5 }, new[] { "@p0", "@p1" }.Select(p => Parameter(query, p)).ToArray());
            Assert.Equal("61 4410 900 Annual report WBUK", string.Join(";", settlements.Select(x => x.RecId + " " + x.JobId + " " + x.ShareAmt + " " + x.JobName + " " + x.CompanyName)));
        }

        [Fact]
        public void The_job_dimension_update_loads_the_customers_jobs_and_every_dimension_value_by_its_row_key()
        {
            var connection = new RecordingConnection();
            string jobs = null, values = null;
            InRequest(() =>
            {
                using (var service = new JobDimensionUpdateService(connection))
                {
                    // Answer is set after the service is made. It matches reads of RessProjekter
                    // and links customer 840 to job 77.
                    connection.Answer = c => c.CommandText.Contains("[dbo].[RessProjekter]") ? Rows<RessProjekter>(r => { r["RessID"] = 840; r["ProjektID"] = 77; }) : new DataTable();
                    // compId 3, an empty filter list and custId 840. The query text is taken
                    // without running the job query itself.
                    jobs = service.Context.GetCommand(Query(service, "GetCustomerJob", new Dictionary<string, object> { { "compId", 3 }, { "filter", new List<int>() }, { "custId", 840 } })).CommandText;
                    values = service.Context.GetCommand(Query(service, "GetDimensionDetailNameList", new Dictionary<string, object>())).CommandText;
                }
            });

            // The only command actually executed is the RessProjekter lookup for the customer.
            // Both returned queries are only translated.
            Assert.Contains("WHERE ([t0].[RessID]) = @p0", connection.Commands.Single().CommandText);
            Assert.Contains("FROM [dbo].[Job] AS [t0]", jobs);
            Assert.Contains("WHERE ([t0].[ProjektID] = @p0) AND ([t0].[SelID] = @p1)", jobs);
            // KeyColumn is the row key that every dimension value is loaded by.
            Assert.Contains("SELECT [t0].[KeyColumn], [t0].[DimNum], [t0].[DimDtlId], [t0].[DimDtlName], [t0].[CompId], [t0].[IsActive]", values);
            Assert.Contains("FROM [dbo].[DimensionDetailNameListWithKey] AS [t0]", values);
        }
    }
}
